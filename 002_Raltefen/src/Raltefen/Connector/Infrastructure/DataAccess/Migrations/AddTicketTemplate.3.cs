/*
 * Describes the database shape of twenty-one entity types for this migration's target model, one
 * entity per method of the nested EntityConfigurations class. Each method takes a non-generic
 * EntityTypeBuilder and declares properties by CLR type and name. It then sets column types,
 * required flags and decimal precision, and finally names the primary key, any indexes and the
 * table. Every property, table, index and column-type name is the result of a StringLookup.a call
 * with an integer argument, so no name text appears here. The methods share no fields and touch
 * only the builder passed in, and within each method the key and indexes name properties declared
 * above them.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    /// <inheritdoc />
    public partial class AddTicketTemplate : Migration
    {
        private sealed partial class EntityConfigurations
        {
            /// <summary>
            /// Maps eighteen properties, with the Guid at 584445 as the key. All column types use
            /// key 584440 except the three bool columns, which use 584528, so a property copied
            /// from a neighbour also copies that neighbour's column-type key.
            /// </summary>
            internal void ConfigureMainEntity2(EntityTypeBuilder b)
            {
                // This Guid is named again in HasKey below; the two lookup arguments must stay
                // equal for the key to refer to this property.
                b.Property<Guid>(StringLookup.a(584445))
                    .HasColumnType(StringLookup.a(584440));

                // IsRequired makes this string column non-nullable, while strings declared without
                // it, such as the next one, map to columns that accept null.
                b.Property<string>(StringLookup.a(584437))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(584440));

                b.Property<string>(StringLookup.a(584320))
                    .HasColumnType(StringLookup.a(584440));

                b.Property<string>(StringLookup.a(584344))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(584440));

                // Guid? maps to a nullable column, while plain Guid, bool, DateTime and decimal
                // properties are required because their CLR types cannot hold null.
                b.Property<Guid?>(StringLookup.a(584336))
                    .HasColumnType(StringLookup.a(584440));

                b.Property<Guid>(StringLookup.a(584359))
                    .HasColumnType(StringLookup.a(584440));

                b.Property<string>(StringLookup.a(584381))
                    .HasColumnType(StringLookup.a(584440));

                b.Property<DateTime>(StringLookup.a(584521))
                    .HasColumnType(StringLookup.a(584440));

                b.Property<bool>(StringLookup.a(584538))
                    .HasColumnType(StringLookup.a(584528));

                b.Property<bool>(StringLookup.a(584552))
                    .HasColumnType(StringLookup.a(584528));

                b.Property<bool>(StringLookup.a(584545))
                    .HasColumnType(StringLookup.a(584528));

                b.Property<string>(StringLookup.a(584569))
                    .HasColumnType(StringLookup.a(584440));

                b.Property<string>(StringLookup.a(584562))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(584440));

                // HasPrecision(19, 2) allows 19 significant digits with 2 after the point, so the
                // largest storable value is 99999999999999999.99 (17 integer digits), and a value
                // such as 10.005 cannot keep its third decimal place.
                b.Property<decimal>(StringLookup.a(584461))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(584440));

                b.Property<Guid?>(StringLookup.a(584479))
                    .HasColumnType(StringLookup.a(584440));

                b.Property<decimal>(StringLookup.a(584464))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(584440));

                b.Property<Guid>(StringLookup.a(584486))
                    .HasColumnType(StringLookup.a(584440));

                // The nullable decimal gets the same 19,2 precision, so null is allowed but any
                // stored value still has at most two fractional digits.
                b.Property<decimal?>(StringLookup.a(584481))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(584440));

                b.HasKey(StringLookup.a(584445));

                // Only this index gets an explicit database name; the other four fall back to EF
                // Core's conventional index name built from the table and column names.
                b.HasIndex(StringLookup.a(584344))
                    .HasDatabaseName(StringLookup.a(584505));

                // IsUnique is never called on these indexes, so duplicate values in the indexed
                // columns are allowed.
                b.HasIndex(StringLookup.a(584336));

                b.HasIndex(StringLookup.a(584359));

                b.HasIndex(StringLookup.a(584479));

                b.HasIndex(StringLookup.a(584486));

                // The (string)null cast selects the ToTable overload that takes a schema, and null
                // means the provider's default schema.
                b.ToTable(StringLookup.a(584641), (string)null);
            }

            /// <summary>
            /// Maps a five-column table with two nullable TimeOnly columns and one 19,2 decimal;
            /// only the Guid at 584674 is indexed, and every column uses column-type key 584657.
            /// </summary>
            internal void ConfigureTimeSlotEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(584658))
                    .HasColumnType(StringLookup.a(584657));

                // TimeOnly? leaves the column nullable, so a row can hold neither, one or both of
                // the two time values declared here.
                b.Property<TimeOnly?>(StringLookup.a(584682))
                    .HasColumnType(StringLookup.a(584657));

                b.Property<Guid>(StringLookup.a(584674))
                    .HasColumnType(StringLookup.a(584657));

                b.Property<decimal>(StringLookup.a(584693))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(584657));

                b.Property<TimeOnly?>(StringLookup.a(584589))
                    .HasColumnType(StringLookup.a(584657));

                b.HasKey(StringLookup.a(584658));

                b.HasIndex(StringLookup.a(584674));

                b.ToTable(StringLookup.a(584579), (string)null);
            }

            /// <summary>
            /// Maps seven properties: the int properties use column-type key 582734 and all others
            /// use 584619. Only the nullable Guid at 582750 and the required Guid at 582745 are
            /// indexed; the nullable Guids at 584612 and 582781 are not.
            /// </summary>
            internal void ConfigureLinkedEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(584620))
                    .HasColumnType(StringLookup.a(584619));

                b.Property<Guid?>(StringLookup.a(584612))
                    .HasColumnType(StringLookup.a(584619));

                // HasColumnName stores this int under a column name that differs from the property
                // name, so raw SQL must use the column name from 582726 rather than the property
                // name.
                b.Property<int>(StringLookup.a(584634))
                    .HasColumnType(StringLookup.a(582734))
                    .HasColumnName(StringLookup.a(582726));

                b.Property<Guid?>(StringLookup.a(582750))
                    .HasColumnType(StringLookup.a(584619));

                b.Property<Guid>(StringLookup.a(582745))
                    .HasColumnType(StringLookup.a(584619));

                b.Property<int?>(StringLookup.a(582767))
                    .HasColumnType(StringLookup.a(582734));

                b.Property<Guid?>(StringLookup.a(582781))
                    .HasColumnType(StringLookup.a(584619));

                b.HasKey(StringLookup.a(584620));

                b.HasIndex(StringLookup.a(582750));

                b.HasIndex(StringLookup.a(582745));

                b.ToTable(StringLookup.a(582769), (string)null);
            }

            /// <summary>
            /// Maps a Guid key, two required strings and two ints, with no index; the ints use
            /// column-type key 582698, and the Guid and strings share 582686.
            /// </summary>
            internal void ConfigureStringFieldsEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(582659))
                    .HasColumnType(StringLookup.a(582686));

                b.Property<int>(StringLookup.a(582683))
                    .HasColumnType(StringLookup.a(582698));

                b.Property<string>(StringLookup.a(582690))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(582686));

                b.Property<int>(StringLookup.a(582719))
                    .HasColumnType(StringLookup.a(582698));

                b.Property<string>(StringLookup.a(582711))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(582686));

                b.HasKey(StringLookup.a(582659));

                b.ToTable(StringLookup.a(582852), (string)null);
            }

            /// <summary>
            /// Maps the root of a table-per-hierarchy mapping: a long key, an indexed Guid, a bool
            /// and a required string that also serves as the discriminator.
            /// </summary>
            internal void ConfigureDiscriminatedEntity(EntityTypeBuilder b)
            {
                // Unlike the long keys further down, this one has no ValueGeneratedOnAdd call, so
                // nothing in this mapping marks it as generated on insert.
                b.Property<long>(StringLookup.a(582872))
                    .HasColumnType(StringLookup.a(582871));

                b.Property<Guid>(StringLookup.a(582895))
                    .HasColumnType(StringLookup.a(582885));

                b.Property<string>(StringLookup.a(582910))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(582885));

                b.Property<bool>(StringLookup.a(582896))
                    .HasColumnType(StringLookup.a(582871));

                b.HasKey(StringLookup.a(582872));

                b.HasIndex(StringLookup.a(582895));

                b.ToTable(StringLookup.a(582790), (string)null);

                // The required string declared above doubles as the discriminator, and rows of
                // this root type store the value from 582790, the same lookup argument passed to
                // ToTable; any derived type needs its own discriminator value for its rows to be
                // told apart.
                b.HasDiscriminator<string>(StringLookup.a(582910)).HasValue(StringLookup.a(582790));

                // Table-per-hierarchy keeps every type of the hierarchy in this one table, and the
                // discriminator column selects the CLR type when rows are materialised.
                b.UseTphMappingStrategy();
            }

            /// <summary>
            /// Maps a Guid key plus one required and one nullable Guid, both indexed; all three
            /// columns share column-type key 582815.
            /// </summary>
            internal void ConfigureGuidPairEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(582784))
                    .HasColumnType(StringLookup.a(582815));

                b.Property<Guid>(StringLookup.a(582808))
                    .HasColumnType(StringLookup.a(582815));

                b.Property<Guid?>(StringLookup.a(582830))
                    .HasColumnType(StringLookup.a(582815));

                b.HasKey(StringLookup.a(582784));

                b.HasIndex(StringLookup.a(582808));

                b.HasIndex(StringLookup.a(582830));

                b.ToTable(StringLookup.a(582823), (string)null);
            }

            /// <summary>
            /// Maps a Guid key, two bools on column-type key 582978, two required strings and a
            /// second Guid on 582841; no index is declared, including for the non-key Guid.
            /// </summary>
            internal void ConfigureFlaggedEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(582842))
                    .HasColumnType(StringLookup.a(582841));

                b.Property<bool>(StringLookup.a(582834))
                    .HasColumnType(StringLookup.a(582978));

                b.Property<bool>(StringLookup.a(583002))
                    .HasColumnType(StringLookup.a(582978));

                b.Property<string>(StringLookup.a(583016))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(582841));

                b.Property<Guid>(StringLookup.a(583039))
                    .HasColumnType(StringLookup.a(582841));

                b.Property<string>(StringLookup.a(583029))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(582841));

                b.HasKey(StringLookup.a(582842));

                b.ToTable(StringLookup.a(582922), (string)null);
            }

            /// <summary>
            /// The smallest mapping here: a Guid key and one required string on the same
            /// column-type key.
            /// </summary>
            internal void ConfigureSimpleEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(582941))
                    .HasColumnType(StringLookup.a(582936));

                b.Property<string>(StringLookup.a(582933))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(582936));

                b.HasKey(StringLookup.a(582941));

                b.ToTable(StringLookup.a(582953), (string)null);
            }

            /// <summary>
            /// Maps a Guid key, a 19,2 decimal and four indexed Guids, one of them nullable, plus a
            /// long on its own column-type key 583142 that is not indexed.
            /// </summary>
            internal void ConfigureDecimalAmountEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(582946))
                    .HasColumnType(StringLookup.a(582945));

                b.Property<decimal>(StringLookup.a(582970))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(582945));

                b.Property<Guid>(StringLookup.a(583116))
                    .HasColumnType(StringLookup.a(582945));

                b.Property<Guid?>(StringLookup.a(583106))
                    .HasColumnType(StringLookup.a(582945));

                b.Property<Guid>(StringLookup.a(583129))
                    .HasColumnType(StringLookup.a(582945));

                b.Property<long>(StringLookup.a(583151))
                    .HasColumnType(StringLookup.a(583142));

                b.Property<Guid>(StringLookup.a(583166))
                    .HasColumnType(StringLookup.a(582945));

                b.HasKey(StringLookup.a(582946));

                b.HasIndex(StringLookup.a(583116));

                b.HasIndex(StringLookup.a(583106));

                b.HasIndex(StringLookup.a(583129));

                b.HasIndex(StringLookup.a(583166));

                b.ToTable(StringLookup.a(583157), (string)null);
            }

            /// <summary>
            /// Maps a Guid key, an indexed Guid, an indexed nullable long, a bool and a nullable
            /// DateTime; the long? and bool share column-type key 583084, and the Guids and
            /// DateTime? share 583050.
            /// </summary>
            internal void ConfigureDateStampedEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(583055))
                    .HasColumnType(StringLookup.a(583050));

                b.Property<Guid>(StringLookup.a(583047))
                    .HasColumnType(StringLookup.a(583050));

                b.Property<long?>(StringLookup.a(583069))
                    .HasColumnType(StringLookup.a(583084));

                b.Property<bool>(StringLookup.a(583076))
                    .HasColumnType(StringLookup.a(583084));

                // Nothing here supplies a default for this DateTime?, so a row inserted without a
                // value stores null.
                b.Property<DateTime?>(StringLookup.a(583098))
                    .HasColumnType(StringLookup.a(583050));

                b.HasKey(StringLookup.a(583055));

                b.HasIndex(StringLookup.a(583047));

                b.HasIndex(StringLookup.a(583069));

                b.ToTable(StringLookup.a(583242), (string)null);
            }

            /// <summary>
            /// Maps a Guid key, a second Guid with no index and three strings, none marked
            /// IsRequired, so all three text columns accept null.
            /// </summary>
            internal void ConfigureTextEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(583236))
                    .HasColumnType(StringLookup.a(583235));

                b.Property<Guid>(StringLookup.a(583260))
                    .HasColumnType(StringLookup.a(583235));

                b.Property<string>(StringLookup.a(583250))
                    .HasColumnType(StringLookup.a(583235));

                b.Property<string>(StringLookup.a(583277))
                    .HasColumnType(StringLookup.a(583235));

                b.Property<string>(StringLookup.a(583268))
                    .HasColumnType(StringLookup.a(583235));

                b.HasKey(StringLookup.a(583236));

                b.ToTable(StringLookup.a(583265), (string)null);
            }

            /// <summary>
            /// Maps a Guid key, an int, a bool and a decimal with a database default; the int and
            /// bool share column-type key 583173.
            /// </summary>
            internal void ConfigureDefaultedDecimalEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(583280))
                    .HasColumnType(StringLookup.a(583183));

                b.Property<int>(StringLookup.a(583176))
                    .HasColumnType(StringLookup.a(583173));

                b.Property<bool>(StringLookup.a(583197))
                    .HasColumnType(StringLookup.a(583173));

                // With ValueGeneratedOnAdd and HasDefaultValue(1m), EF Core leaves this property
                // out of the INSERT when it still holds the CLR default. An entity saved with 0m
                // is therefore stored as 1, while 2.5m is written as 2.5. Unlike the other
                // decimals here, no precision is set.
                b.Property<decimal>(StringLookup.a(583187))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringLookup.a(583183))
                    .HasDefaultValue(1m);

                b.HasKey(StringLookup.a(583280));

                b.ToTable(StringLookup.a(583206), (string)null);
            }

            /// <summary>
            /// Maps a long key, an indexed Guid, a DateTime and a required string; the key uses
            /// column-type key 583230 and the other three use 583372.
            /// </summary>
            internal void ConfigureAuditedEntity(EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd tells EF Core that the database assigns this key on insert,
                // and EF Core reads the assigned value back into the entity after saving.
                b.Property<long>(StringLookup.a(583203))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringLookup.a(583230));

                b.Property<Guid>(StringLookup.a(583222))
                    .HasColumnType(StringLookup.a(583372));

                b.Property<DateTime>(StringLookup.a(583369))
                    .HasColumnType(StringLookup.a(583372));

                b.Property<string>(StringLookup.a(583386))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(583372));

                b.HasKey(StringLookup.a(583203));

                b.HasIndex(StringLookup.a(583222));

                b.ToTable(StringLookup.a(583383), (string)null);
            }

            /// <summary>
            /// Maps a Guid key, three required strings and a DateTime, with no index; all five
            /// columns share column-type key 583396.
            /// </summary>
            internal void ConfigureNamedEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(583401))
                    .HasColumnType(StringLookup.a(583396));

                b.Property<string>(StringLookup.a(583393))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(583396));

                b.Property<string>(StringLookup.a(583414))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(583396));

                b.Property<string>(StringLookup.a(583408))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(583396));

                b.Property<DateTime>(StringLookup.a(583305))
                    .HasColumnType(StringLookup.a(583396));

                b.HasKey(StringLookup.a(583401));

                b.ToTable(StringLookup.a(583316), (string)null);
            }

            /// <summary>
            /// Maps a Guid key, an indexed Guid and a bool; only the bool uses column-type key
            /// 583349.
            /// </summary>
            internal void ConfigureBoolLinkEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(583313))
                    .HasColumnType(StringLookup.a(583340));

                b.Property<Guid>(StringLookup.a(583337))
                    .HasColumnType(StringLookup.a(583340));

                b.Property<bool>(StringLookup.a(583359))
                    .HasColumnType(StringLookup.a(583349));

                b.HasKey(StringLookup.a(583313));

                b.HasIndex(StringLookup.a(583337));

                b.ToTable(StringLookup.a(583501), (string)null);
            }

            /// <summary>
            /// Maps a store-generated long key, a bool that shares column-type key 583518 with that
            /// long, and two indexed Guids on 583529.
            /// </summary>
            internal void ConfigureOwnedLinkEntity(EntityTypeBuilder b)
            {
                b.Property<long>(StringLookup.a(583491))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringLookup.a(583518));

                b.Property<bool>(StringLookup.a(583510))
                    .HasColumnType(StringLookup.a(583518));

                b.Property<Guid>(StringLookup.a(583505))
                    .HasColumnType(StringLookup.a(583529));

                b.Property<Guid>(StringLookup.a(583522))
                    .HasColumnType(StringLookup.a(583529));

                b.HasKey(StringLookup.a(583491));

                b.HasIndex(StringLookup.a(583505));

                b.HasIndex(StringLookup.a(583522));

                b.ToTable(StringLookup.a(583542), (string)null);
            }

            /// <summary>
            /// Maps a store-generated long key plus a DateTime, a required string and two Guids;
            /// none of the Guids is indexed.
            /// </summary>
            internal void ConfigureDatedEntity(EntityTypeBuilder b)
            {
                b.Property<long>(StringLookup.a(583428))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringLookup.a(583427));

                b.Property<DateTime>(StringLookup.a(583451))
                    .HasColumnType(StringLookup.a(583443));

                b.Property<string>(StringLookup.a(583468))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(583443));

                b.Property<Guid>(StringLookup.a(583459))
                    .HasColumnType(StringLookup.a(583443));

                b.Property<Guid>(StringLookup.a(583480))
                    .HasColumnType(StringLookup.a(583443));

                b.HasKey(StringLookup.a(583428));

                b.ToTable(StringLookup.a(583473), (string)null);
            }

            /// <summary>
            /// Maps a store-generated long key, an indexed Guid, a required string and a second
            /// long; both longs use column-type key 583639.
            /// </summary>
            internal void ConfigureSequencedEntity(EntityTypeBuilder b)
            {
                b.Property<long>(StringLookup.a(583640))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringLookup.a(583639));

                b.Property<Guid>(StringLookup.a(583663))
                    .HasColumnType(StringLookup.a(583653));

                b.Property<string>(StringLookup.a(583678))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(583653));

                // Unlike the key, this long has no ValueGeneratedOnAdd, so its value is taken from
                // the entity when a row is inserted.
                b.Property<long>(StringLookup.a(583675))
                    .HasColumnType(StringLookup.a(583639));

                b.HasKey(StringLookup.a(583640));

                b.HasIndex(StringLookup.a(583663));

                b.ToTable(StringLookup.a(583669), (string)null);
            }

            /// <summary>
            /// Maps a store-generated long key and two required strings that share column-type key
            /// 583572, with no index.
            /// </summary>
            internal void ConfigureCodeEntity(EntityTypeBuilder b)
            {
                b.Property<long>(StringLookup.a(583557))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringLookup.a(583552));

                b.Property<string>(StringLookup.a(583576))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(583572));

                b.Property<string>(StringLookup.a(583569))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(583572));

                b.HasKey(StringLookup.a(583557));

                b.ToTable(StringLookup.a(583595), (string)null);
            }

            /// <summary>
            /// Maps a Guid key and one optional string, both on column-type key 583607.
            /// </summary>
            internal void ConfigureKeyValueEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(583608))
                    .HasColumnType(StringLookup.a(583607));

                b.Property<string>(StringLookup.a(583600))
                    .HasColumnType(StringLookup.a(583607));

                b.HasKey(StringLookup.a(583608));

                b.ToTable(StringLookup.a(581704), (string)null);
            }

            /// <summary>
            /// Maps a store-generated long key, an int, a DateTime, three required Guids, two
            /// nullable Guids and an optional string; no index is declared. The long and int share
            /// column-type key 581715, and everything else uses 581731.
            /// </summary>
            internal void ConfigureHistoryEntity(EntityTypeBuilder b)
            {
                b.Property<long>(StringLookup.a(581716))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringLookup.a(581715));

                b.Property<DateTime>(StringLookup.a(581739))
                    .HasColumnType(StringLookup.a(581731));

                b.Property<Guid>(StringLookup.a(581756))
                    .HasColumnType(StringLookup.a(581731));

                b.Property<Guid>(StringLookup.a(581747))
                    .HasColumnType(StringLookup.a(581731));

                b.Property<int>(StringLookup.a(581640))
                    .HasColumnType(StringLookup.a(581715));

                b.Property<Guid>(StringLookup.a(581662))
                    .HasColumnType(StringLookup.a(581731));

                b.Property<Guid?>(StringLookup.a(581649))
                    .HasColumnType(StringLookup.a(581731));

                b.Property<string>(StringLookup.a(581664))
                    .HasColumnType(StringLookup.a(581731));

                b.Property<Guid?>(StringLookup.a(581688))
                    .HasColumnType(StringLookup.a(581731));

                b.HasKey(StringLookup.a(581716));

                b.ToTable(StringLookup.a(581680), (string)null);
            }
        }
    }
}
