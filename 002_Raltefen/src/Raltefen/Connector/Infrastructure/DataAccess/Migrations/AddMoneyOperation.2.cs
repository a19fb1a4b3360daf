/*
 * Describes the column layout of a set of tables to Entity Framework Core, one method per entity,
 * inside a nested helper of a migration class. Each method receives an untyped EntityTypeBuilder
 * and declares properties by name with their CLR type and store column type. It then sets a
 * single-column primary key, adds any non-unique indexes and maps the entity to a table with no
 * explicit schema. Every name and type string comes from StringLookup.Get by numeric id, so a
 * column stays tied to its key and indexes only because they reuse the same id. The shown methods
 * read no fields and touch only the builder passed in, so the order in which they run does not
 * matter.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    public partial class AddMoneyOperation : Migration
    {
        private sealed partial class ColumnDefinitions
        {
            /// <summary>
            /// Maps an entity with a Guid key, a non-null decimal, a second Guid that gets an
            /// index, two bool columns and an int column. The Guid and decimal columns share one
            /// column-type lookup and the bool and int columns share another, a split the other
            /// methods here also follow.
            /// </summary>
            internal void ConfigureKeyedDecimalTable(EntityTypeBuilder entity)
            {
                // Declaring the key property first fixes its CLR type as non-nullable Guid, and
                // HasKey below refers to it by the same id 223442; changing one id without the
                // other would point the key at a different name.
                entity.Property<Guid>(StringLookup.Get(223442)).HasColumnType(StringLookup.Get(223441));
                // Precision 19 with scale 2 leaves 17 digits before the decimal point, so the
                // widest value that fits is 99999999999999999.99, while a value such as 10.005
                // carries one more fractional digit than the scale allows.
                entity.Property<decimal>(StringLookup.Get(223466)).HasPrecision(19, 2).HasColumnType(StringLookup.Get(223441));
                entity.Property<Guid>(StringLookup.Get(223458)).HasColumnType(StringLookup.Get(223441));
                // bool and int are non-nullable value types, so these columns are not null without
                // any IsRequired call.
                entity.Property<bool>(StringLookup.Get(223480)).HasColumnType(StringLookup.Get(223363));
                entity.Property<int>(StringLookup.Get(223387)).HasColumnType(StringLookup.Get(223363));
                entity.Property<bool>(StringLookup.Get(223380)).HasColumnType(StringLookup.Get(223363));

                // The key is a single Guid column; HasKey with more names would make a composite
                // key instead.
                entity.HasKey(StringLookup.Get(223442));
                entity.HasIndex(StringLookup.Get(223458));
                // A null schema leaves the table in the default schema, and the cast to string
                // selects the ToTable overload taking a schema name, since a bare null would match
                // more than one overload.
                entity.ToTable(StringLookup.Get(223395), (string)null);
            }

            /// <summary>
            /// Maps an entity with a Guid key, two int columns and an optional Guid; only the
            /// optional Guid is indexed.
            /// </summary>
            internal void ConfigureNullableGuidIndexTable(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.Get(223419)).HasColumnType(StringLookup.Get(223414));
                entity.Property<int>(StringLookup.Get(223411)).HasColumnType(StringLookup.Get(223561));
                // Guid? makes this column nullable, so rows may leave it empty, unlike the
                // non-null Guid key declared above.
                entity.Property<Guid?>(StringLookup.Get(223553)).HasColumnType(StringLookup.Get(223414));
                entity.Property<int>(StringLookup.Get(223575)).HasColumnType(StringLookup.Get(223561));

                entity.HasKey(StringLookup.Get(223419));
                // HasIndex without IsUnique gives a non-unique index, so several rows may hold the
                // same value in this column.
                entity.HasIndex(StringLookup.Get(223553));
                entity.ToTable(StringLookup.Get(223593), (string)null);
            }

            /// <summary>
            /// The smallest mapping here, a Guid key plus one string column, both using the same
            /// column-type lookup and no index beyond the key.
            /// </summary>
            internal void ConfigureRequiredStringTable(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.Get(223603)).HasColumnType(StringLookup.Get(223502));
                // With nullable reference types disabled, a string property is optional by
                // convention; IsRequired makes the column NOT NULL.
                entity.Property<string>(StringLookup.Get(223499)).IsRequired().HasColumnType(StringLookup.Get(223502));

                entity.HasKey(StringLookup.Get(223603));
                entity.ToTable(StringLookup.Get(223495), (string)null);
            }

            /// <summary>
            /// Maps nine columns that all share one column-type lookup: the key, a non-null
            /// decimal, five strings, a second Guid and a DateTime. Only the second Guid gets an
            /// index.
            /// </summary>
            internal void ConfigureDetailedRecordTable(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.Get(223488)).HasColumnType(StringLookup.Get(223519));
                // The same 19,2 precision is used for every decimal in this class, so a value that
                // fits one of these decimal columns fits all of them.
                entity.Property<decimal>(StringLookup.Get(223512)).HasPrecision(19, 2).HasColumnType(StringLookup.Get(223519));
                entity.Property<string>(StringLookup.Get(223504)).HasColumnType(StringLookup.Get(223519));
                entity.Property<string>(StringLookup.Get(223533)).HasColumnType(StringLookup.Get(223519));
                entity.Property<Guid>(StringLookup.Get(223525)).HasColumnType(StringLookup.Get(223519));
                entity.Property<DateTime>(StringLookup.Get(223547)).HasColumnType(StringLookup.Get(223519));
                // Only the two strings marked IsRequired become NOT NULL; the other three string
                // declarations in this method stay nullable.
                entity.Property<string>(StringLookup.Get(223692)).IsRequired().HasColumnType(StringLookup.Get(223519));
                entity.Property<string>(StringLookup.Get(223689)).IsRequired().HasColumnType(StringLookup.Get(223519));
                entity.Property<string>(StringLookup.Get(223709)).HasColumnType(StringLookup.Get(223519));

                entity.HasKey(StringLookup.Get(223488));
                entity.HasIndex(StringLookup.Get(223525));
                entity.ToTable(StringLookup.Get(223705), (string)null);
            }

            /// <summary>
            /// Maps a Guid key, an optional Guid, three more non-null Guids, a string, an int and a
            /// decimal, and creates four indexes: one on the optional Guid and one on each of the
            /// three non-null Guids.
            /// </summary>
            internal void ConfigureIndexedGuidTable(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.Get(223699)).HasColumnType(StringLookup.Get(223726));
                entity.Property<Guid?>(StringLookup.Get(223723)).HasColumnType(StringLookup.Get(223726));
                entity.Property<Guid>(StringLookup.Get(223713)).HasColumnType(StringLookup.Get(223726));
                entity.Property<string>(StringLookup.Get(223737)).HasColumnType(StringLookup.Get(223726));
                entity.Property<Guid>(StringLookup.Get(223729)).HasColumnType(StringLookup.Get(223726));
                entity.Property<Guid>(StringLookup.Get(223623)).HasColumnType(StringLookup.Get(223726));
                // The int column uses a different column-type lookup from the Guid, string and
                // decimal columns around it.
                entity.Property<int>(StringLookup.Get(223642)).HasColumnType(StringLookup.Get(223660));
                entity.Property<decimal>(StringLookup.Get(223652)).HasPrecision(19, 2).HasColumnType(StringLookup.Get(223726));

                entity.HasKey(StringLookup.Get(223699));
                // Each HasIndex call with one name creates a separate single-column index; a
                // filter on two of these columns together gets no composite index from these
                // calls.
                entity.HasIndex(StringLookup.Get(223723));
                entity.HasIndex(StringLookup.Get(223713));
                entity.HasIndex(StringLookup.Get(223729));
                entity.HasIndex(StringLookup.Get(223623));
                entity.ToTable(StringLookup.Get(223648), (string)null);
            }

            /// <summary>
            /// Maps a Guid key, two more non-null Guids that are both indexed, a bool and a
            /// nullable DateTime.
            /// </summary>
            internal void ConfigureBooleanDateTable(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.Get(223665)).HasColumnType(StringLookup.Get(223885));
                entity.Property<Guid>(StringLookup.Get(223878)).HasColumnType(StringLookup.Get(223885));
                entity.Property<bool>(StringLookup.Get(223900)).HasColumnType(StringLookup.Get(223890));
                // DateTime? lets rows leave this date empty, whereas a plain DateTime property
                // declared in other methods here cannot be null.
                entity.Property<DateTime?>(StringLookup.Get(223914)).HasColumnType(StringLookup.Get(223885));
                entity.Property<Guid>(StringLookup.Get(223929)).HasColumnType(StringLookup.Get(223885));

                entity.HasKey(StringLookup.Get(223665));
                entity.HasIndex(StringLookup.Get(223878));
                entity.HasIndex(StringLookup.Get(223929));
                entity.ToTable(StringLookup.Get(223921), (string)null);
            }

            /// <summary>
            /// Maps a Guid key, an indexed non-null Guid, a bool and an indexed optional Guid, so
            /// both non-key Guid columns get their own index.
            /// </summary>
            internal void ConfigureGuidFlagTable(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.Get(224073)).HasColumnType(StringLookup.Get(224068));
                entity.Property<Guid>(StringLookup.Get(224065)).HasColumnType(StringLookup.Get(224068));
                entity.Property<bool>(StringLookup.Get(224087)).HasColumnType(StringLookup.Get(224111));
                // This optional Guid is indexed below even though the column may hold nulls.
                entity.Property<Guid?>(StringLookup.Get(224103)).HasColumnType(StringLookup.Get(224068));

                entity.HasKey(StringLookup.Get(224073));
                entity.HasIndex(StringLookup.Get(224065));
                entity.HasIndex(StringLookup.Get(224103));
                entity.ToTable(StringLookup.Get(224124), (string)null);
            }

            /// <summary>
            /// Maps a Guid key, a bool, an int and one required string, with no index beyond the
            /// primary key.
            /// </summary>
            internal void ConfigureRequiredNameFlagTable(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.Get(224117)).HasColumnType(StringLookup.Get(224112));
                entity.Property<bool>(StringLookup.Get(224013)).HasColumnType(StringLookup.Get(224003));
                entity.Property<int>(StringLookup.Get(224027)).HasColumnType(StringLookup.Get(224003));
                // The only string here is required, so every row must carry a value in this
                // column.
                entity.Property<string>(StringLookup.Get(224017)).IsRequired().HasColumnType(StringLookup.Get(224112));

                entity.HasKey(StringLookup.Get(224117));
                entity.ToTable(StringLookup.Get(222312), (string)null);
            }

            /// <summary>
            /// The largest mapping here, twenty properties: several non-null and two optional
            /// Guids, two bools, an int, a DateTime, a non-null and a nullable decimal, four
            /// required strings and one optional string.
            /// </summary>
            internal void ConfigureLargeRecordTable(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.Get(222223)).HasColumnType(StringLookup.Get(222208));
                entity.Property<Guid?>(StringLookup.Get(222237)).HasColumnType(StringLookup.Get(222208));
                entity.Property<Guid>(StringLookup.Get(223014)).HasColumnType(StringLookup.Get(222208));
                entity.Property<string>(StringLookup.Get(223192)).HasColumnType(StringLookup.Get(222208));
                entity.Property<Guid>(StringLookup.Get(223184)).HasColumnType(StringLookup.Get(222208));
                entity.Property<Guid>(StringLookup.Get(223208)).HasColumnType(StringLookup.Get(222208));
                entity.Property<bool>(StringLookup.Get(223120)).HasColumnType(StringLookup.Get(221272));
                entity.Property<bool>(StringLookup.Get(221264)).HasColumnType(StringLookup.Get(221272));
                entity.Property<string>(StringLookup.Get(221286)).IsRequired().HasColumnType(StringLookup.Get(222208));
                entity.Property<string>(StringLookup.Get(221281)).IsRequired().HasColumnType(StringLookup.Get(222208));
                entity.Property<string>(StringLookup.Get(221302)).IsRequired().HasColumnType(StringLookup.Get(222208));
                entity.Property<int>(StringLookup.Get(221196)).HasColumnType(StringLookup.Get(221272));
                entity.Property<Guid>(StringLookup.Get(221210)).HasColumnType(StringLookup.Get(222208));
                entity.Property<Guid>(StringLookup.Get(221204)).HasColumnType(StringLookup.Get(222208));
                entity.Property<DateTime>(StringLookup.Get(221230)).HasColumnType(StringLookup.Get(222208));
                // The non-null decimal and the nullable one below carry the same 19,2 precision;
                // nullability and precision are set independently.
                entity.Property<decimal>(StringLookup.Get(221221)).HasPrecision(19, 2).HasColumnType(StringLookup.Get(222208));
                entity.Property<decimal?>(StringLookup.Get(221247)).HasPrecision(19, 2).HasColumnType(StringLookup.Get(222208));
                entity.Property<string>(StringLookup.Get(221390)).IsRequired().HasColumnType(StringLookup.Get(222208));
                entity.Property<Guid?>(StringLookup.Get(221405)).HasColumnType(StringLookup.Get(222208));
                entity.Property<Guid>(StringLookup.Get(221395)).HasColumnType(StringLookup.Get(222208));

                // Only the key is declared for this table and no HasIndex call is made, so none of
                // its other Guid columns gets an index here.
                entity.HasKey(StringLookup.Get(222223));
                entity.ToTable(StringLookup.Get(221417), (string)null);
            }

            /// <summary>
            /// Maps twenty-four properties with no index beyond the key: five decimals (two
            /// non-null, three nullable), four required and one optional string, two optional
            /// Guids, two bools, two ints and a DateTime.
            /// </summary>
            internal void ConfigureAmountRecordTable(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.Get(221428)).HasColumnType(StringLookup.Get(221427));
                entity.Property<Guid?>(StringLookup.Get(221324)).HasColumnType(StringLookup.Get(221427));
                entity.Property<Guid>(StringLookup.Get(221318)).HasColumnType(StringLookup.Get(221427));
                // Nullable decimals such as this one accept null in addition to any value within
                // the 19,2 range.
                entity.Property<decimal?>(StringLookup.Get(221342)).HasPrecision(19, 2).HasColumnType(StringLookup.Get(221427));
                entity.Property<string>(StringLookup.Get(221337)).HasColumnType(StringLookup.Get(221427));
                entity.Property<Guid>(StringLookup.Get(221329)).HasColumnType(StringLookup.Get(221427));
                entity.Property<decimal?>(StringLookup.Get(221353)).HasPrecision(19, 2).HasColumnType(StringLookup.Get(221427));
                entity.Property<Guid>(StringLookup.Get(221346)).HasColumnType(StringLookup.Get(221427));
                entity.Property<bool>(StringLookup.Get(221371)).HasColumnType(StringLookup.Get(221483));
                entity.Property<bool>(StringLookup.Get(221665)).HasColumnType(StringLookup.Get(221483));
                entity.Property<string>(StringLookup.Get(221687)).IsRequired().HasColumnType(StringLookup.Get(221427));
                entity.Property<string>(StringLookup.Get(221582)).IsRequired().HasColumnType(StringLookup.Get(221427));
                entity.Property<string>(StringLookup.Get(222077)).IsRequired().HasColumnType(StringLookup.Get(221427));
                entity.Property<int>(StringLookup.Get(222067)).HasColumnType(StringLookup.Get(221483));
                entity.Property<int>(StringLookup.Get(221953)).HasColumnType(StringLookup.Get(221483));
                entity.Property<Guid>(StringLookup.Get(221972)).HasColumnType(StringLookup.Get(221427));
                entity.Property<Guid>(StringLookup.Get(221998)).HasColumnType(StringLookup.Get(221427));
                entity.Property<DateTime>(StringLookup.Get(221992)).HasColumnType(StringLookup.Get(221427));
                // Two non-null decimals sit next to each other here, both with the same 19,2
                // precision as the nullable ones above.
                entity.Property<decimal>(StringLookup.Get(222015)).HasPrecision(19, 2).HasColumnType(StringLookup.Get(221427));
                entity.Property<decimal>(StringLookup.Get(222004)).HasPrecision(19, 2).HasColumnType(StringLookup.Get(221427));
                entity.Property<decimal?>(StringLookup.Get(222158)).HasPrecision(19, 2).HasColumnType(StringLookup.Get(221427));
                entity.Property<string>(StringLookup.Get(222145)).IsRequired().HasColumnType(StringLookup.Get(221427));
                entity.Property<Guid?>(StringLookup.Get(222188)).HasColumnType(StringLookup.Get(221427));
                entity.Property<Guid>(StringLookup.Get(222178)).HasColumnType(StringLookup.Get(221427));

                entity.HasKey(StringLookup.Get(221428));
                entity.ToTable(StringLookup.Get(222200), (string)null);
            }

            /// <summary>
            /// Maps a Guid key, an indexed non-null Guid, a required string, a bool, a nullable
            /// DateTime and two optional Guids that are each indexed.
            /// </summary>
            internal void ConfigureOptionalLinkTable(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.Get(222093)).HasColumnType(StringLookup.Get(222088));
                entity.Property<Guid>(StringLookup.Get(222085)).HasColumnType(StringLookup.Get(222088));
                entity.Property<string>(StringLookup.Get(222107)).IsRequired().HasColumnType(StringLookup.Get(222088));
                entity.Property<bool>(StringLookup.Get(222096)).HasColumnType(StringLookup.Get(222118));
                entity.Property<DateTime?>(StringLookup.Get(222142)).HasColumnType(StringLookup.Get(222088));
                // Both optional Guids declared here get their own single-column index below, so
                // three indexes exist besides the key.
                entity.Property<Guid?>(StringLookup.Get(228430)).HasColumnType(StringLookup.Get(222088));
                entity.Property<Guid?>(StringLookup.Get(228425)).HasColumnType(StringLookup.Get(222088));

                entity.HasKey(StringLookup.Get(222093));
                entity.HasIndex(StringLookup.Get(222085));
                entity.HasIndex(StringLookup.Get(228430));
                entity.HasIndex(StringLookup.Get(228425));
                entity.ToTable(StringLookup.Get(228416), (string)null);
            }

            /// <summary>
            /// Maps a Guid key, a required string, an int and a bool; the int and bool share one
            /// column-type lookup, and the key and string share the other.
            /// </summary>
            internal void ConfigureShortRecordTable(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.Get(228441)).HasColumnType(StringLookup.Get(228436));
                entity.Property<string>(StringLookup.Get(228433)).IsRequired().HasColumnType(StringLookup.Get(228436));
                entity.Property<int>(StringLookup.Get(228477)).HasColumnType(StringLookup.Get(228363));
                entity.Property<bool>(StringLookup.Get(228355)).HasColumnType(StringLookup.Get(228363));

                entity.HasKey(StringLookup.Get(228441));
                entity.ToTable(StringLookup.Get(228377), (string)null);
            }

            /// <summary>
            /// Maps a Guid key, a bool, two int columns and two required strings, with no index
            /// beyond the key.
            /// </summary>
            internal void ConfigureStatusTable(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.Get(228387)).HasColumnType(StringLookup.Get(228414));
                entity.Property<bool>(StringLookup.Get(228411)).HasColumnType(StringLookup.Get(228401));
                entity.Property<int>(StringLookup.Get(228553)).HasColumnType(StringLookup.Get(228401));
                entity.Property<string>(StringLookup.Get(228547)).IsRequired().HasColumnType(StringLookup.Get(228414));
                entity.Property<string>(StringLookup.Get(228572)).IsRequired().HasColumnType(StringLookup.Get(228414));
                entity.Property<int>(StringLookup.Get(228589)).HasColumnType(StringLookup.Get(228401));

                entity.HasKey(StringLookup.Get(228387));
                entity.ToTable(StringLookup.Get(228582), (string)null);
            }

            /// <summary>
            /// Maps a Guid key, a bool, two required strings and two ints; the bool and ints share
            /// one column-type lookup.
            /// </summary>
            internal void ConfigureCodedTable(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.Get(228595)).HasColumnType(StringLookup.Get(228494));
                entity.Property<bool>(StringLookup.Get(228491)).HasColumnType(StringLookup.Get(228481));
                entity.Property<string>(StringLookup.Get(228505)).IsRequired().HasColumnType(StringLookup.Get(228494));
                entity.Property<int>(StringLookup.Get(228498)).HasColumnType(StringLookup.Get(228481));
                entity.Property<int>(StringLookup.Get(228518)).HasColumnType(StringLookup.Get(228481));
                entity.Property<string>(StringLookup.Get(228513)).IsRequired().HasColumnType(StringLookup.Get(228494));

                entity.HasKey(StringLookup.Get(228595));
                entity.ToTable(StringLookup.Get(228686), (string)null);
            }

            /// <summary>
            /// Maps a Guid key, a byte, two required strings and an int, with no index beyond the
            /// key.
            /// </summary>
            internal void ConfigureByteCodeTable(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.Get(228675)).HasColumnType(StringLookup.Get(228702));
                // A byte property carries only 0 through 255, so a value such as 256 does not fit
                // the CLR type; it shares its column-type lookup with the int column below.
                entity.Property<byte>(StringLookup.Get(228699)).HasColumnType(StringLookup.Get(228693));
                entity.Property<string>(StringLookup.Get(228717)).IsRequired().HasColumnType(StringLookup.Get(228702));
                entity.Property<int>(StringLookup.Get(228710)).HasColumnType(StringLookup.Get(228693));
                entity.Property<string>(StringLookup.Get(228732)).IsRequired().HasColumnType(StringLookup.Get(228702));

                entity.HasKey(StringLookup.Get(228675));
                entity.ToTable(StringLookup.Get(228621), (string)null);
            }

            /// <summary>
            /// Maps a Guid key, four more non-null Guids, an optional and a required string, a
            /// bool, a decimal, a DateTime, an int and an optional Guid; only two of the non-null
            /// Guids are indexed.
            /// </summary>
            internal void ConfigureTransactionTable(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.Get(228608)).HasColumnType(StringLookup.Get(228639));
                entity.Property<Guid>(StringLookup.Get(228632)).HasColumnType(StringLookup.Get(228639));
                entity.Property<Guid>(StringLookup.Get(228654)).HasColumnType(StringLookup.Get(228639));
                entity.Property<string>(StringLookup.Get(228646)).HasColumnType(StringLookup.Get(228639));
                entity.Property<Guid>(StringLookup.Get(228670)).HasColumnType(StringLookup.Get(228639));
                entity.Property<Guid>(StringLookup.Get(228662)).HasColumnType(StringLookup.Get(228639));
                entity.Property<bool>(StringLookup.Get(228815)).HasColumnType(StringLookup.Get(228805));
                entity.Property<string>(StringLookup.Get(228829)).IsRequired().HasColumnType(StringLookup.Get(228639));
                entity.Property<decimal>(StringLookup.Get(228820)).HasPrecision(19, 2).HasColumnType(StringLookup.Get(228639));
                entity.Property<DateTime>(StringLookup.Get(228816)).HasColumnType(StringLookup.Get(228639));
                entity.Property<int>(StringLookup.Get(228834)).HasColumnType(StringLookup.Get(228805));
                // This optional Guid gets no index, unlike the optional Guids in several other
                // methods here.
                entity.Property<Guid?>(StringLookup.Get(228863)).HasColumnType(StringLookup.Get(228639));

                // The key comes from the first Guid declared, and the two indexes that follow
                // cover the next two Guid columns only.
                entity.HasKey(StringLookup.Get(228608));
                entity.HasIndex(StringLookup.Get(228632));
                entity.HasIndex(StringLookup.Get(228654));
                entity.ToTable(StringLookup.Get(228853), (string)null);
            }
        }
    }
}
