/*
 * Describes the relational shape of the entity types used by the AddQuickGroups migration, with
 * one internal method per entity type. Each method receives an EntityTypeBuilder and declares
 * properties by name, with a CLR type and a store column type. It then marks required strings,
 * sets decimal precision, names the primary key and any indexes, and maps the type to a table with
 * no explicit schema. The methods share no state and touch only the builder passed in, so the
 * caller controls the order. With nullable annotations disabled, a string property gives a
 * nullable column unless IsRequired is called, while non-nullable value types such as Guid, int or
 * decimal give required columns.
 */
#nullable disable

using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    /// <inheritdoc />
    public partial class AddQuickGroups : Migration
    {
        private sealed partial class EntityConfigurations
        {
            /// <summary>
            /// Configures the widest entity in this class, with twenty-five properties keyed by the
            /// Guid declared first, and no secondary indexes. Most of its columns pass one column
            /// type key, while the int and bool properties pass another.
            /// </summary>
            internal void ConfigureGroupItems(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(520179))
                    .HasColumnType(StringLookup.a(520078));

                // Guid? yields a nullable column, unlike the plain Guid properties around it,
                // which are required.
                builder.Property<Guid?>(StringLookup.a(520075))
                    .HasColumnType(StringLookup.a(520078));

                builder.Property<Guid>(StringLookup.a(520069))
                    .HasColumnType(StringLookup.a(520078));

                // Precision 19 with scale 2 leaves 17 digits before the point and 2 after, so the
                // largest magnitude that fits is 99999999999999999.99. The decimal? type also
                // makes this column nullable.
                builder.Property<decimal?>(StringLookup.a(520093))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(520078));

                // There is no IsRequired here, so this string column accepts null, unlike the
                // strings further down that call IsRequired.
                builder.Property<string>(StringLookup.a(520084))
                    .HasColumnType(StringLookup.a(520078));

                builder.Property<Guid>(StringLookup.a(520108))
                    .HasColumnType(StringLookup.a(520078));

                builder.Property<decimal?>(StringLookup.a(520100))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(520078));

                builder.Property<Guid>(StringLookup.a(520097))
                    .HasColumnType(StringLookup.a(520078));

                // The int and bool properties pass a different column type key from the Guid,
                // decimal, string and DateTime properties, so the two groups can map to different
                // store types.
                builder.Property<int>(StringLookup.a(520118))
                    .HasColumnType(StringLookup.a(518210));

                builder.Property<bool>(StringLookup.a(518234))
                    .HasColumnType(StringLookup.a(518210));

                // IsRequired creates the column as not nullable, so a row with null in this string
                // is rejected.
                builder.Property<string>(StringLookup.a(518248))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(520078));

                builder.Property<string>(StringLookup.a(518243))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(520078));

                builder.Property<string>(StringLookup.a(518264))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(520078));

                builder.Property<string>(StringLookup.a(518144))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(520078));

                builder.Property<int>(StringLookup.a(518166))
                    .HasColumnType(StringLookup.a(518210));

                builder.Property<int>(StringLookup.a(518180))
                    .HasColumnType(StringLookup.a(518210));

                builder.Property<Guid>(StringLookup.a(518203))
                    .HasColumnType(StringLookup.a(520078));

                builder.Property<Guid>(StringLookup.a(518197))
                    .HasColumnType(StringLookup.a(520078));

                builder.Property<DateTime>(StringLookup.a(518351))
                    .HasColumnType(StringLookup.a(520078));

                builder.Property<decimal>(StringLookup.a(518338))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(520078));

                builder.Property<decimal>(StringLookup.a(518363))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(520078));

                builder.Property<decimal?>(StringLookup.a(518357))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(520078));

                builder.Property<string>(StringLookup.a(518372))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(520078));

                builder.Property<Guid?>(StringLookup.a(518387))
                    .HasColumnType(StringLookup.a(520078));

                builder.Property<Guid>(StringLookup.a(518281))
                    .HasColumnType(StringLookup.a(520078));

                // The key repeats the name key of the first property declared above. If that
                // property's name key changes, this call must change with it, or it will refer to
                // a different property.
                builder.HasKey(StringLookup.a(520179));

                // The null second argument leaves the schema unset, so the provider's default
                // schema applies. The string cast selects the overload that takes a schema name
                // rather than the one that takes a table-builder callback; a bare null would be
                // ambiguous between the two.
                builder.ToTable(StringLookup.a(518303), (string)null);
            }

            /// <summary>
            /// Configures an entity keyed by its first Guid, with single-column indexes on one
            /// required Guid and two nullable Guids. Only its bool uses a separate column type key,
            /// and its nullable DateTime column may stay empty.
            /// </summary>
            internal void ConfigureGroupMembers(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(518288))
                    .HasColumnType(StringLookup.a(518319));

                builder.Property<Guid>(StringLookup.a(518312))
                    .HasColumnType(StringLookup.a(518319));

                builder.Property<string>(StringLookup.a(518334))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(518319));

                builder.Property<bool>(StringLookup.a(518327))
                    .HasColumnType(StringLookup.a(518477));

                builder.Property<DateTime?>(StringLookup.a(518469))
                    .HasColumnType(StringLookup.a(518319));

                builder.Property<Guid?>(StringLookup.a(518485))
                    .HasColumnType(StringLookup.a(518319));

                builder.Property<Guid?>(StringLookup.a(518508))
                    .HasColumnType(StringLookup.a(518319));

                builder.HasKey(StringLookup.a(518288));

                // Without HasDatabaseName, this index takes the name EF Core generates by
                // convention from the table and column names.
                builder.HasIndex(StringLookup.a(518312));

                builder.HasIndex(StringLookup.a(518485));

                builder.HasIndex(StringLookup.a(518508));

                builder.ToTable(StringLookup.a(518503), (string)null);
            }

            /// <summary>
            /// Configures a four-property entity keyed by its Guid: one required string, plus an
            /// int and a bool that share a second column type key. No indexes are declared.
            /// </summary>
            internal void ConfigureGroupRules(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(518524))
                    .HasColumnType(StringLookup.a(518523));

                builder.Property<string>(StringLookup.a(518516))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(518523));

                builder.Property<int>(StringLookup.a(518400))
                    .HasColumnType(StringLookup.a(518446));

                builder.Property<bool>(StringLookup.a(518438))
                    .HasColumnType(StringLookup.a(518446));

                builder.HasKey(StringLookup.a(518524));

                builder.ToTable(StringLookup.a(518460), (string)null);
            }

            /// <summary>
            /// Configures a six-property entity keyed by its Guid, with two required strings. Its
            /// bool and both ints share one column type key, separate from the one used by the Guid
            /// and the strings, and no secondary indexes are declared.
            /// </summary>
            internal void ConfigureGroupSchedules(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(518598))
                    .HasColumnType(StringLookup.a(518597));

                builder.Property<bool>(StringLookup.a(518622))
                    .HasColumnType(StringLookup.a(518612));

                builder.Property<int>(StringLookup.a(518636))
                    .HasColumnType(StringLookup.a(518612));

                builder.Property<string>(StringLookup.a(518630))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(518597));

                builder.Property<string>(StringLookup.a(518627))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(518597));

                builder.Property<int>(StringLookup.a(518640))
                    .HasColumnType(StringLookup.a(518612));

                builder.HasKey(StringLookup.a(518598));

                builder.ToTable(StringLookup.a(518541), (string)null);
            }

            /// <summary>
            /// Configures a six-property entity keyed by its Guid, with two required strings and a
            /// bool and two ints on a second column type key. No indexes are declared.
            /// </summary>
            internal void ConfigureGroupOwners(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(518550))
                    .HasColumnType(StringLookup.a(518549));

                builder.Property<bool>(StringLookup.a(518574))
                    .HasColumnType(StringLookup.a(518564));

                builder.Property<string>(StringLookup.a(518588))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(518549));

                builder.Property<int>(StringLookup.a(518585))
                    .HasColumnType(StringLookup.a(518564));

                builder.Property<int>(StringLookup.a(518733))
                    .HasColumnType(StringLookup.a(518564));

                builder.Property<string>(StringLookup.a(518724))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(518549));

                builder.HasKey(StringLookup.a(518550));

                builder.ToTable(StringLookup.a(518741), (string)null);
            }

            /// <summary>
            /// Configures a five-property entity keyed by its Guid, with two required strings and
            /// no indexes.
            /// </summary>
            internal void ConfigureGroupTags(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(518758))
                    .HasColumnType(StringLookup.a(518757));

                // The byte property passes the same column type key as the int below, not the key
                // used by the Guid and the strings.
                builder.Property<byte>(StringLookup.a(518782))
                    .HasColumnType(StringLookup.a(518776));

                builder.Property<string>(StringLookup.a(518768))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(518757));

                builder.Property<int>(StringLookup.a(518669))
                    .HasColumnType(StringLookup.a(518776));

                builder.Property<string>(StringLookup.a(518659))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(518757));

                builder.HasKey(StringLookup.a(518758));

                builder.ToTable(StringLookup.a(518672), (string)null);
            }

            /// <summary>
            /// Configures an eleven-property entity keyed by its first Guid and indexed on the next
            /// two Guids. Only the int uses a second column type key, and one string and the
            /// trailing Guid? stay nullable.
            /// </summary>
            internal void ConfigureGroupAssignments(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(518695))
                    .HasColumnType(StringLookup.a(518690));

                builder.Property<Guid>(StringLookup.a(518719))
                    .HasColumnType(StringLookup.a(518690));

                builder.Property<Guid>(StringLookup.a(518709))
                    .HasColumnType(StringLookup.a(518690));

                // Lacking IsRequired, this string column is optional, whereas the later string in
                // this method calls IsRequired and is not.
                builder.Property<string>(StringLookup.a(518861))
                    .HasColumnType(StringLookup.a(518690));

                builder.Property<Guid>(StringLookup.a(518853))
                    .HasColumnType(StringLookup.a(518690));

                builder.Property<Guid>(StringLookup.a(518877))
                    .HasColumnType(StringLookup.a(518690));

                builder.Property<string>(StringLookup.a(518866))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(518690));

                // A required decimal at precision 19 and scale 2, so it holds at most 17 integer
                // digits and 2 fractional digits.
                builder.Property<decimal>(StringLookup.a(518893))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(518690));

                builder.Property<DateTime>(StringLookup.a(518889))
                    .HasColumnType(StringLookup.a(518690));

                builder.Property<int>(StringLookup.a(518908))
                    .HasColumnType(StringLookup.a(518905));

                builder.Property<Guid?>(StringLookup.a(518897))
                    .HasColumnType(StringLookup.a(518690));

                builder.HasKey(StringLookup.a(518695));

                // Each HasIndex call with one name creates its own single-column index; passing
                // both names to one call would create a single composite index instead.
                builder.HasIndex(StringLookup.a(518719));

                builder.HasIndex(StringLookup.a(518709));

                builder.ToTable(StringLookup.a(518791), (string)null);
            }

            /// <summary>
            /// Configures a sixteen-property entity keyed by its first Guid, with five
            /// single-column indexes, one of them on a required string. Its three bool columns
            /// share a separate column type key, and every other property uses the first one.
            /// </summary>
            internal void ConfigureGroupOrders(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(518830))
                    .HasColumnType(StringLookup.a(518829));

                builder.Property<string>(StringLookup.a(518822))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(518829));

                // This is the only string in this method without IsRequired, so it alone among
                // them may be null.
                builder.Property<string>(StringLookup.a(518837))
                    .HasColumnType(StringLookup.a(518829));

                builder.Property<string>(StringLookup.a(518989))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(518829));

                builder.Property<Guid?>(StringLookup.a(518981))
                    .HasColumnType(StringLookup.a(518829));

                builder.Property<Guid>(StringLookup.a(519000))
                    .HasColumnType(StringLookup.a(518829));

                builder.Property<DateTime>(StringLookup.a(519022))
                    .HasColumnType(StringLookup.a(518829));

                builder.Property<bool>(StringLookup.a(519011))
                    .HasColumnType(StringLookup.a(519033));

                builder.Property<bool>(StringLookup.a(519025))
                    .HasColumnType(StringLookup.a(519033));

                builder.Property<bool>(StringLookup.a(518918))
                    .HasColumnType(StringLookup.a(519033));

                builder.Property<string>(StringLookup.a(518942))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(518829));

                builder.Property<decimal>(StringLookup.a(518937))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(518829));

                builder.Property<Guid?>(StringLookup.a(518955))
                    .HasColumnType(StringLookup.a(518829));

                builder.Property<decimal>(StringLookup.a(518972))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(518829));

                builder.Property<Guid>(StringLookup.a(518962))
                    .HasColumnType(StringLookup.a(518829));

                // decimal? gives a nullable column that keeps the same precision 19 and scale 2 as
                // the required decimals above.
                builder.Property<decimal?>(StringLookup.a(519117))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(518829));

                builder.HasKey(StringLookup.a(518830));

                // This index gets an explicit database name, so renaming the property does not
                // rename the index. The four indexes below keep convention names derived from the
                // table and column names.
                builder.HasIndex(StringLookup.a(518989))
                    .HasDatabaseName(StringLookup.a(519109));

                builder.HasIndex(StringLookup.a(518981));

                builder.HasIndex(StringLookup.a(519000));

                builder.HasIndex(StringLookup.a(518955));

                builder.HasIndex(StringLookup.a(518962));

                builder.ToTable(StringLookup.a(519149), (string)null);
            }

            /// <summary>
            /// Configures an entity keyed by its Guid, with an indexed required Guid, a decimal at
            /// precision 19 and scale 2, and two nullable TimeOnly columns. All of its properties
            /// share one column type key.
            /// </summary>
            internal void ConfigureGroupPricing(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(519166))
                    .HasColumnType(StringLookup.a(519165));

                // TimeOnly? stores a time of day with no date part; being nullable, rows may leave
                // it empty.
                builder.Property<TimeOnly?>(StringLookup.a(519158))
                    .HasColumnType(StringLookup.a(519165));

                builder.Property<Guid>(StringLookup.a(519054))
                    .HasColumnType(StringLookup.a(519165));

                builder.Property<decimal>(StringLookup.a(519041))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(519165));

                builder.Property<TimeOnly?>(StringLookup.a(519065))
                    .HasColumnType(StringLookup.a(519165));

                builder.HasKey(StringLookup.a(519166));

                builder.HasIndex(StringLookup.a(519054));

                builder.ToTable(StringLookup.a(519087), (string)null);
            }

            /// <summary>
            /// Configures a seven-property entity keyed by its first Guid, with indexes on one
            /// nullable and one required Guid. The int and the nullable int share a second column
            /// type key.
            /// </summary>
            internal void ConfigureGroupSlots(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(519096))
                    .HasColumnType(StringLookup.a(519095));

                builder.Property<Guid?>(StringLookup.a(519088))
                    .HasColumnType(StringLookup.a(519095));

                // HasColumnName sets a column name apart from the property name, and this is the
                // only property in this class with an override. Renaming the property's name key
                // therefore leaves the column name unchanged.
                builder.Property<int>(StringLookup.a(517190))
                    .HasColumnType(StringLookup.a(517210))
                    .HasColumnName(StringLookup.a(517202));

                builder.Property<Guid?>(StringLookup.a(517226))
                    .HasColumnType(StringLookup.a(519095));

                builder.Property<Guid>(StringLookup.a(517221))
                    .HasColumnType(StringLookup.a(519095));

                // int? yields a nullable integer column on the same column type key as the
                // required int above.
                builder.Property<int?>(StringLookup.a(517243))
                    .HasColumnType(StringLookup.a(517210));

                builder.Property<Guid?>(StringLookup.a(517129))
                    .HasColumnType(StringLookup.a(519095));

                builder.HasKey(StringLookup.a(519096));

                builder.HasIndex(StringLookup.a(517226));

                builder.HasIndex(StringLookup.a(517221));

                builder.ToTable(StringLookup.a(517149), (string)null);
            }

            /// <summary>
            /// Configures a five-property entity keyed by its Guid, with two required strings and
            /// two ints on a second column type key. No indexes are declared.
            /// </summary>
            internal void ConfigureGroupLinks2(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(517167))
                    .HasColumnType(StringLookup.a(517162));

                builder.Property<int>(StringLookup.a(517159))
                    .HasColumnType(StringLookup.a(517174));

                builder.Property<string>(StringLookup.a(517326))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(517162));

                builder.Property<int>(StringLookup.a(517323))
                    .HasColumnType(StringLookup.a(517174));

                builder.Property<string>(StringLookup.a(517315))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(517162));

                builder.HasKey(StringLookup.a(517167));

                builder.ToTable(StringLookup.a(517328), (string)null);
            }

            /// <summary>
            /// Configures the root of a table-per-hierarchy mapping keyed by a long rather than a
            /// Guid. The long key and the bool share one column type key, and the Guid and the
            /// required string use another. The required string also serves as the discriminator.
            /// </summary>
            internal void ConfigureGroupVariants(EntityTypeBuilder builder)
            {
                builder.Property<long>(StringLookup.a(517348))
                    .HasColumnType(StringLookup.a(517347));

                builder.Property<Guid>(StringLookup.a(517371))
                    .HasColumnType(StringLookup.a(517361));

                builder.Property<string>(StringLookup.a(517258))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(517361));

                builder.Property<bool>(StringLookup.a(517276))
                    .HasColumnType(StringLookup.a(517347));

                builder.HasKey(StringLookup.a(517348));

                builder.HasIndex(StringLookup.a(517371));

                builder.ToTable(StringLookup.a(517266), (string)null);

                // The discriminator column is the required string property declared above. Rows of
                // this root type store the value produced from the same lookup key that names the
                // table in ToTable.
                builder.HasDiscriminator<string>(StringLookup.a(517258)).HasValue(StringLookup.a(517266));

                // With table-per-hierarchy mapping, this type and any type derived from it share
                // the single table mapped above, and the discriminator value tells their rows
                // apart.
                builder.UseTphMappingStrategy();
            }

            /// <summary>
            /// Configures a three-property entity keyed by its first Guid, with single-column
            /// indexes on a required Guid and a nullable Guid.
            /// </summary>
            internal void ConfigureGroupStates(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(517292))
                    .HasColumnType(StringLookup.a(517291));

                builder.Property<Guid>(StringLookup.a(517284))
                    .HasColumnType(StringLookup.a(517291));

                builder.Property<Guid?>(StringLookup.a(517306))
                    .HasColumnType(StringLookup.a(517291));

                builder.HasKey(StringLookup.a(517292));

                builder.HasIndex(StringLookup.a(517284));

                builder.HasIndex(StringLookup.a(517306));

                builder.ToTable(StringLookup.a(517299), (string)null);
            }

            /// <summary>
            /// Configures a six-property entity keyed by its first Guid, with two bools on a second
            /// column type key, two required strings and another required Guid. No indexes are
            /// declared.
            /// </summary>
            internal void ConfigureGroupSettings(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(517446))
                    .HasColumnType(StringLookup.a(517445));

                builder.Property<bool>(StringLookup.a(517470))
                    .HasColumnType(StringLookup.a(517486));

                builder.Property<bool>(StringLookup.a(517478))
                    .HasColumnType(StringLookup.a(517486));

                builder.Property<string>(StringLookup.a(517492))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(517445));

                builder.Property<Guid>(StringLookup.a(517387))
                    .HasColumnType(StringLookup.a(517445));

                builder.Property<string>(StringLookup.a(517377))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(517445));

                builder.HasKey(StringLookup.a(517446));

                builder.ToTable(StringLookup.a(517398), (string)null);
            }

            /// <summary>
            /// Configures the smallest entity in this class: a Guid key and one required string
            /// that share a single column type key and have no indexes.
            /// </summary>
            internal void ConfigureGroupNotes(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(517417))
                    .HasColumnType(StringLookup.a(517412));

                builder.Property<string>(StringLookup.a(517409))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(517412));

                builder.HasKey(StringLookup.a(517417));

                builder.ToTable(StringLookup.a(517429), (string)null);
            }

            /// <summary>
            /// Configures a seven-property entity keyed by its first Guid, with a decimal at
            /// precision 19 and scale 2 and a long on a second column type key. It has
            /// single-column indexes on three required Guids and one nullable Guid.
            /// </summary>
            internal void ConfigureGroupLedgers(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(517582))
                    .HasColumnType(StringLookup.a(517581));

                builder.Property<decimal>(StringLookup.a(517574))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(517581));

                builder.Property<Guid>(StringLookup.a(517592))
                    .HasColumnType(StringLookup.a(517581));

                builder.Property<Guid?>(StringLookup.a(517614))
                    .HasColumnType(StringLookup.a(517581));

                builder.Property<Guid>(StringLookup.a(517605))
                    .HasColumnType(StringLookup.a(517581));

                // The long is the only property in this method that passes the second column type
                // key.
                builder.Property<long>(StringLookup.a(517627))
                    .HasColumnType(StringLookup.a(517618));

                builder.Property<Guid>(StringLookup.a(517514))
                    .HasColumnType(StringLookup.a(517581));

                builder.HasKey(StringLookup.a(517582));

                builder.HasIndex(StringLookup.a(517592));

                builder.HasIndex(StringLookup.a(517614));

                builder.HasIndex(StringLookup.a(517605));

                builder.HasIndex(StringLookup.a(517514));

                builder.ToTable(StringLookup.a(517505), (string)null);
            }

            /// <summary>
            /// Configures a five-property entity keyed by its first Guid, with an index on its
            /// second Guid. The nullable long and the bool share a second column type key, and the
            /// nullable DateTime column may be left empty.
            /// </summary>
            internal void ConfigureGroupHistory(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(517531))
                    .HasColumnType(StringLookup.a(517526));

                builder.Property<Guid>(StringLookup.a(517523))
                    .HasColumnType(StringLookup.a(517526));

                builder.Property<long?>(StringLookup.a(517545))
                    .HasColumnType(StringLookup.a(517560));

                builder.Property<bool>(StringLookup.a(517552))
                    .HasColumnType(StringLookup.a(517560));

                builder.Property<DateTime?>(StringLookup.a(517702))
                    .HasColumnType(StringLookup.a(517526));

                builder.HasKey(StringLookup.a(517531));

                builder.HasIndex(StringLookup.a(517523));

                builder.ToTable(StringLookup.a(517718), (string)null);
            }
        }
    }
}
