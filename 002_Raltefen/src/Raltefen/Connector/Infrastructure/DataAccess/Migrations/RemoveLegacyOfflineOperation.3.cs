/*
 * Configures, on builders the caller hands in, the relational shape of a series of entity types:
 * each property's CLR type, column type, nullability and decimal precision, plus primary keys,
 * secondary indexes, table names and, for two of the types, a table-per-hierarchy discriminator.
 * Each method changes only the EntityTypeBuilder it receives and shares no state with the others,
 * so they can run in any order, one entity type per call. Within a method, properties are declared
 * first and the key, index, table and discriminator calls then refer to them through the same
 * StringLookup.a arguments. A property's argument and the argument in its key or index call must
 * therefore stay identical. Every ToTable call passes a null schema, which leaves the schema to
 * the provider default.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    /// <inheritdoc />
    public partial class RemoveLegacyOfflineOperation : Migration
    {
        private sealed partial class OwnedTypeConfigurations
        {
            /// <summary>
            /// Maps the widest entity type in this class: eighteen properties, a Guid primary key
            /// and five secondary indexes. The Guid, string, DateTime and decimal properties all
            /// share the StringLookup.a(592408) column type. The three bool properties use
            /// StringLookup.a(592624) instead, so changing one of those arguments affects a whole
            /// group of columns.
            /// </summary>
            internal void ConfigureWideEntity(EntityTypeBuilder b)
            {
                // Non-nullable Guid that becomes the primary key at the HasKey call below, which
                // repeats the argument 592413.
                b.Property<Guid>(StringLookup.a(592413))
                    .HasColumnType(StringLookup.a(592408));

                // IsRequired makes this string column NOT NULL; the string configured next lacks
                // it and therefore stays nullable.
                b.Property<string>(StringLookup.a(592405))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(592408));

                b.Property<string>(StringLookup.a(592416))
                    .HasColumnType(StringLookup.a(592408));

                b.Property<string>(StringLookup.a(592440))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(592408));

                // Guid? maps to a nullable column, and it is also indexed further down, so rows
                // without a value still take part in that index.
                b.Property<Guid?>(StringLookup.a(592432))
                    .HasColumnType(StringLookup.a(592408));

                b.Property<Guid>(StringLookup.a(592583))
                    .HasColumnType(StringLookup.a(592408));

                b.Property<string>(StringLookup.a(592605))
                    .HasColumnType(StringLookup.a(592408));

                b.Property<DateTime>(StringLookup.a(592617))
                    .HasColumnType(StringLookup.a(592408));

                // Bool columns take their own column type argument, unlike every other property in
                // this method.
                b.Property<bool>(StringLookup.a(592634))
                    .HasColumnType(StringLookup.a(592624));

                b.Property<bool>(StringLookup.a(592520))
                    .HasColumnType(StringLookup.a(592624));

                b.Property<bool>(StringLookup.a(592513))
                    .HasColumnType(StringLookup.a(592624));

                b.Property<string>(StringLookup.a(592537))
                    .HasColumnType(StringLookup.a(592408));

                b.Property<string>(StringLookup.a(592530))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(592408));

                // HasPrecision(19, 2) allows 19 digits in total with 2 after the point, so the
                // largest magnitude stored is just under 10^17, for example 99999999999999999.99.
                b.Property<decimal>(StringLookup.a(592557))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(592408));

                b.Property<Guid?>(StringLookup.a(592575))
                    .HasColumnType(StringLookup.a(592408));

                b.Property<decimal>(StringLookup.a(592560))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(592408));

                b.Property<Guid>(StringLookup.a(592710))
                    .HasColumnType(StringLookup.a(592408));

                // Nullable decimal with the same 19,2 precision as the two non-nullable decimals
                // above it.
                b.Property<decimal?>(StringLookup.a(592705))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(592408));

                // The primary key is the single Guid column declared first; no composite key is
                // configured.
                b.HasKey(StringLookup.a(592413));

                // This is the only index in the class given an explicit database name. The other
                // indexes get names derived by EF Core convention, so renaming their properties
                // renames those indexes but not this one.
                b.HasIndex(StringLookup.a(592440))
                    .HasDatabaseName(StringLookup.a(592729));

                b.HasIndex(StringLookup.a(592432));

                b.HasIndex(StringLookup.a(592583));

                b.HasIndex(StringLookup.a(592575));

                b.HasIndex(StringLookup.a(592710));

                // The null second argument leaves the schema unset for this table.
                b.ToTable(StringLookup.a(592737), (string)null);
            }

            /// <summary>
            /// Maps a Guid-keyed type with two optional TimeOnly columns, one decimal and one
            /// indexed Guid, all using the column type StringLookup.a(592753).
            /// </summary>
            internal void ConfigureTimeSlotEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(592754))
                    .HasColumnType(StringLookup.a(592753));

                // TimeOnly? makes the column nullable, so a row may carry no time in either of the
                // two TimeOnly columns.
                b.Property<TimeOnly?>(StringLookup.a(592650))
                    .HasColumnType(StringLookup.a(592753));

                b.Property<Guid>(StringLookup.a(592642))
                    .HasColumnType(StringLookup.a(592753));

                // Uses the same 19,2 precision as the decimals in the wide entity, so the same
                // range limit applies.
                b.Property<decimal>(StringLookup.a(592661))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(592753));

                b.Property<TimeOnly?>(StringLookup.a(592685))
                    .HasColumnType(StringLookup.a(592753));

                b.HasKey(StringLookup.a(592754));

                // Only the Guid 592642 gets a secondary index; the TimeOnly and decimal columns
                // are not indexed.
                b.HasIndex(StringLookup.a(592642));

                b.ToTable(StringLookup.a(592675), (string)null);
            }

            /// <summary>
            /// Maps a type whose int property is stored under a different column name, alongside
            /// several Guid columns, two of them indexed.
            /// </summary>
            internal void ConfigureNamedIntEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(592844))
                    .HasColumnType(StringLookup.a(592843));

                b.Property<Guid?>(StringLookup.a(592836))
                    .HasColumnType(StringLookup.a(592843));

                // HasColumnName separates the property name 592858 from the column name 592870, so
                // SQL and the model refer to the same value by different names. Int columns use
                // StringLookup.a(592878) while the Guid columns use 592843.
                b.Property<int>(StringLookup.a(592858))
                    .HasColumnType(StringLookup.a(592878))
                    .HasColumnName(StringLookup.a(592870));

                b.Property<Guid?>(StringLookup.a(592894))
                    .HasColumnType(StringLookup.a(592843));

                b.Property<Guid>(StringLookup.a(592889))
                    .HasColumnType(StringLookup.a(592843));

                // The nullable int shares the column type of the non-nullable int above and
                // differs only in allowing NULL.
                b.Property<int?>(StringLookup.a(592783))
                    .HasColumnType(StringLookup.a(592878));

                b.Property<Guid?>(StringLookup.a(592797))
                    .HasColumnType(StringLookup.a(592843));

                // Primary key on the Guid 592844; the nullable Guids 592836 and 592797 are
                // declared but not indexed.
                b.HasKey(StringLookup.a(592844));

                b.HasIndex(StringLookup.a(592894));

                b.HasIndex(StringLookup.a(592889));

                b.ToTable(StringLookup.a(592785), (string)null);
            }

            /// <summary>
            /// Maps a Guid-keyed type with two ints and two required strings and no secondary
            /// index. Int columns get StringLookup.a(590922), while the Guid and string columns
            /// share 592830.
            /// </summary>
            internal void ConfigureSimpleKeyedEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(592803))
                    .HasColumnType(StringLookup.a(592830));

                b.Property<int>(StringLookup.a(592827))
                    .HasColumnType(StringLookup.a(590922));

                b.Property<string>(StringLookup.a(590914))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(592830));

                // The second int column repeats the first's column type argument, so both change
                // together if 590922 is changed.
                b.Property<int>(StringLookup.a(590943))
                    .HasColumnType(StringLookup.a(590922));

                b.Property<string>(StringLookup.a(590935))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(592830));

                b.HasKey(StringLookup.a(592803));

                b.ToTable(StringLookup.a(590948), (string)null);
            }

            /// <summary>
            /// Maps a long-keyed type that is also the root of a table-per-hierarchy mapping, with
            /// its discriminator taken from one of its own string properties.
            /// </summary>
            internal void ConfigureStringDiscriminatedEntity(EntityTypeBuilder b)
            {
                // The long key and the bool below share StringLookup.a(590967). No
                // ValueGeneratedOnAdd is set for this key, unlike the long keys in the later
                // methods.
                b.Property<long>(StringLookup.a(590968))
                    .HasColumnType(StringLookup.a(590967));

                b.Property<Guid>(StringLookup.a(590863))
                    .HasColumnType(StringLookup.a(590853));

                // This required string is the property that the discriminator call below turns
                // into the discriminator column, so its argument must match 590878 there.
                b.Property<string>(StringLookup.a(590878))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(590853));

                b.Property<bool>(StringLookup.a(590864))
                    .HasColumnType(StringLookup.a(590967));

                b.HasKey(StringLookup.a(590968));

                b.HasIndex(StringLookup.a(590863));

                b.ToTable(StringLookup.a(590886), (string)null);

                // Rows of this type store StringLookup.a(590886) in the discriminator column. This
                // is the same argument passed to ToTable just above.
                b.HasDiscriminator<string>(StringLookup.a(590878))
                    .HasValue(StringLookup.a(590886));

                // Table-per-hierarchy puts every type in the hierarchy into one table, with the
                // discriminator column telling their rows apart.
                b.UseTphMappingStrategy();
            }

            /// <summary>
            /// Maps a type made only of Guid columns: a key, a non-nullable reference and a
            /// nullable one, with the latter two indexed.
            /// </summary>
            internal void ConfigureGuidReferenceEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(590880))
                    .HasColumnType(StringLookup.a(590911));

                b.Property<Guid>(StringLookup.a(590904))
                    .HasColumnType(StringLookup.a(590911));

                b.Property<Guid?>(StringLookup.a(591054))
                    .HasColumnType(StringLookup.a(590911));

                b.HasKey(StringLookup.a(590880));

                b.HasIndex(StringLookup.a(590904));

                // The index on the nullable Guid also accepts rows where that column is NULL.
                b.HasIndex(StringLookup.a(591054));

                b.ToTable(StringLookup.a(591047), (string)null);
            }

            /// <summary>
            /// Maps a Guid-keyed type with two bools, a second Guid and two required strings,
            /// without any secondary index. The bools use StringLookup.a(591074) and the rest
            /// 591065.
            /// </summary>
            internal void ConfigureFlaggedEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(591066))
                    .HasColumnType(StringLookup.a(591065));

                b.Property<bool>(StringLookup.a(591058))
                    .HasColumnType(StringLookup.a(591074));

                b.Property<bool>(StringLookup.a(591098))
                    .HasColumnType(StringLookup.a(591074));

                b.Property<string>(StringLookup.a(590984))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(591065));

                b.Property<Guid>(StringLookup.a(591007))
                    .HasColumnType(StringLookup.a(591065));

                b.Property<string>(StringLookup.a(590997))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(591065));

                b.HasKey(StringLookup.a(591066));

                b.ToTable(StringLookup.a(591018), (string)null);
            }

            /// <summary>
            /// Smallest mapping in the class: a Guid primary key and one required string column.
            /// </summary>
            internal void ConfigureMinimalEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(591037))
                    .HasColumnType(StringLookup.a(591032));

                b.Property<string>(StringLookup.a(591029))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(591032));

                b.HasKey(StringLookup.a(591037));

                b.ToTable(StringLookup.a(591177), (string)null);
            }

            /// <summary>
            /// Maps a Guid-keyed type that roots a table-per-hierarchy mapping, discriminated by an
            /// int property.
            /// </summary>
            internal void ConfigureIntDiscriminatedEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(591170))
                    .HasColumnType(StringLookup.a(591169));

                b.Property<Guid>(StringLookup.a(591194))
                    .HasColumnType(StringLookup.a(591169));

                // Int column with its own column type argument; it becomes the discriminator at
                // the HasDiscriminator call below.
                b.Property<int>(StringLookup.a(591184))
                    .HasColumnType(StringLookup.a(591213));

                b.HasKey(StringLookup.a(591170));

                b.ToTable(StringLookup.a(591205), (string)null);

                // Unlike the string-discriminated mapping, no HasValue follows, so this method
                // does not set the discriminator value for this type.
                b.HasDiscriminator<int>(StringLookup.a(591184));

                b.UseTphMappingStrategy();
            }

            /// <summary>
            /// Maps a Guid-keyed type with one 19,2 decimal, four indexed Guids (one nullable) and
            /// an unindexed long. The long uses StringLookup.a(591161) and every other column uses
            /// 591216.
            /// </summary>
            internal void ConfigureDecimalEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(591221))
                    .HasColumnType(StringLookup.a(591216));

                // The precision limits values to magnitudes below 10^17 with two fractional
                // digits.
                b.Property<decimal>(StringLookup.a(591117))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(591216));

                b.Property<Guid>(StringLookup.a(591135))
                    .HasColumnType(StringLookup.a(591216));

                b.Property<Guid?>(StringLookup.a(591125))
                    .HasColumnType(StringLookup.a(591216));

                b.Property<Guid>(StringLookup.a(591144))
                    .HasColumnType(StringLookup.a(591216));

                b.Property<long>(StringLookup.a(591166))
                    .HasColumnType(StringLookup.a(591161));

                b.Property<Guid>(StringLookup.a(591153))
                    .HasColumnType(StringLookup.a(591216));

                b.HasKey(StringLookup.a(591221));

                b.HasIndex(StringLookup.a(591135));

                b.HasIndex(StringLookup.a(591125));

                b.HasIndex(StringLookup.a(591144));

                b.HasIndex(StringLookup.a(591153));

                b.ToTable(StringLookup.a(591300), (string)null);
            }

            /// <summary>
            /// Maps a Guid-keyed type with a Guid, a nullable long, a bool and a nullable DateTime,
            /// indexing the Guid and the long.
            /// </summary>
            internal void ConfigureNullableLongEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(591326))
                    .HasColumnType(StringLookup.a(591325));

                b.Property<Guid>(StringLookup.a(591318))
                    .HasColumnType(StringLookup.a(591325));

                // The nullable long and the bool share StringLookup.a(591359); the Guid and
                // DateTime? columns share 591325.
                b.Property<long?>(StringLookup.a(591340))
                    .HasColumnType(StringLookup.a(591359));

                b.Property<bool>(StringLookup.a(591351))
                    .HasColumnType(StringLookup.a(591359));

                b.Property<DateTime?>(StringLookup.a(591245))
                    .HasColumnType(StringLookup.a(591325));

                b.HasKey(StringLookup.a(591326));

                b.HasIndex(StringLookup.a(591318));

                // Indexes a nullable column, so rows without a value are included in this index as
                // well.
                b.HasIndex(StringLookup.a(591340));

                b.ToTable(StringLookup.a(591261), (string)null);
            }

            /// <summary>
            /// Maps a Guid-keyed type with another Guid and three strings. None of the strings are
            /// marked required, so all three columns allow NULL.
            /// </summary>
            internal void ConfigureStringEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(591255))
                    .HasColumnType(StringLookup.a(591250));

                b.Property<Guid>(StringLookup.a(591279))
                    .HasColumnType(StringLookup.a(591250));

                b.Property<string>(StringLookup.a(591269))
                    .HasColumnType(StringLookup.a(591250));

                b.Property<string>(StringLookup.a(591292))
                    .HasColumnType(StringLookup.a(591250));

                b.Property<string>(StringLookup.a(591287))
                    .HasColumnType(StringLookup.a(591250));

                b.HasKey(StringLookup.a(591255));

                b.ToTable(StringLookup.a(591280), (string)null);
            }

            /// <summary>
            /// Maps a Guid-keyed type with an int, a bool and a decimal that has a database
            /// default.
            /// </summary>
            internal void ConfigureDefaultValueEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(591427))
                    .HasColumnType(StringLookup.a(591454));

                b.Property<int>(StringLookup.a(591451))
                    .HasColumnType(StringLookup.a(591444));

                b.Property<bool>(StringLookup.a(591468))
                    .HasColumnType(StringLookup.a(591444));

                // With ValueGeneratedOnAdd and HasDefaultValue(1), EF Core leaves this column out
                // of the INSERT when the property still holds decimal's default 0, so the database
                // stores 1. For example, an entity saved with 0 is read back as 1. No HasPrecision
                // is set here, unlike the other decimals in this class.
                b.Property<decimal>(StringLookup.a(591458))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringLookup.a(591454))
                    .HasDefaultValue(decimal.One);

                b.HasKey(StringLookup.a(591427));

                b.ToTable(StringLookup.a(591481), (string)null);
            }

            /// <summary>
            /// Maps a type keyed by a generated long, with an indexed Guid, a DateTime and a
            /// required string.
            /// </summary>
            internal void ConfigureGeneratedLongEntity(EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd means the database supplies the key on insert; the key's
                // column type 591473 differs from the 591391 used by the other columns.
                b.Property<long>(StringLookup.a(591474))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringLookup.a(591473));

                b.Property<Guid>(StringLookup.a(591369))
                    .HasColumnType(StringLookup.a(591391));

                b.Property<DateTime>(StringLookup.a(591384))
                    .HasColumnType(StringLookup.a(591391));

                b.Property<string>(StringLookup.a(591405))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(591391));

                b.HasKey(StringLookup.a(591474));

                b.HasIndex(StringLookup.a(591369));

                b.ToTable(StringLookup.a(591398), (string)null);
            }

            /// <summary>
            /// Maps a Guid-keyed type with three required strings and a DateTime, all using
            /// StringLookup.a(591415), without any secondary index.
            /// </summary>
            internal void ConfigureStringPairEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(591416))
                    .HasColumnType(StringLookup.a(591415));

                b.Property<string>(StringLookup.a(591408))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(591415));

                b.Property<string>(StringLookup.a(591561))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(591415));

                b.Property<string>(StringLookup.a(591555))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(591415));

                b.Property<DateTime>(StringLookup.a(591576))
                    .HasColumnType(StringLookup.a(591415));

                b.HasKey(StringLookup.a(591416));

                b.ToTable(StringLookup.a(591591), (string)null);
            }

            /// <summary>
            /// Maps a Guid-keyed type with one indexed Guid and a bool; the bool alone uses
            /// StringLookup.a(591492).
            /// </summary>
            internal void ConfigureBoolLinkEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(591584))
                    .HasColumnType(StringLookup.a(591615));

                b.Property<Guid>(StringLookup.a(591608))
                    .HasColumnType(StringLookup.a(591615));

                b.Property<bool>(StringLookup.a(591502))
                    .HasColumnType(StringLookup.a(591492));

                b.HasKey(StringLookup.a(591584));

                b.HasIndex(StringLookup.a(591608));

                b.ToTable(StringLookup.a(591516), (string)null);
            }

            /// <summary>
            /// Maps a type keyed by a generated long, with a bool and two Guids that are both
            /// indexed. The key and the bool share StringLookup.a(591505).
            /// </summary>
            internal void ConfigureGeneratedKeyLinkEntity(EntityTypeBuilder b)
            {
                b.Property<long>(StringLookup.a(591506))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringLookup.a(591505));

                b.Property<bool>(StringLookup.a(591529))
                    .HasColumnType(StringLookup.a(591505));

                b.Property<Guid>(StringLookup.a(591520))
                    .HasColumnType(StringLookup.a(591544));

                b.Property<Guid>(StringLookup.a(591541))
                    .HasColumnType(StringLookup.a(591544));

                b.HasKey(StringLookup.a(591506));

                b.HasIndex(StringLookup.a(591520));

                b.HasIndex(StringLookup.a(591541));

                b.ToTable(StringLookup.a(591689), (string)null);
            }

            /// <summary>
            /// Maps a type keyed by a generated long, with a DateTime, a required string and two
            /// Guids that have no index.
            /// </summary>
            internal void ConfigureTimestampedEntity(EntityTypeBuilder b)
            {
                b.Property<long>(StringLookup.a(591703))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringLookup.a(591698));

                b.Property<DateTime>(StringLookup.a(591722))
                    .HasColumnType(StringLookup.a(591714));

                b.Property<string>(StringLookup.a(591743))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(591714));

                b.Property<Guid>(StringLookup.a(591730))
                    .HasColumnType(StringLookup.a(591714));

                b.Property<Guid>(StringLookup.a(591627))
                    .HasColumnType(StringLookup.a(591714));

                b.HasKey(StringLookup.a(591703));

                b.ToTable(StringLookup.a(591616), (string)null);
            }

            /// <summary>
            /// Maps a type keyed by a generated long, with an indexed Guid, a required string and a
            /// second long.
            /// </summary>
            internal void ConfigureLongKeyEntity(EntityTypeBuilder b)
            {
                b.Property<long>(StringLookup.a(591659))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringLookup.a(591654));

                b.Property<Guid>(StringLookup.a(591678))
                    .HasColumnType(StringLookup.a(591668));

                b.Property<string>(StringLookup.a(591665))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(591668));

                // This second long shares the key's column type, but no ValueGeneratedOnAdd is set
                // for it, so only the key is database-generated.
                b.Property<long>(StringLookup.a(591818))
                    .HasColumnType(StringLookup.a(591654));

                b.HasKey(StringLookup.a(591659));

                b.HasIndex(StringLookup.a(591678));

                b.ToTable(StringLookup.a(591812), (string)null);
            }

            /// <summary>
            /// Maps a type keyed by a generated long with two required strings, no index and no
            /// other columns.
            /// </summary>
            internal void ConfigureTwoStringEntity(EntityTypeBuilder b)
            {
                b.Property<long>(StringLookup.a(591828))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringLookup.a(591827));

                b.Property<string>(StringLookup.a(591851))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(591847));

                b.Property<string>(StringLookup.a(591840))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(591847));

                b.HasKey(StringLookup.a(591828));

                b.ToTable(StringLookup.a(591866), (string)null);
            }

            /// <summary>
            /// Maps a Guid-keyed type with a single string that is not marked required and so
            /// allows NULL.
            /// </summary>
            internal void ConfigureSimpleGuidEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(591755))
                    .HasColumnType(StringLookup.a(591750));

                b.Property<string>(StringLookup.a(591747))
                    .HasColumnType(StringLookup.a(591750));

                b.HasKey(StringLookup.a(591755));

                b.ToTable(StringLookup.a(591771), (string)null);
            }

            /// <summary>
            /// Maps a type keyed by a generated long, with a DateTime, an int, a string and five
            /// Guids, two of them nullable. None of these Guids is indexed.
            /// </summary>
            internal void ConfigureAuditedEntity(EntityTypeBuilder b)
            {
                b.Property<long>(StringLookup.a(591783))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringLookup.a(591778));

                b.Property<DateTime>(StringLookup.a(591802))
                    .HasColumnType(StringLookup.a(591794));

                b.Property<Guid>(StringLookup.a(589903))
                    .HasColumnType(StringLookup.a(591794));

                b.Property<Guid>(StringLookup.a(589890))
                    .HasColumnType(StringLookup.a(591794));

                // The int shares the key's column type StringLookup.a(591778); every other non-key
                // column uses 591794.
                b.Property<int>(StringLookup.a(589915))
                    .HasColumnType(StringLookup.a(591778));

                b.Property<Guid>(StringLookup.a(589905))
                    .HasColumnType(StringLookup.a(591794));

                // Nullable Guid, so this reference may be absent; the one configured two
                // properties later behaves the same way.
                b.Property<Guid?>(StringLookup.a(589920))
                    .HasColumnType(StringLookup.a(591794));

                b.Property<string>(StringLookup.a(589939))
                    .HasColumnType(StringLookup.a(591794));

                b.Property<Guid?>(StringLookup.a(589835))
                    .HasColumnType(StringLookup.a(591794));

                b.HasKey(StringLookup.a(591783));

                b.ToTable(StringLookup.a(589827), (string)null);
            }
        }
    }
}
