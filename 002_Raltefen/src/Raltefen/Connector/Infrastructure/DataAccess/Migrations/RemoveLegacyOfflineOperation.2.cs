/*
 * Builds an Entity Framework Core model for one migration, tied to ConnectorDbContext by the
 * DbContext attribute, with sixteen methods that each configure one table on the EntityTypeBuilder
 * passed in. Each method first declares the columns: a CLR type, a column type and, where needed,
 * precision, a required flag or a default. It then declares a single-column primary key and any
 * single-column indexes, and ends by naming the table. Every property, column type and table name
 * is the value of StringLookup.a for an integer key, and the key and index calls reuse a
 * property's key to refer to that column. The methods share no state and do not call one another,
 * so they can run in any order.
 */
#pragma warning disable CS1591

using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(ConnectorDbContext))]
    [Migration("20260723104207_RemoveLegacyOfflineOperation")]
    public partial class RemoveLegacyOfflineOperation : Migration
    {
        [Serializable]
        private sealed partial class OwnedTypeConfigurations
        {
            /// <summary>
            /// Configures a table with six columns: a Guid key, a decimal, a second Guid, two bools
            /// and an int. The Guid and decimal columns take their column type from key 619437, and
            /// the bool and int columns take theirs from 592991.
            /// </summary>
            internal void ConfigureGuidDecimalEntity(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(619438))
                    .HasColumnType(StringLookup.a(619437));

                builder.Property<decimal>(StringLookup.a(619430))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(619437));

                builder.Property<Guid>(StringLookup.a(619454))
                    .HasColumnType(StringLookup.a(619437));

                builder.Property<bool>(StringLookup.a(619444))
                    .HasColumnType(StringLookup.a(592991));

                builder.Property<int>(StringLookup.a(592983))
                    .HasColumnType(StringLookup.a(592991));

                builder.Property<bool>(StringLookup.a(592976))
                    .HasColumnType(StringLookup.a(592991));

                // Key 619438 is the first Guid property above, so that column becomes the primary
                // key.
                builder.HasKey(StringLookup.a(619438));

                // This is an ordinary, non-unique index on the second Guid column, which speeds
                // lookups by that value.
                builder.HasIndex(StringLookup.a(619454));

                // Passing a null schema leaves the table in the default schema of the database
                // provider.
                builder.ToTable(StringLookup.a(593023), (string)null);
            }

            /// <summary>
            /// Configures a four-column table: a Guid key, two ints sharing column type key 592901,
            /// and a nullable Guid that is indexed.
            /// </summary>
            internal void ConfigureGuidIntNullableIndexEntity(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(593015))
                    .HasColumnType(StringLookup.a(593010));

                builder.Property<int>(StringLookup.a(592911))
                    .HasColumnType(StringLookup.a(592901));

                // Guid? makes this column nullable, so rows may leave it empty while the key
                // column, typed Guid, may not.
                builder.Property<Guid?>(StringLookup.a(592925))
                    .HasColumnType(StringLookup.a(593010));

                builder.Property<int>(StringLookup.a(592915))
                    .HasColumnType(StringLookup.a(592901));

                builder.HasKey(StringLookup.a(593015));

                // The index covers the nullable Guid column, so lookups by that optional value do
                // not scan the whole table.
                builder.HasIndex(StringLookup.a(592925));

                builder.ToTable(StringLookup.a(592933), (string)null);
            }

            /// <summary>
            /// Configures the smallest table here: a Guid primary key and one required string, both
            /// using column type key 593098.
            /// </summary>
            internal void ConfigureGuidRequiredStringEntity(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(593103))
                    .HasColumnType(StringLookup.a(593098));

                builder.Property<string>(StringLookup.a(593095))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(593098));

                builder.HasKey(StringLookup.a(593103));

                builder.ToTable(StringLookup.a(593091), (string)null);
            }

            /// <summary>
            /// Configures an eleven-column table in which every column uses column type key 593115,
            /// whatever its CLR type. Of its five string columns, only the two marked IsRequired
            /// are non-nullable.
            /// </summary>
            internal void ConfigureDateTimeDecimalEntity(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(593116))
                    .HasColumnType(StringLookup.a(593115));

                builder.Property<decimal>(StringLookup.a(593108))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(593115));

                builder.Property<DateTime>(StringLookup.a(593132))
                    .HasColumnType(StringLookup.a(593115));

                builder.Property<string>(StringLookup.a(593147))
                    .HasColumnType(StringLookup.a(593115));

                builder.Property<string>(StringLookup.a(593140))
                    .HasColumnType(StringLookup.a(593115));

                builder.Property<Guid>(StringLookup.a(593036))
                    .HasColumnType(StringLookup.a(593115));

                builder.Property<DateTime>(StringLookup.a(593026))
                    .HasColumnType(StringLookup.a(593115));

                // The nullable DateTime lets a row record no value for this time, unlike the two
                // non-nullable DateTime columns above.
                builder.Property<DateTime?>(StringLookup.a(593047))
                    .HasColumnType(StringLookup.a(593115));

                builder.Property<string>(StringLookup.a(593059))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(593115));

                builder.Property<string>(StringLookup.a(593084))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(593115));

                builder.Property<string>(StringLookup.a(593072))
                    .HasColumnType(StringLookup.a(593115));

                builder.HasKey(StringLookup.a(593116));

                // Only one non-key column is indexed here, the Guid declared with key 593036.
                builder.HasIndex(StringLookup.a(593036));

                builder.ToTable(StringLookup.a(593228), (string)null);
            }

            /// <summary>
            /// Configures a ten-column table with four separate single-column indexes. Each index
            /// is its own call, so a query filtering on two of these columns cannot use one shared
            /// composite index.
            /// </summary>
            internal void ConfigureMultiIndexGuidEntity(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(593222))
                    .HasColumnType(StringLookup.a(593221));

                builder.Property<Guid?>(StringLookup.a(593246))
                    .HasColumnType(StringLookup.a(593221));

                builder.Property<decimal>(StringLookup.a(593236))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(593221));

                builder.Property<decimal>(StringLookup.a(593257))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(593221));

                builder.Property<Guid>(StringLookup.a(593275))
                    .HasColumnType(StringLookup.a(593221));

                builder.Property<string>(StringLookup.a(593267))
                    .HasColumnType(StringLookup.a(593221));

                builder.Property<Guid>(StringLookup.a(593163))
                    .HasColumnType(StringLookup.a(593221));

                builder.Property<Guid>(StringLookup.a(593153))
                    .HasColumnType(StringLookup.a(593221));

                // The int column is the only one in this table that uses column type key 593190;
                // every other column uses 593221.
                builder.Property<int>(StringLookup.a(593172))
                    .HasColumnType(StringLookup.a(593190));

                builder.Property<decimal>(StringLookup.a(593214))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(593221));

                builder.HasKey(StringLookup.a(593222));

                // This index is on the nullable Guid, so it also holds rows whose value is null.
                builder.HasIndex(StringLookup.a(593246));

                builder.HasIndex(StringLookup.a(593275));

                builder.HasIndex(StringLookup.a(593163));

                builder.HasIndex(StringLookup.a(593153));

                builder.ToTable(StringLookup.a(593210), (string)null);
            }

            /// <summary>
            /// Configures a four-column table: a Guid key, a nullable DateTime and two indexed
            /// Guids, all using column type key 593350.
            /// </summary>
            internal void ConfigureNullableDateTimeIndexEntity(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(593355))
                    .HasColumnType(StringLookup.a(593350));

                builder.Property<DateTime?>(StringLookup.a(593347))
                    .HasColumnType(StringLookup.a(593350));

                builder.Property<Guid>(StringLookup.a(593367))
                    .HasColumnType(StringLookup.a(593350));

                builder.Property<Guid>(StringLookup.a(593389))
                    .HasColumnType(StringLookup.a(593350));

                builder.HasKey(StringLookup.a(593355));

                // The two indexes that follow are declared separately, one per Guid column, and
                // neither is marked unique.
                builder.HasIndex(StringLookup.a(593367));

                builder.HasIndex(StringLookup.a(593389));

                builder.ToTable(StringLookup.a(593381), (string)null);
            }

            /// <summary>
            /// Configures a four-column table: a Guid key, an indexed Guid, a bool with its own
            /// column type key 593283, and an indexed nullable Guid.
            /// </summary>
            internal void ConfigureBoolGuidIndexEntity(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(593405))
                    .HasColumnType(StringLookup.a(593400));

                builder.Property<Guid>(StringLookup.a(593397))
                    .HasColumnType(StringLookup.a(593400));

                builder.Property<bool>(StringLookup.a(593291))
                    .HasColumnType(StringLookup.a(593283));

                builder.Property<Guid?>(StringLookup.a(593307))
                    .HasColumnType(StringLookup.a(593400));

                builder.HasKey(StringLookup.a(593405));

                builder.HasIndex(StringLookup.a(593397));

                builder.HasIndex(StringLookup.a(593307));

                builder.ToTable(StringLookup.a(593296), (string)null);
            }

            /// <summary>
            /// Configures a table with a Guid key, a bool, an int and a required string. The bool
            /// and int share column type key 593335, and the key and string share 593316.
            /// </summary>
            internal void ConfigureBoolIntRequiredStringEntity(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(593321))
                    .HasColumnType(StringLookup.a(593316));

                builder.Property<bool>(StringLookup.a(593313))
                    .HasColumnType(StringLookup.a(593335));

                builder.Property<int>(StringLookup.a(593487))
                    .HasColumnType(StringLookup.a(593335));

                builder.Property<string>(StringLookup.a(593477))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(593316));

                builder.HasKey(StringLookup.a(593321));

                builder.ToTable(StringLookup.a(593473), (string)null);
            }

            /// <summary>
            /// Configures the widest of the tables without an index: 21 columns, with a primary key
            /// on the first Guid. It holds the only database default in this model.
            /// </summary>
            internal void ConfigureDefaultValueGuidEntity(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(593497))
                    .HasColumnType(StringLookup.a(593492));

                builder.Property<Guid?>(StringLookup.a(593489))
                    .HasColumnType(StringLookup.a(593492));

                builder.Property<Guid>(StringLookup.a(593515))
                    .HasColumnType(StringLookup.a(593492));

                builder.Property<string>(StringLookup.a(593507))
                    .HasColumnType(StringLookup.a(593492));

                builder.Property<Guid>(StringLookup.a(593531))
                    .HasColumnType(StringLookup.a(593492));

                builder.Property<Guid>(StringLookup.a(593523))
                    .HasColumnType(StringLookup.a(593492));

                builder.Property<int>(StringLookup.a(593416))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringLookup.a(593428))
                    .HasDefaultValue(0);

                builder.Property<bool>(StringLookup.a(593452))
                    .HasColumnType(StringLookup.a(593428));

                builder.Property<string>(StringLookup.a(593466))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(593492));

                builder.Property<string>(StringLookup.a(593461))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(593492));

                builder.Property<string>(StringLookup.a(593610))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(593492));

                builder.Property<string>(StringLookup.a(593618))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(593492));

                // This int shares column type key 593428 with the defaulted int and the bool, but
                // it has no default, so EF Core always writes its value.
                builder.Property<int>(StringLookup.a(593640))
                    .HasColumnType(StringLookup.a(593428));

                builder.Property<Guid>(StringLookup.a(593654))
                    .HasColumnType(StringLookup.a(593492));

                builder.Property<Guid>(StringLookup.a(593648))
                    .HasColumnType(StringLookup.a(593492));

                builder.Property<DateTime>(StringLookup.a(593546))
                    .HasColumnType(StringLookup.a(593492));

                builder.Property<decimal>(StringLookup.a(593537))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(593492));

                // This nullable decimal keeps the same 19 and 2 precision and scale as the
                // required decimal above; only a null value is added.
                builder.Property<decimal?>(StringLookup.a(593563))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(593492));

                builder.Property<string>(StringLookup.a(593578))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(593492));

                builder.Property<Guid?>(StringLookup.a(593593))
                    .HasColumnType(StringLookup.a(593492));

                builder.Property<Guid>(StringLookup.a(593743))
                    .HasColumnType(StringLookup.a(593492));

                // The key names the first Guid property, and no other column here is indexed or
                // unique.
                builder.HasKey(StringLookup.a(593497));

                builder.ToTable(StringLookup.a(593733), (string)null);
            }

            /// <summary>
            /// Configures a 25-column table with a Guid primary key and no secondary indexes. It
            /// holds five decimal columns, three of them nullable, all with precision 19 and scale
            /// 2.
            /// </summary>
            internal void ConfigureLargeDecimalGuidEntity(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(593744))
                    .HasColumnType(StringLookup.a(593775));

                builder.Property<Guid?>(StringLookup.a(593768))
                    .HasColumnType(StringLookup.a(593775));

                builder.Property<Guid>(StringLookup.a(593762))
                    .HasColumnType(StringLookup.a(593775));

                builder.Property<decimal?>(StringLookup.a(593786))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(593775));

                builder.Property<string>(StringLookup.a(593781))
                    .HasColumnType(StringLookup.a(593775));

                builder.Property<Guid>(StringLookup.a(593677))
                    .HasColumnType(StringLookup.a(593775));

                builder.Property<decimal?>(StringLookup.a(593669))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(593775));

                builder.Property<Guid>(StringLookup.a(593694))
                    .HasColumnType(StringLookup.a(593775));

                // The int and bool columns here share column type key 593699, while the Guid,
                // decimal, string and DateTime columns share 593775.
                builder.Property<int>(StringLookup.a(593687))
                    .HasColumnType(StringLookup.a(593699));

                builder.Property<bool>(StringLookup.a(593723))
                    .HasColumnType(StringLookup.a(593699));

                // The four required strings that start here are non-nullable columns, so each
                // insert must carry a value for every one of them.
                builder.Property<string>(StringLookup.a(593865))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(593775));

                builder.Property<string>(StringLookup.a(593856))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(593775));

                builder.Property<string>(StringLookup.a(593881))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(593775));

                builder.Property<string>(StringLookup.a(593889))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(593775));

                builder.Property<int>(StringLookup.a(593911))
                    .HasColumnType(StringLookup.a(593699));

                builder.Property<int>(StringLookup.a(593797))
                    .HasColumnType(StringLookup.a(593699));

                builder.Property<Guid>(StringLookup.a(593816))
                    .HasColumnType(StringLookup.a(593775));

                builder.Property<Guid>(StringLookup.a(593810))
                    .HasColumnType(StringLookup.a(593775));

                builder.Property<DateTime>(StringLookup.a(593836))
                    .HasColumnType(StringLookup.a(593775));

                builder.Property<decimal>(StringLookup.a(593827))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(593775));

                builder.Property<decimal>(StringLookup.a(593848))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(593775));

                builder.Property<decimal?>(StringLookup.a(593842))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(593775));

                builder.Property<string>(StringLookup.a(591941))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(593775));

                builder.Property<Guid?>(StringLookup.a(591952))
                    .HasColumnType(StringLookup.a(593775));

                builder.Property<Guid>(StringLookup.a(591974))
                    .HasColumnType(StringLookup.a(593775));

                // Only the first Guid is a key. The other Guid columns, including the two nullable
                // ones, get no index in this table.
                builder.HasKey(StringLookup.a(593744));

                builder.ToTable(StringLookup.a(591996), (string)null);
            }

            /// <summary>
            /// Configures an eight-column table with a Guid key and three single-column indexes,
            /// one on a Guid and two on nullable Guids.
            /// </summary>
            internal void ConfigureNullableGuidIndexEntity(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(591985))
                    .HasColumnType(StringLookup.a(591884));

                // This string has no IsRequired call, so the column is nullable; the string
                // declared further down is the required one.
                builder.Property<string>(StringLookup.a(591881))
                    .HasColumnType(StringLookup.a(591884));

                builder.Property<Guid>(StringLookup.a(591895))
                    .HasColumnType(StringLookup.a(591884));

                builder.Property<string>(StringLookup.a(591917))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(591884));

                builder.Property<bool>(StringLookup.a(591906))
                    .HasColumnType(StringLookup.a(591928));

                builder.Property<DateTime?>(StringLookup.a(591920))
                    .HasColumnType(StringLookup.a(591884));

                builder.Property<Guid?>(StringLookup.a(592064))
                    .HasColumnType(StringLookup.a(591884));

                builder.Property<Guid?>(StringLookup.a(592091))
                    .HasColumnType(StringLookup.a(591884));

                builder.HasKey(StringLookup.a(591985));

                // The three indexes that start here are separate and non-unique, so duplicate Guid
                // values are allowed in each of them.
                builder.HasIndex(StringLookup.a(591895));

                builder.HasIndex(StringLookup.a(592064));

                builder.HasIndex(StringLookup.a(592091));

                builder.ToTable(StringLookup.a(592082), (string)null);
            }

            /// <summary>
            /// Configures a four-column table: a Guid key and a required string sharing column type
            /// key 592102, plus an int and a bool sharing 592029.
            /// </summary>
            internal void ConfigureSmallGuidEntity(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(592107))
                    .HasColumnType(StringLookup.a(592102));

                builder.Property<string>(StringLookup.a(592099))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(592102));

                builder.Property<int>(StringLookup.a(592015))
                    .HasColumnType(StringLookup.a(592029));

                builder.Property<bool>(StringLookup.a(592021))
                    .HasColumnType(StringLookup.a(592029));

                builder.HasKey(StringLookup.a(592107));

                builder.ToTable(StringLookup.a(592043), (string)null);
            }

            /// <summary>
            /// Configures a six-column table with a Guid key, a bool, two ints and two required
            /// strings. The bool and both ints use column type key 592195.
            /// </summary>
            internal void ConfigureBoolIntStringPairEntity(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(592053))
                    .HasColumnType(StringLookup.a(592048));

                builder.Property<bool>(StringLookup.a(592205))
                    .HasColumnType(StringLookup.a(592195));

                builder.Property<int>(StringLookup.a(592219))
                    .HasColumnType(StringLookup.a(592195));

                builder.Property<string>(StringLookup.a(592213))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(592048));

                builder.Property<string>(StringLookup.a(592238))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(592048));

                // This second int sits after the strings but uses the same column type key as the
                // first int, 592195.
                builder.Property<int>(StringLookup.a(592255))
                    .HasColumnType(StringLookup.a(592195));

                builder.HasKey(StringLookup.a(592053));

                builder.ToTable(StringLookup.a(592248), (string)null);
            }

            /// <summary>
            /// Has the same column shapes as the table above, with a bool, two ints and two
            /// required strings, but configures a separate table with its own property keys and
            /// table name key 592320.
            /// </summary>
            internal void ConfigureBoolIntStringEntity(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(592133))
                    .HasColumnType(StringLookup.a(592128));

                builder.Property<bool>(StringLookup.a(592157))
                    .HasColumnType(StringLookup.a(592147));

                builder.Property<string>(StringLookup.a(592171))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(592128));

                builder.Property<int>(StringLookup.a(592164))
                    .HasColumnType(StringLookup.a(592147));

                builder.Property<int>(StringLookup.a(592184))
                    .HasColumnType(StringLookup.a(592147));

                builder.Property<string>(StringLookup.a(592179))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(592128));

                builder.HasKey(StringLookup.a(592133));

                builder.ToTable(StringLookup.a(592320), (string)null);
            }

            /// <summary>
            /// Configures a table whose byte column shares column type key 592359 with the int. The
            /// Guid key and both required strings use 592336.
            /// </summary>
            internal void ConfigureByteGuidStringEntity(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(592341))
                    .HasColumnType(StringLookup.a(592336));

                // The byte property maps a one-byte CLR value, 0 through 255, onto column type key
                // 592359.
                builder.Property<byte>(StringLookup.a(592365))
                    .HasColumnType(StringLookup.a(592359));

                builder.Property<string>(StringLookup.a(592383))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(592336));

                builder.Property<int>(StringLookup.a(592376))
                    .HasColumnType(StringLookup.a(592359));

                builder.Property<string>(StringLookup.a(592270))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(592336));

                builder.HasKey(StringLookup.a(592341));

                builder.ToTable(StringLookup.a(592287), (string)null);
            }

            /// <summary>
            /// Configures an eleven-column table with a Guid primary key and two indexed Guid
            /// columns. The int uses column type key 592484 and every other column uses 592273.
            /// </summary>
            internal void ConfigureGuidIndexedStringEntity(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(592274))
                    .HasColumnType(StringLookup.a(592273));

                builder.Property<Guid>(StringLookup.a(592298))
                    .HasColumnType(StringLookup.a(592273));

                builder.Property<Guid>(StringLookup.a(592288))
                    .HasColumnType(StringLookup.a(592273));

                // Unlike the string declared with key 592449 below, this one has no IsRequired
                // call, so its column accepts null.
                builder.Property<string>(StringLookup.a(592312))
                    .HasColumnType(StringLookup.a(592273));

                builder.Property<Guid>(StringLookup.a(592304))
                    .HasColumnType(StringLookup.a(592273));

                builder.Property<Guid>(StringLookup.a(592456))
                    .HasColumnType(StringLookup.a(592273));

                builder.Property<string>(StringLookup.a(592449))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(592273));

                builder.Property<decimal>(StringLookup.a(592472))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(592273));

                builder.Property<DateTime>(StringLookup.a(592468))
                    .HasColumnType(StringLookup.a(592273));

                builder.Property<int>(StringLookup.a(592491))
                    .HasColumnType(StringLookup.a(592484));

                builder.Property<Guid?>(StringLookup.a(592508))
                    .HasColumnType(StringLookup.a(592273));

                builder.HasKey(StringLookup.a(592274));

                // Only two of the five non-key Guid columns are indexed: those with keys 592298
                // and 592288.
                builder.HasIndex(StringLookup.a(592298));

                builder.HasIndex(StringLookup.a(592288));

                // As in every other method here, the table name comes from its own lookup key and
                // the schema is left null.
                builder.ToTable(StringLookup.a(592498), (string)null);
            }
        }
    }
}
