/*
 * Builds part of an Entity Framework Core model using names alone. Each Configure…Entity method
 * takes an EntityTypeBuilder, declares foreign-key relationships with their delete rules, attaches
 * owned types through OwnsOne, and then lists each navigation, marking some as required. Every
 * owned type is set up by its own method. That method gives it a Guid key, reuses the key as the
 * foreign key back to its owner, and maps it to a separate table. The owned-type callbacks are
 * delegates stored in fields with ??=, so each is created on first use and reused afterwards. All
 * type, property, table and column names come from StringLookup.a, so the model matches the
 * database only if those lookups return the expected names.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    public partial class AddMoneyOperation
    {
        private sealed partial class ColumnDefinitions
        {
            /// <summary>
            /// Sets up four many-to-one relationships, none with an inverse collection, since
            /// WithMany gets no name. The first has no IsRequired, so its foreign key may be null
            /// and EF's default delete behaviour for optional relationships applies. The other
            /// three are required and use Cascade, so deleting one of those principals in the
            /// database also deletes the rows that point at it.
            /// </summary>
            internal void ConfigureRootEntity(EntityTypeBuilder entity)
            {
                entity.HasOne(StringLookup.a(199767), StringLookup.a(199692)).WithMany().HasForeignKey(StringLookup.a(199684));
                entity.HasOne(StringLookup.a(199706), StringLookup.a(199733)).WithMany().HasForeignKey(StringLookup.a(199887)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                entity.HasOne(StringLookup.a(199879), StringLookup.a(199932)).WithMany().HasForeignKey(StringLookup.a(199924)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                entity.HasOne(StringLookup.a(199818), StringLookup.a(199840)).WithMany().HasForeignKey(StringLookup.a(199865)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                // OwnsOne takes the owned type name, the navigation name and a build action. The
                // ??= assigns the field only while it is null, so later calls to this method pass
                // the same delegate instead of allocating a new one.
                entity.OwnsOne(StringLookup.a(200012), StringLookup.a(200057), ConfigureOwnedNavigationStep44 ??= Instance.ConfigureOwnedFirstDetail);
                entity.OwnsOne(StringLookup.a(200173), StringLookup.a(200269), ConfigureOwnedNavigationStep45 ??= Instance.ConfigureOwnedSecondDetail);
                // A Navigation call with nothing chained only makes sure the navigation is in the
                // model. Of the two owned navigations, only the second is marked required, so an
                // owner row needs its row in that owned table, while the first stays optional.
                entity.Navigation(StringLookup.a(199692));
                entity.Navigation(StringLookup.a(200057));
                entity.Navigation(StringLookup.a(199733));
                entity.Navigation(StringLookup.a(199932));
                entity.Navigation(StringLookup.a(200269)).IsRequired();
                entity.Navigation(StringLookup.a(199840));
            }

            /// <summary>
            /// Maps the owned type to its own table with a shared primary key. The key Guid is also
            /// the foreign key to the owner, so each owner has at most one row here. The second
            /// Guid is a plain column, and the int gets a column type that differs from the one
            /// used for the Guids.
            /// </summary>
            internal void ConfigureOwnedFirstDetail(OwnedNavigationBuilder owned)
            {
                owned.Property<Guid>(StringLookup.a(200278)).HasColumnType(StringLookup.a(200305));
                owned.Property<Guid>(StringLookup.a(200202)).HasColumnType(StringLookup.a(200305));
                owned.Property<int>(StringLookup.a(200201)).HasColumnType(StringLookup.a(200194));
                owned.HasKey(StringLookup.a(200278));
                owned.ToTable(StringLookup.a(200218));
                // WithOwner names the key property as the foreign key, so the row's key equals its
                // owner's key. If the name here and in HasKey were changed separately, EF would
                // make two distinct properties.
                owned.WithOwner().HasForeignKey(StringLookup.a(200278));
            }

            /// <summary>
            /// Uses the same shared-key layout. The string is required, so its column is
            /// non-nullable, and the DateTime, being a non-nullable value type, also maps to a
            /// non-nullable column. All three properties reuse one column-type lookup.
            /// </summary>
            internal void ConfigureOwnedSecondDetail(OwnedNavigationBuilder owned)
            {
                owned.Property<Guid>(StringLookup.a(200235)).HasColumnType(StringLookup.a(200243));
                owned.Property<string>(StringLookup.a(200396)).IsRequired().HasColumnType(StringLookup.a(200243));
                owned.Property<DateTime>(StringLookup.a(200389)).HasColumnType(StringLookup.a(200243));
                owned.HasKey(StringLookup.a(200235));
                owned.ToTable(StringLookup.a(200385));
                owned.WithOwner().HasForeignKey(StringLookup.a(200235));
            }

            /// <summary>
            /// Both relationships are required and use ClientCascade. EF deletes tracked dependents
            /// when a principal is deleted through the context, but the database foreign key is not
            /// created as cascading. Deleting a principal whose dependents are not loaded can
            /// therefore be rejected by the database. The second relationship also names an inverse
            /// collection on its principal through WithMany.
            /// </summary>
            internal void ConfigureSecondaryEntity(EntityTypeBuilder entity)
            {
                entity.HasOne(StringLookup.a(200430), StringLookup.a(200341)).WithMany().HasForeignKey(StringLookup.a(200365)).OnDelete(DeleteBehavior.ClientCascade).IsRequired();
                entity.HasOne(StringLookup.a(200355), StringLookup.a(200538)).WithMany(StringLookup.a(200532)).HasForeignKey(StringLookup.a(200554)).OnDelete(DeleteBehavior.ClientCascade).IsRequired();
                // Adds three owned types, each stored in its own table. Only the second navigation
                // is marked required below, so the other two owned rows may be absent.
                entity.OwnsOne(StringLookup.a(200567), StringLookup.a(200488), ConfigureOwnedNavigationStep47 ??= Instance.ConfigureOwnedNullableDates);
                entity.OwnsOne(StringLookup.a(200480), StringLookup.a(200683), ConfigureOwnedNavigationStep48 ??= Instance.ConfigureOwnedTwoStrings);
                entity.OwnsOne(StringLookup.a(200676), StringLookup.a(200601), ConfigureOwnedNavigationStep49 ??= Instance.ConfigureOwnedNullableDateEntry);
                entity.Navigation(StringLookup.a(200601));
                entity.Navigation(StringLookup.a(200341));
                entity.Navigation(StringLookup.a(200488));
                entity.Navigation(StringLookup.a(200683)).IsRequired();
                entity.Navigation(StringLookup.a(200538));
            }

            /// <summary>
            /// The two DateTime? properties map to nullable date columns, unlike the required
            /// string. The Guid key doubles as the owner foreign key.
            /// </summary>
            internal void ConfigureOwnedNullableDates(OwnedNavigationBuilder owned)
            {
                owned.Property<Guid>(StringLookup.a(200593)).HasColumnType(StringLookup.a(200615));
                owned.Property<DateTime?>(StringLookup.a(200608)).HasColumnType(StringLookup.a(200615));
                owned.Property<DateTime?>(StringLookup.a(200628)).HasColumnType(StringLookup.a(200615));
                owned.Property<string>(StringLookup.a(198724)).IsRequired().HasColumnType(StringLookup.a(200615));
                owned.HasKey(StringLookup.a(200593));
                owned.ToTable(StringLookup.a(198721));
                owned.WithOwner().HasForeignKey(StringLookup.a(200593));
            }

            /// <summary>
            /// Both strings are required, so neither column accepts null. Otherwise the layout
            /// matches the other owned types: the key is shared with the owner and the table is
            /// separate.
            /// </summary>
            internal void ConfigureOwnedTwoStrings(OwnedNavigationBuilder owned)
            {
                owned.Property<Guid>(StringLookup.a(198745)).HasColumnType(StringLookup.a(198817));
                owned.Property<string>(StringLookup.a(198842)).IsRequired().HasColumnType(StringLookup.a(198817));
                owned.Property<string>(StringLookup.a(198841)).IsRequired().HasColumnType(StringLookup.a(198817));
                owned.HasKey(StringLookup.a(198745));
                owned.ToTable(StringLookup.a(198836));
                owned.WithOwner().HasForeignKey(StringLookup.a(198745));
            }

            /// <summary>
            /// Holds a single nullable date next to a required string. The key name appears three
            /// times (property, key, owner foreign key) and must match in all three.
            /// </summary>
            internal void ConfigureOwnedNullableDateEntry(OwnedNavigationBuilder owned)
            {
                owned.Property<Guid>(StringLookup.a(198988)).HasColumnType(StringLookup.a(199132));
                owned.Property<DateTime?>(StringLookup.a(199245)).HasColumnType(StringLookup.a(199132));
                owned.Property<string>(StringLookup.a(199238)).IsRequired().HasColumnType(StringLookup.a(199132));
                owned.HasKey(StringLookup.a(198988));
                owned.ToTable(StringLookup.a(199232));
                owned.WithOwner().HasForeignKey(StringLookup.a(198988));
            }

            /// <summary>
            /// The first relationship is required and cascades. The second has no IsRequired, so
            /// its foreign key may be null, and it names an inverse collection on its principal.
            /// The single owned navigation is required.
            /// </summary>
            internal void ConfigureThirdEntity(EntityTypeBuilder entity)
            {
                entity.HasOne(StringLookup.a(199248), StringLookup.a(199216)).WithMany().HasForeignKey(StringLookup.a(199365)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                entity.HasOne(StringLookup.a(199387), StringLookup.a(199409)).WithMany(StringLookup.a(199304)).HasForeignKey(StringLookup.a(199322));
                entity.OwnsOne(StringLookup.a(199315), StringLookup.a(199514), ConfigureOwnedNavigationStep51 ??= Instance.ConfigureOwnedStringPair);
                entity.Navigation(StringLookup.a(199216));
                entity.Navigation(StringLookup.a(199514)).IsRequired();
                entity.Navigation(StringLookup.a(199409));
            }

            /// <summary>
            /// Has the same shape as the other two-string owned types but its own table and key
            /// name, so the two are stored separately even though they are built alike.
            /// </summary>
            internal void ConfigureOwnedStringPair(OwnedNavigationBuilder owned)
            {
                owned.Property<Guid>(StringLookup.a(199511)).HasColumnType(StringLookup.a(199530));
                owned.Property<string>(StringLookup.a(199527)).IsRequired().HasColumnType(StringLookup.a(199530));
                owned.Property<string>(StringLookup.a(199522)).IsRequired().HasColumnType(StringLookup.a(199530));
                owned.HasKey(StringLookup.a(199511));
                owned.ToTable(StringLookup.a(199521));
                owned.WithOwner().HasForeignKey(StringLookup.a(199511));
            }

            /// <summary>
            /// Declares no relationships, only three owned types. All three navigations are marked
            /// required, so every row of this entity needs a matching row in each of the three
            /// owned tables.
            /// </summary>
            internal void ConfigureFourthEntity(EntityTypeBuilder entity)
            {
                entity.OwnsOne(StringLookup.a(199542), StringLookup.a(199644), ConfigureOwnedNavigationStep54 ??= Instance.ConfigureOwnedWithNestedOwner);
                entity.OwnsOne(StringLookup.a(199660), StringLookup.a(199597), ConfigureOwnedNavigationStep55 ??= Instance.ConfigureOwnedStringPairAlt);
                entity.OwnsOne(StringLookup.a(199590), StringLookup.a(197715), ConfigureOwnedNavigationStep56 ??= Instance.ConfigureOwnedBoolFlags);
                entity.Navigation(StringLookup.a(199644)).IsRequired();
                entity.Navigation(StringLookup.a(199597)).IsRequired();
                entity.Navigation(StringLookup.a(197715)).IsRequired();
            }

            /// <summary>
            /// This owned type is itself an owner. After its key, table and owner link are set,
            /// OwnsOne adds a nested owned type whose table is keyed by this type's key. The result
            /// is a chain: owner, then this table, then the nested table, with the same key value
            /// carried down each level.
            /// </summary>
            internal void ConfigureOwnedWithNestedOwner(OwnedNavigationBuilder owned)
            {
                owned.Property<Guid>(StringLookup.a(197736)).HasColumnType(StringLookup.a(197758));
                owned.HasKey(StringLookup.a(197736));
                owned.ToTable(StringLookup.a(197755));
                owned.WithOwner().HasForeignKey(StringLookup.a(197736));
                // The nested callback is cached in its own field, just like the top-level ones.
                // The nested navigation is required, so a row here needs its nested row.
                owned.OwnsOne(StringLookup.a(197852), StringLookup.a(197767), ConfigureOwnedNavigationStep53 ??= Instance.ConfigureOwnedNestedStrings);
                owned.Navigation(StringLookup.a(197767)).IsRequired();
            }

            /// <summary>
            /// The key here is the foreign key to the intermediate owned type, not to the outer
            /// entity, so it matches the parent owned row's key.
            /// </summary>
            internal void ConfigureOwnedNestedStrings(OwnedNavigationBuilder owned)
            {
                owned.Property<Guid>(StringLookup.a(197789)).HasColumnType(StringLookup.a(198012));
                owned.Property<string>(StringLookup.a(198009)).IsRequired().HasColumnType(StringLookup.a(198012));
                owned.Property<string>(StringLookup.a(198004)).IsRequired().HasColumnType(StringLookup.a(198012));
                owned.HasKey(StringLookup.a(197789));
                owned.ToTable(StringLookup.a(198003));
                owned.WithOwner().HasForeignKey(StringLookup.a(197789));
            }

            /// <summary>
            /// Another two-required-string owned type with its own key name and table. It is
            /// required on its owner.
            /// </summary>
            internal void ConfigureOwnedStringPairAlt(OwnedNavigationBuilder owned)
            {
                owned.Property<Guid>(StringLookup.a(197921)).HasColumnType(StringLookup.a(198032));
                owned.Property<string>(StringLookup.a(198061)).IsRequired().HasColumnType(StringLookup.a(198032));
                owned.Property<string>(StringLookup.a(198056)).IsRequired().HasColumnType(StringLookup.a(198032));
                owned.HasKey(StringLookup.a(197921));
                owned.ToTable(StringLookup.a(198055));
                owned.WithOwner().HasForeignKey(StringLookup.a(197921));
            }

            /// <summary>
            /// Unlike the other owned types, every non-key property gets an explicit column name,
            /// so renaming a property leaves its column name unchanged. The bool and int properties
            /// map to non-nullable columns and the int? property to a nullable one. The flag and
            /// count columns share one column-type lookup, while the key and the decimal share
            /// another.
            /// </summary>
            internal void ConfigureOwnedBoolFlags(OwnedNavigationBuilder owned)
            {
                owned.Property<Guid>(StringLookup.a(198079)).HasColumnType(StringLookup.a(198069));
                owned.Property<bool>(StringLookup.a(198222)).HasColumnType(StringLookup.a(198235)).HasColumnName(StringLookup.a(198227));
                owned.Property<bool>(StringLookup.a(198266)).HasColumnType(StringLookup.a(198235)).HasColumnName(StringLookup.a(198155));
                owned.Property<int?>(StringLookup.a(198166)).HasColumnType(StringLookup.a(198235)).HasColumnName(StringLookup.a(198176));
                owned.Property<bool>(StringLookup.a(198344)).HasColumnType(StringLookup.a(198235)).HasColumnName(StringLookup.a(198378));
                owned.Property<bool>(StringLookup.a(198282)).HasColumnType(StringLookup.a(198235)).HasColumnName(StringLookup.a(198273));
                owned.Property<int>(StringLookup.a(198290)).HasColumnType(StringLookup.a(198235)).HasColumnName(StringLookup.a(198304));
                owned.Property<bool>(StringLookup.a(198476)).HasColumnType(StringLookup.a(198235)).HasColumnName(StringLookup.a(198489));
                owned.Property<bool>(StringLookup.a(198496)).HasColumnType(StringLookup.a(198235)).HasColumnName(StringLookup.a(198412));
                // HasPrecision(19, 2) allows 19 significant digits with 2 after the decimal point,
                // so the integer part holds at most 17 digits. For example, 99999999999999999.99
                // fits, but adding one more integer digit does not.
                owned.Property<decimal>(StringLookup.a(198422)).HasPrecision(19, 2).HasColumnType(StringLookup.a(198069)).HasColumnName(StringLookup.a(198625));
                owned.HasKey(StringLookup.a(198079));
                owned.ToTable(StringLookup.a(198537));
                owned.WithOwner().HasForeignKey(StringLookup.a(198079));
            }

            /// <summary>
            /// The same owned type name is used for two navigations. EF treats each navigation as a
            /// separate owned entity type, so the two configure methods each give it its own key
            /// name and table. The first use of that type is required and the second optional.
            /// </summary>
            internal void ConfigureFifthEntity(EntityTypeBuilder entity)
            {
                entity.OwnsOne(StringLookup.a(196701), StringLookup.a(196660), ConfigureOwnedNavigationStep58 ??= Instance.ConfigureOwnedGuidInt);
                entity.OwnsOne(StringLookup.a(196814), StringLookup.a(196858), ConfigureOwnedNavigationStep59 ??= Instance.ConfigureOwnedDateEntry);
                entity.OwnsOne(StringLookup.a(196814), StringLookup.a(196748), ConfigureOwnedNavigationStep60 ??= Instance.ConfigureOwnedDateEntryAlt);
                entity.Navigation(StringLookup.a(196660)).IsRequired();
                entity.Navigation(StringLookup.a(196858)).IsRequired();
                entity.Navigation(StringLookup.a(196748));
            }

            /// <summary>
            /// Same layout as the first owned type on the root entity: an owner-shared Guid key, a
            /// second Guid column and an int whose column type differs from the Guids'.
            /// </summary>
            internal void ConfigureOwnedGuidInt(OwnedNavigationBuilder owned)
            {
                owned.Property<Guid>(StringLookup.a(196763)).HasColumnType(StringLookup.a(196794));
                owned.Property<Guid>(StringLookup.a(196791)).HasColumnType(StringLookup.a(196794));
                owned.Property<int>(StringLookup.a(196786)).HasColumnType(StringLookup.a(196943));
                owned.HasKey(StringLookup.a(196763));
                owned.ToTable(StringLookup.a(196935));
                owned.WithOwner().HasForeignKey(StringLookup.a(196763));
            }

            /// <summary>
            /// The entry with a required string and a non-nullable DateTime, used for the required
            /// navigation of the shared owned type.
            /// </summary>
            internal void ConfigureOwnedDateEntry(OwnedNavigationBuilder owned)
            {
                owned.Property<Guid>(StringLookup.a(196907)).HasColumnType(StringLookup.a(197061));
                owned.Property<string>(StringLookup.a(197086)).IsRequired().HasColumnType(StringLookup.a(197061));
                owned.Property<DateTime>(StringLookup.a(197079)).HasColumnType(StringLookup.a(197061));
                owned.HasKey(StringLookup.a(196907));
                owned.ToTable(StringLookup.a(197075));
                owned.WithOwner().HasForeignKey(StringLookup.a(196907));
            }

            /// <summary>
            /// Same shape as the previous method, but with different key, property and table names,
            /// so this second navigation of the shared type is stored in its own table.
            /// </summary>
            internal void ConfigureOwnedDateEntryAlt(OwnedNavigationBuilder owned)
            {
                owned.Property<Guid>(StringLookup.a(197118)).HasColumnType(StringLookup.a(197003));
                owned.Property<string>(StringLookup.a(196996)).IsRequired().HasColumnType(StringLookup.a(197003));
                owned.Property<DateTime>(StringLookup.a(197021)).HasColumnType(StringLookup.a(197003));
                owned.HasKey(StringLookup.a(197118));
                owned.ToTable(StringLookup.a(197017));
                owned.WithOwner().HasForeignKey(StringLookup.a(197118));
            }

            /// <summary>
            /// The same owned type name is again shared by two navigations, and each gets its own
            /// table. Only the first navigation is required.
            /// </summary>
            internal void ConfigureSixthEntity(EntityTypeBuilder entity)
            {
                entity.OwnsOne(StringLookup.a(197028), StringLookup.a(197200), ConfigureOwnedNavigationStep62 ??= Instance.ConfigureOwnedDateEntryB);
                entity.OwnsOne(StringLookup.a(197028), StringLookup.a(197218), ConfigureOwnedNavigationStep63 ??= Instance.ConfigureOwnedDateEntryC);
                entity.Navigation(StringLookup.a(197200)).IsRequired();
                entity.Navigation(StringLookup.a(197218));
            }

            /// <summary>
            /// The entry for the required navigation. As everywhere here, its key is the owner's
            /// key.
            /// </summary>
            internal void ConfigureOwnedDateEntryB(OwnedNavigationBuilder owned)
            {
                owned.Property<Guid>(StringLookup.a(197240)).HasColumnType(StringLookup.a(197131));
                owned.Property<string>(StringLookup.a(197124)).IsRequired().HasColumnType(StringLookup.a(197131));
                owned.Property<DateTime>(StringLookup.a(197149)).HasColumnType(StringLookup.a(197131));
                owned.HasKey(StringLookup.a(197240));
                owned.ToTable(StringLookup.a(197156));
                owned.WithOwner().HasForeignKey(StringLookup.a(197240));
            }

            /// <summary>
            /// The entry for the optional navigation, stored apart from its sibling. An owner may
            /// have no row in this table.
            /// </summary>
            internal void ConfigureOwnedDateEntryC(OwnedNavigationBuilder owned)
            {
                owned.Property<Guid>(StringLookup.a(197177)).HasColumnType(StringLookup.a(197342));
                owned.Property<string>(StringLookup.a(197350)).IsRequired().HasColumnType(StringLookup.a(197342));
                owned.Property<DateTime>(StringLookup.a(197365)).HasColumnType(StringLookup.a(197342));
                owned.HasKey(StringLookup.a(197177));
                owned.ToTable(StringLookup.a(197541));
                owned.WithOwner().HasForeignKey(StringLookup.a(197177));
            }

            /// <summary>
            /// Three many-to-one relationships without inverse collections. Only the first is
            /// required, and it uses ClientCascade. The other two are optional, so their foreign
            /// keys may be null.
            /// </summary>
            internal void ConfigureSeventhEntity(EntityTypeBuilder entity)
            {
                entity.HasOne(StringLookup.a(203910), StringLookup.a(204248)).WithMany().HasForeignKey(StringLookup.a(204240)).OnDelete(DeleteBehavior.ClientCascade).IsRequired();
                entity.HasOne(StringLookup.a(204262), StringLookup.a(204160)).WithMany().HasForeignKey(StringLookup.a(204189));
                entity.HasOne(StringLookup.a(204180), StringLookup.a(204366)).WithMany().HasForeignKey(StringLookup.a(204363));
                entity.Navigation(StringLookup.a(204248));
                entity.Navigation(StringLookup.a(204160));
                entity.Navigation(StringLookup.a(204366));
            }

            /// <summary>
            /// WithOne makes this relationship one-to-one, where either side could hold the key.
            /// HasForeignKey therefore takes the dependent type name before the foreign-key
            /// property to say which table carries the key. The relationship is required and
            /// cascades on delete.
            /// </summary>
            internal void ConfigureOneToOneEntity(EntityTypeBuilder entity)
            {
                entity.HasOne(StringLookup.a(204354), StringLookup.a(204411)).WithOne(StringLookup.a(204403)).HasForeignKey(StringLookup.a(204317), StringLookup.a(204484)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                entity.Navigation(StringLookup.a(204411));
            }

            /// <summary>
            /// Both relationships are required and use Restrict. EF does not cascade, and deleting
            /// a principal that still has dependents here is refused, so those dependents must be
            /// removed or re-pointed first. The same owned type name is then used for two
            /// navigations, of which only the first is required.
            /// </summary>
            internal void ConfigureEighthEntity(EntityTypeBuilder entity)
            {
                entity.HasOne(StringLookup.a(204483), StringLookup.a(204536)).WithMany().HasForeignKey(StringLookup.a(204528)).OnDelete(DeleteBehavior.Restrict).IsRequired();
                entity.HasOne(StringLookup.a(204422), StringLookup.a(204465)).WithMany().HasForeignKey(StringLookup.a(204619)).OnDelete(DeleteBehavior.Restrict).IsRequired();
                entity.OwnsOne(StringLookup.a(202796), StringLookup.a(202968), ConfigureOwnedNavigationStep67 ??= Instance.ConfigureOwnedDateEntryD);
                entity.OwnsOne(StringLookup.a(202796), StringLookup.a(202986), ConfigureOwnedNavigationStep68 ??= Instance.ConfigureOwnedDateEntryE);
                entity.Navigation(StringLookup.a(204536));
                entity.Navigation(StringLookup.a(204465));
                entity.Navigation(StringLookup.a(202968)).IsRequired();
                entity.Navigation(StringLookup.a(202986));
            }

            /// <summary>
            /// The owned entry for the required navigation: a shared Guid key, a required string
            /// and a non-nullable DateTime in its own table.
            /// </summary>
            internal void ConfigureOwnedDateEntryD(OwnedNavigationBuilder owned)
            {
                owned.Property<Guid>(StringLookup.a(202995)).HasColumnType(StringLookup.a(202901));
                owned.Property<string>(StringLookup.a(202926)).IsRequired().HasColumnType(StringLookup.a(202901));
                owned.Property<DateTime>(StringLookup.a(202919)).HasColumnType(StringLookup.a(202901));
                owned.HasKey(StringLookup.a(202995));
                owned.ToTable(StringLookup.a(202915));
                owned.WithOwner().HasForeignKey(StringLookup.a(202995));
            }

            /// <summary>
            /// The owned entry for the optional navigation, with its own key name and table so it
            /// does not clash with its sibling.
            /// </summary>
            internal void ConfigureOwnedDateEntryE(OwnedNavigationBuilder owned)
            {
                owned.Property<Guid>(StringLookup.a(203082)).HasColumnType(StringLookup.a(203029));
                owned.Property<string>(StringLookup.a(203054)).IsRequired().HasColumnType(StringLookup.a(203029));
                owned.Property<DateTime>(StringLookup.a(203047)).HasColumnType(StringLookup.a(203029));
                owned.HasKey(StringLookup.a(203082));
                owned.ToTable(StringLookup.a(203043));
                owned.WithOwner().HasForeignKey(StringLookup.a(203082));
            }

            /// <summary>
            /// All three relationships use Restrict. The first has no IsRequired, so its foreign
            /// key may be null, while the other two are required. The single owned navigation is
            /// required.
            /// </summary>
            internal void ConfigureNinthEntity(EntityTypeBuilder entity)
            {
                entity.HasOne(StringLookup.a(203210), StringLookup.a(203232)).WithMany().HasForeignKey(StringLookup.a(203257)).OnDelete(DeleteBehavior.Restrict);
                entity.HasOne(StringLookup.a(203148), StringLookup.a(203173)).WithMany().HasForeignKey(StringLookup.a(203197)).OnDelete(DeleteBehavior.Restrict).IsRequired();
                entity.HasOne(StringLookup.a(203187), StringLookup.a(203373)).WithMany().HasForeignKey(StringLookup.a(203366)).OnDelete(DeleteBehavior.Restrict).IsRequired();
                entity.OwnsOne(StringLookup.a(203361), StringLookup.a(203304), ConfigureOwnedNavigationStep70 ??= Instance.ConfigureOwnedStringsF);
                entity.Navigation(StringLookup.a(203232));
                entity.Navigation(StringLookup.a(203173));
                entity.Navigation(StringLookup.a(203304)).IsRequired();
                entity.Navigation(StringLookup.a(203373));
            }

            /// <summary>
            /// Two required strings plus the owner-shared Guid key, mapped to a table separate from
            /// the owner's.
            /// </summary>
            internal void ConfigureOwnedStringsF(OwnedNavigationBuilder owned)
            {
                owned.Property<Guid>(StringLookup.a(203301)).HasColumnType(StringLookup.a(203316));
                owned.Property<string>(StringLookup.a(203313)).IsRequired().HasColumnType(StringLookup.a(203316));
                owned.Property<string>(StringLookup.a(203468)).IsRequired().HasColumnType(StringLookup.a(203316));
                owned.HasKey(StringLookup.a(203301));
                owned.ToTable(StringLookup.a(203467));
                owned.WithOwner().HasForeignKey(StringLookup.a(203301));
            }

            /// <summary>
            /// Both relationships use ClientCascade, so only tracked dependents are deleted by EF.
            /// The first is optional, and the second is required and names an inverse collection on
            /// its principal. The owned navigation is marked required.
            /// </summary>
            internal void ConfigureTenthEntity(EntityTypeBuilder entity)
            {
                entity.HasOne(StringLookup.a(203657), StringLookup.a(203707)).WithMany().HasForeignKey(StringLookup.a(203700)).OnDelete(DeleteBehavior.ClientCascade);
                entity.HasOne(StringLookup.a(201807), StringLookup.a(201828)).WithMany(StringLookup.a(201852)).HasForeignKey(StringLookup.a(201743)).OnDelete(DeleteBehavior.ClientCascade).IsRequired();
                entity.OwnsOne(StringLookup.a(201733), StringLookup.a(201932), ConfigureOwnedNavigationStep72 ??= Instance.ConfigureOwnedGuidRecord);
                entity.Navigation(StringLookup.a(203707));
                entity.Navigation(StringLookup.a(201828));
                entity.Navigation(StringLookup.a(201932)).IsRequired();
            }
        }
    }
}
