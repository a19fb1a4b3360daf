/*
 * Builds the Entity Framework Core model for the AddOfflineEvents migration, one entity type per
 * method of the nested CachedBuilders helper. Each method takes an EntityTypeBuilder or
 * OwnedNavigationBuilder and declares property types, column types, keys, indexes and table names,
 * all taken from StringLookup.a. Most methods stand alone. The three owner methods pass their
 * owned type to a matching Configure…Record method through a delegate that is stored in a field on
 * first use. Two methods name a base type and set a discriminator value instead of declaring
 * columns. No method returns anything; each works only by changing the builder it is given.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using System;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    public partial class AddOfflineEvents : Migration
    {
        private sealed partial class CachedBuilders
        {
            /// <summary>
            /// A Guid key with two required strings and two ints. The Guid and both strings share
            /// one column type string, and both ints share another.
            /// </summary>
            internal void ConfigureBasicGuidRecord(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(458601)).HasColumnType(StringLookup.a(458596));
                builder.Property<int>(StringLookup.a(458593)).HasColumnType(StringLookup.a(458608));
                builder.Property<string>(StringLookup.a(458504)).IsRequired().HasColumnType(StringLookup.a(458596));
                builder.Property<int>(StringLookup.a(458501)).HasColumnType(StringLookup.a(458608));
                builder.Property<string>(StringLookup.a(458525)).IsRequired().HasColumnType(StringLookup.a(458596));
                builder.HasKey(StringLookup.a(458601));
                // Passing null as the second argument to ToTable leaves the schema unset, so the
                // table lands in the provider's default schema. Every ToTable call on an
                // EntityTypeBuilder that passes a schema passes null.
                builder.ToTable(StringLookup.a(458538), (string)null);
            }

            /// <summary>
            /// Root of a table-per-hierarchy mapping. It has a long key, an indexed Guid, a bool,
            /// and a required string that also serves as the discriminator.
            /// </summary>
            internal void ConfigureDiscriminatedRecord(EntityTypeBuilder builder)
            {
                builder.Property<long>(StringLookup.a(458558)).HasColumnType(StringLookup.a(458557));
                builder.Property<Guid>(StringLookup.a(458549)).HasColumnType(StringLookup.a(458699));
                builder.Property<string>(StringLookup.a(458692)).IsRequired().HasColumnType(StringLookup.a(458699));
                builder.Property<bool>(StringLookup.a(458710)).HasColumnType(StringLookup.a(458557));
                builder.HasKey(StringLookup.a(458558));
                // A non-unique index, so several rows may hold the same Guid value.
                builder.HasIndex(StringLookup.a(458549));
                builder.ToTable(StringLookup.a(458732), (string)null);
                // The discriminator reuses the required string property declared above. Rows of
                // this type itself store the same lookup string that is passed to ToTable, while
                // each derived type stores its own value.
                builder.HasDiscriminator<string>(StringLookup.a(458692)).HasValue(StringLookup.a(458732));
                // With TPH, every type deriving from this one is stored in this single table and
                // is told apart only by the discriminator column.
                builder.UseTphMappingStrategy();
            }

            /// <summary>
            /// A Guid key, two bools sharing one column type, a second Guid with no index, and two
            /// required strings.
            /// </summary>
            internal void ConfigureFlaggedGuidRecord(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(458726)).HasColumnType(StringLookup.a(458725));
                builder.Property<bool>(StringLookup.a(458750)).HasColumnType(StringLookup.a(458638));
                builder.Property<bool>(StringLookup.a(458630)).HasColumnType(StringLookup.a(458638));
                builder.Property<string>(StringLookup.a(458644)).IsRequired().HasColumnType(StringLookup.a(458725));
                builder.Property<Guid>(StringLookup.a(458667)).HasColumnType(StringLookup.a(458725));
                builder.Property<string>(StringLookup.a(458657)).IsRequired().HasColumnType(StringLookup.a(458725));
                builder.HasKey(StringLookup.a(458726));
                builder.ToTable(StringLookup.a(458678), (string)null);
            }

            /// <summary>
            /// The smallest record shape here: a Guid key and one required string.
            /// </summary>
            internal void ConfigureSimpleGuidRecord(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(456777)).HasColumnType(StringLookup.a(456772));
                builder.Property<string>(StringLookup.a(456769)).IsRequired().HasColumnType(StringLookup.a(456772));
                builder.HasKey(StringLookup.a(456777));
                builder.ToTable(StringLookup.a(456789), (string)null);
            }

            /// <summary>
            /// Four Guid columns each get their own non-unique index. One of them is Guid?, so its
            /// column accepts null and its index holds null entries.
            /// </summary>
            internal void ConfigureMoneyRecordWithIndexes(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(456814)).HasColumnType(StringLookup.a(456813));
                // Precision 19 with scale 2 allows up to 17 integer digits and exactly 2
                // fractional digits. For example, 12345678901234567.89 fits, but 1.005 cannot be
                // stored at its given scale.
                builder.Property<decimal>(StringLookup.a(456806)).HasPrecision(19, 2).HasColumnType(StringLookup.a(456813));
                builder.Property<Guid>(StringLookup.a(456824)).HasColumnType(StringLookup.a(456813));
                // Nullable Guid, so a row may leave this column empty.
                builder.Property<Guid?>(StringLookup.a(456718)).HasColumnType(StringLookup.a(456813));
                builder.Property<Guid>(StringLookup.a(456709)).HasColumnType(StringLookup.a(456813));
                // The long column uses a different column type string from the Guid and decimal
                // columns around it.
                builder.Property<long>(StringLookup.a(456731)).HasColumnType(StringLookup.a(456722));
                builder.Property<Guid>(StringLookup.a(456746)).HasColumnType(StringLookup.a(456813));
                builder.HasKey(StringLookup.a(456814));
                builder.HasIndex(StringLookup.a(456824));
                builder.HasIndex(StringLookup.a(456718));
                builder.HasIndex(StringLookup.a(456709));
                builder.HasIndex(StringLookup.a(456746));
                builder.ToTable(StringLookup.a(456737), (string)null);
            }

            /// <summary>
            /// The long? and DateTime? properties map to nullable columns. The bool shares the
            /// long's column type rather than the Guid's.
            /// </summary>
            internal void ConfigureNullableDateRecord(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(456763)).HasColumnType(StringLookup.a(456758));
                builder.Property<Guid>(StringLookup.a(456755)).HasColumnType(StringLookup.a(456758));
                builder.Property<long?>(StringLookup.a(456905)).HasColumnType(StringLookup.a(456920));
                builder.Property<bool>(StringLookup.a(456912)).HasColumnType(StringLookup.a(456920));
                builder.Property<DateTime?>(StringLookup.a(456934)).HasColumnType(StringLookup.a(456758));
                builder.HasKey(StringLookup.a(456763));
                // Only the second Guid is indexed; the nullable columns have no index.
                builder.HasIndex(StringLookup.a(456755));
                builder.ToTable(StringLookup.a(456950), (string)null);
            }

            /// <summary>
            /// A Guid key with an int and a bool that share one column type. It has no indexes.
            /// </summary>
            internal void ConfigureIntFlagRecord(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(456944)).HasColumnType(StringLookup.a(456847));
                builder.Property<int>(StringLookup.a(456840)).HasColumnType(StringLookup.a(456837));
                builder.Property<bool>(StringLookup.a(456861)).HasColumnType(StringLookup.a(456837));
                builder.HasKey(StringLookup.a(456944));
                builder.ToTable(StringLookup.a(456851), (string)null);
            }

            /// <summary>
            /// Store-generated long key with an indexed Guid, a DateTime and a required string.
            /// </summary>
            internal void ConfigureGeneratedLongRecord(EntityTypeBuilder builder)
            {
                // ValueGeneratedOnAdd lets the database assign the key on insert. A new entity is
                // added with the CLR default of 0 and gets its real key back after SaveChanges.
                builder.Property<long>(StringLookup.a(456876)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(456875));
                builder.Property<Guid>(StringLookup.a(456867)).HasColumnType(StringLookup.a(456889));
                builder.Property<DateTime>(StringLookup.a(456882)).HasColumnType(StringLookup.a(456889));
                builder.Property<string>(StringLookup.a(457031)).IsRequired().HasColumnType(StringLookup.a(456889));
                builder.HasKey(StringLookup.a(456876));
                builder.HasIndex(StringLookup.a(456867));
                builder.ToTable(StringLookup.a(457024), (string)null);
            }

            /// <summary>
            /// A Guid key with three required strings and a DateTime, all sharing one column type
            /// string.
            /// </summary>
            internal void ConfigureStringHeavyRecord(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(457042)).HasColumnType(StringLookup.a(457041));
                builder.Property<string>(StringLookup.a(457066)).IsRequired().HasColumnType(StringLookup.a(457041));
                builder.Property<string>(StringLookup.a(457059)).IsRequired().HasColumnType(StringLookup.a(457041));
                builder.Property<string>(StringLookup.a(457085)).IsRequired().HasColumnType(StringLookup.a(457041));
                builder.Property<DateTime>(StringLookup.a(457074)).HasColumnType(StringLookup.a(457041));
                builder.HasKey(StringLookup.a(457042));
                builder.ToTable(StringLookup.a(456961), (string)null);
            }

            /// <summary>
            /// A Guid key, an indexed second Guid, and a bool with its own column type.
            /// </summary>
            internal void ConfigureGuidIndexedRecord(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(456986)).HasColumnType(StringLookup.a(456985));
                builder.Property<Guid>(StringLookup.a(456978)).HasColumnType(StringLookup.a(456985));
                builder.Property<bool>(StringLookup.a(457000)).HasColumnType(StringLookup.a(457022));
                builder.HasKey(StringLookup.a(456986));
                builder.HasIndex(StringLookup.a(456978));
                builder.ToTable(StringLookup.a(457014), (string)null);
            }

            /// <summary>
            /// Store-generated long key with a bool and two Guids. Each Guid has a separate
            /// single-column index.
            /// </summary>
            internal void ConfigureDualIndexRecord(EntityTypeBuilder builder)
            {
                builder.Property<long>(StringLookup.a(457164)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(457163));
                builder.Property<bool>(StringLookup.a(457155)).HasColumnType(StringLookup.a(457163));
                builder.Property<Guid>(StringLookup.a(457178)).HasColumnType(StringLookup.a(457170));
                builder.Property<Guid>(StringLookup.a(457199)).HasColumnType(StringLookup.a(457170));
                builder.HasKey(StringLookup.a(457164));
                builder.HasIndex(StringLookup.a(457178));
                builder.HasIndex(StringLookup.a(457199));
                builder.ToTable(StringLookup.a(457187), (string)null);
            }

            /// <summary>
            /// Store-generated long key with a DateTime, a required string and two Guids. Unlike
            /// the similar records above, neither Guid here is indexed.
            /// </summary>
            internal void ConfigureDateStampedRecord(EntityTypeBuilder builder)
            {
                builder.Property<long>(StringLookup.a(457201)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(457100));
                builder.Property<DateTime>(StringLookup.a(457092)).HasColumnType(StringLookup.a(457116));
                builder.Property<string>(StringLookup.a(457113)).IsRequired().HasColumnType(StringLookup.a(457116));
                builder.Property<Guid>(StringLookup.a(457132)).HasColumnType(StringLookup.a(457116));
                builder.Property<Guid>(StringLookup.a(457125)).HasColumnType(StringLookup.a(457116));
                builder.HasKey(StringLookup.a(457201));
                builder.ToTable(StringLookup.a(457146), (string)null);
            }

            /// <summary>
            /// Only the first long is store-generated. The second long shares its column type but
            /// is set by the application like any ordinary value.
            /// </summary>
            internal void ConfigureLongKeyedRecord(EntityTypeBuilder builder)
            {
                builder.Property<long>(StringLookup.a(457285)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(457280));
                builder.Property<Guid>(StringLookup.a(457304)).HasColumnType(StringLookup.a(457326));
                builder.Property<string>(StringLookup.a(457323)).IsRequired().HasColumnType(StringLookup.a(457326));
                builder.Property<long>(StringLookup.a(457316)).HasColumnType(StringLookup.a(457280));
                builder.HasKey(StringLookup.a(457285));
                // An index on the Guid only; the second long has no index.
                builder.HasIndex(StringLookup.a(457304));
                builder.ToTable(StringLookup.a(457342), (string)null);
            }

            /// <summary>
            /// Store-generated key and two required strings. The strings use a column type string
            /// different from the key's.
            /// </summary>
            internal void ConfigureTwoStringRecord(EntityTypeBuilder builder)
            {
                builder.Property<long>(StringLookup.a(457230)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(457229));
                builder.Property<string>(StringLookup.a(457221)).IsRequired().HasColumnType(StringLookup.a(457217));
                builder.Property<string>(StringLookup.a(457242)).IsRequired().HasColumnType(StringLookup.a(457217));
                builder.HasKey(StringLookup.a(457230));
                builder.ToTable(StringLookup.a(457236), (string)null);
            }

            /// <summary>
            /// A Guid key and one string.
            /// </summary>
            internal void ConfigureGuidPairRecord(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(457253)).HasColumnType(StringLookup.a(457248));
                // This string has no IsRequired call, and nullable reference types are disabled,
                // so its column accepts null.
                builder.Property<string>(StringLookup.a(457277)).HasColumnType(StringLookup.a(457248));
                builder.HasKey(StringLookup.a(457253));
                builder.ToTable(StringLookup.a(457269), (string)null);
            }

            /// <summary>
            /// Store-generated long key with eight more columns and no index on any of them.
            /// </summary>
            internal void ConfigureLargeAuditRecord(EntityTypeBuilder builder)
            {
                builder.Property<long>(StringLookup.a(457409)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(457436));
                builder.Property<DateTime>(StringLookup.a(457428)).HasColumnType(StringLookup.a(457452));
                builder.Property<Guid>(StringLookup.a(457449)).HasColumnType(StringLookup.a(457452));
                builder.Property<Guid>(StringLookup.a(457468)).HasColumnType(StringLookup.a(457452));
                builder.Property<int>(StringLookup.a(457461)).HasColumnType(StringLookup.a(457436));
                builder.Property<Guid>(StringLookup.a(457355)).HasColumnType(StringLookup.a(457452));
                // The two Guid? properties and the string without IsRequired are the nullable
                // columns of this record. The other Guids, the DateTime and the int must hold
                // values.
                builder.Property<Guid?>(StringLookup.a(457370)).HasColumnType(StringLookup.a(457452));
                builder.Property<string>(StringLookup.a(457389)).HasColumnType(StringLookup.a(457452));
                builder.Property<Guid?>(StringLookup.a(457381)).HasColumnType(StringLookup.a(457452));
                builder.HasKey(StringLookup.a(457409));
                builder.ToTable(StringLookup.a(457405), (string)null);
            }

            /// <summary>
            /// Store-generated long key with a mix of required and nullable Guids, two DateTimes, a
            /// string and an int.
            /// </summary>
            internal void ConfigureIndexedAuditRecord(EntityTypeBuilder builder)
            {
                builder.Property<long>(StringLookup.a(457550)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(457549));
                builder.Property<Guid?>(StringLookup.a(457541)).HasColumnType(StringLookup.a(457563));
                builder.Property<Guid>(StringLookup.a(457556)).HasColumnType(StringLookup.a(457563));
                builder.Property<string>(StringLookup.a(457578)).IsRequired().HasColumnType(StringLookup.a(457563));
                builder.Property<DateTime>(StringLookup.a(457596)).HasColumnType(StringLookup.a(457563));
                builder.Property<Guid?>(StringLookup.a(457588)).HasColumnType(StringLookup.a(457563));
                builder.Property<Guid>(StringLookup.a(457480)).HasColumnType(StringLookup.a(457563));
                builder.Property<DateTime?>(StringLookup.a(457473)).HasColumnType(StringLookup.a(457563));
                builder.Property<int>(StringLookup.a(457498)).HasColumnType(StringLookup.a(457549));
                builder.HasKey(StringLookup.a(457550));
                // Indexes cover the two Guid? columns and one required Guid. The other required
                // Guid has no index.
                builder.HasIndex(StringLookup.a(457541));
                builder.HasIndex(StringLookup.a(457556));
                builder.HasIndex(StringLookup.a(457588));
                builder.ToTable(StringLookup.a(457495), (string)null);
            }

            /// <summary>
            /// Store-generated key with two DateTimes, a Guid and a required string, all except the
            /// key sharing one column type.
            /// </summary>
            internal void ConfigureDateTimeRecord(EntityTypeBuilder builder)
            {
                builder.Property<long>(StringLookup.a(457508)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(457507));
                builder.Property<DateTime>(StringLookup.a(457531)).HasColumnType(StringLookup.a(457523));
                builder.Property<DateTime>(StringLookup.a(457676)).HasColumnType(StringLookup.a(457523));
                builder.Property<Guid>(StringLookup.a(457666)).HasColumnType(StringLookup.a(457523));
                builder.Property<string>(StringLookup.a(457693)).IsRequired().HasColumnType(StringLookup.a(457523));
                builder.HasKey(StringLookup.a(457508));
                builder.ToTable(StringLookup.a(457687), (string)null);
            }

            /// <summary>
            /// Store-generated key with three required strings and two DateTimes. There are no
            /// indexes.
            /// </summary>
            internal void ConfigureTimedStringRecord(EntityTypeBuilder builder)
            {
                builder.Property<long>(StringLookup.a(457704)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(457703));
                builder.Property<string>(StringLookup.a(457727)).IsRequired().HasColumnType(StringLookup.a(457715));
                builder.Property<DateTime>(StringLookup.a(457612)).HasColumnType(StringLookup.a(457715));
                builder.Property<DateTime>(StringLookup.a(457604)).HasColumnType(StringLookup.a(457715));
                builder.Property<string>(StringLookup.a(457626)).IsRequired().HasColumnType(StringLookup.a(457715));
                builder.Property<string>(StringLookup.a(457647)).IsRequired().HasColumnType(StringLookup.a(457715));
                builder.HasKey(StringLookup.a(457704));
                builder.ToTable(StringLookup.a(457637), (string)null);
            }

            /// <summary>
            /// Two Guids form a composite key, so only the pair must be unique. The same first
            /// value may appear with many second values, and the reverse.
            /// </summary>
            internal void ConfigureCompositeKeyRecord(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(457653)).HasColumnType(StringLookup.a(455753));
                builder.Property<Guid>(StringLookup.a(455746)).HasColumnType(StringLookup.a(455753));
                builder.HasKey(StringLookup.a(457653), StringLookup.a(455746));
                // The key's index leads with the first column, so this separate index serves
                // lookups by the second column alone.
                builder.HasIndex(StringLookup.a(455746));
                // Called with only the table name; no schema argument is passed here.
                builder.ToTable(StringLookup.a(455773));
            }

            /// <summary>
            /// Declares no properties of its own. Its columns come from the named base type, and
            /// its rows are marked by the discriminator value set below.
            /// </summary>
            internal void ConfigureDerivedTypeA(EntityTypeBuilder builder)
            {
                builder.HasBaseType(StringLookup.a(455761));
                builder.ToTable(StringLookup.a(455688), (string)null);
                // HasDiscriminator() with no arguments uses the discriminator already defined on
                // the base type; this call only supplies the value for this type.
                builder.HasDiscriminator().HasValue(StringLookup.a(455682));
            }

            /// <summary>
            /// The same pattern as ConfigureDerivedTypeA, with its own base type, table name and
            /// discriminator value.
            /// </summary>
            internal void ConfigureDerivedTypeB(EntityTypeBuilder builder)
            {
                builder.HasBaseType(StringLookup.a(455705));
                builder.ToTable(StringLookup.a(455728), (string)null);
                builder.HasDiscriminator().HasValue(StringLookup.a(455882));
            }

            /// <summary>
            /// Adds a required many-to-one reference to another entity and embeds one owned type
            /// configured by ConfigureOwnedGuidRecord.
            /// </summary>
            internal void ConfigureOwnerWithOwnedOne(EntityTypeBuilder builder)
            {
                // WithMany() with no argument leaves the principal without a collection navigation
                // back. With ClientCascade, EF deletes dependents it is tracking when their
                // principal is deleted through the context, but the database is not told to
                // cascade. IsRequired makes the foreign key mandatory.
                builder.HasOne(StringLookup.a(455902), StringLookup.a(455927))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(455823))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();
                // The ??= operator creates the method-group delegate on the first call and stores
                // it in the field. Later calls reuse that same delegate.
                builder.OwnsOne(StringLookup.a(455813), StringLookup.a(456012), ConfigureOwnedNavigation041 ??= Instance.ConfigureOwnedGuidRecord);
                // Only fetches the navigation builder; no option is applied to it.
                builder.Navigation(StringLookup.a(455927));
                // Makes the owned dependent required, so an owner is not valid without it.
                builder.Navigation(StringLookup.a(456012)).IsRequired();
            }

            /// <summary>
            /// The same Guid property is both the key and the foreign key to the owner. As a
            /// result, each owner has at most one owned row and shares its key value with it.
            /// ToTable puts the owned data in its own table rather than in the owner's columns.
            /// </summary>
            internal void ConfigureOwnedGuidRecord(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(456009)).HasColumnType(StringLookup.a(456031));
                builder.Property<string>(StringLookup.a(456024)).IsRequired().HasColumnType(StringLookup.a(456031));
                builder.Property<string>(StringLookup.a(456023)).IsRequired().HasColumnType(StringLookup.a(456031));
                builder.HasKey(StringLookup.a(456009));
                builder.ToTable(StringLookup.a(456018));
                builder.WithOwner().HasForeignKey(StringLookup.a(456009));
            }

            /// <summary>
            /// Same shape as ConfigureOwnerWithOwnedOne, except that the relationship sets neither
            /// OnDelete nor IsRequired. Both are left to EF Core conventions, which depend on the
            /// foreign key property's type.
            /// </summary>
            internal void ConfigureSecondOwner(EntityTypeBuilder builder)
            {
                builder.HasOne(StringLookup.a(456042), StringLookup.a(455939))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(455963));
                // Uses its own cached delegate field, separate from the first owner's, because the
                // target method differs.
                builder.OwnsOne(StringLookup.a(455953), StringLookup.a(456152), ConfigureOwnedNavigation043 ??= Instance.ConfigureOwnedSecondRecord);
                builder.Navigation(StringLookup.a(455939));
                builder.Navigation(StringLookup.a(456152)).IsRequired();
            }

            /// <summary>
            /// Mirrors ConfigureOwnedGuidRecord: a shared key that is also the foreign key to the
            /// owner, two required strings, and a separate table.
            /// </summary>
            internal void ConfigureOwnedSecondRecord(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(456149)).HasColumnType(StringLookup.a(456189));
                builder.Property<string>(StringLookup.a(456182)).IsRequired().HasColumnType(StringLookup.a(456189));
                builder.Property<string>(StringLookup.a(456181)).IsRequired().HasColumnType(StringLookup.a(456189));
                builder.HasKey(StringLookup.a(456149));
                builder.ToTable(StringLookup.a(456176));
                builder.WithOwner().HasForeignKey(StringLookup.a(456149));
            }

            /// <summary>
            /// Owns one required dependent and declares no reference to any other entity.
            /// </summary>
            internal void ConfigureThirdOwner(EntityTypeBuilder builder)
            {
                builder.OwnsOne(StringLookup.a(456090), StringLookup.a(456261), ConfigureOwnedNavigation045 ??= Instance.ConfigureOwnedThirdRecord);
                builder.Navigation(StringLookup.a(456261)).IsRequired();
            }

            /// <summary>
            /// The same shared-key ownership pattern as the other two owned records, with its own
            /// property names and table.
            /// </summary>
            internal void ConfigureOwnedThirdRecord(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(456286)).HasColumnType(StringLookup.a(456281));
                builder.Property<string>(StringLookup.a(456274)).IsRequired().HasColumnType(StringLookup.a(456281));
                builder.Property<string>(StringLookup.a(456273)).IsRequired().HasColumnType(StringLookup.a(456281));
                builder.HasKey(StringLookup.a(456286));
                builder.ToTable(StringLookup.a(456300));
                builder.WithOwner().HasForeignKey(StringLookup.a(456286));
            }

            /// <summary>
            /// A required many-to-one link. Unlike the ClientCascade link in
            /// ConfigureOwnerWithOwnedOne, Cascade also configures the database to delete these
            /// rows when the referenced principal row is deleted.
            /// </summary>
            internal void ConfigureRelatedRecordLink(EntityTypeBuilder builder)
            {
                builder.HasOne(StringLookup.a(456297), StringLookup.a(456222))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(456214))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                // Only fetches the navigation builder; no option is applied.
                builder.Navigation(StringLookup.a(456222));
            }
        }
    }
}
