/*
 * Configures the columns, primary keys, indexes and table names of fourteen entity types on Entity
 * Framework Core EntityTypeBuilder instances, one method per type, inside the AddOfflineEvents
 * migration. Every property name, column type name, index name and table name comes from passing
 * an integer key to StringLookup.a, so the methods hold no literal identifiers. Each method keeps
 * the same order: declare properties with their CLR type and column type, then the primary key,
 * then any indexes, then the table mapping with no explicit schema. The methods use only their
 * builder argument and StringLookup.a and share no state, so they can run in any order, each on
 * the builder for its own entity type.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    public partial class AddOfflineEvents : Migration
    {
        private sealed partial class CachedBuilders
        {
            /// <summary>
            /// Maps the first entity type: ten properties over two column type keys, one shared by
            /// the Guid, Guid?, string and decimal properties and another used only by the single
            /// int property, with a Guid primary key and four single-column indexes.
            /// </summary>
            internal void ConfigureTable01(EntityTypeBuilder builder)
            {
                // A non-nullable value type such as Guid gives a required column, while the Guid?
                // on the next line makes its column nullable.
                builder.Property<Guid>(StringLookup.a(450702)).HasColumnType(StringLookup.a(450701));
                builder.Property<Guid?>(StringLookup.a(450694)).HasColumnType(StringLookup.a(450701));
                // HasPrecision(19, 2) keeps 2 digits after the decimal point and 19 digits in all,
                // so at most 17 before it; 12345.678 exceeds the scale, and 100000000000000000.00,
                // with 18 integer digits, exceeds the precision.
                builder.Property<decimal>(StringLookup.a(450716)).HasPrecision(19, 2).HasColumnType(StringLookup.a(450701));
                builder.Property<decimal>(StringLookup.a(450705)).HasPrecision(19, 2).HasColumnType(StringLookup.a(450701));
                builder.Property<Guid>(StringLookup.a(450723)).HasColumnType(StringLookup.a(450701));
                // A string without IsRequired maps to a nullable column, because nullable
                // reference types are disabled in this file.
                builder.Property<string>(StringLookup.a(450747)).HasColumnType(StringLookup.a(450701));
                builder.Property<Guid>(StringLookup.a(450739)).HasColumnType(StringLookup.a(450701));
                builder.Property<Guid>(StringLookup.a(450889)).HasColumnType(StringLookup.a(450701));
                // The int property uses a different column type key (450926) from every other
                // property in this method.
                builder.Property<int>(StringLookup.a(450908)).HasColumnType(StringLookup.a(450926));
                builder.Property<decimal>(StringLookup.a(450918)).HasPrecision(19, 2).HasColumnType(StringLookup.a(450701));

                // HasKey receives the same lookup key as the first Guid property, so that property
                // becomes the single-column primary key.
                builder.HasKey(StringLookup.a(450702));

                // Each HasIndex call with one key creates a non-unique index on that column, named
                // by EF Core's default convention because no HasDatabaseName follows; the nullable
                // Guid column is indexed the same way.
                builder.HasIndex(StringLookup.a(450694));
                builder.HasIndex(StringLookup.a(450723));
                builder.HasIndex(StringLookup.a(450739));
                builder.HasIndex(StringLookup.a(450889));

                // Passing schema: null leaves the table in the database provider's default schema.
                builder.ToTable(StringLookup.a(450914), schema: null);
            }

            /// <summary>
            /// Maps a four-property type whose properties, the nullable DateTime included, all
            /// share one column type key; the first Guid is the primary key and the other two Guids
            /// are indexed.
            /// </summary>
            internal void ConfigureTable02(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(450931)).HasColumnType(StringLookup.a(450830));
                // DateTime? yields a nullable column, so rows can leave this value empty.
                builder.Property<DateTime?>(StringLookup.a(450827)).HasColumnType(StringLookup.a(450830));
                builder.Property<Guid>(StringLookup.a(450847)).HasColumnType(StringLookup.a(450830));
                builder.Property<Guid>(StringLookup.a(450837)).HasColumnType(StringLookup.a(450830));

                // The key reuses the lookup key of the first Guid property, tying the primary key
                // to that column.
                builder.HasKey(StringLookup.a(450931));

                builder.HasIndex(StringLookup.a(450847));
                builder.HasIndex(StringLookup.a(450837));

                builder.ToTable(StringLookup.a(450861), schema: null);
            }

            /// <summary>
            /// Maps a type with a Guid key, an indexed Guid, a bool that uses its own column type
            /// key, and an optional Guid that is also indexed.
            /// </summary>
            internal void ConfigureTable03(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(450853)).HasColumnType(StringLookup.a(450848));
                builder.Property<Guid>(StringLookup.a(450877)).HasColumnType(StringLookup.a(450848));
                builder.Property<bool>(StringLookup.a(450867)).HasColumnType(StringLookup.a(451019));
                builder.Property<Guid?>(StringLookup.a(451011)).HasColumnType(StringLookup.a(450848));

                // The primary key is the first Guid; the nullable Guid below is indexed but cannot
                // be part of this key.
                builder.HasKey(StringLookup.a(450853));

                builder.HasIndex(StringLookup.a(450877));
                builder.HasIndex(StringLookup.a(451011));

                builder.ToTable(StringLookup.a(451032), schema: null);
            }

            /// <summary>
            /// Maps a type with no secondary indexes: a Guid key, a bool and an int that share one
            /// column type key, and one required string.
            /// </summary>
            internal void ConfigureTable04(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(451025)).HasColumnType(StringLookup.a(451052));
                builder.Property<bool>(StringLookup.a(451049)).HasColumnType(StringLookup.a(451071));
                builder.Property<int>(StringLookup.a(451063)).HasColumnType(StringLookup.a(451071));
                // IsRequired makes this string column NOT NULL even though string properties are
                // otherwise optional here.
                builder.Property<string>(StringLookup.a(450957)).IsRequired().HasColumnType(StringLookup.a(451052));

                // Only the primary key is declared for this type; no HasIndex calls follow.
                builder.HasKey(StringLookup.a(451025));

                builder.ToTable(StringLookup.a(450953), schema: null);
            }

            /// <summary>
            /// Maps a twenty-one-property type with only a primary key and no secondary indexes;
            /// the int and bool properties use the 451164 column type key and all others use
            /// 450972.
            /// </summary>
            internal void ConfigureTable05(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(450945)).HasColumnType(StringLookup.a(450972));
                builder.Property<Guid?>(StringLookup.a(450969)).HasColumnType(StringLookup.a(450972));
                builder.Property<Guid>(StringLookup.a(450963)).HasColumnType(StringLookup.a(450972));
                builder.Property<string>(StringLookup.a(450987)).HasColumnType(StringLookup.a(450972));
                builder.Property<Guid>(StringLookup.a(450979)).HasColumnType(StringLookup.a(450972));
                builder.Property<Guid>(StringLookup.a(451003)).HasColumnType(StringLookup.a(450972));
                // ValueGeneratedOnAdd with HasDefaultValue(0) gives the column a database default
                // of 0; when EF Core sees the CLR default 0 on insert it leaves the value to the
                // database, which also yields 0.
                builder.Property<int>(StringLookup.a(450992)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(451164)).HasDefaultValue(0);
                builder.Property<bool>(StringLookup.a(451156)).HasColumnType(StringLookup.a(451164));
                // Four required strings in a row; each becomes a NOT NULL column, unlike the
                // optional string declared above.
                builder.Property<string>(StringLookup.a(451170)).IsRequired().HasColumnType(StringLookup.a(450972));
                builder.Property<string>(StringLookup.a(451197)).IsRequired().HasColumnType(StringLookup.a(450972));
                builder.Property<string>(StringLookup.a(451186)).IsRequired().HasColumnType(StringLookup.a(450972));
                builder.Property<string>(StringLookup.a(451098)).IsRequired().HasColumnType(StringLookup.a(450972));
                builder.Property<int>(StringLookup.a(451088)).HasColumnType(StringLookup.a(451164));
                builder.Property<Guid>(StringLookup.a(451134)).HasColumnType(StringLookup.a(450972));
                builder.Property<Guid>(StringLookup.a(451128)).HasColumnType(StringLookup.a(450972));
                builder.Property<DateTime>(StringLookup.a(451122)).HasColumnType(StringLookup.a(450972));
                // The decimal and decimal? properties share precision 19 and scale 2; the decimal?
                // column differs only in allowing null.
                builder.Property<decimal>(StringLookup.a(451273)).HasPrecision(19, 2).HasColumnType(StringLookup.a(450972));
                builder.Property<decimal?>(StringLookup.a(451267)).HasPrecision(19, 2).HasColumnType(StringLookup.a(450972));
                builder.Property<string>(StringLookup.a(451282)).IsRequired().HasColumnType(StringLookup.a(450972));
                builder.Property<Guid?>(StringLookup.a(451297)).HasColumnType(StringLookup.a(450972));
                builder.Property<Guid>(StringLookup.a(451319)).HasColumnType(StringLookup.a(450972));

                // The key uses the first property's lookup key; none of the other Guid columns are
                // indexed in this type.
                builder.HasKey(StringLookup.a(450945));

                builder.ToTable(StringLookup.a(451213), schema: null);
            }

            /// <summary>
            /// Maps a twenty-five-property type with a Guid key and no secondary indexes; three int
            /// properties and one bool share the 451435 column type key and all other properties
            /// use 451223.
            /// </summary>
            internal void ConfigureTable06(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(451224)).HasColumnType(StringLookup.a(451223));
                builder.Property<Guid?>(StringLookup.a(451216)).HasColumnType(StringLookup.a(451223));
                builder.Property<Guid>(StringLookup.a(451242)).HasColumnType(StringLookup.a(451223));
                // Nullable decimals keep the same precision and scale as the non-nullable ones
                // declared further down.
                builder.Property<decimal?>(StringLookup.a(451234)).HasPrecision(19, 2).HasColumnType(StringLookup.a(451223));
                builder.Property<string>(StringLookup.a(451261)).HasColumnType(StringLookup.a(451223));
                builder.Property<Guid>(StringLookup.a(451253)).HasColumnType(StringLookup.a(451223));
                builder.Property<decimal?>(StringLookup.a(451405)).HasPrecision(19, 2).HasColumnType(StringLookup.a(451223));
                builder.Property<Guid>(StringLookup.a(451398)).HasColumnType(StringLookup.a(451223));
                builder.Property<int>(StringLookup.a(451423)).HasColumnType(StringLookup.a(451435));
                builder.Property<bool>(StringLookup.a(451427)).HasColumnType(StringLookup.a(451435));
                // IsRequired marks this and the next three strings NOT NULL, while the string
                // declared above stays optional.
                builder.Property<string>(StringLookup.a(451441)).IsRequired().HasColumnType(StringLookup.a(451223));
                builder.Property<string>(StringLookup.a(451336)).IsRequired().HasColumnType(StringLookup.a(451223));
                builder.Property<string>(StringLookup.a(451329)).IsRequired().HasColumnType(StringLookup.a(451223));
                builder.Property<string>(StringLookup.a(451369)).IsRequired().HasColumnType(StringLookup.a(451223));
                builder.Property<int>(StringLookup.a(451391)).HasColumnType(StringLookup.a(451435));
                builder.Property<int>(StringLookup.a(451533)).HasColumnType(StringLookup.a(451435));
                builder.Property<Guid>(StringLookup.a(451520)).HasColumnType(StringLookup.a(451223));
                builder.Property<Guid>(StringLookup.a(451546)).HasColumnType(StringLookup.a(451223));
                builder.Property<DateTime>(StringLookup.a(451540)).HasColumnType(StringLookup.a(451223));
                // Two non-nullable and one nullable decimal follow, all limited to 17 integer
                // digits and 2 fractional digits.
                builder.Property<decimal>(StringLookup.a(451563)).HasPrecision(19, 2).HasColumnType(StringLookup.a(451223));
                builder.Property<decimal>(StringLookup.a(451552)).HasPrecision(19, 2).HasColumnType(StringLookup.a(451223));
                builder.Property<decimal?>(StringLookup.a(451578)).HasPrecision(19, 2).HasColumnType(StringLookup.a(451223));
                builder.Property<string>(StringLookup.a(451469)).IsRequired().HasColumnType(StringLookup.a(451223));
                builder.Property<Guid?>(StringLookup.a(451480)).HasColumnType(StringLookup.a(451223));
                builder.Property<Guid>(StringLookup.a(451502)).HasColumnType(StringLookup.a(451223));

                // The first Guid property becomes the primary key.
                builder.HasKey(StringLookup.a(451224));

                builder.ToTable(StringLookup.a(451492), schema: null);
            }

            /// <summary>
            /// Maps a seven-property type with a Guid key, a required string, a bool with its own
            /// column type key, a nullable DateTime and two nullable Guids; the second Guid and
            /// both nullable Guids are indexed.
            /// </summary>
            internal void ConfigureTable07(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(451513)).HasColumnType(StringLookup.a(451508));
                builder.Property<Guid>(StringLookup.a(451505)).HasColumnType(StringLookup.a(451508));
                builder.Property<string>(StringLookup.a(457799)).IsRequired().HasColumnType(StringLookup.a(451508));
                builder.Property<bool>(StringLookup.a(457820)).HasColumnType(StringLookup.a(457810));
                builder.Property<DateTime?>(StringLookup.a(457834)).HasColumnType(StringLookup.a(451508));
                builder.Property<Guid?>(StringLookup.a(457850)).HasColumnType(StringLookup.a(451508));
                builder.Property<Guid?>(StringLookup.a(457845)).HasColumnType(StringLookup.a(451508));

                builder.HasKey(StringLookup.a(451513));

                // Three single-column, non-unique indexes with default names are created: one on a
                // required Guid and two on nullable Guids.
                builder.HasIndex(StringLookup.a(451505));
                builder.HasIndex(StringLookup.a(457850));
                builder.HasIndex(StringLookup.a(457845));

                builder.ToTable(StringLookup.a(457740), schema: null);
            }

            /// <summary>
            /// Maps a four-property type with a Guid key, a required string, and an int and a bool
            /// that share the 457783 column type key; it has no secondary indexes.
            /// </summary>
            internal void ConfigureTable08(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(457733)).HasColumnType(StringLookup.a(457728));
                builder.Property<string>(StringLookup.a(457757)).IsRequired().HasColumnType(StringLookup.a(457728));
                builder.Property<int>(StringLookup.a(457769)).HasColumnType(StringLookup.a(457783));
                builder.Property<bool>(StringLookup.a(457935)).HasColumnType(StringLookup.a(457783));

                // The key reuses the first property's lookup key, so the Guid column is the
                // primary key.
                builder.HasKey(StringLookup.a(457733));

                builder.ToTable(StringLookup.a(457925), schema: null);
            }

            /// <summary>
            /// Maps a six-property type with no secondary indexes; the bool and both ints use the
            /// 457981 column type key, while the Guid key and two required strings use 457962.
            /// </summary>
            internal void ConfigureTable09(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(457967)).HasColumnType(StringLookup.a(457962));
                builder.Property<bool>(StringLookup.a(457959)).HasColumnType(StringLookup.a(457981));
                builder.Property<int>(StringLookup.a(457973)).HasColumnType(StringLookup.a(457981));
                builder.Property<string>(StringLookup.a(457871)).IsRequired().HasColumnType(StringLookup.a(457962));
                builder.Property<string>(StringLookup.a(457864)).IsRequired().HasColumnType(StringLookup.a(457962));
                builder.Property<int>(StringLookup.a(457881)).HasColumnType(StringLookup.a(457981));

                // The Guid property declared first is the single-column primary key.
                builder.HasKey(StringLookup.a(457967));

                builder.ToTable(StringLookup.a(457874), schema: null);
            }

            /// <summary>
            /// Maps a six-property type: a Guid key, a bool and two ints on the 458061 column type
            /// key, and two required strings on 457914, with no secondary indexes.
            /// </summary>
            internal void ConfigureTable10(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(457919)).HasColumnType(StringLookup.a(457914));
                builder.Property<bool>(StringLookup.a(457911)).HasColumnType(StringLookup.a(458061));
                builder.Property<string>(StringLookup.a(458053)).IsRequired().HasColumnType(StringLookup.a(457914));
                builder.Property<int>(StringLookup.a(458078)).HasColumnType(StringLookup.a(458061));
                builder.Property<int>(StringLookup.a(458066)).HasColumnType(StringLookup.a(458061));
                builder.Property<string>(StringLookup.a(458093)).IsRequired().HasColumnType(StringLookup.a(457914));

                builder.HasKey(StringLookup.a(457919));

                builder.ToTable(StringLookup.a(458106), schema: null);
            }

            /// <summary>
            /// Maps a five-property type with no secondary indexes; the Guid and the two required
            /// strings share the 457994 column type key.
            /// </summary>
            internal void ConfigureTable11(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(457999)).HasColumnType(StringLookup.a(457994));
                // The byte property uses the same column type key (457985) as the int property
                // below.
                builder.Property<byte>(StringLookup.a(457991)).HasColumnType(StringLookup.a(457985));
                builder.Property<string>(StringLookup.a(458009)).IsRequired().HasColumnType(StringLookup.a(457994));
                builder.Property<int>(StringLookup.a(458002)).HasColumnType(StringLookup.a(457985));
                builder.Property<string>(StringLookup.a(458024)).IsRequired().HasColumnType(StringLookup.a(457994));

                builder.HasKey(StringLookup.a(457999));

                builder.ToTable(StringLookup.a(458041), schema: null);
            }

            /// <summary>
            /// Maps an eleven-property type with a Guid key and indexes on the second and third
            /// Guids; the int alone uses 458142 and every other property uses 458187.
            /// </summary>
            internal void ConfigureTable12(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(458188)).HasColumnType(StringLookup.a(458187));
                builder.Property<Guid>(StringLookup.a(458180)).HasColumnType(StringLookup.a(458187));
                builder.Property<Guid>(StringLookup.a(458202)).HasColumnType(StringLookup.a(458187));
                // This string has no IsRequired, so its column is nullable, while the string a few
                // lines down is required.
                builder.Property<string>(StringLookup.a(458194)).HasColumnType(StringLookup.a(458187));
                builder.Property<Guid>(StringLookup.a(458218)).HasColumnType(StringLookup.a(458187));
                builder.Property<Guid>(StringLookup.a(458210)).HasColumnType(StringLookup.a(458187));
                builder.Property<string>(StringLookup.a(458235)).IsRequired().HasColumnType(StringLookup.a(458187));
                // One decimal with precision 19 and scale 2, like the money-style columns in the
                // other methods.
                builder.Property<decimal>(StringLookup.a(458226)).HasPrecision(19, 2).HasColumnType(StringLookup.a(458187));
                builder.Property<DateTime>(StringLookup.a(458126)).HasColumnType(StringLookup.a(458187));
                builder.Property<int>(StringLookup.a(458117)).HasColumnType(StringLookup.a(458142));
                builder.Property<Guid?>(StringLookup.a(458134)).HasColumnType(StringLookup.a(458187));

                builder.HasKey(StringLookup.a(458188));

                // Only two of the five Guid properties receive indexes.
                builder.HasIndex(StringLookup.a(458180));
                builder.HasIndex(StringLookup.a(458202));

                builder.ToTable(StringLookup.a(458156), schema: null);
            }

            /// <summary>
            /// Maps a fifteen-property type in which the three bools share 458270 and all other
            /// properties use 458162; four indexes are declared, one of them with an explicit name.
            /// </summary>
            internal void ConfigureTable13(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(458167)).HasColumnType(StringLookup.a(458162));
                builder.Property<string>(StringLookup.a(458319)).IsRequired().HasColumnType(StringLookup.a(458162));
                // The middle string of these three lacks IsRequired, so its column alone is
                // nullable.
                builder.Property<string>(StringLookup.a(458330)).HasColumnType(StringLookup.a(458162));
                builder.Property<string>(StringLookup.a(458322)).IsRequired().HasColumnType(StringLookup.a(458162));
                builder.Property<Guid?>(StringLookup.a(458346)).HasColumnType(StringLookup.a(458162));
                builder.Property<Guid>(StringLookup.a(458337)).HasColumnType(StringLookup.a(458162));
                builder.Property<DateTime>(StringLookup.a(458359)).HasColumnType(StringLookup.a(458162));
                builder.Property<bool>(StringLookup.a(458248)).HasColumnType(StringLookup.a(458270));
                builder.Property<bool>(StringLookup.a(458262)).HasColumnType(StringLookup.a(458270));
                builder.Property<bool>(StringLookup.a(458287)).HasColumnType(StringLookup.a(458270));
                builder.Property<string>(StringLookup.a(458279)).IsRequired().HasColumnType(StringLookup.a(458162));
                builder.Property<decimal>(StringLookup.a(458302)).HasPrecision(19, 2).HasColumnType(StringLookup.a(458162));
                builder.Property<decimal>(StringLookup.a(458288)).HasPrecision(19, 2).HasColumnType(StringLookup.a(458162));
                builder.Property<Guid>(StringLookup.a(458438)).HasColumnType(StringLookup.a(458162));
                builder.Property<decimal?>(StringLookup.a(458433)).HasPrecision(19, 2).HasColumnType(StringLookup.a(458162));

                builder.HasKey(StringLookup.a(458167));

                // HasDatabaseName replaces the convention-based name for this index on a required
                // string column; the other three indexes keep default names.
                builder.HasIndex(StringLookup.a(458322)).HasDatabaseName(StringLookup.a(458457));
                builder.HasIndex(StringLookup.a(458346));
                builder.HasIndex(StringLookup.a(458337));
                builder.HasIndex(StringLookup.a(458438));

                builder.ToTable(StringLookup.a(458465), schema: null);
            }

            /// <summary>
            /// Maps a seven-property type whose int and int? share 458388 and whose Guid and Guid?
            /// properties share 458481; two Guids are indexed.
            /// </summary>
            internal void ConfigureTable14(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(458482)).HasColumnType(StringLookup.a(458481));
                builder.Property<Guid?>(StringLookup.a(458378)).HasColumnType(StringLookup.a(458481));
                // HasColumnName takes the column name from a separate lookup key (458412) instead
                // of deriving it from the property name.
                builder.Property<int>(StringLookup.a(458368)).HasColumnType(StringLookup.a(458388)).HasColumnName(StringLookup.a(458412));
                builder.Property<Guid?>(StringLookup.a(458404)).HasColumnType(StringLookup.a(458481));
                builder.Property<Guid>(StringLookup.a(458431)).HasColumnType(StringLookup.a(458481));
                // int? gives a nullable integer column, unlike the required int declared above.
                builder.Property<int?>(StringLookup.a(458421)).HasColumnType(StringLookup.a(458388));
                builder.Property<Guid?>(StringLookup.a(458563)).HasColumnType(StringLookup.a(458481));

                builder.HasKey(StringLookup.a(458482));

                // Indexes are placed on one nullable and one required Guid.
                builder.HasIndex(StringLookup.a(458404));
                builder.HasIndex(StringLookup.a(458431));

                // As in every method, the table goes to the provider's default schema because
                // schema is null.
                builder.ToTable(StringLookup.a(458583), schema: null);
            }
        }
    }
}
