/*
 * Builds the entity model for a migration through the EF Core builder API, fetching every entity,
 * property, table, column type and navigation name from StringLookup.a by number rather than
 * writing it inline. The root and relation-group methods each take an EntityTypeBuilder for one
 * entity. They declare its many-to-one or one-to-one relationships with delete behaviors, and pass
 * each owned navigation to a ConfigureOwnedTable method as a callback. Each owned-table callback
 * declares typed columns, makes one column both the primary key and the foreign key back to the
 * owner, and maps the owned type to a table given by its own lookup. Every Navigation call comes
 * after the OwnsOne or HasOne call that creates that navigation, because Navigation looks up an
 * existing navigation by name.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    public partial class AddTicketTemplate : Migration
    {
        private sealed partial class EntityConfigurations
        {
            /// <summary>
            /// Attaches three owned types to one entity. The second and third pass the same owned
            /// type name under two navigation names, so that owned type is stored twice, once for
            /// each navigation, in the table each callback chooses.
            /// </summary>
            internal void ConfigureRootEntity(EntityTypeBuilder b)
            {
                b.OwnsOne(StringLookup.a(586851), StringLookup.a(586769), ConfigureOwnedTableA);
                b.OwnsOne(StringLookup.a(586795), StringLookup.a(586967), ConfigureOwnedTableB);
                b.OwnsOne(StringLookup.a(586795), StringLookup.a(586985), ConfigureOwnedTableC);
                // IsRequired on an owned navigation means an owner must come with a row of that
                // owned type. The third navigation is left optional, so an owner may have no row
                // there.
                b.Navigation(StringLookup.a(586769)).IsRequired();
                b.Navigation(StringLookup.a(586967)).IsRequired();
                b.Navigation(StringLookup.a(586985));
            }

            /// <summary>
            /// Maps owned type A to its own table. Its Guid key is also the foreign key to the
            /// owner, so an owned row shares its owner's key value and there can be at most one per
            /// owner.
            /// </summary>
            internal void ConfigureOwnedTableA(OwnedNavigationBuilder b)
            {
                // Both Guid columns use the same column-type lookup entry, while the int column
                // uses a different one.
                b.Property<Guid>(StringLookup.a(587007)).HasColumnType(StringLookup.a(586888));
                b.Property<Guid>(StringLookup.a(586885)).HasColumnType(StringLookup.a(586888));
                b.Property<int>(StringLookup.a(586880)).HasColumnType(StringLookup.a(586909));
                // The key and the owner foreign key name the same property, and this is what keeps
                // the owned type one-to-one with its owner.
                b.HasKey(StringLookup.a(587007));
                b.ToTable(StringLookup.a(586901));
                b.WithOwner().HasForeignKey(StringLookup.a(587007));
            }

            /// <summary>
            /// Declares a Guid key, a string made non-nullable by IsRequired, and a DateTime that
            /// is required anyway because it is a non-nullable value type. All three columns share
            /// one column-type entry.
            /// </summary>
            internal void ConfigureOwnedTableB(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(586912)).HasColumnType(StringLookup.a(587085));
                b.Property<string>(StringLookup.a(587078)).IsRequired().HasColumnType(StringLookup.a(587085));
                b.Property<DateTime>(StringLookup.a(587103)).HasColumnType(StringLookup.a(587085));
                b.HasKey(StringLookup.a(586912));
                // ToTable gives this owned type its own table instead of sharing the owner's, so
                // reading the owner joins this table on the shared key.
                b.ToTable(StringLookup.a(587099));
                b.WithOwner().HasForeignKey(StringLookup.a(586912));
            }

            /// <summary>
            /// Has the same layout as ConfigureOwnedTableB but its own lookup numbers, because it
            /// backs the second navigation of the shared owned type.
            /// </summary>
            internal void ConfigureOwnedTableC(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(587110)).HasColumnType(StringLookup.a(587123));
                b.Property<string>(StringLookup.a(587020)).IsRequired().HasColumnType(StringLookup.a(587123));
                b.Property<DateTime>(StringLookup.a(587013)).HasColumnType(StringLookup.a(587123));
                b.HasKey(StringLookup.a(587110));
                b.ToTable(StringLookup.a(587009));
                b.WithOwner().HasForeignKey(StringLookup.a(587110));
            }

            /// <summary>
            /// Attaches two navigations of one owned type name, configured by D and E. Only the
            /// first is required.
            /// </summary>
            internal void ConfigureSecondRootEntity(EntityTypeBuilder b)
            {
                b.OwnsOne(StringLookup.a(587052), StringLookup.a(587224), ConfigureOwnedTableD);
                b.OwnsOne(StringLookup.a(587052), StringLookup.a(587242), ConfigureOwnedTableE);
                b.Navigation(StringLookup.a(587224)).IsRequired();
                b.Navigation(StringLookup.a(587242));
            }

            /// <summary>
            /// Declares a Guid key that doubles as the owner foreign key, a required string and a
            /// DateTime, all with one column-type entry.
            /// </summary>
            internal void ConfigureOwnedTableD(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(587232)).HasColumnType(StringLookup.a(587251));
                b.Property<string>(StringLookup.a(587148)).IsRequired().HasColumnType(StringLookup.a(587251));
                b.Property<DateTime>(StringLookup.a(587141)).HasColumnType(StringLookup.a(587251));
                b.HasKey(StringLookup.a(587232));
                b.ToTable(StringLookup.a(587137));
                b.WithOwner().HasForeignKey(StringLookup.a(587232));
            }

            /// <summary>
            /// Mirrors D under separate lookup numbers. Its navigation is optional, so an owner may
            /// have no matching row in this table.
            /// </summary>
            internal void ConfigureOwnedTableE(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(587154)).HasColumnType(StringLookup.a(587173));
                b.Property<string>(StringLookup.a(587198)).IsRequired().HasColumnType(StringLookup.a(587173));
                b.Property<DateTime>(StringLookup.a(587191)).HasColumnType(StringLookup.a(587173));
                b.HasKey(StringLookup.a(587154));
                b.ToTable(StringLookup.a(587187));
                b.WithOwner().HasForeignKey(StringLookup.a(587154));
            }

            /// <summary>
            /// Declares three many-to-one relationships with no inverse collection, since WithMany
            /// has no name. Only the first is required with ClientCascade. The other two are
            /// optional and keep EF's default delete behavior for optional relationships,
            /// ClientSetNull.
            /// </summary>
            internal void ConfigureRelationsGroupA(EntityTypeBuilder b)
            {
                // With ClientCascade, EF deletes the dependents it is tracking when the principal
                // is deleted, but the database constraint does not cascade. Dependent rows that
                // are not loaded therefore make the principal's delete fail.
                b.HasOne(StringLookup.a(587332), StringLookup.a(587389))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(587381))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();
                // This relationship is not marked IsRequired, so the dependent may exist without
                // this principal.
                b.HasOne(StringLookup.a(587275), StringLookup.a(587301))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(587326));
                b.HasOne(StringLookup.a(587321), StringLookup.a(587475))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(587500));
                b.Navigation(StringLookup.a(587389));
                b.Navigation(StringLookup.a(587301));
                b.Navigation(StringLookup.a(587475));
            }

            /// <summary>
            /// Declares a one-to-one relationship with navigations on both sides. A one-to-one does
            /// not show which side holds the key, so HasForeignKey names the dependent entity type
            /// first and then its foreign key property. Cascade lets the database remove the
            /// dependent together with its principal.
            /// </summary>
            internal void ConfigureOneToOneRelation(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.a(587495), StringLookup.a(587420))
                    .WithOne(StringLookup.a(587412))
                    .HasForeignKey(StringLookup.a(587454), StringLookup.a(587625))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                b.Navigation(StringLookup.a(587420));
            }

            /// <summary>
            /// Declares two required many-to-one relationships with Restrict, then two navigations
            /// of one owned type, of which only F is required.
            /// </summary>
            internal void ConfigureRelationsGroupB(EntityTypeBuilder b)
            {
                // Restrict blocks deleting a principal while dependents still refer to it, and EF
                // neither removes those dependents nor clears their keys.
                b.HasOne(StringLookup.a(587620), StringLookup.a(587549))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(587541))
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();
                b.HasOne(StringLookup.a(587563), StringLookup.a(587730))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(587756))
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();
                b.OwnsOne(StringLookup.a(587748), StringLookup.a(587664), ConfigureOwnedTableF);
                b.OwnsOne(StringLookup.a(587748), StringLookup.a(587682), ConfigureOwnedTableG);
                b.Navigation(StringLookup.a(587549));
                b.Navigation(StringLookup.a(587730));
                b.Navigation(StringLookup.a(587664)).IsRequired();
                b.Navigation(StringLookup.a(587682));
            }

            /// <summary>
            /// Declares a Guid key shared with the owner, a required string and a DateTime in one
            /// column type, mapped to F's own table.
            /// </summary>
            internal void ConfigureOwnedTableF(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(587704)).HasColumnType(StringLookup.a(585793));
                b.Property<string>(StringLookup.a(585818)).IsRequired().HasColumnType(StringLookup.a(585793));
                b.Property<DateTime>(StringLookup.a(585811)).HasColumnType(StringLookup.a(585793));
                b.HasKey(StringLookup.a(587704));
                b.ToTable(StringLookup.a(585839));
                b.WithOwner().HasForeignKey(StringLookup.a(587704));
            }

            /// <summary>
            /// Has the same shape as F but its own lookups. It backs the optional second
            /// navigation, so an owner can lack a row here.
            /// </summary>
            internal void ConfigureOwnedTableG(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(585846)).HasColumnType(StringLookup.a(585759));
                b.Property<string>(StringLookup.a(585752)).IsRequired().HasColumnType(StringLookup.a(585759));
                b.Property<DateTime>(StringLookup.a(585745)).HasColumnType(StringLookup.a(585759));
                b.HasKey(StringLookup.a(585846));
                b.ToTable(StringLookup.a(585773));
                b.WithOwner().HasForeignKey(StringLookup.a(585846));
            }

            /// <summary>
            /// Combines two optional SetNull relationships with two required Restrict ones, then
            /// one required owned type.
            /// </summary>
            internal void ConfigureRelationsGroupC(EntityTypeBuilder b)
            {
                // With SetNull, the dependent's foreign key is set to null when the principal is
                // deleted, so the dependent outlives it. This only works for a foreign key that
                // can hold null, which is why this relationship is not IsRequired.
                b.HasOne(StringLookup.a(585780), StringLookup.a(585962))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(585955))
                    .OnDelete(DeleteBehavior.SetNull);
                b.HasOne(StringLookup.a(585974), StringLookup.a(585903))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(585895))
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();
                b.HasOne(StringLookup.a(585917), StringLookup.a(586065))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(586084))
                    .OnDelete(DeleteBehavior.SetNull);
                b.HasOne(StringLookup.a(586105), StringLookup.a(586003))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(586028))
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();
                // Owned type H is configured by its own callback, and its navigation is marked
                // required further down.
                b.OwnsOne(StringLookup.a(586023), StringLookup.a(586222), ConfigureOwnedTableH);
                b.Navigation(StringLookup.a(585962));
                b.Navigation(StringLookup.a(585903));
                b.Navigation(StringLookup.a(586222)).IsRequired();
                b.Navigation(StringLookup.a(586065));
                b.Navigation(StringLookup.a(586003));
            }

            /// <summary>
            /// Unlike the date-bearing tables, this one holds two required strings after the Guid
            /// key and no DateTime.
            /// </summary>
            internal void ConfigureOwnedTableH(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(586219)).HasColumnType(StringLookup.a(586234));
                b.Property<string>(StringLookup.a(586231)).IsRequired().HasColumnType(StringLookup.a(586234));
                b.Property<string>(StringLookup.a(586226)).IsRequired().HasColumnType(StringLookup.a(586234));
                b.HasKey(StringLookup.a(586219));
                b.ToTable(StringLookup.a(586225));
                b.WithOwner().HasForeignKey(StringLookup.a(586219));
            }

            /// <summary>
            /// Declares one required Cascade relationship, so the database deletes these rows with
            /// their principal. Then come two navigations of one owned type, where the second (J)
            /// is required and the first (I) is optional, the reverse of the other pairs.
            /// </summary>
            internal void ConfigureRelationsGroupD(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.a(586114), StringLookup.a(586164))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(586313))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                b.OwnsOne(StringLookup.a(586328), StringLookup.a(586244), ConfigureOwnedTableI);
                b.OwnsOne(StringLookup.a(586328), StringLookup.a(586268), ConfigureOwnedTableJ);
                b.Navigation(StringLookup.a(586244));
                b.Navigation(StringLookup.a(586164));
                b.Navigation(StringLookup.a(586268)).IsRequired();
            }

            /// <summary>
            /// Declares a Guid key that doubles as the owner foreign key, a required string and a
            /// DateTime in one shared column type. The optional navigation means this table may
            /// have no row for an owner.
            /// </summary>
            internal void ConfigureOwnedTableI(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(586258)).HasColumnType(StringLookup.a(586301));
                b.Property<string>(StringLookup.a(586294)).IsRequired().HasColumnType(StringLookup.a(586301));
                b.Property<DateTime>(StringLookup.a(586447)).HasColumnType(StringLookup.a(586301));
                b.HasKey(StringLookup.a(586258));
                b.ToTable(StringLookup.a(586443));
                b.WithOwner().HasForeignKey(StringLookup.a(586258));
            }

            internal void ConfigureOwnedTableJ(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(586452)).HasColumnType(StringLookup.a(586495));
                b.Property<string>(StringLookup.a(586488)).IsRequired().HasColumnType(StringLookup.a(586495));
                b.Property<DateTime>(StringLookup.a(586481)).HasColumnType(StringLookup.a(586495));
                b.HasKey(StringLookup.a(586452));
                b.ToTable(StringLookup.a(586381));
                b.WithOwner().HasForeignKey(StringLookup.a(586452));
            }

            /// <summary>
            /// Both relationships use ClientCascade. The first is optional and has no inverse. The
            /// second is required and names an inverse collection in WithMany, so the principal
            /// exposes a collection of these entities.
            /// </summary>
            internal void ConfigureRelationsGroupE(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.a(586390), StringLookup.a(586416))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(586573))
                    .OnDelete(DeleteBehavior.ClientCascade);
                b.HasOne(StringLookup.a(586564), StringLookup.a(586621))
                    .WithMany(StringLookup.a(586613))
                    .HasForeignKey(StringLookup.a(586500))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();
                b.OwnsOne(StringLookup.a(586522), StringLookup.a(586693), ConfigureOwnedTableK);
                b.Navigation(StringLookup.a(586416));
                b.Navigation(StringLookup.a(586621));
                b.Navigation(StringLookup.a(586693)).IsRequired();
            }

            /// <summary>
            /// Declares a Guid key shared with the owner and two required strings, all in one
            /// column type.
            /// </summary>
            internal void ConfigureOwnedTableK(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(586718)).HasColumnType(StringLookup.a(586734));
                b.Property<string>(StringLookup.a(586731)).IsRequired().HasColumnType(StringLookup.a(586734));
                b.Property<string>(StringLookup.a(586726)).IsRequired().HasColumnType(StringLookup.a(586734));
                b.HasKey(StringLookup.a(586718));
                b.ToTable(StringLookup.a(586725));
                b.WithOwner().HasForeignKey(StringLookup.a(586718));
            }

            /// <summary>
            /// Declares one required Cascade relationship and one required owned type, L.
            /// </summary>
            internal void ConfigureRelationsGroupF(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.a(586743), StringLookup.a(586668))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(586660))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                b.OwnsOne(StringLookup.a(586682), StringLookup.a(560229), ConfigureOwnedTableL);
                b.Navigation(StringLookup.a(586668));
                b.Navigation(StringLookup.a(560229)).IsRequired();
            }

            /// <summary>
            /// The key here is a long rather than a Guid. Because it is also the foreign key to the
            /// owner, it must match the type of the owner's key. The long column has its own
            /// column-type entry, and the two strings share another.
            /// </summary>
            internal void ConfigureOwnedTableL(OwnedNavigationBuilder b)
            {
                b.Property<long>(StringLookup.a(560254)).HasColumnType(StringLookup.a(560246));
                b.Property<string>(StringLookup.a(560142)).IsRequired().HasColumnType(StringLookup.a(560141));
                b.Property<string>(StringLookup.a(560134)).IsRequired().HasColumnType(StringLookup.a(560141));
                b.HasKey(StringLookup.a(560254));
                b.ToTable(StringLookup.a(560133));
                b.WithOwner().HasForeignKey(StringLookup.a(560254));
            }

            /// <summary>
            /// Declares a required Cascade relationship with no inverse and an optional SetNull
            /// relationship that has a named inverse collection, then a required owned type, M.
            /// </summary>
            internal void ConfigureRelationsGroupG(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.a(560159), StringLookup.a(560180))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(560332))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                // If the principal on the collection side is deleted, this entity stays and its
                // foreign key is cleared.
                b.HasOne(StringLookup.a(560322), StringLookup.a(560374))
                    .WithMany(StringLookup.a(560369))
                    .HasForeignKey(StringLookup.a(560262))
                    .OnDelete(DeleteBehavior.SetNull);
                b.OwnsOne(StringLookup.a(560287), StringLookup.a(560454), ConfigureOwnedTableM);
                b.Navigation(StringLookup.a(560180));
                b.Navigation(StringLookup.a(560454)).IsRequired();
                b.Navigation(StringLookup.a(560374));
            }

            /// <summary>
            /// Declares a Guid key that doubles as the owner foreign key and two required strings,
            /// all in one column type.
            /// </summary>
            internal void ConfigureOwnedTableM(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(560451)).HasColumnType(StringLookup.a(560468));
                b.Property<string>(StringLookup.a(560465)).IsRequired().HasColumnType(StringLookup.a(560468));
                b.Property<string>(StringLookup.a(560492)).IsRequired().HasColumnType(StringLookup.a(560468));
                b.HasKey(StringLookup.a(560451));
                b.ToTable(StringLookup.a(560491));
                b.WithOwner().HasForeignKey(StringLookup.a(560451));
            }

            /// <summary>
            /// Declares a second one-to-one relationship with the same pattern as
            /// ConfigureOneToOneRelation. Naming the dependent type in HasForeignKey settles which
            /// table holds the key, and Cascade removes the dependent with its principal.
            /// </summary>
            internal void ConfigureOneToOneRelationB(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.a(560510), StringLookup.a(560404))
                    .WithOne(StringLookup.a(560429))
                    .HasForeignKey(StringLookup.a(560444), StringLookup.a(560620))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                b.Navigation(StringLookup.a(560404));
            }

            /// <summary>
            /// Attaches a single required owned type, N, with no relationships.
            /// </summary>
            internal void ConfigureOwnedEntityN(EntityTypeBuilder b)
            {
                b.OwnsOne(StringLookup.a(560619), StringLookup.a(560530), ConfigureOwnedTableN);
                b.Navigation(StringLookup.a(560530)).IsRequired();
            }

            /// <summary>
            /// Declares a Guid key shared with the owner and two required strings, mapped to N's
            /// own table.
            /// </summary>
            internal void ConfigureOwnedTableN(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(560559)).HasColumnType(StringLookup.a(560550));
                b.Property<string>(StringLookup.a(560547)).IsRequired().HasColumnType(StringLookup.a(560550));
                b.Property<string>(StringLookup.a(560574)).IsRequired().HasColumnType(StringLookup.a(560550));
                b.HasKey(StringLookup.a(560559));
                b.ToTable(StringLookup.a(560573));
                b.WithOwner().HasForeignKey(StringLookup.a(560559));
            }

            /// <summary>
            /// Declares four many-to-one relationships. The second and fourth name the same
            /// principal type but use different navigations and foreign keys, so an entity can
            /// point at two rows of that type. The first and third are required with ClientCascade,
            /// the second is optional with the default behavior, and the fourth is required with
            /// database Cascade.
            /// </summary>
            internal void ConfigureRelationsGroupH(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.a(560566), StringLookup.a(560751))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(560743))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();
                b.HasOne(StringLookup.a(560765), StringLookup.a(560659))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(560680));
                b.HasOne(StringLookup.a(560703), StringLookup.a(560852))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(560876))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();
                b.HasOne(StringLookup.a(560765), StringLookup.a(560866))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(560891))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                // Two navigations of one owned type. O stays optional and P is marked required
                // below.
                b.OwnsOne(StringLookup.a(560782), StringLookup.a(560826), ConfigureOwnedTableO);
                b.OwnsOne(StringLookup.a(560782), StringLookup.a(560817), ConfigureOwnedTableP);
                b.Navigation(StringLookup.a(560751));
                b.Navigation(StringLookup.a(560659));
                b.Navigation(StringLookup.a(560826));
                b.Navigation(StringLookup.a(560852));
                b.Navigation(StringLookup.a(560866));
                b.Navigation(StringLookup.a(560817)).IsRequired();
            }

            /// <summary>
            /// Declares a Guid key shared with the owner, a required string and a DateTime in one
            /// column type, mapped to O's table.
            /// </summary>
            internal void ConfigureOwnedTableO(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(560964)).HasColumnType(StringLookup.a(560988));
                b.Property<string>(StringLookup.a(560985)).IsRequired().HasColumnType(StringLookup.a(560988));
                b.Property<DateTime>(StringLookup.a(561006)).HasColumnType(StringLookup.a(560988));
                b.HasKey(StringLookup.a(560964));
                b.ToTable(StringLookup.a(561002));
                b.WithOwner().HasForeignKey(StringLookup.a(560964));
            }

            /// <summary>
            /// Has the same shape as O under separate lookups, for the required P navigation.
            /// </summary>
            internal void ConfigureOwnedTableP(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(560996)).HasColumnType(StringLookup.a(561020));
                b.Property<string>(StringLookup.a(561017)).IsRequired().HasColumnType(StringLookup.a(561020));
                b.Property<DateTime>(StringLookup.a(560910)).HasColumnType(StringLookup.a(561020));
                b.HasKey(StringLookup.a(560996));
                b.ToTable(StringLookup.a(560906));
                b.WithOwner().HasForeignKey(StringLookup.a(560996));
            }

            /// <summary>
            /// Declares a required ClientCascade relationship and an optional one with the default
            /// behavior, then three owned navigations with distinct owned type names. The first and
            /// third are required and the second is optional.
            /// </summary>
            internal void ConfigureRelationsGroupI(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.a(560900), StringLookup.a(560957))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(560949))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();
                b.HasOne(StringLookup.a(561099), StringLookup.a(561122))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(561143));
                b.OwnsOne(StringLookup.a(561030), StringLookup.a(561083), ConfigureOwnedTableQ);
                // The second and third owned types are configured by ConfigureOwnedWithTimestamps
                // and ConfigureOwnedWithTwoStrings.
                b.OwnsOne(StringLookup.a(561075), StringLookup.a(559204), ConfigureOwnedWithTimestamps);
                b.OwnsOne(StringLookup.a(559228), StringLookup.a(559143), ConfigureOwnedWithTwoStrings);
                b.Navigation(StringLookup.a(561083)).IsRequired();
                b.Navigation(StringLookup.a(560957));
                b.Navigation(StringLookup.a(561122));
                b.Navigation(StringLookup.a(559204));
                b.Navigation(StringLookup.a(559143)).IsRequired();
            }

            /// <summary>
            /// Owned type Q declares only its key column, which is also its foreign key to the
            /// owner. It then owns a further type, R, so its table holds little more than the link
            /// between the entity and R.
            /// </summary>
            internal void ConfigureOwnedTableQ(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(559136)).HasColumnType(StringLookup.a(559160));
                b.HasKey(StringLookup.a(559136));
                b.ToTable(StringLookup.a(559157));
                b.WithOwner().HasForeignKey(StringLookup.a(559136));
                // The nested OwnsOne runs on Q's builder, so R's owner is Q rather than the outer
                // entity. Marking R required means every Q row needs an R row.
                b.OwnsOne(StringLookup.a(559311), StringLookup.a(559350), ConfigureOwnedTableR);
                b.Navigation(StringLookup.a(559350)).IsRequired();
            }

            /// <summary>
            /// R's Guid key doubles as the foreign key to Q, its direct owner, so an R row shares
            /// Q's key value. It adds two required strings in one column type.
            /// </summary>
            internal void ConfigureOwnedTableR(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(559347)).HasColumnType(StringLookup.a(559234));
                b.Property<string>(StringLookup.a(559263)).IsRequired().HasColumnType(StringLookup.a(559234));
                b.Property<string>(StringLookup.a(559258)).IsRequired().HasColumnType(StringLookup.a(559234));
                b.HasKey(StringLookup.a(559347));
                b.ToTable(StringLookup.a(559257));
                b.WithOwner().HasForeignKey(StringLookup.a(559347));
            }
        }
    }
}
