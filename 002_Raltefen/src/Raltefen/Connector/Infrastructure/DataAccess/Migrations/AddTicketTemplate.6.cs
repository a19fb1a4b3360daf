/*
 * Builds part of an Entity Framework Core model for the AddTicketTemplate migration by declaring
 * properties, keys, tables, owned types and relationships on the builders passed in, with every
 * name and column type fetched from StringLookup.a by number. Owner-side methods pass other
 * methods of this class to OwnsOne, caching each delegate in a field with ??=, so an owned type is
 * configured while its owner is. Each owned type configured here has one key property that serves
 * as both its primary key and its foreign key to the owner, mapped to a table of its own.
 * Relationships are declared with HasOne before Navigation names them, since Navigation needs the
 * navigation to exist already.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using System;

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    public partial class AddTicketTemplate : Migration
    {
        private sealed partial class EntityConfigurations
        {
            /// <summary>
            /// Configures an owned type as a one-to-one row in a separate table whose primary key
            /// is also the owner's key, plus two nullable timestamps and one required string.
            /// </summary>
            internal void ConfigureOwnedWithTimestamps(OwnedNavigationBuilder a)
            {
                a.Property<Guid>(StringLookup.a(559251)).HasColumnType(StringLookup.a(559275));
                // DateTime? makes this column nullable, so the owned row can exist with no value
                // here; the string property below is made non-nullable by IsRequired.
                a.Property<DateTime?>(StringLookup.a(559268)).HasColumnType(StringLookup.a(559275));
                a.Property<DateTime?>(StringLookup.a(559288)).HasColumnType(StringLookup.a(559275));
                a.Property<string>(StringLookup.a(559432)).IsRequired().HasColumnType(StringLookup.a(559275));
                // Primary key and the owner foreign key use the same property, so there is at most
                // one owned row per owner and it shares the owner's key value.
                a.HasKey(StringLookup.a(559251));
                a.ToTable(StringLookup.a(559429));
                a.WithOwner().HasForeignKey(StringLookup.a(559251));
            }

            /// <summary>
            /// Same shared-key shape as ConfigureOwnedWithTimestamps, but holding two required
            /// strings; all three columns use one looked-up column type.
            /// </summary>
            internal void ConfigureOwnedWithTwoStrings(OwnedNavigationBuilder a)
            {
                a.Property<Guid>(StringLookup.a(559455)).HasColumnType(StringLookup.a(559447));
                a.Property<string>(StringLookup.a(559440)).IsRequired().HasColumnType(StringLookup.a(559447));
                a.Property<string>(StringLookup.a(559471)).IsRequired().HasColumnType(StringLookup.a(559447));
                a.HasKey(StringLookup.a(559455));
                a.ToTable(StringLookup.a(559466));
                a.WithOwner().HasForeignKey(StringLookup.a(559455));
            }

            internal void ConfigureOwnedNavigation(EntityTypeBuilder a)
            {
                // The ??= stores the method group delegate in the field on first use, so later
                // calls pass the same delegate instead of allocating a new one.
                a.OwnsOne(StringLookup.a(559460), StringLookup.a(559407), ConfigureModelStep100 ??= Instance.ConfigureOwnedWithStrings);
                // Marks the owned navigation as required, meaning the owner is expected to always
                // carry this owned instance rather than null.
                a.Navigation(StringLookup.a(559407)).IsRequired();
            }

            /// <summary>
            /// Owned type with a Guid key shared with its owner and two required string columns in
            /// its own table; OwnsOne in ConfigureOwnedNavigation uses it as the build action.
            /// </summary>
            internal void ConfigureOwnedWithStrings(OwnedNavigationBuilder a)
            {
                a.Property<Guid>(StringLookup.a(559400)).HasColumnType(StringLookup.a(559395));
                a.Property<string>(StringLookup.a(559420)).IsRequired().HasColumnType(StringLookup.a(559395));
                a.Property<string>(StringLookup.a(559419)).IsRequired().HasColumnType(StringLookup.a(559395));
                a.HasKey(StringLookup.a(559400));
                a.ToTable(StringLookup.a(559414));
                a.WithOwner().HasForeignKey(StringLookup.a(559400));
            }

            internal void ConfigureCascadeRelation(EntityTypeBuilder a)
            {
                // Required many-to-one with no inverse collection; Cascade puts the delete rule in
                // the database foreign key, so deleting the principal row removes these rows there
                // too.
                a.HasOne(StringLookup.a(559411), StringLookup.a(559592))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(559584))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                // Navigation only refers to the navigation created by HasOne above, so this call
                // must stay after it.
                a.Navigation(StringLookup.a(559592));
            }

            internal void ConfigureRelationsAndOwnedMany(EntityTypeBuilder a)
            {
                // ClientCascade cascades deletes only for entities tracked by the context; the
                // database foreign key itself gets no cascade action.
                a.HasOne(StringLookup.a(559606), StringLookup.a(559535))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(559527))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();
                // Two different owned types are attached here; the first one itself owns a further
                // type, giving a two-level owned chain.
                a.OwnsOne(StringLookup.a(559549), StringLookup.a(559726), ConfigureModelStep104 ??= Instance.ConfigureOwnedWithNestedOwned);
                a.OwnsOne(StringLookup.a(559718), StringLookup.a(559633), ConfigureModelStep105 ??= Instance.ConfigureOwnedWithStringsThree);
                // The two owned navigations are required, while the HasOne navigation on the next
                // line is named without IsRequired.
                a.Navigation(StringLookup.a(559726)).IsRequired();
                a.Navigation(StringLookup.a(559535));
                a.Navigation(StringLookup.a(559633)).IsRequired();
            }

            /// <summary>
            /// Owned type with only its shared Guid key and table mapping; its data lives in the
            /// nested owned type it declares through OwnsOne below.
            /// </summary>
            internal void ConfigureOwnedWithNestedOwned(OwnedNavigationBuilder a)
            {
                a.Property<Guid>(StringLookup.a(559658)).HasColumnType(StringLookup.a(559678));
                a.HasKey(StringLookup.a(559658));
                a.ToTable(StringLookup.a(559675));
                a.WithOwner().HasForeignKey(StringLookup.a(559658));
                // The nested type is keyed by this owned type's key, so the chain of shared keys
                // runs owner, this type, nested type.
                a.OwnsOne(StringLookup.a(559665), StringLookup.a(559864), ConfigureModelStep103 ??= Instance.ConfigureOwnedWithStringsTwo);
                a.Navigation(StringLookup.a(559864)).IsRequired();
            }

            /// <summary>
            /// Nested owned type used by ConfigureOwnedWithNestedOwned: shared Guid key, two
            /// required strings, own table.
            /// </summary>
            internal void ConfigureOwnedWithStringsTwo(OwnedNavigationBuilder a)
            {
                a.Property<Guid>(StringLookup.a(559861)).HasColumnType(StringLookup.a(559744));
                a.Property<string>(StringLookup.a(559773)).IsRequired().HasColumnType(StringLookup.a(559744));
                a.Property<string>(StringLookup.a(559768)).IsRequired().HasColumnType(StringLookup.a(559744));
                a.HasKey(StringLookup.a(559861));
                a.ToTable(StringLookup.a(559767));
                a.WithOwner().HasForeignKey(StringLookup.a(559861));
            }

            /// <summary>
            /// Second owned type attached by ConfigureRelationsAndOwnedMany, with the same key,
            /// two-string and table layout as the nested one.
            /// </summary>
            internal void ConfigureOwnedWithStringsThree(OwnedNavigationBuilder a)
            {
                a.Property<Guid>(StringLookup.a(559789)).HasColumnType(StringLookup.a(559777));
                a.Property<string>(StringLookup.a(559802)).IsRequired().HasColumnType(StringLookup.a(559777));
                a.Property<string>(StringLookup.a(559801)).IsRequired().HasColumnType(StringLookup.a(559777));
                a.HasKey(StringLookup.a(559789));
                a.ToTable(StringLookup.a(559796));
                a.WithOwner().HasForeignKey(StringLookup.a(559789));
            }

            /// <summary>
            /// Two required many-to-one links, each with a named inverse collection on its
            /// principal, so both principals expose these rows as a collection.
            /// </summary>
            internal void ConfigureTwoCascadeRelations(EntityTypeBuilder a)
            {
                a.HasOne(StringLookup.a(559946), StringLookup.a(559973))
                    .WithMany(StringLookup.a(559999))
                    .HasForeignKey(StringLookup.a(559882))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();
                // Also ClientCascade, so deletes along this link cascade only in memory for
                // tracked entities, not through the database constraint.
                a.HasOne(StringLookup.a(559874), StringLookup.a(559929))
                    .WithMany(StringLookup.a(560079))
                    .HasForeignKey(StringLookup.a(560070))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();
                a.Navigation(StringLookup.a(559973));
                a.Navigation(StringLookup.a(559929));
            }

            /// <summary>
            /// Single required many-to-one without an inverse collection, with the cascade rule
            /// enforced in the database.
            /// </summary>
            internal void ConfigureCascadeRelationOnly(EntityTypeBuilder a)
            {
                a.HasOne(StringLookup.a(560090), StringLookup.a(560115))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(560011))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                a.Navigation(StringLookup.a(560115));
            }

            internal void ConfigureOneToOneRelation2(EntityTypeBuilder a)
            {
                // One-to-one; giving a type name to HasForeignKey fixes which side is the
                // dependent that holds the foreign key, since WithOne alone cannot tell.
                a.HasOne(StringLookup.a(560001), StringLookup.a(560051))
                    .WithOne()
                    .HasForeignKey(StringLookup.a(558148), StringLookup.a(558110))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                // The owned type is added after the relationship but in the same builder; its
                // navigation is required while the one-to-one navigation is left optional.
                a.OwnsOne(StringLookup.a(558109), StringLookup.a(558276), ConfigureModelStep109 ??= Instance.ConfigureOwnedWithStringsFour);
                a.Navigation(StringLookup.a(558276)).IsRequired();
                a.Navigation(StringLookup.a(560051));
            }

            /// <summary>
            /// Owned type for ConfigureOneToOneRelation2 with the same shared Guid key and two
            /// required string columns in its own table.
            /// </summary>
            internal void ConfigureOwnedWithStringsFour(OwnedNavigationBuilder a)
            {
                a.Property<Guid>(StringLookup.a(558273)).HasColumnType(StringLookup.a(558315));
                a.Property<string>(StringLookup.a(558308)).IsRequired().HasColumnType(StringLookup.a(558315));
                a.Property<string>(StringLookup.a(558307)).IsRequired().HasColumnType(StringLookup.a(558315));
                a.HasKey(StringLookup.a(558273));
                a.ToTable(StringLookup.a(558334));
                a.WithOwner().HasForeignKey(StringLookup.a(558273));
            }

            internal void ConfigureThreeRelations(EntityTypeBuilder a)
            {
                // No IsRequired or OnDelete here, so this link stays optional: the foreign key may
                // be null and EF Core's default delete behaviour for optional links applies.
                a.HasOne(StringLookup.a(558218), StringLookup.a(558243))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(558267));
                // Only the middle link is required and cascades in the database; the first and
                // third stay optional.
                a.HasOne(StringLookup.a(558257), StringLookup.a(558438))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(558462))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                a.HasOne(StringLookup.a(558452), StringLookup.a(558378))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(558368));
                a.Navigation(StringLookup.a(558243));
                a.Navigation(StringLookup.a(558438));
                a.Navigation(StringLookup.a(558378));
            }

            /// <summary>
            /// HasOne with a null navigation name creates the relationship without a navigation
            /// property, so only the foreign key column ties the rows together.
            /// </summary>
            internal void ConfigureTwoOptionalRelations(EntityTypeBuilder a)
            {
                a.HasOne(StringLookup.a(558388), null)
                    .WithMany()
                    .HasForeignKey(StringLookup.a(558573))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                a.HasOne(StringLookup.a(558561), null)
                    .WithMany()
                    .HasForeignKey(StringLookup.a(558491))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            /// <summary>
            /// Same shape as ConfigureTwoOptionalRelations: two required cascading links, each
            /// without a navigation on either side.
            /// </summary>
            internal void ConfigureTwoOptionalRelationsTwo(EntityTypeBuilder a)
            {
                a.HasOne(StringLookup.a(558482), null)
                    .WithMany()
                    .HasForeignKey(StringLookup.a(558669))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                a.HasOne(StringLookup.a(558661), null)
                    .WithMany()
                    .HasForeignKey(StringLookup.a(558716))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            /// <summary>
            /// Owns the same type name twice through two navigations; each owned navigation becomes
            /// its own entity type with a separate table and configuration.
            /// </summary>
            internal void ConfigureOwnedLongRecords(EntityTypeBuilder a)
            {
                a.OwnsOne(StringLookup.a(558708), StringLookup.a(558624), ConfigureModelStep114 ??= Instance.ConfigureOwnedLongWithDate);
                a.OwnsOne(StringLookup.a(558708), StringLookup.a(558653), ConfigureModelStep115 ??= Instance.ConfigureOwnedLongWithDateTwo);
                a.Navigation(StringLookup.a(558624)).IsRequired();
                a.Navigation(StringLookup.a(558653)).IsRequired();
            }

            /// <summary>
            /// Owned type keyed by a long rather than a Guid, which is also the foreign key to the
            /// owner; holds a required string and a non-nullable DateTime.
            /// </summary>
            internal void ConfigureOwnedLongWithDate(OwnedNavigationBuilder a)
            {
                // The key column uses a different looked-up column type from the two data columns
                // below.
                a.Property<long>(StringLookup.a(558648)).HasColumnType(StringLookup.a(558791));
                a.Property<string>(StringLookup.a(558815)).IsRequired().HasColumnType(StringLookup.a(558804));
                a.Property<DateTime>(StringLookup.a(558801)).HasColumnType(StringLookup.a(558804));
                a.HasKey(StringLookup.a(558648));
                a.ToTable(StringLookup.a(558829));
                a.WithOwner().HasForeignKey(StringLookup.a(558648));
            }

            /// <summary>
            /// Counterpart of ConfigureOwnedLongWithDate for the second navigation, with its own
            /// table and column names but the same long key layout.
            /// </summary>
            internal void ConfigureOwnedLongWithDateTwo(OwnedNavigationBuilder a)
            {
                a.Property<long>(StringLookup.a(558823)).HasColumnType(StringLookup.a(558834));
                a.Property<string>(StringLookup.a(558730)).IsRequired().HasColumnType(StringLookup.a(558723));
                a.Property<DateTime>(StringLookup.a(558748)).HasColumnType(StringLookup.a(558723));
                a.HasKey(StringLookup.a(558823));
                a.ToTable(StringLookup.a(558744));
                a.WithOwner().HasForeignKey(StringLookup.a(558823));
            }

            /// <summary>
            /// These methods only name navigations through Navigation, which requires them to be
            /// defined elsewhere in the model already.
            /// </summary>
            internal void ConfigureNavigationsA(EntityTypeBuilder a)
            {
                a.Navigation(StringLookup.a(558738));
                a.Navigation(StringLookup.a(558780));
            }

            internal void ConfigureNavigationB2(EntityTypeBuilder a)
            {
                a.Navigation(StringLookup.a(558927));
            }

            internal void ConfigureNavigationC(EntityTypeBuilder a)
            {
                a.Navigation(StringLookup.a(558913));
            }

            internal void ConfigureNavigationD(EntityTypeBuilder a)
            {
                a.Navigation(StringLookup.a(558928));
            }

            /// <summary>
            /// Names two navigations on the entity without configuring anything further on them.
            /// </summary>
            internal void ConfigureNavigationsE(EntityTypeBuilder a)
            {
                a.Navigation(StringLookup.a(558953));
                a.Navigation(StringLookup.a(558975));
            }

            internal void ConfigureNavigationF(EntityTypeBuilder a)
            {
                a.Navigation(StringLookup.a(558858));
            }
        }
    }
}
