/*
 * Describes the target model for the BuyerDebt migration as EF Core metadata for sixteen entity
 * types. Each method receives the EntityTypeBuilder of one entity type and declares each property
 * by name and CLR type through the generic Property<T> overload, together with its column type,
 * and where relevant its decimal precision and whether it is required. It then sets the primary
 * key, any single-column non-unique indexes and the table. The methods read no fields and do not
 * call each other, so their relative order does not matter, but inside each method every call acts
 * on the same builder. Only the last method adds inheritance mapping through a discriminator.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Sqlite.Metadata.Internal;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    public partial class BuyerDebt : Migration
    {
        private sealed partial class ModelConfigurations
        {
            /// <summary>
            /// Declares a Guid key, one decimal, a second Guid that gets an index, an int and a
            /// bool. The int and the bool share one column type argument and the other three
            /// properties share another.
            /// </summary>
            internal void ConfigurePrecisionAmountTable(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(238949)).HasColumnType(StringLookup.a(238944));
                // Precision 19 with scale 2 allows 19 significant digits, 2 of them after the
                // point, so the largest value is 99,999,999,999,999,999.99 with 17 digits before
                // the point. A value such as 1234.567 has more scale than the model declares.
                builder.Property<decimal>(StringLookup.a(238973)).HasPrecision(19, 2).HasColumnType(StringLookup.a(238944));
                builder.Property<Guid>(StringLookup.a(238965)).HasColumnType(StringLookup.a(238944));
                builder.Property<int>(StringLookup.a(238859)).HasColumnType(StringLookup.a(238852));
                builder.Property<bool>(StringLookup.a(238876)).HasColumnType(StringLookup.a(238852));
                // The key names the same property as the first Property call, so this Guid alone
                // is the primary key and no two rows may share it.
                builder.HasKey(StringLookup.a(238949));
                // HasIndex without IsUnique creates a non-unique index, so many rows may hold the
                // same Guid here. The index only speeds up lookups on this column.
                builder.HasIndex(StringLookup.a(238965));
                // The second argument is the schema, and null leaves the table in the provider's
                // default schema. The cast to string selects the overload that takes a schema name
                // rather than another two-argument ToTable overload.
                builder.ToTable(StringLookup.a(238891), (string)null);
            }

            /// <summary>
            /// Holds only a Guid key and one required string, with no index.
            /// </summary>
            internal void ConfigureRequiredStringTable(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(238883)).HasColumnType(StringLookup.a(238910));
                // With nullable reference types disabled, EF Core treats string properties as
                // optional by convention, so IsRequired is what makes this column non-nullable.
                builder.Property<string>(StringLookup.a(238907)).IsRequired().HasColumnType(StringLookup.a(238910));
                builder.HasKey(StringLookup.a(238883));
                builder.ToTable(StringLookup.a(238903), (string)null);
            }

            /// <summary>
            /// Has nine properties. Two strings are required and three are left optional, and the
            /// non-nullable DateTime is required by convention because it is a value type.
            /// </summary>
            internal void ConfigureAuditedDecimalTable(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(238896)).HasColumnType(StringLookup.a(239055));
                builder.Property<decimal>(StringLookup.a(239048)).HasPrecision(19, 2).HasColumnType(StringLookup.a(239055));
                // This string and the ones on the next line and further down lack IsRequired, so
                // under disabled nullability their columns accept null, unlike the two strings on
                // the following required lines.
                builder.Property<string>(StringLookup.a(239040)).HasColumnType(StringLookup.a(239055));
                builder.Property<string>(StringLookup.a(239069)).HasColumnType(StringLookup.a(239055));
                builder.Property<Guid>(StringLookup.a(239061)).HasColumnType(StringLookup.a(239055));
                // A non-nullable DateTime cannot hold null, so the model requires a value on every
                // row. The DateTime? properties used in other tables are optional.
                builder.Property<DateTime>(StringLookup.a(239083)).HasColumnType(StringLookup.a(239055));
                builder.Property<string>(StringLookup.a(239100)).IsRequired().HasColumnType(StringLookup.a(239055));
                builder.Property<string>(StringLookup.a(239097)).IsRequired().HasColumnType(StringLookup.a(239055));
                builder.Property<string>(StringLookup.a(238989)).HasColumnType(StringLookup.a(239055));
                builder.HasKey(StringLookup.a(238896));
                // Only one of the two Guid columns is indexed. The key column needs no separate
                // index because the primary key already covers it.
                builder.HasIndex(StringLookup.a(239061));
                builder.ToTable(StringLookup.a(238985), (string)null);
            }

            /// <summary>
            /// Indexes four of its Guid columns, one of them nullable. The int takes a different
            /// column type argument from every other property, including the decimal.
            /// </summary>
            internal void ConfigureIndexedReferenceTable(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(238979)).HasColumnType(StringLookup.a(239006));
                // Guid? makes this column nullable. It is still indexed below, so rows without a
                // value simply carry null in the indexed column.
                builder.Property<Guid?>(StringLookup.a(239003)).HasColumnType(StringLookup.a(239006));
                builder.Property<Guid>(StringLookup.a(238993)).HasColumnType(StringLookup.a(239006));
                builder.Property<string>(StringLookup.a(239017)).HasColumnType(StringLookup.a(239006));
                builder.Property<Guid>(StringLookup.a(239009)).HasColumnType(StringLookup.a(239006));
                builder.Property<Guid>(StringLookup.a(239031)).HasColumnType(StringLookup.a(239006));
                builder.Property<int>(StringLookup.a(239178)).HasColumnType(StringLookup.a(239196));
                builder.Property<decimal>(StringLookup.a(239188)).HasPrecision(19, 2).HasColumnType(StringLookup.a(239006));
                builder.HasKey(StringLookup.a(238979));
                // Each HasIndex call covers one column. A query filtering on two of these Guids
                // together can use at most one single-column index, not a composite one.
                builder.HasIndex(StringLookup.a(239003));
                builder.HasIndex(StringLookup.a(238993));
                builder.HasIndex(StringLookup.a(239009));
                builder.HasIndex(StringLookup.a(239031));
                builder.ToTable(StringLookup.a(239184), (string)null);
            }

            /// <summary>
            /// Pairs a bool, which has its own column type argument, with an optional DateTime? and
            /// two indexed Guids.
            /// </summary>
            internal void ConfigureFlaggedDateTable(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(239201)).HasColumnType(StringLookup.a(239228));
                builder.Property<Guid>(StringLookup.a(239225)).HasColumnType(StringLookup.a(239228));
                builder.Property<bool>(StringLookup.a(239119)).HasColumnType(StringLookup.a(239109));
                // DateTime? leaves the column nullable, so a row may omit this date while the bool
                // above is always present.
                builder.Property<DateTime?>(StringLookup.a(239133)).HasColumnType(StringLookup.a(239228));
                builder.Property<Guid>(StringLookup.a(239144)).HasColumnType(StringLookup.a(239228));
                builder.HasKey(StringLookup.a(239201));
                builder.HasIndex(StringLookup.a(239225));
                builder.HasIndex(StringLookup.a(239144));
                builder.ToTable(StringLookup.a(239136), (string)null);
            }

            /// <summary>
            /// Indexes both a required Guid and a nullable Guid?, while the bool uses its own
            /// column type argument.
            /// </summary>
            internal void ConfigureIndexedOptionalTable(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(239160)).HasColumnType(StringLookup.a(239159));
                builder.Property<Guid>(StringLookup.a(239152)).HasColumnType(StringLookup.a(239159));
                builder.Property<bool>(StringLookup.a(239302)).HasColumnType(StringLookup.a(239326));
                builder.Property<Guid?>(StringLookup.a(239318)).HasColumnType(StringLookup.a(239159));
                builder.HasKey(StringLookup.a(239160));
                builder.HasIndex(StringLookup.a(239152));
                builder.HasIndex(StringLookup.a(239318));
                builder.ToTable(StringLookup.a(239343), (string)null);
            }

            /// <summary>
            /// Has no index. The bool and the int share one column type argument, while the Guid
            /// and the required string share the other.
            /// </summary>
            internal void ConfigureStatusFlagTable(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(239332)).HasColumnType(StringLookup.a(239331));
                builder.Property<bool>(StringLookup.a(239356)).HasColumnType(StringLookup.a(239346));
                builder.Property<int>(StringLookup.a(239242)).HasColumnType(StringLookup.a(239346));
                // Required here because this is a string under disabled nullability. Without
                // IsRequired the column would accept null.
                builder.Property<string>(StringLookup.a(239232)).IsRequired().HasColumnType(StringLookup.a(239331));
                builder.HasKey(StringLookup.a(239332));
                builder.ToTable(StringLookup.a(239260), (string)null);
            }

            /// <summary>
            /// Has nineteen properties but configures only the primary key and no index. Lookups by
            /// any of its other Guid columns therefore scan the table.
            /// </summary>
            internal void ConfigureLargeRecordTable(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(239252)).HasColumnType(StringLookup.a(239251));
                // One of two Guid? properties in this table, on this line and the one declared
                // near the end. Both are optional, while every other Guid is required.
                builder.Property<Guid?>(StringLookup.a(239276)).HasColumnType(StringLookup.a(239251));
                builder.Property<Guid>(StringLookup.a(239270)).HasColumnType(StringLookup.a(239251));
                builder.Property<string>(StringLookup.a(239294)).HasColumnType(StringLookup.a(239251));
                builder.Property<Guid>(StringLookup.a(239286)).HasColumnType(StringLookup.a(239251));
                builder.Property<Guid>(StringLookup.a(239438)).HasColumnType(StringLookup.a(239251));
                builder.Property<bool>(StringLookup.a(239431)).HasColumnType(StringLookup.a(239445));
                builder.Property<bool>(StringLookup.a(239469)).HasColumnType(StringLookup.a(239445));
                builder.Property<string>(StringLookup.a(239459)).IsRequired().HasColumnType(StringLookup.a(239251));
                builder.Property<string>(StringLookup.a(239482)).IsRequired().HasColumnType(StringLookup.a(239251));
                builder.Property<string>(StringLookup.a(239475)).IsRequired().HasColumnType(StringLookup.a(239251));
                builder.Property<Guid>(StringLookup.a(239369)).HasColumnType(StringLookup.a(239251));
                builder.Property<Guid>(StringLookup.a(239363)).HasColumnType(StringLookup.a(239251));
                builder.Property<DateTime>(StringLookup.a(239389)).HasColumnType(StringLookup.a(239251));
                // Required decimal with precision 19 and scale 2, as in the other tables. The
                // nullable decimal on the next line keeps the same precision but may also be null.
                builder.Property<decimal>(StringLookup.a(239376)).HasPrecision(19, 2).HasColumnType(StringLookup.a(239251));
                // Nullability and precision are independent. When a value is present it must still
                // fit 19 digits with 2 after the point, and when it is absent the column holds
                // null.
                builder.Property<decimal?>(StringLookup.a(239402)).HasPrecision(19, 2).HasColumnType(StringLookup.a(239251));
                builder.Property<string>(StringLookup.a(239421)).IsRequired().HasColumnType(StringLookup.a(239251));
                builder.Property<Guid?>(StringLookup.a(239560)).HasColumnType(StringLookup.a(239251));
                builder.Property<Guid>(StringLookup.a(239582)).HasColumnType(StringLookup.a(239251));
                builder.HasKey(StringLookup.a(239252));
                builder.ToTable(StringLookup.a(239572), (string)null);
            }

            /// <summary>
            /// The widest table in the migration, with twenty-three properties. Like the large
            /// table above it has only a key and no indexes.
            /// </summary>
            internal void ConfigureExtendedAmountTable(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(239587)).HasColumnType(StringLookup.a(239614));
                builder.Property<Guid?>(StringLookup.a(239611)).HasColumnType(StringLookup.a(239614));
                builder.Property<Guid>(StringLookup.a(239605)).HasColumnType(StringLookup.a(239614));
                // Nullable decimal with the same precision, for amounts that may be absent. The
                // two non-nullable decimals further down must always carry a value.
                builder.Property<decimal?>(StringLookup.a(239501)).HasPrecision(19, 2).HasColumnType(StringLookup.a(239614));
                builder.Property<string>(StringLookup.a(239492)).HasColumnType(StringLookup.a(239614));
                builder.Property<Guid>(StringLookup.a(239516)).HasColumnType(StringLookup.a(239614));
                builder.Property<decimal?>(StringLookup.a(239508)).HasPrecision(19, 2).HasColumnType(StringLookup.a(239614));
                builder.Property<Guid>(StringLookup.a(239505)).HasColumnType(StringLookup.a(239614));
                builder.Property<bool>(StringLookup.a(239526)).HasColumnType(StringLookup.a(239540));
                builder.Property<bool>(StringLookup.a(237644)).HasColumnType(StringLookup.a(239540));
                builder.Property<string>(StringLookup.a(237634)).IsRequired().HasColumnType(StringLookup.a(239614));
                builder.Property<string>(StringLookup.a(237661)).IsRequired().HasColumnType(StringLookup.a(239614));
                builder.Property<string>(StringLookup.a(237650)).IsRequired().HasColumnType(StringLookup.a(239614));
                // This int shares its column type argument with the two bools rather than with the
                // Guid, decimal and string columns.
                builder.Property<int>(StringLookup.a(237672)).HasColumnType(StringLookup.a(239540));
                builder.Property<Guid>(StringLookup.a(237695)).HasColumnType(StringLookup.a(239614));
                builder.Property<Guid>(StringLookup.a(237689)).HasColumnType(StringLookup.a(239614));
                builder.Property<DateTime>(StringLookup.a(237683)).HasColumnType(StringLookup.a(239614));
                builder.Property<decimal>(StringLookup.a(237574)).HasPrecision(19, 2).HasColumnType(StringLookup.a(239614));
                builder.Property<decimal>(StringLookup.a(237599)).HasPrecision(19, 2).HasColumnType(StringLookup.a(239614));
                builder.Property<decimal?>(StringLookup.a(237593)).HasPrecision(19, 2).HasColumnType(StringLookup.a(239614));
                builder.Property<string>(StringLookup.a(237608)).IsRequired().HasColumnType(StringLookup.a(239614));
                builder.Property<Guid?>(StringLookup.a(237623)).HasColumnType(StringLookup.a(239614));
                builder.Property<Guid>(StringLookup.a(237773)).HasColumnType(StringLookup.a(239614));
                builder.HasKey(StringLookup.a(239587));
                builder.ToTable(StringLookup.a(237763), (string)null);
            }

            /// <summary>
            /// Indexes one required Guid and both nullable Guid? columns. The bool has its own
            /// column type argument and the DateTime? is optional.
            /// </summary>
            internal void ConfigureDatedIndexTable(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(237780)).HasColumnType(StringLookup.a(237779));
                builder.Property<Guid>(StringLookup.a(237804)).HasColumnType(StringLookup.a(237779));
                builder.Property<string>(StringLookup.a(237794)).IsRequired().HasColumnType(StringLookup.a(237779));
                builder.Property<bool>(StringLookup.a(237819)).HasColumnType(StringLookup.a(237809));
                // Nullable date alongside the bool on the previous line. The model does not tie
                // their values to each other.
                builder.Property<DateTime?>(StringLookup.a(237705)).HasColumnType(StringLookup.a(237779));
                builder.Property<Guid?>(StringLookup.a(237721)).HasColumnType(StringLookup.a(237779));
                builder.Property<Guid?>(StringLookup.a(237712)).HasColumnType(StringLookup.a(237779));
                builder.HasKey(StringLookup.a(237780));
                builder.HasIndex(StringLookup.a(237804));
                builder.HasIndex(StringLookup.a(237721));
                builder.HasIndex(StringLookup.a(237712));
                builder.ToTable(StringLookup.a(237739), (string)null);
            }

            /// <summary>
            /// Holds a Guid key, one required string, and an int and a bool that share a column
            /// type argument. It has no index.
            /// </summary>
            internal void ConfigureSimpleKeyTable(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(237728)).HasColumnType(StringLookup.a(237759));
                builder.Property<string>(StringLookup.a(237752)).IsRequired().HasColumnType(StringLookup.a(237759));
                builder.Property<int>(StringLookup.a(237892)).HasColumnType(StringLookup.a(237906));
                builder.Property<bool>(StringLookup.a(237930)).HasColumnType(StringLookup.a(237906));
                builder.HasKey(StringLookup.a(237728));
                builder.ToTable(StringLookup.a(237920), (string)null);
            }

            /// <summary>
            /// Has two ints and a bool that share one column type argument, and two required
            /// strings. It has no index.
            /// </summary>
            internal void ConfigureFlaggedCodeTable(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(237834)).HasColumnType(StringLookup.a(237833));
                builder.Property<bool>(StringLookup.a(237826)).HasColumnType(StringLookup.a(237848));
                builder.Property<string>(StringLookup.a(237840)).IsRequired().HasColumnType(StringLookup.a(237833));
                builder.Property<int>(StringLookup.a(237869)).HasColumnType(StringLookup.a(237848));
                builder.Property<int>(StringLookup.a(237857)).HasColumnType(StringLookup.a(237848));
                builder.Property<string>(StringLookup.a(237880)).IsRequired().HasColumnType(StringLookup.a(237833));
                builder.HasKey(StringLookup.a(237834));
                builder.ToTable(StringLookup.a(238025), (string)null);
            }

            /// <summary>
            /// Declares a byte and an int that share a column type argument, and two required
            /// strings. It has no index.
            /// </summary>
            internal void ConfigureByteCodeTable(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(238042)).HasColumnType(StringLookup.a(238041));
                // Byte is an unsigned 8-bit type, so the model accepts only values from 0 to 255
                // for this property.
                builder.Property<byte>(StringLookup.a(238034)).HasColumnType(StringLookup.a(238060));
                builder.Property<string>(StringLookup.a(238052)).IsRequired().HasColumnType(StringLookup.a(238041));
                builder.Property<int>(StringLookup.a(238049)).HasColumnType(StringLookup.a(238060));
                builder.Property<string>(StringLookup.a(238071)).IsRequired().HasColumnType(StringLookup.a(238041));
                builder.HasKey(StringLookup.a(238042));
                builder.ToTable(StringLookup.a(237956), (string)null);
            }

            /// <summary>
            /// Mixes strings, both required and optional, with three decimals and three indexed
            /// Guid columns, one of them nullable.
            /// </summary>
            internal void ConfigureIndexedAmountTable(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(237979)).HasColumnType(StringLookup.a(237974));
                builder.Property<string>(StringLookup.a(237971)).IsRequired().HasColumnType(StringLookup.a(237974));
                // The only string in this table without IsRequired, so its column accepts null.
                builder.Property<string>(StringLookup.a(238014)).HasColumnType(StringLookup.a(237974));
                builder.Property<string>(StringLookup.a(238006)).IsRequired().HasColumnType(StringLookup.a(237974));
                builder.Property<Guid?>(StringLookup.a(238158)).HasColumnType(StringLookup.a(237974));
                builder.Property<Guid>(StringLookup.a(238149)).HasColumnType(StringLookup.a(237974));
                builder.Property<DateTime>(StringLookup.a(238171)).HasColumnType(StringLookup.a(237974));
                builder.Property<bool>(StringLookup.a(238188)).HasColumnType(StringLookup.a(238180));
                builder.Property<string>(StringLookup.a(238204)).IsRequired().HasColumnType(StringLookup.a(237974));
                builder.Property<decimal>(StringLookup.a(238199)).HasPrecision(19, 2).HasColumnType(StringLookup.a(237974));
                builder.Property<decimal>(StringLookup.a(238089)).HasPrecision(19, 2).HasColumnType(StringLookup.a(237974));
                builder.Property<Guid>(StringLookup.a(238111)).HasColumnType(StringLookup.a(237974));
                // The third decimal is nullable. The two before it on the preceding lines must
                // always hold a value fitting precision 19 and scale 2.
                builder.Property<decimal?>(StringLookup.a(238102)).HasPrecision(19, 2).HasColumnType(StringLookup.a(237974));
                builder.HasKey(StringLookup.a(237979));
                builder.HasIndex(StringLookup.a(238158));
                builder.HasIndex(StringLookup.a(238149));
                builder.HasIndex(StringLookup.a(238111));
                builder.ToTable(StringLookup.a(238126), (string)null);
            }

            /// <summary>
            /// Declares two Guid? properties, but only the second is indexed together with the
            /// required Guid. The first nullable Guid therefore has no index.
            /// </summary>
            internal void ConfigureGuidIndexTable(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(238115)).HasColumnType(StringLookup.a(238142));
                builder.Property<int>(StringLookup.a(238139)).HasColumnType(StringLookup.a(238131));
                builder.Property<Guid?>(StringLookup.a(238283)).HasColumnType(StringLookup.a(238142));
                builder.Property<Guid?>(StringLookup.a(238273)).HasColumnType(StringLookup.a(238142));
                builder.Property<Guid>(StringLookup.a(238296)).HasColumnType(StringLookup.a(238142));
                builder.Property<bool>(StringLookup.a(238318)).HasColumnType(StringLookup.a(238131));
                builder.HasKey(StringLookup.a(238115));
                builder.HasIndex(StringLookup.a(238273));
                builder.HasIndex(StringLookup.a(238296));
                builder.ToTable(StringLookup.a(238306), (string)null);
            }

            /// <summary>
            /// The only table keyed by long rather than Guid, and the only one that maps an
            /// inheritance hierarchy.
            /// </summary>
            internal void ConfigureDiscriminatedTable(EntityTypeBuilder builder)
            {
                // The long key and the bool share one column type argument, while the Guid and the
                // string share another.
                builder.Property<long>(StringLookup.a(238324)).HasColumnType(StringLookup.a(238323));
                builder.Property<Guid>(StringLookup.a(238219)).HasColumnType(StringLookup.a(238209));
                // Required string that the discriminator below reuses. Because every row must
                // state its type, this column must never be null.
                builder.Property<string>(StringLookup.a(238234)).IsRequired().HasColumnType(StringLookup.a(238209));
                builder.Property<bool>(StringLookup.a(238252)).HasColumnType(StringLookup.a(238323));
                builder.HasKey(StringLookup.a(238324));
                builder.HasIndex(StringLookup.a(238219));
                builder.ToTable(StringLookup.a(238242), (string)null);
                // HasDiscriminator names the same property declared as a required string above,
                // and HasValue passes the same argument as ToTable, so rows of this entity type
                // carry that value in the column. EF Core reads the column to decide which entity
                // type each row materializes as.
                builder.HasDiscriminator<string>(StringLookup.a(238234)).HasValue(StringLookup.a(238242));
                // Table-per-hierarchy mapping stores every type of the hierarchy in the single
                // table named above. Rows are told apart by the discriminator configured on the
                // previous line, which this strategy relies on.
                builder.UseTphMappingStrategy();
            }
        }
    }
}
