/*
 * Builds part of an Entity Framework Core model. Every name and column type passed to the builders
 * is the result of a StringLookup.a call. Entity-level methods take an EntityTypeBuilder and
 * attach owned records through OwnsOne. Each record method then gives its owned type one key that
 * is also the foreign key back to the owner, and maps that type to its own table. Other methods
 * declare required relations that cascade on delete, or only refer to navigations, which must
 * already exist on the builder when they run.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    public partial class RemoveLegacyOfflineOperation : Migration
    {
        private sealed partial class OwnedTypeConfigurations
        {
            /// <summary>
            /// Configures an owned type with a Guid key and two required string properties, all
            /// given the same column-type argument. Because the key is also the owner foreign key,
            /// each owner row has at most one row here, sharing the owner's key value.
            /// </summary>
            internal void ConfigureKeyedOwnedRecord(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(600228)).HasColumnType(StringLookup.a(600252));
                // IsRequired(true) makes the string columns non-nullable; the Guid key cannot be
                // null anyway, being a value type.
                builder.Property<string>(StringLookup.a(600249)).IsRequired(true).HasColumnType(StringLookup.a(600252));
                builder.Property<string>(StringLookup.a(600244)).IsRequired(true).HasColumnType(StringLookup.a(600252));
                builder.HasKey(new[] { StringLookup.a(600228) });
                // ToTable gives the owned type its own table instead of EF's default for OwnsOne,
                // which stores owned columns inside the owner's table.
                builder.ToTable(StringLookup.a(600243));
                builder.WithOwner().HasForeignKey(new[] { StringLookup.a(600228) });
            }

            /// <summary>
            /// Attaches one required owned record. On the first call, the `??` expression stores
            /// the method-group delegate in ConfigureOwnedEntity37, and later calls reuse that
            /// field; each OwnsOne below follows the same pattern with its own field.
            /// </summary>
            internal void ConfigureRootOwnership(EntityTypeBuilder builder)
            {
                builder.OwnsOne(StringLookup.a(600397), StringLookup.a(600436), ConfigureOwnedEntity37 ?? (ConfigureOwnedEntity37 = Instance.ConfigureSecondKeyedRecord));
                // Requiring the navigation means the owner cannot be saved without its owned
                // record. This call must come after the OwnsOne that declares the navigation.
                builder.Navigation(StringLookup.a(600436)).IsRequired(true);
            }

            /// <summary>
            /// Same key-plus-two-strings shape as ConfigureKeyedOwnedRecord, with its own
            /// arguments; ConfigureRootOwnership uses it as the build action.
            /// </summary>
            internal void ConfigureSecondKeyedRecord(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(600433)).HasColumnType(StringLookup.a(600328));
                builder.Property<string>(StringLookup.a(600325)).IsRequired(true).HasColumnType(StringLookup.a(600328));
                builder.Property<string>(StringLookup.a(600320)).IsRequired(true).HasColumnType(StringLookup.a(600328));
                builder.HasKey(new[] { StringLookup.a(600433) });
                builder.ToTable(StringLookup.a(600351));
                builder.WithOwner().HasForeignKey(new[] { StringLookup.a(600433) });
            }

            /// <summary>
            /// A required many-to-one relation: this entity holds the foreign key, and WithMany()
            /// gives the principal no collection back. With Cascade, the database removes these
            /// rows when the principal row is deleted.
            /// </summary>
            internal void ConfigureRequiredRelation(EntityTypeBuilder builder)
            {
                builder.HasOne(StringLookup.a(600344), StringLookup.a(600369))
                    .WithMany()
                    .HasForeignKey(new[] { StringLookup.a(600521) })
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);
                // Navigation with nothing chained adds no setting; it only refers to the
                // navigation created by the HasOne above.
                builder.Navigation(StringLookup.a(600369));
            }

            /// <summary>
            /// Combines a required relation with two owned records. ClientCascade makes EF Core
            /// delete tracked dependents itself, but the database foreign key has no cascading
            /// delete, so a principal deleted directly in SQL leaves the dependents in place.
            /// </summary>
            internal void ConfigureCompositeOwnership(EntityTypeBuilder builder)
            {
                builder.HasOne(StringLookup.a(600543), StringLookup.a(600564))
                    .WithMany()
                    .HasForeignKey(new[] { StringLookup.a(600460) })
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired(true);
                // The nested record owns a further record of its own, so this one OwnsOne builds a
                // two-level chain of tables.
                builder.OwnsOne(StringLookup.a(600450), StringLookup.a(600503), ConfigureOwnedEntity39 ?? (ConfigureOwnedEntity39 = Instance.ConfigureNestedKeyedRecord));
                builder.OwnsOne(StringLookup.a(600655), StringLookup.a(600694), ConfigureOwnedEntity40 ?? (ConfigureOwnedEntity40 = Instance.ConfigureThirdKeyedRecord));
                builder.Navigation(StringLookup.a(600503)).IsRequired(true);
                builder.Navigation(StringLookup.a(600564));
                builder.Navigation(StringLookup.a(600694)).IsRequired(true);
            }

            /// <summary>
            /// An owned type with only a Guid key and no data properties; it exists to hold the
            /// required leaf record configured by ConfigureNestedRecordLeaf.
            /// </summary>
            internal void ConfigureNestedKeyedRecord(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(600691)).HasColumnType(StringLookup.a(600583));
                builder.HasKey(new[] { StringLookup.a(600691) });
                builder.ToTable(StringLookup.a(600576));
                builder.WithOwner().HasForeignKey(new[] { StringLookup.a(600691) });
                builder.OwnsOne(StringLookup.a(600598), StringLookup.a(600769), ConfigureOwnedEntity38 ?? (ConfigureOwnedEntity38 = Instance.ConfigureNestedRecordLeaf));
                builder.Navigation(StringLookup.a(600769)).IsRequired(true);
            }

            /// <summary>
            /// The leaf of the nested chain. Its key and foreign key point at the nested record,
            /// not at the entity.
            /// </summary>
            internal void ConfigureNestedRecordLeaf(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(600794)).HasColumnType(StringLookup.a(600809));
                builder.Property<string>(StringLookup.a(600802)).IsRequired(true).HasColumnType(StringLookup.a(600809));
                builder.Property<string>(StringLookup.a(600801)).IsRequired(true).HasColumnType(StringLookup.a(600809));
                builder.HasKey(new[] { StringLookup.a(600794) });
                builder.ToTable(StringLookup.a(600828));
                builder.WithOwner().HasForeignKey(new[] { StringLookup.a(600794) });
            }

            /// <summary>
            /// The third owned record attached by ConfigureCompositeOwnership, with the same
            /// key-plus-two-strings shape.
            /// </summary>
            internal void ConfigureThirdKeyedRecord(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(600818)).HasColumnType(StringLookup.a(600710));
                builder.Property<string>(StringLookup.a(600707)).IsRequired(true).HasColumnType(StringLookup.a(600710));
                builder.Property<string>(StringLookup.a(600734)).IsRequired(true).HasColumnType(StringLookup.a(600710));
                builder.HasKey(new[] { StringLookup.a(600818) });
                builder.ToTable(StringLookup.a(600733));
                builder.WithOwner().HasForeignKey(new[] { StringLookup.a(600818) });
            }

            /// <summary>
            /// Two required relations, each with a named collection navigation on the principal,
            /// unlike the other relation methods. Both use ClientCascade, so EF removes only
            /// tracked dependents on deletion.
            /// </summary>
            internal void ConfigureDualRelations(EntityTypeBuilder builder)
            {
                builder.HasOne(StringLookup.a(600723), StringLookup.a(600906))
                    .WithMany(StringLookup.a(600900))
                    .HasForeignKey(new[] { StringLookup.a(600915) })
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired(true);
                builder.HasOne(StringLookup.a(600939), StringLookup.a(600862))
                    .WithMany(StringLookup.a(600852))
                    .HasForeignKey(new[] { StringLookup.a(600879) })
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired(true);
                // Both navigations come from the HasOne calls above and must follow them.
                builder.Navigation(StringLookup.a(600906));
                builder.Navigation(StringLookup.a(600862));
            }

            /// <summary>
            /// The same required, database-cascading relation pattern as ConfigureRequiredRelation,
            /// with different arguments.
            /// </summary>
            internal void ConfigureSingleRelation2(EntityTypeBuilder builder)
            {
                builder.HasOne(StringLookup.a(600867), StringLookup.a(601048))
                    .WithMany()
                    .HasForeignKey(new[] { StringLookup.a(601040) })
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);
                builder.Navigation(StringLookup.a(601048));
            }

            internal void ConfigureOneToOneOwnership(EntityTypeBuilder builder)
            {
                // In a one-to-one relation, the side holding the foreign key cannot be inferred,
                // so HasForeignKey names the dependent type first and then its key property.
                builder.HasOne(StringLookup.a(601062), StringLookup.a(600984))
                    .WithOne()
                    .HasForeignKey(StringLookup.a(601005), new[] { StringLookup.a(599143) })
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);
                builder.OwnsOne(StringLookup.a(599138), StringLookup.a(599085), ConfigureOwnedEntity41 ?? (ConfigureOwnedEntity41 = Instance.ConfigureOneToOneRecord));
                builder.Navigation(StringLookup.a(599085)).IsRequired(true);
                builder.Navigation(StringLookup.a(600984));
            }

            /// <summary>
            /// The owned record for ConfigureOneToOneOwnership, with the usual key-plus-two-strings
            /// shape.
            /// </summary>
            internal void ConfigureOneToOneRecord(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(599078)).HasColumnType(StringLookup.a(599088));
                builder.Property<string>(StringLookup.a(599245)).IsRequired(true).HasColumnType(StringLookup.a(599088));
                builder.Property<string>(StringLookup.a(599240)).IsRequired(true).HasColumnType(StringLookup.a(599088));
                builder.HasKey(new[] { StringLookup.a(599078) });
                builder.ToTable(StringLookup.a(599239));
                builder.WithOwner().HasForeignKey(new[] { StringLookup.a(599078) });
            }

            /// <summary>
            /// Two required relations with no navigation on either side: null here, and an empty
            /// WithMany(). They exist only as foreign key properties and constraints, and both
            /// cascade in the database.
            /// </summary>
            internal void ConfigureOptionalRelations(EntityTypeBuilder builder)
            {
                builder.HasOne(StringLookup.a(599251), null)
                    .WithMany()
                    .HasForeignKey(new[] { StringLookup.a(599176) })
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);
                builder.HasOne(StringLookup.a(599196), null)
                    .WithMany()
                    .HasForeignKey(new[] { StringLookup.a(599222) })
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);
            }

            /// <summary>
            /// Same pattern as ConfigureOptionalRelations, with other principal types and foreign
            /// keys.
            /// </summary>
            internal void ConfigureSecondaryRelations(EntityTypeBuilder builder)
            {
                builder.HasOne(StringLookup.a(599217), null)
                    .WithMany()
                    .HasForeignKey(new[] { StringLookup.a(599400) })
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);
                builder.HasOne(StringLookup.a(599392), null)
                    .WithMany()
                    .HasForeignKey(new[] { StringLookup.a(599323) })
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);
            }

            /// <summary>
            /// Both OwnsOne calls pass the same owned-type argument under different navigation
            /// names, so one type is owned twice. Separate builder methods and tables keep the two
            /// copies apart.
            /// </summary>
            internal void ConfigureValueOwnerships(EntityTypeBuilder builder)
            {
                builder.OwnsOne(StringLookup.a(599315), StringLookup.a(599519), ConfigureOwnedEntity42 ?? (ConfigureOwnedEntity42 = Instance.ConfigureTimestampedRecord));
                builder.OwnsOne(StringLookup.a(599315), StringLookup.a(599512), ConfigureOwnedEntity43 ?? (ConfigureOwnedEntity43 = Instance.ConfigureTimestampedLeaf));
                builder.Navigation(StringLookup.a(599519)).IsRequired(true);
                builder.Navigation(StringLookup.a(599512)).IsRequired(true);
            }

            /// <summary>
            /// An owned record keyed by a long rather than a Guid. Since the key is also the owner
            /// foreign key, it has to fit the owner's key type. It carries one required string and
            /// a DateTime.
            /// </summary>
            internal void ConfigureTimestampedRecord(OwnedNavigationBuilder builder)
            {
                // The key takes its own column-type argument; the string and DateTime properties
                // share a different one.
                builder.Property<long>(StringLookup.a(599511)).HasColumnType(StringLookup.a(599522));
                builder.Property<string>(StringLookup.a(599546)).IsRequired(true).HasColumnType(StringLookup.a(599539));
                builder.Property<DateTime>(StringLookup.a(599436)).HasColumnType(StringLookup.a(599539));
                builder.HasKey(new[] { StringLookup.a(599511) });
                builder.ToTable(StringLookup.a(599432));
                builder.WithOwner().HasForeignKey(new[] { StringLookup.a(599511) });
            }

            /// <summary>
            /// Counterpart of ConfigureTimestampedRecord for the second navigation, with separate
            /// property, column-type and table arguments.
            /// </summary>
            internal void ConfigureTimestampedLeaf(OwnedNavigationBuilder builder)
            {
                builder.Property<long>(StringLookup.a(599426)).HasColumnType(StringLookup.a(599441));
                builder.Property<string>(StringLookup.a(599465)).IsRequired(true).HasColumnType(StringLookup.a(599486));
                builder.Property<DateTime>(StringLookup.a(599483)).HasColumnType(StringLookup.a(599486));
                builder.HasKey(new[] { StringLookup.a(599426) });
                builder.ToTable(StringLookup.a(599479));
                builder.WithOwner().HasForeignKey(new[] { StringLookup.a(599426) });
            }

            /// <summary>
            /// Only refers to two navigations without configuring them, so they must already exist
            /// on this builder when the method runs.
            /// </summary>
            internal void ConfigureNavigationPairAlt(EntityTypeBuilder builder)
            {
                builder.Navigation(StringLookup.a(599473));
                builder.Navigation(StringLookup.a(599643));
            }

            /// <summary>
            /// Single-navigation form of the same reference-only step.
            /// </summary>
            internal void ConfigureNavigationOne(EntityTypeBuilder builder)
            {
                builder.Navigation(StringLookup.a(599658));
            }

            internal void ConfigureNavigationTwo(EntityTypeBuilder builder)
            {
                builder.Navigation(StringLookup.a(599676));
            }

            internal void ConfigureNavigationThree(EntityTypeBuilder builder)
            {
                builder.Navigation(StringLookup.a(599567));
            }

            /// <summary>
            /// Refers to two existing navigations, like ConfigureNavigationPairAlt, with different
            /// arguments.
            /// </summary>
            internal void ConfigureNavigationPair(EntityTypeBuilder builder)
            {
                builder.Navigation(StringLookup.a(599556));
                builder.Navigation(StringLookup.a(599578));
            }

            /// <summary>
            /// The same reference-only step for one navigation.
            /// </summary>
            internal void ConfigureNavigationFour(EntityTypeBuilder builder)
            {
                builder.Navigation(StringLookup.a(599593));
            }
        }
    }
}
