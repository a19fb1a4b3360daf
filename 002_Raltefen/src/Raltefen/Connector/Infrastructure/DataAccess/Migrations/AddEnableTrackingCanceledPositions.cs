/*
 * Adds one non-nullable boolean column to an existing table and records, for Entity Framework
 * Core, the full entity model the database matches once that column exists. Up adds the column
 * with a false default so that rows already in the table get a value, and Down drops a column so
 * the migration can be rolled back. BuildTargetModel changes no schema; it rebuilds the whole
 * model through a ModelBuilder in three passes. The first pass declares each entity's properties,
 * key, indexes and table, the second adds relationships and owned types, and the third registers a
 * few remaining navigations. The two attributes bind the class to ConnectorDbContext and give it
 * the identifier EF uses to order and record it.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Raltefen.Connector.Infrastructure.DataAccess;
#nullable disable
namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations {
    /// <summary>
    /// Lists the migration among ConnectorDbContext's migrations. EF writes the identifier in the
    /// Migration attribute to its history table once Up succeeds, so a later update skips this
    /// migration, and pending migrations are applied in the order of these identifiers.
    /// </summary>
    [DbContext(typeof(ConnectorDbContext))]
    [Migration("20250526105259_AddEnableTrackingCanceledPositions")]
    public class AddEnableTrackingCanceledPositions : Migration {
        /// <summary>
        /// Runs when the database is migrated forward past this migration. EF records the migration
        /// identifier in its history table after these operations run, so the column is added once
        /// per database.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder) {
            // The column is declared NOT NULL with a default of false. The default is what lets
            // the column be added to a table that already holds rows: the database fills false
            // into the existing rows, where a NOT NULL column without a default is rejected on a
            // non-empty table by common providers. Inserts that omit the column also receive false
            // from the database.
            migrationBuilder.AddColumn<bool>(
                name: StringLookup.a(300682),
                table: StringLookup.a(300691),
                type: StringLookup.a(300715),
                nullable: false,
                defaultValue: false);
        }
        /// <summary>
        /// Runs when the database is migrated back below this migration, after which EF removes the
        /// migration's history row. For the rollback to undo Up, the name and table given here have
        /// to denote the column that Up added.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder) {
            // Dropping the column discards its stored values. Migrating forward again recreates it
            // through Up with false in every row, so true values written in between are not
            // restored.
            migrationBuilder.DropColumn(
                name: StringLookup.a(300707),
                table: StringLookup.a(300872));
        }
        /// <summary>
        /// Rebuilds the model EF expects once this migration is applied, and EF reads it as the
        /// migration's target model. It executes no SQL itself, so editing it alters no table but
        /// does alter what EF believes the schema to be. Entity types are declared first and
        /// relationships are wired afterwards. Entity is called more than once with the same
        /// argument, which reopens the existing entity type rather than creating a second one.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder) {
            // Stores one model-level annotation as a key/value pair; it adds no table, column or
            // constraint.
            modelBuilder.HasAnnotation(StringLookup.a(300864), (object)StringLookup.a(300883));
            // First pass on this entity: scalar properties, primary key, one index and its table.
            // Its relationship and owned type are added when the same argument is passed to Entity
            // again further down, after the entity types have all been declared.
            modelBuilder.Entity(StringLookup.a(300906), b => {
                // The Guid key has no ValueGeneratedOnAdd, so this model records no
                // store-generated value for it, unlike the long keys marked that way further down.
                b.Property<Guid>(StringLookup.a(304246)).HasColumnType(StringLookup.a(304494));
                // HasPrecision(19, 2) allows 19 significant digits with 2 after the decimal point,
                // so the largest magnitude is 17 integer digits plus two decimals, e.g.
                // 99999999999999999.99. A value such as 1.005 cannot keep its third decimal, and
                // an 18-digit integer part does not fit.
                b.Property<decimal>(StringLookup.a(304491)).HasPrecision(19, 2).HasColumnType(StringLookup.a(304494));
                b.Property<Guid>(StringLookup.a(304483)).HasColumnType(StringLookup.a(304494));
                // In this entity the Guid and decimal properties share one column-type argument
                // while the bool and int properties share another. The column type recorded here
                // is what EF compares against, so passing a different argument would make EF see a
                // type change on the column.
                b.Property<bool>(StringLookup.a(304505)).HasColumnType(StringLookup.a(304384));
                b.Property<int>(StringLookup.a(304408)).HasColumnType(StringLookup.a(304384));
                b.Property<bool>(StringLookup.a(304405)).HasColumnType(StringLookup.a(304384));
                // The Guid from the first property line is the primary key; the owned type
                // attached to this entity later keys its own table on a foreign key to it.
                b.HasKey(StringLookup.a(304246));
                // A non-unique single-column index on the second Guid property, so lookups and
                // joins on that column need not scan the table. Without IsUnique, duplicate values
                // are allowed.
                b.HasIndex(StringLookup.a(304483));
                // The second argument is a null schema, so the table is placed in the context's
                // default schema.
                b.ToTable(StringLookup.a(304416), (string)null);
            });
            // Entity with a Guid key, two ints and a nullable Guid that is indexed; its
            // relationship and owned type come in the block that reopens it further down.
            modelBuilder.Entity(StringLookup.a(300803), b => {
                b.Property<Guid>(StringLookup.a(304440)).HasColumnType(StringLookup.a(304439));
                b.Property<int>(StringLookup.a(304432)).HasColumnType(StringLookup.a(304582));
                // Guid? maps to a nullable column, so a row may leave this value empty.
                b.Property<Guid?>(StringLookup.a(304606)).HasColumnType(StringLookup.a(304439));
                b.Property<int>(StringLookup.a(304596)).HasColumnType(StringLookup.a(304582));
                b.HasKey(StringLookup.a(304440));
                b.HasIndex(StringLookup.a(304606));
                b.ToTable(StringLookup.a(304614), (string)null);
            });
            // A two-column entity with a Guid key and one required string; its owned type,
            // attached when the entity is reopened, carries the rest of its data in a separate
            // table.
            modelBuilder.Entity(StringLookup.a(301013), b => {
                b.Property<Guid>(StringLookup.a(304624)).HasColumnType(StringLookup.a(304527));
                // IsRequired makes the string column NOT NULL, so saving a null here fails. String
                // properties without IsRequired, such as some in the blocks below, map to nullable
                // columns.
                b.Property<string>(StringLookup.a(304513)).IsRequired().HasColumnType(StringLookup.a(304527));
                b.HasKey(StringLookup.a(304624));
                b.ToTable(StringLookup.a(304531), (string)null);
            });
            // Entity with a Guid key, a decimal, a mix of required and optional strings, an
            // indexed Guid and a DateTime; a required cascading relationship is added in its
            // reopened block.
            modelBuilder.Entity(StringLookup.a(300959), b => {
                b.Property<Guid>(StringLookup.a(304573)).HasColumnType(StringLookup.a(304646));
                b.Property<decimal>(StringLookup.a(305018)).HasPrecision(19, 2).HasColumnType(StringLookup.a(304646));
                // No IsRequired, so this string column accepts null, unlike the two required
                // strings later in the block.
                b.Property<string>(StringLookup.a(305010)).HasColumnType(StringLookup.a(304646));
                b.Property<string>(StringLookup.a(304911)).HasColumnType(StringLookup.a(304646));
                b.Property<Guid>(StringLookup.a(304903)).HasColumnType(StringLookup.a(304646));
                // DateTime is a value type, so its column is NOT NULL without an IsRequired call;
                // the DateTime? properties elsewhere in this model are the ones that allow null.
                b.Property<DateTime>(StringLookup.a(304925)).HasColumnType(StringLookup.a(304646));
                b.Property<string>(StringLookup.a(304942)).IsRequired().HasColumnType(StringLookup.a(304646));
                b.Property<string>(StringLookup.a(304939)).IsRequired().HasColumnType(StringLookup.a(304646));
                b.Property<string>(StringLookup.a(304959)).HasColumnType(StringLookup.a(304646));
                b.HasKey(StringLookup.a(304573));
                b.HasIndex(StringLookup.a(304903));
                b.ToTable(StringLookup.a(304955), (string)null);
            });
            // Entity with six Guid properties, one nullable, plus a string, an int and a decimal.
            // Four of its Guid properties are indexed, and four relationships plus two owned types
            // are attached in its reopened block.
            modelBuilder.Entity(StringLookup.a(300982), b => {
                b.Property<Guid>(StringLookup.a(304949)).HasColumnType(StringLookup.a(304944));
                b.Property<Guid?>(StringLookup.a(305101)).HasColumnType(StringLookup.a(304944));
                b.Property<Guid>(StringLookup.a(305091)).HasColumnType(StringLookup.a(304944));
                b.Property<string>(StringLookup.a(305115)).HasColumnType(StringLookup.a(304944));
                b.Property<Guid>(StringLookup.a(305107)).HasColumnType(StringLookup.a(304944));
                b.Property<Guid>(StringLookup.a(303243)).HasColumnType(StringLookup.a(304944));
                // The int is the one property here given the second column-type argument; the
                // Guid, string and decimal columns share the first.
                b.Property<int>(StringLookup.a(303262)).HasColumnType(StringLookup.a(303248));
                b.Property<decimal>(StringLookup.a(303272)).HasPrecision(19, 2).HasColumnType(StringLookup.a(304944));
                b.HasKey(StringLookup.a(304949));
                // Each HasIndex takes one property and creates its own single-column index, so a
                // filter on two of these columns at once gets no composite index from this model.
                b.HasIndex(StringLookup.a(305101));
                b.HasIndex(StringLookup.a(305091));
                b.HasIndex(StringLookup.a(305107));
                b.HasIndex(StringLookup.a(303243));
                b.ToTable(StringLookup.a(303268), (string)null);
            });
            // Three Guid properties, a bool and a nullable DateTime, with two Guid columns
            // indexed. Its two required relationships and three owned types come in the reopened
            // block, and two more navigations are registered in the last pass.
            modelBuilder.Entity(StringLookup.a(299108), b => {
                b.Property<Guid>(StringLookup.a(303285)).HasColumnType(StringLookup.a(303280));
                b.Property<Guid>(StringLookup.a(303437)).HasColumnType(StringLookup.a(303280));
                b.Property<bool>(StringLookup.a(303427)).HasColumnType(StringLookup.a(303449));
                // DateTime? gives a nullable column, so a row can record no date here.
                b.Property<DateTime?>(StringLookup.a(303441)).HasColumnType(StringLookup.a(303280));
                b.Property<Guid>(StringLookup.a(303484)).HasColumnType(StringLookup.a(303280));
                b.HasKey(StringLookup.a(303285));
                b.HasIndex(StringLookup.a(303437));
                b.HasIndex(StringLookup.a(303484));
                b.ToTable(StringLookup.a(303476), (string)null);
            });
            // A Guid key, a second Guid, a bool and a nullable Guid; both non-key Guid columns are
            // indexed. Its reopened block adds one required and one optional relationship and a
            // required owned type.
            modelBuilder.Entity(StringLookup.a(299037), b => {
                b.Property<Guid>(StringLookup.a(303372)).HasColumnType(StringLookup.a(303412));
                b.Property<Guid>(StringLookup.a(303558)).HasColumnType(StringLookup.a(303412));
                b.Property<bool>(StringLookup.a(303570)).HasColumnType(StringLookup.a(303591));
                b.Property<Guid?>(StringLookup.a(303615)).HasColumnType(StringLookup.a(303412));
                b.HasKey(StringLookup.a(303372));
                b.HasIndex(StringLookup.a(303558));
                b.HasIndex(StringLookup.a(303615));
                b.ToTable(StringLookup.a(303543), (string)null);
            });
            // Small entity with a bool, an int and one required string. Its three owned types, the
            // first of which holds a further owned type, are declared in its reopened block.
            modelBuilder.Entity(StringLookup.a(299059), b => {
                b.Property<Guid>(StringLookup.a(303689)).HasColumnType(StringLookup.a(303701));
                b.Property<bool>(StringLookup.a(303726)).HasColumnType(StringLookup.a(303716));
                b.Property<int>(StringLookup.a(303740)).HasColumnType(StringLookup.a(303716));
                b.Property<string>(StringLookup.a(303730)).IsRequired().HasColumnType(StringLookup.a(303701));
                b.HasKey(StringLookup.a(303689));
                b.ToTable(StringLookup.a(303630), (string)null);
            });
            // Wide entity with Guid, string, bool, int, DateTime and decimal columns and no
            // HasIndex calls, so lookups on its Guid columns get no index from this model. Its
            // reopened block adds three owned types and no relationships.
            modelBuilder.Entity(StringLookup.a(299240), b => {
                b.Property<Guid>(StringLookup.a(303622)).HasColumnType(StringLookup.a(303646));
                b.Property<Guid?>(StringLookup.a(303637)).HasColumnType(StringLookup.a(303646));
                b.Property<Guid>(StringLookup.a(303663)).HasColumnType(StringLookup.a(303646));
                b.Property<string>(StringLookup.a(303655)).HasColumnType(StringLookup.a(303646));
                b.Property<Guid>(StringLookup.a(303679)).HasColumnType(StringLookup.a(303646));
                b.Property<Guid>(StringLookup.a(303671)).HasColumnType(StringLookup.a(303646));
                b.Property<bool>(StringLookup.a(303820)).HasColumnType(StringLookup.a(303834));
                b.Property<bool>(StringLookup.a(303826)).HasColumnType(StringLookup.a(303834));
                // Three required strings in a row; a save with any of them null fails.
                b.Property<string>(StringLookup.a(303848)).IsRequired().HasColumnType(StringLookup.a(303646));
                b.Property<string>(StringLookup.a(303843)).IsRequired().HasColumnType(StringLookup.a(303646));
                b.Property<string>(StringLookup.a(303864)).IsRequired().HasColumnType(StringLookup.a(303646));
                b.Property<int>(StringLookup.a(303758)).HasColumnType(StringLookup.a(303834));
                b.Property<Guid>(StringLookup.a(303772)).HasColumnType(StringLookup.a(303646));
                b.Property<Guid>(StringLookup.a(303766)).HasColumnType(StringLookup.a(303646));
                b.Property<DateTime>(StringLookup.a(303760)).HasColumnType(StringLookup.a(303646));
                // The plain decimal and the decimal? both use precision 19 with scale 2; the
                // nullable one lets a row hold no value, while the plain one is NOT NULL.
                b.Property<decimal>(StringLookup.a(303783)).HasPrecision(19, 2).HasColumnType(StringLookup.a(303646));
                b.Property<decimal?>(StringLookup.a(303777)).HasPrecision(19, 2).HasColumnType(StringLookup.a(303646));
                b.Property<string>(StringLookup.a(303792)).IsRequired().HasColumnType(StringLookup.a(303646));
                b.Property<Guid?>(StringLookup.a(303967)).HasColumnType(StringLookup.a(303646));
                b.Property<Guid>(StringLookup.a(303957)).HasColumnType(StringLookup.a(303646));
                b.HasKey(StringLookup.a(303622));
                b.ToTable(StringLookup.a(303971), (string)null);
            });
            // The largest property set in this model, 25 scalar properties with the key included,
            // and no indexes. Its reopened block attaches one owned type under two navigations.
            modelBuilder.Entity(StringLookup.a(299178), b => {
                b.Property<Guid>(StringLookup.a(303886)).HasColumnType(StringLookup.a(303875));
                b.Property<Guid?>(StringLookup.a(303900)).HasColumnType(StringLookup.a(303875));
                b.Property<Guid>(StringLookup.a(303891)).HasColumnType(StringLookup.a(303875));
                b.Property<decimal?>(StringLookup.a(303915)).HasPrecision(19, 2).HasColumnType(StringLookup.a(303875));
                b.Property<string>(StringLookup.a(310489)).HasColumnType(StringLookup.a(303875));
                b.Property<Guid>(StringLookup.a(310481)).HasColumnType(StringLookup.a(303875));
                b.Property<decimal?>(StringLookup.a(310505)).HasPrecision(19, 2).HasColumnType(StringLookup.a(303875));
                b.Property<Guid>(StringLookup.a(310498)).HasColumnType(StringLookup.a(303875));
                // The bool and int columns use the second column-type argument; the other
                // properties of this entity, decimals and DateTimes included, use the first.
                b.Property<bool>(StringLookup.a(310523)).HasColumnType(StringLookup.a(310409));
                b.Property<bool>(StringLookup.a(310401)).HasColumnType(StringLookup.a(310409));
                b.Property<DateTime?>(StringLookup.a(310423)).HasColumnType(StringLookup.a(303875));
                b.Property<string>(StringLookup.a(310440)).IsRequired().HasColumnType(StringLookup.a(303875));
                b.Property<string>(StringLookup.a(310435)).IsRequired().HasColumnType(StringLookup.a(303875));
                b.Property<string>(StringLookup.a(310456)).IsRequired().HasColumnType(StringLookup.a(303875));
                b.Property<int>(StringLookup.a(310606)).HasColumnType(StringLookup.a(310409));
                b.Property<int>(StringLookup.a(310620)).HasColumnType(StringLookup.a(310409));
                b.Property<Guid>(StringLookup.a(310611)).HasColumnType(StringLookup.a(303875));
                b.Property<Guid>(StringLookup.a(310637)).HasColumnType(StringLookup.a(303875));
                b.Property<DateTime>(StringLookup.a(310631)).HasColumnType(StringLookup.a(303875));
                b.Property<decimal>(StringLookup.a(310650)).HasPrecision(19, 2).HasColumnType(StringLookup.a(303875));
                b.Property<decimal>(StringLookup.a(310643)).HasPrecision(19, 2).HasColumnType(StringLookup.a(303875));
                // The three decimal? properties here may be empty, while the two plain decimals
                // above are NOT NULL; all five keep precision 19 and scale 2.
                b.Property<decimal?>(StringLookup.a(310541)).HasPrecision(19, 2).HasColumnType(StringLookup.a(303875));
                b.Property<string>(StringLookup.a(310699)).IsRequired().HasColumnType(StringLookup.a(303875));
                b.Property<Guid?>(StringLookup.a(310879)).HasColumnType(StringLookup.a(303875));
                b.Property<Guid>(StringLookup.a(310869)).HasColumnType(StringLookup.a(303875));
                b.HasKey(StringLookup.a(303886));
                b.ToTable(StringLookup.a(310901), (string)null);
            });
            // Guid key, a second Guid, a required string, a bool, a nullable DateTime and two
            // nullable Guids. The three non-key Guid columns are indexed, its reopened block adds
            // three relationships, and a further navigation is registered in the last pass.
            modelBuilder.Entity(StringLookup.a(299346), b => {
                b.Property<Guid>(StringLookup.a(310996)).HasColumnType(StringLookup.a(311021));
                b.Property<Guid>(StringLookup.a(310930)).HasColumnType(StringLookup.a(311021));
                b.Property<string>(StringLookup.a(310970)).IsRequired().HasColumnType(StringLookup.a(311021));
                b.Property<bool>(StringLookup.a(311113)).HasColumnType(StringLookup.a(311144));
                // Nullable DateTime, so this column can stay empty for a row.
                b.Property<DateTime?>(StringLookup.a(311136)).HasColumnType(StringLookup.a(311021));
                b.Property<Guid?>(StringLookup.a(311152)).HasColumnType(StringLookup.a(311021));
                b.Property<Guid?>(StringLookup.a(311051)).HasColumnType(StringLookup.a(311021));
                b.HasKey(StringLookup.a(310996));
                b.HasIndex(StringLookup.a(310930));
                b.HasIndex(StringLookup.a(311152));
                b.HasIndex(StringLookup.a(311051));
                b.ToTable(StringLookup.a(311042), (string)null);
            });
            // Entity with one required string, an int and a bool. The one-to-one relationship in
            // its reopened block cascades deletes from the principal.
            modelBuilder.Entity(StringLookup.a(299272), b => {
                b.Property<Guid>(StringLookup.a(311067)).HasColumnType(StringLookup.a(311259));
                b.Property<string>(StringLookup.a(311252)).IsRequired().HasColumnType(StringLookup.a(311259));
                b.Property<int>(StringLookup.a(311264)).HasColumnType(StringLookup.a(311182));
                b.Property<bool>(StringLookup.a(311174)).HasColumnType(StringLookup.a(311182));
                b.HasKey(StringLookup.a(311067));
                b.ToTable(StringLookup.a(311196), (string)null);
            });
            // Two required strings and two int columns beside a bool; no index, relationship or
            // owned type is declared for this entity in this model.
            modelBuilder.Entity(StringLookup.a(299315), b => {
                b.Property<Guid>(StringLookup.a(311206)).HasColumnType(StringLookup.a(311205));
                b.Property<bool>(StringLookup.a(311230)).HasColumnType(StringLookup.a(311220));
                b.Property<int>(StringLookup.a(309324)).HasColumnType(StringLookup.a(311220));
                b.Property<string>(StringLookup.a(309318)).IsRequired().HasColumnType(StringLookup.a(311205));
                b.Property<string>(StringLookup.a(309315)).IsRequired().HasColumnType(StringLookup.a(311205));
                b.Property<int>(StringLookup.a(309328)).HasColumnType(StringLookup.a(311220));
                b.HasKey(StringLookup.a(311206));
                b.ToTable(StringLookup.a(309357), (string)null);
            });
            // Same shape as the block above, a bool, two ints and two required strings, but a
            // separate entity with its own table and no relationships.
            modelBuilder.Entity(StringLookup.a(299517), b => {
                b.Property<Guid>(StringLookup.a(309366)).HasColumnType(StringLookup.a(309365));
                b.Property<bool>(StringLookup.a(309574)).HasColumnType(StringLookup.a(309596));
                b.Property<string>(StringLookup.a(309588)).IsRequired().HasColumnType(StringLookup.a(309365));
                b.Property<int>(StringLookup.a(309585)).HasColumnType(StringLookup.a(309596));
                b.Property<int>(StringLookup.a(309605)).HasColumnType(StringLookup.a(309596));
                b.Property<string>(StringLookup.a(309628)).IsRequired().HasColumnType(StringLookup.a(309365));
                b.HasKey(StringLookup.a(309366));
                b.ToTable(StringLookup.a(309517), (string)null);
            });
            // Guid key, a byte, an int and two required strings, with no index or relationship.
            modelBuilder.Entity(StringLookup.a(299439), b => {
                b.Property<Guid>(StringLookup.a(309534)).HasColumnType(StringLookup.a(309533));
                // A byte property, mapped with the same column-type argument as the int beside it;
                // on the CLR side its values are limited to 0 through 255.
                b.Property<byte>(StringLookup.a(309526)).HasColumnType(StringLookup.a(309520));
                b.Property<string>(StringLookup.a(309544)).IsRequired().HasColumnType(StringLookup.a(309533));
                b.Property<int>(StringLookup.a(309541)).HasColumnType(StringLookup.a(309520));
                b.Property<string>(StringLookup.a(309563)).IsRequired().HasColumnType(StringLookup.a(309533));
                b.HasKey(StringLookup.a(309534));
                b.ToTable(StringLookup.a(309721), (string)null);
            });
            // Entity with two indexed Guid columns, a decimal, a DateTime and a nullable Guid. Its
            // reopened block adds two required relationships that restrict deletes and one owned
            // type mapped twice.
            modelBuilder.Entity(StringLookup.a(299587), b => {
                b.Property<Guid>(StringLookup.a(309740)).HasColumnType(StringLookup.a(309754));
                b.Property<Guid>(StringLookup.a(309751)).HasColumnType(StringLookup.a(309754));
                b.Property<Guid>(StringLookup.a(309967)).HasColumnType(StringLookup.a(309754));
                b.Property<string>(StringLookup.a(310012)).HasColumnType(StringLookup.a(309754));
                b.Property<Guid>(StringLookup.a(310004)).HasColumnType(StringLookup.a(309754));
                b.Property<Guid>(StringLookup.a(309900)).HasColumnType(StringLookup.a(309754));
                b.Property<bool>(StringLookup.a(309893)).HasColumnType(StringLookup.a(309915));
                b.Property<string>(StringLookup.a(309907)).IsRequired().HasColumnType(StringLookup.a(309754));
                b.Property<decimal>(StringLookup.a(309930)).HasPrecision(19, 2).HasColumnType(StringLookup.a(309754));
                b.Property<DateTime>(StringLookup.a(309926)).HasColumnType(StringLookup.a(309754));
                b.Property<int>(StringLookup.a(309949)).HasColumnType(StringLookup.a(309915));
                // This nullable Guid is not among the indexed columns declared below.
                b.Property<Guid?>(StringLookup.a(309942)).HasColumnType(StringLookup.a(309754));
                b.HasKey(StringLookup.a(309740));
                b.HasIndex(StringLookup.a(309751));
                b.HasIndex(StringLookup.a(309967));
                b.ToTable(StringLookup.a(310092), (string)null);
            });
            // Three required strings, one optional string, three decimals at precision 19/2 of
            // which one is nullable, and three indexed Guid columns. The reopened block links
            // three principals with Restrict and adds a required owned type.
            modelBuilder.Entity(StringLookup.a(299531), b => {
                b.Property<Guid>(StringLookup.a(310103)).HasColumnType(StringLookup.a(310098));
                b.Property<string>(StringLookup.a(310127)).IsRequired().HasColumnType(StringLookup.a(310098));
                // The one optional string in this entity; it maps to a nullable column.
                b.Property<string>(StringLookup.a(310138)).HasColumnType(StringLookup.a(310098));
                b.Property<string>(StringLookup.a(310130)).IsRequired().HasColumnType(StringLookup.a(310098));
                b.Property<Guid?>(StringLookup.a(310026)).HasColumnType(StringLookup.a(310098));
                b.Property<Guid>(StringLookup.a(310041)).HasColumnType(StringLookup.a(310098));
                b.Property<DateTime>(StringLookup.a(310063)).HasColumnType(StringLookup.a(310098));
                b.Property<bool>(StringLookup.a(310048)).HasColumnType(StringLookup.a(310072));
                b.Property<string>(StringLookup.a(310064)).IsRequired().HasColumnType(StringLookup.a(310098));
                b.Property<decimal>(StringLookup.a(310219)).HasPrecision(19, 2).HasColumnType(StringLookup.a(310098));
                b.Property<decimal>(StringLookup.a(310237)).HasPrecision(19, 2).HasColumnType(StringLookup.a(310098));
                b.Property<Guid>(StringLookup.a(310227)).HasColumnType(StringLookup.a(310098));
                b.Property<decimal?>(StringLookup.a(310250)).HasPrecision(19, 2).HasColumnType(StringLookup.a(310098));
                b.HasKey(StringLookup.a(310103));
                b.HasIndex(StringLookup.a(310026));
                b.HasIndex(StringLookup.a(310041));
                b.HasIndex(StringLookup.a(310227));
                b.ToTable(StringLookup.a(310242), (string)null);
            });
            // Entity with two nullable Guids, one of them indexed, an int with a custom column
            // name, a nullable int and a bool; two client-cascade relationships and an owned type
            // follow in its reopened block.
            modelBuilder.Entity(StringLookup.a(299581), b => {
                b.Property<Guid>(StringLookup.a(310263)).HasColumnType(StringLookup.a(310258));
                b.Property<Guid?>(StringLookup.a(310159)).HasColumnType(StringLookup.a(310258));
                // HasColumnName maps this int property to a column whose name differs from the
                // property name. Renaming the property in code leaves the column alone, while
                // changing this argument would make EF see a column rename.
                b.Property<int>(StringLookup.a(310149)).HasColumnType(StringLookup.a(308603)).HasColumnName(StringLookup.a(308595));
                b.Property<Guid?>(StringLookup.a(308491)).HasColumnType(StringLookup.a(310258));
                b.Property<Guid>(StringLookup.a(308482)).HasColumnType(StringLookup.a(310258));
                // int? gives a nullable column, unlike the plain int above.
                b.Property<int?>(StringLookup.a(308504)).HasColumnType(StringLookup.a(308603));
                // The bool shares the int columns' type argument, the same grouping used in the
                // other entities here.
                b.Property<bool>(StringLookup.a(308518)).HasColumnType(StringLookup.a(308603));
                b.HasKey(StringLookup.a(310263));
                b.HasIndex(StringLookup.a(308491));
                b.HasIndex(StringLookup.a(308482));
                b.ToTable(StringLookup.a(308538), (string)null);
            });
            // Guid key, two ints and two required strings, with no index or relationship.
            modelBuilder.Entity(StringLookup.a(299756), b => {
                b.Property<Guid>(StringLookup.a(308718)).HasColumnType(StringLookup.a(308706));
                b.Property<int>(StringLookup.a(308735)).HasColumnType(StringLookup.a(308622));
                b.Property<string>(StringLookup.a(308614)).IsRequired().HasColumnType(StringLookup.a(308706));
                b.Property<int>(StringLookup.a(308611)).HasColumnType(StringLookup.a(308622));
                b.Property<string>(StringLookup.a(308635)).IsRequired().HasColumnType(StringLookup.a(308706));
                b.HasKey(StringLookup.a(308718));
                b.ToTable(StringLookup.a(308648), (string)null);
            });
            // Root of an inheritance hierarchy: a long key, an indexed Guid, a required string
            // used as the discriminator and a bool, all stored in one table for the hierarchy.
            modelBuilder.Entity(StringLookup.a(299649), b => {
                // This long key has no ValueGeneratedOnAdd, unlike the long keys of several
                // entities below, so this model records no store-generated value for it.
                b.Property<long>(StringLookup.a(308668)).HasColumnType(StringLookup.a(308667));
                b.Property<Guid>(StringLookup.a(308659)).HasColumnType(StringLookup.a(308809));
                // This required string is the discriminator configured further down. EF fills it
                // on insert and filters by it when a query targets one type of the hierarchy.
                b.Property<string>(StringLookup.a(308802)).IsRequired().HasColumnType(StringLookup.a(308809));
                b.Property<bool>(StringLookup.a(308820)).HasColumnType(StringLookup.a(308667));
                b.HasKey(StringLookup.a(308668));
                b.HasIndex(StringLookup.a(308659));
                b.ToTable(StringLookup.a(308842), (string)null);
                // The base type's discriminator value is passed the same argument as its table
                // name. Types stored in one hierarchy need distinct discriminator values,
                // otherwise EF cannot tell their rows apart.
                b.HasDiscriminator<string>(StringLookup.a(308802)).HasValue(StringLookup.a(308842));
                // Table-per-hierarchy: the base type and its derived types share one table, and
                // columns for properties that only a derived type has are nullable there.
                b.UseTphMappingStrategy();
            });
            // Two bools, two required strings and a second Guid. Its reopened block joins it to
            // another entity type in a one-to-one relationship that cascades deletes.
            modelBuilder.Entity(StringLookup.a(299704), b => {
                b.Property<Guid>(StringLookup.a(308836)).HasColumnType(StringLookup.a(308835));
                b.Property<bool>(StringLookup.a(308860)).HasColumnType(StringLookup.a(308748));
                b.Property<bool>(StringLookup.a(308740)).HasColumnType(StringLookup.a(308748));
                b.Property<string>(StringLookup.a(308754)).IsRequired().HasColumnType(StringLookup.a(308835));
                b.Property<Guid>(StringLookup.a(308777)).HasColumnType(StringLookup.a(308835));
                b.Property<string>(StringLookup.a(308799)).IsRequired().HasColumnType(StringLookup.a(308835));
                b.HasKey(StringLookup.a(308836));
                b.ToTable(StringLookup.a(308788), (string)null);
            });
            // Minimal entity: a Guid key and one required string, plus a required owned type
            // attached in its reopened block.
            modelBuilder.Entity(StringLookup.a(299880), b => {
                b.Property<Guid>(StringLookup.a(308935)).HasColumnType(StringLookup.a(308930));
                b.Property<string>(StringLookup.a(308959)).IsRequired().HasColumnType(StringLookup.a(308930));
                b.HasKey(StringLookup.a(308935));
                b.ToTable(StringLookup.a(308947), (string)null);
            });
            // Entity with a decimal, a bool, a long and five Guid properties, four of them
            // indexed. Its reopened block adds four relationships, two of them to the same
            // principal type, and one owned type mapped twice.
            modelBuilder.Entity(StringLookup.a(299778), b => {
                b.Property<Guid>(StringLookup.a(308972)).HasColumnType(StringLookup.a(308971));
                b.Property<decimal>(StringLookup.a(308964)).HasPrecision(19, 2).HasColumnType(StringLookup.a(308971));
                b.Property<Guid>(StringLookup.a(308982)).HasColumnType(StringLookup.a(308971));
                b.Property<Guid?>(StringLookup.a(308876)).HasColumnType(StringLookup.a(308971));
                b.Property<Guid>(StringLookup.a(308867)).HasColumnType(StringLookup.a(308971));
                b.Property<bool>(StringLookup.a(308889)).HasColumnType(StringLookup.a(308911));
                // A long column that shares the bool's type argument; it is not a key and carries
                // no generated value.
                b.Property<long>(StringLookup.a(308903)).HasColumnType(StringLookup.a(308911));
                b.Property<Guid>(StringLookup.a(308926)).HasColumnType(StringLookup.a(308971));
                b.HasKey(StringLookup.a(308972));
                b.HasIndex(StringLookup.a(308982));
                b.HasIndex(StringLookup.a(308876));
                b.HasIndex(StringLookup.a(308867));
                b.HasIndex(StringLookup.a(308926));
                b.ToTable(StringLookup.a(308917), (string)null);
            });
            // A Guid key, an indexed Guid, a bool and a nullable DateTime. Its reopened blocks add
            // one required relationship, three owned types (the first nested) and two further
            // navigations.
            modelBuilder.Entity(StringLookup.a(299837), b => {
                b.Property<Guid>(StringLookup.a(309071)).HasColumnType(StringLookup.a(309066));
                b.Property<Guid>(StringLookup.a(309063)).HasColumnType(StringLookup.a(309066));
                b.Property<bool>(StringLookup.a(309085)).HasColumnType(StringLookup.a(309075));
                b.Property<DateTime?>(StringLookup.a(309099)).HasColumnType(StringLookup.a(309066));
                b.HasKey(StringLookup.a(309071));
                b.HasIndex(StringLookup.a(309063));
                b.ToTable(StringLookup.a(309115), (string)null);
            });
            // Guid key, an int and a bool; its single required owned type is attached in the
            // reopened block.
            modelBuilder.Entity(StringLookup.a(299988), b => {
                b.Property<Guid>(StringLookup.a(309109)).HasColumnType(StringLookup.a(309104));
                b.Property<int>(StringLookup.a(309005)).HasColumnType(StringLookup.a(308998));
                b.Property<bool>(StringLookup.a(309022)).HasColumnType(StringLookup.a(308998));
                b.HasKey(StringLookup.a(309109));
                b.ToTable(StringLookup.a(309012), (string)null);
            });
            modelBuilder.Entity(StringLookup.a(299918), b => {
                // ValueGeneratedOnAdd marks the long key as produced by the database on insert. EF
                // leaves it out of the INSERT and reads the new value back, so a new entity
                // carries its CLR default of 0 until SaveChanges completes.
                b.Property<long>(StringLookup.a(309009)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(309036));
                b.Property<Guid>(StringLookup.a(309028)).HasColumnType(StringLookup.a(309050));
                b.Property<DateTime>(StringLookup.a(309047)).HasColumnType(StringLookup.a(309050));
                b.Property<string>(StringLookup.a(309192)).IsRequired().HasColumnType(StringLookup.a(309050));
                b.HasKey(StringLookup.a(309009));
                // Index on the Guid column; a required cascading relationship for this entity is
                // added in its reopened block.
                b.HasIndex(StringLookup.a(309028));
                b.ToTable(StringLookup.a(309189), (string)null);
            });
            // Guid key, three required strings and a DateTime; no index, relationship or owned
            // type is declared for it here.
            modelBuilder.Entity(StringLookup.a(299962), b => {
                b.Property<Guid>(StringLookup.a(309207)).HasColumnType(StringLookup.a(309202));
                b.Property<string>(StringLookup.a(309231)).IsRequired().HasColumnType(StringLookup.a(309202));
                b.Property<string>(StringLookup.a(309220)).IsRequired().HasColumnType(StringLookup.a(309202));
                b.Property<string>(StringLookup.a(309246)).IsRequired().HasColumnType(StringLookup.a(309202));
                b.Property<DateTime>(StringLookup.a(309239)).HasColumnType(StringLookup.a(309202));
                b.HasKey(StringLookup.a(309207));
                b.ToTable(StringLookup.a(309122), (string)null);
            });
            // Guid key, an indexed Guid and a bool. Its reopened blocks add a required
            // relationship, two owned types (the first nested) and one more navigation.
            modelBuilder.Entity(StringLookup.a(306260), b => {
                b.Property<Guid>(StringLookup.a(309151)).HasColumnType(StringLookup.a(309146));
                b.Property<Guid>(StringLookup.a(309143)).HasColumnType(StringLookup.a(309146));
                b.Property<bool>(StringLookup.a(309165)).HasColumnType(StringLookup.a(309155));
                b.HasKey(StringLookup.a(309151));
                b.HasIndex(StringLookup.a(309143));
                b.ToTable(StringLookup.a(309179), (string)null);
            });
            // Store-generated long key, a bool and two indexed Guid columns. The reopened block
            // adds two required relationships, each with a named collection navigation on its
            // principal side.
            modelBuilder.Entity(StringLookup.a(306187), b => {
                b.Property<long>(StringLookup.a(309169)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(307276));
                b.Property<bool>(StringLookup.a(307268)).HasColumnType(StringLookup.a(307276));
                b.Property<Guid>(StringLookup.a(307295)).HasColumnType(StringLookup.a(307287));
                b.Property<Guid>(StringLookup.a(307280)).HasColumnType(StringLookup.a(307287));
                b.HasKey(StringLookup.a(309169));
                b.HasIndex(StringLookup.a(307295));
                b.HasIndex(StringLookup.a(307280));
                b.ToTable(StringLookup.a(307300), (string)null);
            });
            // Store-generated long key, an indexed Guid, a required string and a second long that
            // is not generated.
            modelBuilder.Entity(StringLookup.a(306230), b => {
                b.Property<long>(StringLookup.a(307314)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(307313));
                b.Property<Guid>(StringLookup.a(307209)).HasColumnType(StringLookup.a(307231));
                b.Property<string>(StringLookup.a(307224)).IsRequired().HasColumnType(StringLookup.a(307231));
                b.Property<long>(StringLookup.a(307221)).HasColumnType(StringLookup.a(307313));
                b.HasKey(StringLookup.a(307314));
                b.HasIndex(StringLookup.a(307209));
                b.ToTable(StringLookup.a(307247), (string)null);
            });
            // Holds no Guid: a generated long key and two required strings, with no index or
            // relationship.
            modelBuilder.Entity(StringLookup.a(306420), b => {
                b.Property<long>(StringLookup.a(307263)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(307258));
                b.Property<string>(StringLookup.a(307250)).IsRequired().HasColumnType(StringLookup.a(307406));
                b.Property<string>(StringLookup.a(307403)).IsRequired().HasColumnType(StringLookup.a(307406));
                b.HasKey(StringLookup.a(307263));
                b.ToTable(StringLookup.a(307397), (string)null);
            });
            // Generated long key, required and nullable Guid and DateTime columns and an int.
            // Three Guid columns are indexed, and the reopened block adds one required and two
            // optional relationships.
            modelBuilder.Entity(StringLookup.a(306355), b => {
                b.Property<long>(StringLookup.a(307410)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(307409));
                b.Property<Guid?>(StringLookup.a(307433)).HasColumnType(StringLookup.a(307455));
                b.Property<Guid>(StringLookup.a(307448)).HasColumnType(StringLookup.a(307455));
                b.Property<string>(StringLookup.a(307342)).IsRequired().HasColumnType(StringLookup.a(307455));
                b.Property<DateTime>(StringLookup.a(307328)).HasColumnType(StringLookup.a(307455));
                b.Property<Guid?>(StringLookup.a(307352)).HasColumnType(StringLookup.a(307455));
                b.Property<Guid>(StringLookup.a(307372)).HasColumnType(StringLookup.a(307455));
                b.Property<DateTime?>(StringLookup.a(307365)).HasColumnType(StringLookup.a(307455));
                b.Property<int>(StringLookup.a(307390)).HasColumnType(StringLookup.a(307409));
                b.HasKey(StringLookup.a(307410));
                b.HasIndex(StringLookup.a(307433));
                b.HasIndex(StringLookup.a(307448));
                b.HasIndex(StringLookup.a(307352));
                b.ToTable(StringLookup.a(307387), (string)null);
            });
            // Generated long key, two non-null DateTime columns, a Guid and a required string,
            // with no index.
            modelBuilder.Entity(StringLookup.a(306446), b => {
                b.Property<long>(StringLookup.a(307528)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(307527));
                b.Property<DateTime>(StringLookup.a(307551)).HasColumnType(StringLookup.a(307543));
                b.Property<DateTime>(StringLookup.a(307536)).HasColumnType(StringLookup.a(307543));
                b.Property<Guid>(StringLookup.a(307558)).HasColumnType(StringLookup.a(307543));
                b.Property<string>(StringLookup.a(307553)).IsRequired().HasColumnType(StringLookup.a(307543));
                b.HasKey(StringLookup.a(307528));
                b.ToTable(StringLookup.a(307579), (string)null);
            });
            // Generated long key, three required strings and two DateTime columns, with no index.
            modelBuilder.Entity(StringLookup.a(306628), b => {
                b.Property<long>(StringLookup.a(307468)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(307467));
                b.Property<string>(StringLookup.a(307459)).IsRequired().HasColumnType(StringLookup.a(307479));
                b.Property<DateTime>(StringLookup.a(307472)).HasColumnType(StringLookup.a(307479));
                b.Property<DateTime>(StringLookup.a(307496)).HasColumnType(StringLookup.a(307479));
                b.Property<string>(StringLookup.a(307518)).IsRequired().HasColumnType(StringLookup.a(307479));
                b.Property<string>(StringLookup.a(307507)).IsRequired().HasColumnType(StringLookup.a(307479));
                b.HasKey(StringLookup.a(307468));
                b.ToTable(StringLookup.a(307657), (string)null);
            });
            // A derived entity: HasBaseType places it under another entity type, so it inherits
            // that type's key and properties. HasDiscriminator without arguments reuses the
            // discriminator configured on the hierarchy and sets this type's value in it.
            modelBuilder.Entity(StringLookup.a(306587), b => {
                b.HasBaseType(StringLookup.a(307673));
                b.ToTable(StringLookup.a(307696), (string)null);
                b.HasDiscriminator().HasValue(StringLookup.a(307594));
            });
            // A second derived entity configured the same way; its reopened block further down
            // adds two required owned types keyed by long.
            modelBuilder.Entity(StringLookup.a(306782), b => {
                b.HasBaseType(StringLookup.a(307585));
                b.ToTable(StringLookup.a(307640), (string)null);
                b.HasDiscriminator().HasValue(StringLookup.a(307634));
            });
            // Second pass on the first entity: its relationship and owned type. Declaring these
            // after the entity types exist lets HasOne refer to types whose keys are already
            // configured.
            modelBuilder.Entity(StringLookup.a(300906), b => {
                // Required many-to-one with no collection on the principal. ClientCascade makes EF
                // delete tracked dependents when the principal is deleted through the context,
                // while the database constraint itself does not cascade, so a delete of the
                // principal made outside EF while dependents remain is rejected.
                b.HasOne(StringLookup.a(307782), StringLookup.a(307839)).WithMany().HasForeignKey(StringLookup.a(307831)).OnDelete(DeleteBehavior.ClientCascade).IsRequired();
                // The owned type gets its own table through ToTable. Its key doubles as the
                // foreign key to the owner, because WithOwner().HasForeignKey names the same
                // property as HasKey, which gives one owned row per owner that is loaded and
                // deleted with it.
                b.OwnsOne(StringLookup.a(307725), StringLookup.a(307764), b1 => {
                    b1.Property<Guid>(StringLookup.a(307761)).HasColumnType(StringLookup.a(307911));
                    b1.Property<string>(StringLookup.a(307904)).IsRequired().HasColumnType(StringLookup.a(307911));
                    b1.Property<string>(StringLookup.a(307935)).IsRequired().HasColumnType(StringLookup.a(307911));
                    b1.HasKey(StringLookup.a(307761));
                    b1.ToTable(StringLookup.a(307930));
                    b1.WithOwner().HasForeignKey(StringLookup.a(307761));
                });
                // Registers the reference navigation named in HasOne; it adds no column.
                b.Navigation(StringLookup.a(307839));
                // IsRequired on an owned navigation means an owner cannot be saved without its
                // owned row.
                b.Navigation(StringLookup.a(307764)).IsRequired();
            });
            // Second pass on the entity with the nullable Guid: one relationship and one required
            // owned type.
            modelBuilder.Entity(StringLookup.a(300803), b => {
                // No OnDelete and no IsRequired: the relationship is optional, so EF's default
                // delete behaviour for optional relationships applies instead of a cascade.
                b.HasOne(StringLookup.a(307922), StringLookup.a(307851)).WithMany().HasForeignKey(StringLookup.a(307843));
                b.OwnsOne(StringLookup.a(307865), StringLookup.a(308032), b1 => {
                    b1.Property<Guid>(StringLookup.a(308061)).HasColumnType(StringLookup.a(308069));
                    b1.Property<string>(StringLookup.a(308094)).IsRequired().HasColumnType(StringLookup.a(308069));
                    b1.Property<string>(StringLookup.a(308093)).IsRequired().HasColumnType(StringLookup.a(308069));
                    b1.HasKey(StringLookup.a(308061));
                    b1.ToTable(StringLookup.a(308088));
                    b1.WithOwner().HasForeignKey(StringLookup.a(308061));
                });
                b.Navigation(StringLookup.a(307851));
                b.Navigation(StringLookup.a(308032)).IsRequired();
            });
            // The owned type is this entity's one reference, and the IsRequired at the end makes
            // it mandatory for each row saved through EF.
            modelBuilder.Entity(StringLookup.a(301013), b => {
                b.OwnsOne(StringLookup.a(307970), StringLookup.a(308173), b1 => {
                    b1.Property<Guid>(StringLookup.a(308166)).HasColumnType(StringLookup.a(308196));
                    b1.Property<string>(StringLookup.a(308119)).IsRequired().HasColumnType(StringLookup.a(308196));
                    b1.Property<string>(StringLookup.a(308114)).IsRequired().HasColumnType(StringLookup.a(308196));
                    b1.HasKey(StringLookup.a(308166));
                    b1.ToTable(StringLookup.a(308113));
                    b1.WithOwner().HasForeignKey(StringLookup.a(308166));
                });
                b.Navigation(StringLookup.a(308173)).IsRequired();
            });
            modelBuilder.Entity(StringLookup.a(300959), b => {
                // Required relationship with DeleteBehavior.Cascade: the database constraint
                // deletes dependent rows when the principal row is deleted, including deletes made
                // outside EF.
                b.HasOne(StringLookup.a(308138), StringLookup.a(347203)).WithMany().HasForeignKey(StringLookup.a(347227)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringLookup.a(347203));
            });
            // Four relationships, one optional and three required with database cascade, and two
            // owned types.
            modelBuilder.Entity(StringLookup.a(300982), b => {
                b.HasOne(StringLookup.a(347346), StringLookup.a(347398)).WithMany().HasForeignKey(StringLookup.a(347628));
                b.HasOne(StringLookup.a(347647), StringLookup.a(347542)).WithMany().HasForeignKey(StringLookup.a(347536)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(StringLookup.a(347560), StringLookup.a(347713)).WithMany().HasForeignKey(StringLookup.a(347737)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(StringLookup.a(347759), StringLookup.a(347653)).WithMany().HasForeignKey(StringLookup.a(347674)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                // Owned type with a Guid and an int beside its key; the key is also the foreign
                // key back to the owner.
                b.OwnsOne(StringLookup.a(347665), StringLookup.a(347871), b1 => {
                    b1.Property<Guid>(StringLookup.a(347798)).HasColumnType(StringLookup.a(347813));
                    b1.Property<Guid>(StringLookup.a(347838)).HasColumnType(StringLookup.a(347813));
                    b1.Property<int>(StringLookup.a(347837)).HasColumnType(StringLookup.a(347830));
                    b1.HasKey(StringLookup.a(347798));
                    b1.ToTable(StringLookup.a(347981));
                    b1.WithOwner().HasForeignKey(StringLookup.a(347798));
                });
                // Second owned type with a required string and a DateTime; of the two owned
                // navigations, this is the one marked required below.
                b.OwnsOne(StringLookup.a(347857), StringLookup.a(347805), b1 => {
                    b1.Property<Guid>(StringLookup.a(348010)).HasColumnType(StringLookup.a(347947));
                    b1.Property<string>(StringLookup.a(348077)).IsRequired().HasColumnType(StringLookup.a(347947));
                    b1.Property<DateTime>(StringLookup.a(348084)).HasColumnType(StringLookup.a(347947));
                    b1.HasKey(StringLookup.a(348010));
                    b1.ToTable(StringLookup.a(348080));
                    b1.WithOwner().HasForeignKey(StringLookup.a(348010));
                });
                b.Navigation(StringLookup.a(347398));
                b.Navigation(StringLookup.a(347871));
                b.Navigation(StringLookup.a(347542));
                b.Navigation(StringLookup.a(347713));
                b.Navigation(StringLookup.a(347805)).IsRequired();
                b.Navigation(StringLookup.a(347653));
            });
            // Relationships and three owned types for the entity with the nullable DateTime.
            modelBuilder.Entity(StringLookup.a(299108), b => {
                b.HasOne(StringLookup.a(346214), StringLookup.a(346150)).WithMany().HasForeignKey(StringLookup.a(346404)).OnDelete(DeleteBehavior.ClientCascade).IsRequired();
                // WithMany with an argument gives the principal a collection navigation over these
                // dependents, unlike the WithMany() calls that leave the principal without one.
                b.HasOne(StringLookup.a(346426), StringLookup.a(346581)).WithMany(StringLookup.a(346607)).HasForeignKey(StringLookup.a(346597)).OnDelete(DeleteBehavior.ClientCascade).IsRequired();
                // Owned type with two nullable DateTime columns and a required string. Its
                // navigation is optional, so an owner may have no row in its table.
                b.OwnsOne(StringLookup.a(346621), StringLookup.a(346542), b1 => {
                    b1.Property<Guid>(StringLookup.a(346768)).HasColumnType(StringLookup.a(346814));
                    b1.Property<DateTime?>(StringLookup.a(346803)).HasColumnType(StringLookup.a(346814));
                    b1.Property<DateTime?>(StringLookup.a(346951)).HasColumnType(StringLookup.a(346814));
                    b1.Property<string>(StringLookup.a(346967)).IsRequired().HasColumnType(StringLookup.a(346814));
                    b1.HasKey(StringLookup.a(346768));
                    b1.ToTable(StringLookup.a(346960));
                    b1.WithOwner().HasForeignKey(StringLookup.a(346768));
                });
                // Owned type with two required strings; the Navigation call below marks it
                // required for the owner.
                b.OwnsOne(StringLookup.a(346552), StringLookup.a(346648), b1 => {
                    b1.Property<Guid>(StringLookup.a(346984)).HasColumnType(StringLookup.a(347006));
                    b1.Property<string>(StringLookup.a(347003)).IsRequired().HasColumnType(StringLookup.a(347006));
                    b1.Property<string>(StringLookup.a(346998)).IsRequired().HasColumnType(StringLookup.a(347006));
                    b1.HasKey(StringLookup.a(346984));
                    b1.ToTable(StringLookup.a(346997));
                    b1.WithOwner().HasForeignKey(StringLookup.a(346984));
                });
                // Optional owned type with a nullable DateTime and a required string; the string
                // is enforced only when an owned row exists.
                b.OwnsOne(StringLookup.a(346669), StringLookup.a(346836), b1 => {
                    b1.Property<Guid>(StringLookup.a(346893)).HasColumnType(StringLookup.a(346883));
                    b1.Property<DateTime?>(StringLookup.a(346908)).HasColumnType(StringLookup.a(346883));
                    b1.Property<string>(StringLookup.a(346905)).IsRequired().HasColumnType(StringLookup.a(346883));
                    b1.HasKey(StringLookup.a(346893));
                    b1.ToTable(StringLookup.a(346899));
                    b1.WithOwner().HasForeignKey(StringLookup.a(346893));
                });
                b.Navigation(StringLookup.a(346836));
                b.Navigation(StringLookup.a(346150));
                b.Navigation(StringLookup.a(346542));
                b.Navigation(StringLookup.a(346648)).IsRequired();
                b.Navigation(StringLookup.a(346581));
            });
            // One required cascading relationship, one optional relationship with a collection on
            // its principal, and one required owned type.
            modelBuilder.Entity(StringLookup.a(299037), b => {
                b.HasOne(StringLookup.a(346923), StringLookup.a(347072)).WithMany().HasForeignKey(StringLookup.a(347096)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                // No OnDelete and no IsRequired: an optional link whose foreign key may be null,
                // with the principal listing its dependents through a named collection.
                b.HasOne(StringLookup.a(345332), StringLookup.a(345266)).WithMany(StringLookup.a(345421)).HasForeignKey(StringLookup.a(345439));
                b.OwnsOne(StringLookup.a(345428), StringLookup.a(345375), b1 => {
                    b1.Property<Guid>(StringLookup.a(345368)).HasColumnType(StringLookup.a(345834));
                    b1.Property<string>(StringLookup.a(345831)).IsRequired().HasColumnType(StringLookup.a(345834));
                    b1.Property<string>(StringLookup.a(345826)).IsRequired().HasColumnType(StringLookup.a(345834));
                    b1.HasKey(StringLookup.a(345368));
                    b1.ToTable(StringLookup.a(345825));
                    b1.WithOwner().HasForeignKey(StringLookup.a(345368));
                });
                b.Navigation(StringLookup.a(347072));
                b.Navigation(StringLookup.a(345375)).IsRequired();
                b.Navigation(StringLookup.a(345266));
            });
            // Three required owned types, the first containing a further required owned type, so a
            // complete save writes rows to four tables besides the owner's.
            modelBuilder.Entity(StringLookup.a(299059), b => {
                // The outer owned type holds only its key; its data sits in the nested owned type,
                // which is keyed in turn by the outer one's key, forming a chain from owner to
                // owned to nested.
                b.OwnsOne(StringLookup.a(345846), StringLookup.a(345771), b1 => {
                    b1.Property<Guid>(StringLookup.a(345897)).HasColumnType(StringLookup.a(345919));
                    b1.HasKey(StringLookup.a(345897));
                    b1.ToTable(StringLookup.a(345912));
                    b1.WithOwner().HasForeignKey(StringLookup.a(345897));
                    // Nested OwnsOne: the inner table's key is a foreign key to the outer owned
                    // table, not to the entity, so the inner row depends on the outer row
                    // existing.
                    b1.OwnsOne(StringLookup.a(345904), StringLookup.a(346107), b2 => {
                        b2.Property<Guid>(StringLookup.a(344153)).HasColumnType(StringLookup.a(344522));
                        b2.Property<string>(StringLookup.a(344519)).IsRequired().HasColumnType(StringLookup.a(344522));
                        b2.Property<string>(StringLookup.a(344514)).IsRequired().HasColumnType(StringLookup.a(344522));
                        b2.HasKey(StringLookup.a(344153));
                        b2.ToTable(StringLookup.a(344513));
                        b2.WithOwner().HasForeignKey(StringLookup.a(344153));
                    });
                    b1.Navigation(StringLookup.a(346107)).IsRequired();
                });
                b.OwnsOne(StringLookup.a(345763), StringLookup.a(345962), b1 => {
                    b1.Property<Guid>(StringLookup.a(344537)).HasColumnType(StringLookup.a(344559));
                    b1.Property<string>(StringLookup.a(344552)).IsRequired().HasColumnType(StringLookup.a(344559));
                    b1.Property<string>(StringLookup.a(344575)).IsRequired().HasColumnType(StringLookup.a(344559));
                    b1.HasKey(StringLookup.a(344537));
                    b1.ToTable(StringLookup.a(344570));
                    b1.WithOwner().HasForeignKey(StringLookup.a(344537));
                });
                // Each non-key property in this owned type carries HasColumnName, so its column
                // names are fixed apart from the property names. The decimal keeps precision 19/2
                // and uses the key's column-type argument, while the bools and ints share another.
                b.OwnsOne(StringLookup.a(345959), StringLookup.a(345872), b1 => {
                    b1.Property<Guid>(StringLookup.a(344562)).HasColumnType(StringLookup.a(344453));
                    b1.Property<bool>(StringLookup.a(344478)).HasColumnType(StringLookup.a(344491)).HasColumnName(StringLookup.a(344483));
                    b1.Property<bool>(StringLookup.a(344650)).HasColumnType(StringLookup.a(344491)).HasColumnName(StringLookup.a(344667));
                    // int? lets this column stay empty, while the other int in this owned type is
                    // NOT NULL.
                    b1.Property<int?>(StringLookup.a(344678)).HasColumnType(StringLookup.a(344491)).HasColumnName(StringLookup.a(344753));
                    b1.Property<bool>(StringLookup.a(344913)).HasColumnType(StringLookup.a(344491)).HasColumnName(StringLookup.a(344947));
                    b1.Property<bool>(StringLookup.a(344851)).HasColumnType(StringLookup.a(344491)).HasColumnName(StringLookup.a(351244));
                    b1.Property<int>(StringLookup.a(351233)).HasColumnType(StringLookup.a(344491)).HasColumnName(StringLookup.a(351279));
                    b1.Property<bool>(StringLookup.a(351291)).HasColumnType(StringLookup.a(344491)).HasColumnName(StringLookup.a(351428));
                    b1.Property<bool>(StringLookup.a(351471)).HasColumnType(StringLookup.a(344491)).HasColumnName(StringLookup.a(351483));
                    b1.Property<bool>(StringLookup.a(351618)).HasColumnType(StringLookup.a(344491)).HasColumnName(StringLookup.a(351656));
                    b1.Property<decimal>(StringLookup.a(351665)).HasPrecision(19, 2).HasColumnType(StringLookup.a(344453)).HasColumnName(StringLookup.a(352227));
                    b1.HasKey(StringLookup.a(344562));
                    b1.ToTable(StringLookup.a(352139));
                    b1.WithOwner().HasForeignKey(StringLookup.a(344562));
                });
                b.Navigation(StringLookup.a(345771)).IsRequired();
                b.Navigation(StringLookup.a(345962)).IsRequired();
                b.Navigation(StringLookup.a(345872)).IsRequired();
            });
            // Three owned types and no relationships for the wide entity.
            modelBuilder.Entity(StringLookup.a(299240), b => {
                // Owned type with a Guid and an int beside its key, required for each owner.
                b.OwnsOne(StringLookup.a(352160), StringLookup.a(350330), b1 => {
                    b1.Property<Guid>(StringLookup.a(350408)).HasColumnType(StringLookup.a(350346));
                    b1.Property<Guid>(StringLookup.a(350636)).HasColumnType(StringLookup.a(350346));
                    b1.Property<int>(StringLookup.a(350635)).HasColumnType(StringLookup.a(350830));
                    b1.HasKey(StringLookup.a(350408));
                    b1.ToTable(StringLookup.a(350822));
                    b1.WithOwner().HasForeignKey(StringLookup.a(350408));
                });
                // The same owned type argument is used here and in the next block under two
                // navigations, each with its own table; the first of the pair is the required one.
                b.OwnsOne(StringLookup.a(350324), StringLookup.a(350240), b1 => {
                    b1.Property<Guid>(StringLookup.a(350837)).HasColumnType(StringLookup.a(350750));
                    b1.Property<string>(StringLookup.a(350747)).IsRequired().HasColumnType(StringLookup.a(350750));
                    b1.Property<DateTime>(StringLookup.a(350939)).HasColumnType(StringLookup.a(350750));
                    b1.HasKey(StringLookup.a(350837));
                    b1.ToTable(StringLookup.a(350935));
                    b1.WithOwner().HasForeignKey(StringLookup.a(350837));
                });
                // Second mapping of that owned type. Because its navigation is optional, an owner
                // can have no row in this table, while the first mapping's table needs one.
                b.OwnsOne(StringLookup.a(350324), StringLookup.a(350258), b1 => {
                    b1.Property<Guid>(StringLookup.a(351080)).HasColumnType(StringLookup.a(350988));
                    b1.Property<string>(StringLookup.a(350985)).IsRequired().HasColumnType(StringLookup.a(350988));
                    b1.Property<DateTime>(StringLookup.a(351006)).HasColumnType(StringLookup.a(350988));
                    b1.HasKey(StringLookup.a(351080));
                    b1.ToTable(StringLookup.a(351002));
                    b1.WithOwner().HasForeignKey(StringLookup.a(351080));
                });
                b.Navigation(StringLookup.a(350330)).IsRequired();
                b.Navigation(StringLookup.a(350240)).IsRequired();
                b.Navigation(StringLookup.a(350258));
            });
            // The same pattern on the largest entity: one owned type mapped twice, required under
            // the first navigation and optional under the second.
            modelBuilder.Entity(StringLookup.a(299178), b => {
                b.OwnsOne(StringLookup.a(351017), StringLookup.a(351228), b1 => {
                    b1.Property<Guid>(StringLookup.a(348239)).HasColumnType(StringLookup.a(348174));
                    b1.Property<string>(StringLookup.a(348171)).IsRequired().HasColumnType(StringLookup.a(348174));
                    b1.Property<DateTime>(StringLookup.a(348408)).HasColumnType(StringLookup.a(348174));
                    b1.HasKey(StringLookup.a(348239));
                    b1.ToTable(StringLookup.a(348335));
                    b1.WithOwner().HasForeignKey(StringLookup.a(348239));
                });
                b.OwnsOne(StringLookup.a(351017), StringLookup.a(350085), b1 => {
                    b1.Property<Guid>(StringLookup.a(348427)).HasColumnType(StringLookup.a(348918));
                    b1.Property<string>(StringLookup.a(348915)).IsRequired().HasColumnType(StringLookup.a(348918));
                    b1.Property<DateTime>(StringLookup.a(348929)).HasColumnType(StringLookup.a(348918));
                    b1.HasKey(StringLookup.a(348427));
                    b1.ToTable(StringLookup.a(349148));
                    b1.WithOwner().HasForeignKey(StringLookup.a(348427));
                });
                b.Navigation(StringLookup.a(351228)).IsRequired();
                b.Navigation(StringLookup.a(350085));
            });
            // One required relationship with client-side cascade and two optional ones; a further
            // navigation for this entity is registered in the last pass.
            modelBuilder.Entity(StringLookup.a(299346), b => {
                b.HasOne(StringLookup.a(349137), StringLookup.a(355401)).WithMany().HasForeignKey(StringLookup.a(355393)).OnDelete(DeleteBehavior.ClientCascade).IsRequired();
                b.HasOne(StringLookup.a(355369), StringLookup.a(355523)).WithMany().HasForeignKey(StringLookup.a(355548));
                b.HasOne(StringLookup.a(355543), StringLookup.a(355569)).WithMany().HasForeignKey(StringLookup.a(355466));
                b.Navigation(StringLookup.a(355401));
                b.Navigation(StringLookup.a(355523));
                b.Navigation(StringLookup.a(355569));
            });
            modelBuilder.Entity(StringLookup.a(299272), b => {
                // One-to-one: WithOne names the inverse navigation, and HasForeignKey's first
                // argument names the dependent type that holds the key, because neither side is
                // implied by HasOne alone. Cascade removes the dependent row when the principal is
                // deleted.
                b.HasOne(StringLookup.a(355461), StringLookup.a(355659)).WithOne(StringLookup.a(355651)).HasForeignKey(StringLookup.a(355693), StringLookup.a(355604)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringLookup.a(355659));
            });
            modelBuilder.Entity(StringLookup.a(299587), b => {
                // Restrict blocks deleting a principal while rows here still reference it; EF
                // neither deletes nor clears these dependents, so they have to be removed first.
                b.HasOne(StringLookup.a(355603), StringLookup.a(355784)).WithMany().HasForeignKey(StringLookup.a(355825)).OnDelete(DeleteBehavior.Restrict).IsRequired();
                b.HasOne(StringLookup.a(355719), StringLookup.a(355918)).WithMany().HasForeignKey(StringLookup.a(355888)).OnDelete(DeleteBehavior.Restrict).IsRequired();
                // One owned type mapped twice, the first required and the second optional, as on
                // the wide entities above.
                b.OwnsOne(StringLookup.a(356040), StringLookup.a(356084), b1 => {
                    b1.Property<Guid>(StringLookup.a(355996)).HasColumnType(StringLookup.a(356005));
                    b1.Property<string>(StringLookup.a(356030)).IsRequired().HasColumnType(StringLookup.a(356005));
                    b1.Property<DateTime>(StringLookup.a(356023)).HasColumnType(StringLookup.a(356005));
                    b1.HasKey(StringLookup.a(355996));
                    b1.ToTable(StringLookup.a(356019));
                    b1.WithOwner().HasForeignKey(StringLookup.a(355996));
                });
                b.OwnsOne(StringLookup.a(356040), StringLookup.a(355974), b1 => {
                    b1.Property<Guid>(StringLookup.a(356186)).HasColumnType(StringLookup.a(356195));
                    b1.Property<string>(StringLookup.a(356220)).IsRequired().HasColumnType(StringLookup.a(356195));
                    b1.Property<DateTime>(StringLookup.a(356213)).HasColumnType(StringLookup.a(356195));
                    b1.HasKey(StringLookup.a(356186));
                    b1.ToTable(StringLookup.a(356209));
                    b1.WithOwner().HasForeignKey(StringLookup.a(356186));
                });
                b.Navigation(StringLookup.a(355784));
                b.Navigation(StringLookup.a(355918));
                b.Navigation(StringLookup.a(356084)).IsRequired();
                b.Navigation(StringLookup.a(355974));
            });
            modelBuilder.Entity(StringLookup.a(299531), b => {
                // Three Restrict relationships. This first one lacks IsRequired, so its foreign
                // key can be null, yet deleting a principal that rows still reference is still
                // blocked.
                b.HasOne(StringLookup.a(356120), StringLookup.a(356302)).WithMany().HasForeignKey(StringLookup.a(356295)).OnDelete(DeleteBehavior.Restrict);
                b.HasOne(StringLookup.a(356314), StringLookup.a(356339)).WithMany().HasForeignKey(StringLookup.a(356235)).OnDelete(DeleteBehavior.Restrict).IsRequired();
                b.HasOne(StringLookup.a(356225), StringLookup.a(356283)).WithMany().HasForeignKey(StringLookup.a(356276)).OnDelete(DeleteBehavior.Restrict).IsRequired();
                // Required owned type with two required strings, keyed by the owner's key.
                b.OwnsOne(StringLookup.a(354383), StringLookup.a(354422), b1 => {
                    b1.Property<Guid>(StringLookup.a(354419)).HasColumnType(StringLookup.a(354306));
                    b1.Property<string>(StringLookup.a(354335)).IsRequired().HasColumnType(StringLookup.a(354306));
                    b1.Property<string>(StringLookup.a(354330)).IsRequired().HasColumnType(StringLookup.a(354306));
                    b1.HasKey(StringLookup.a(354419));
                    b1.ToTable(StringLookup.a(354329));
                    b1.WithOwner().HasForeignKey(StringLookup.a(354419));
                });
                b.Navigation(StringLookup.a(356302));
                b.Navigation(StringLookup.a(356339));
                b.Navigation(StringLookup.a(354422)).IsRequired();
                b.Navigation(StringLookup.a(356283));
            });
            modelBuilder.Entity(StringLookup.a(299581), b => {
                // Client-side cascade on both relationships: EF removes tracked dependents, while
                // the database does not cascade. The first relationship is optional, the second
                // required with a named collection on its principal.
                b.HasOne(StringLookup.a(354346), StringLookup.a(354500)).WithMany().HasForeignKey(StringLookup.a(354497)).OnDelete(DeleteBehavior.ClientCascade);
                b.HasOne(StringLookup.a(354520), StringLookup.a(354545)).WithMany(StringLookup.a(354441)).HasForeignKey(StringLookup.a(354456)).OnDelete(DeleteBehavior.ClientCascade).IsRequired();
                b.OwnsOne(StringLookup.a(354478), StringLookup.a(354649), b1 => {
                    b1.Property<Guid>(StringLookup.a(354642)).HasColumnType(StringLookup.a(354658));
                    b1.Property<string>(StringLookup.a(354687)).IsRequired().HasColumnType(StringLookup.a(354658));
                    b1.Property<string>(StringLookup.a(354682)).IsRequired().HasColumnType(StringLookup.a(354658));
                    b1.HasKey(StringLookup.a(354642));
                    b1.ToTable(StringLookup.a(354681));
                    b1.WithOwner().HasForeignKey(StringLookup.a(354642));
                });
                b.Navigation(StringLookup.a(354500));
                b.Navigation(StringLookup.a(354545));
                b.Navigation(StringLookup.a(354649)).IsRequired();
            });
            // Relationship and owned type for the inheritance root.
            modelBuilder.Entity(StringLookup.a(299649), b => {
                // Required relationship that cascades in the database.
                b.HasOne(StringLookup.a(354571), StringLookup.a(354592)).WithMany().HasForeignKey(StringLookup.a(354616)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                // The owned type's key is a long, matching the owner's long key, since the same
                // property is also the foreign key to the owner.
                b.OwnsOne(StringLookup.a(354766), StringLookup.a(354809), b1 => {
                    b1.Property<long>(StringLookup.a(354802)).HasColumnType(StringLookup.a(354698));
                    b1.Property<string>(StringLookup.a(354690)).IsRequired().HasColumnType(StringLookup.a(354689));
                    b1.Property<string>(StringLookup.a(354714)).IsRequired().HasColumnType(StringLookup.a(354689));
                    b1.HasKey(StringLookup.a(354802));
                    b1.ToTable(StringLookup.a(354713));
                    b1.WithOwner().HasForeignKey(StringLookup.a(354802));
                });
                b.Navigation(StringLookup.a(354592));
                b.Navigation(StringLookup.a(354809)).IsRequired();
            });
            modelBuilder.Entity(StringLookup.a(299704), b => {
                // One-to-one with cascade; HasForeignKey's first argument picks the dependent
                // side.
                b.HasOne(StringLookup.a(354707), StringLookup.a(354889)).WithOne(StringLookup.a(354910)).HasForeignKey(StringLookup.a(354897), StringLookup.a(354817)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringLookup.a(354889));
            });
            // Adds a required owned type to the minimal entity.
            modelBuilder.Entity(StringLookup.a(299880), b => {
                b.OwnsOne(StringLookup.a(354844), StringLookup.a(355015), b1 => {
                    b1.Property<Guid>(StringLookup.a(355008)).HasColumnType(StringLookup.a(355035));
                    b1.Property<string>(StringLookup.a(355028)).IsRequired().HasColumnType(StringLookup.a(355035));
                    b1.Property<string>(StringLookup.a(355027)).IsRequired().HasColumnType(StringLookup.a(355035));
                    b1.HasKey(StringLookup.a(355008));
                    b1.ToTable(StringLookup.a(355054));
                    b1.WithOwner().HasForeignKey(StringLookup.a(355008));
                });
                b.Navigation(StringLookup.a(355015)).IsRequired();
            });
            // Four relationships: two required with client-side cascade, one optional, and one
            // required with database cascade.
            modelBuilder.Entity(StringLookup.a(299778), b => {
                b.HasOne(StringLookup.a(355051), StringLookup.a(354944)).WithMany().HasForeignKey(StringLookup.a(354968)).OnDelete(DeleteBehavior.ClientCascade).IsRequired();
                b.HasOne(StringLookup.a(354990), StringLookup.a(355140)).WithMany().HasForeignKey(StringLookup.a(355165));
                b.HasOne(StringLookup.a(355152), StringLookup.a(355081)).WithMany().HasForeignKey(StringLookup.a(355073)).OnDelete(DeleteBehavior.ClientCascade).IsRequired();
                // HasOne takes the same first argument as the optional relationship two lines up,
                // so two relationships point to one principal type through different navigations
                // and foreign keys. That one is optional with EF's default delete behaviour; this
                // one cascades in the database.
                b.HasOne(StringLookup.a(354990), StringLookup.a(355095)).WithMany().HasForeignKey(StringLookup.a(355116)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                // One owned type mapped twice again, but here the second mapping's navigation is
                // the required one, the reverse of the wide entities above.
                b.OwnsOne(StringLookup.a(355107), StringLookup.a(355311), b1 => {
                    b1.Property<Guid>(StringLookup.a(355321)).HasColumnType(StringLookup.a(355313));
                    b1.Property<string>(StringLookup.a(355210)).IsRequired().HasColumnType(StringLookup.a(355313));
                    b1.Property<DateTime>(StringLookup.a(355203)).HasColumnType(StringLookup.a(355313));
                    b1.HasKey(StringLookup.a(355321));
                    b1.ToTable(StringLookup.a(355231));
                    b1.WithOwner().HasForeignKey(StringLookup.a(355321));
                });
                b.OwnsOne(StringLookup.a(355107), StringLookup.a(355298), b1 => {
                    b1.Property<Guid>(StringLookup.a(355225)).HasColumnType(StringLookup.a(355217));
                    b1.Property<string>(StringLookup.a(355242)).IsRequired().HasColumnType(StringLookup.a(355217));
                    b1.Property<DateTime>(StringLookup.a(355235)).HasColumnType(StringLookup.a(355217));
                    b1.HasKey(StringLookup.a(355225));
                    b1.ToTable(StringLookup.a(355263));
                    b1.WithOwner().HasForeignKey(StringLookup.a(355225));
                });
                b.Navigation(StringLookup.a(354944));
                b.Navigation(StringLookup.a(355140));
                b.Navigation(StringLookup.a(355311));
                b.Navigation(StringLookup.a(355081));
                b.Navigation(StringLookup.a(355095));
                b.Navigation(StringLookup.a(355298)).IsRequired();
            });
            // One required relationship with client cascade and three owned types: the first nests
            // a further owned type, and the second is optional with two nullable DateTimes.
            modelBuilder.Entity(StringLookup.a(299837), b => {
                b.HasOne(StringLookup.a(355257), StringLookup.a(353390)).WithMany().HasForeignKey(StringLookup.a(353382)).OnDelete(DeleteBehavior.ClientCascade).IsRequired();
                b.OwnsOne(StringLookup.a(353404), StringLookup.a(353297), b1 => {
                    b1.Property<Guid>(StringLookup.a(353430)).HasColumnType(StringLookup.a(353454));
                    b1.HasKey(StringLookup.a(353430));
                    b1.ToTable(StringLookup.a(353451));
                    b1.WithOwner().HasForeignKey(StringLookup.a(353430));
                    // The nested owned table keys on the outer owned table's key, and its
                    // navigation is marked required inside the outer block.
                    b1.OwnsOne(StringLookup.a(353445), StringLookup.a(353644), b2 => {
                        b2.Property<Guid>(StringLookup.a(353641)).HasColumnType(StringLookup.a(353656));
                        b2.Property<string>(StringLookup.a(353653)).IsRequired().HasColumnType(StringLookup.a(353656));
                        b2.Property<string>(StringLookup.a(353648)).IsRequired().HasColumnType(StringLookup.a(353656));
                        b2.HasKey(StringLookup.a(353641));
                        b2.ToTable(StringLookup.a(353551));
                        b2.WithOwner().HasForeignKey(StringLookup.a(353641));
                    });
                    b1.Navigation(StringLookup.a(353644)).IsRequired();
                });
                // Optional owned type; its required string applies only when a row exists.
                b.OwnsOne(StringLookup.a(353321), StringLookup.a(353498), b1 => {
                    b1.Property<Guid>(StringLookup.a(353545)).HasColumnType(StringLookup.a(353537));
                    b1.Property<DateTime?>(StringLookup.a(353562)).HasColumnType(StringLookup.a(353537));
                    b1.Property<DateTime?>(StringLookup.a(353582)).HasColumnType(StringLookup.a(353537));
                    b1.Property<string>(StringLookup.a(353598)).IsRequired().HasColumnType(StringLookup.a(353537));
                    b1.HasKey(StringLookup.a(353545));
                    b1.ToTable(StringLookup.a(353595));
                    b1.WithOwner().HasForeignKey(StringLookup.a(353545));
                });
                b.OwnsOne(StringLookup.a(353490), StringLookup.a(353437), b1 => {
                    b1.Property<Guid>(StringLookup.a(353589)).HasColumnType(StringLookup.a(353741));
                    b1.Property<string>(StringLookup.a(353734)).IsRequired().HasColumnType(StringLookup.a(353741));
                    b1.Property<string>(StringLookup.a(353733)).IsRequired().HasColumnType(StringLookup.a(353741));
                    b1.HasKey(StringLookup.a(353589));
                    b1.ToTable(StringLookup.a(353728));
                    b1.WithOwner().HasForeignKey(StringLookup.a(353589));
                });
                b.Navigation(StringLookup.a(353297)).IsRequired();
                b.Navigation(StringLookup.a(353390));
                b.Navigation(StringLookup.a(353498));
                b.Navigation(StringLookup.a(353437)).IsRequired();
            });
            // A single required owned type for the entity with an int and a bool.
            modelBuilder.Entity(StringLookup.a(299988), b => {
                b.OwnsOne(StringLookup.a(353754), StringLookup.a(353669), b1 => {
                    b1.Property<Guid>(StringLookup.a(353694)).HasColumnType(StringLookup.a(353689));
                    b1.Property<string>(StringLookup.a(353682)).IsRequired().HasColumnType(StringLookup.a(353689));
                    b1.Property<string>(StringLookup.a(353681)).IsRequired().HasColumnType(StringLookup.a(353689));
                    b1.HasKey(StringLookup.a(353694));
                    b1.ToTable(StringLookup.a(353708));
                    b1.WithOwner().HasForeignKey(StringLookup.a(353694));
                });
                b.Navigation(StringLookup.a(353669)).IsRequired();
            });
            // Required relationship with database cascade.
            modelBuilder.Entity(StringLookup.a(299918), b => {
                b.HasOne(StringLookup.a(353705), StringLookup.a(353886)).WithMany().HasForeignKey(StringLookup.a(353878)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringLookup.a(353886));
            });
            // A nested owned chain, a second required owned type and one required client-cascade
            // relationship.
            modelBuilder.Entity(StringLookup.a(306260), b => {
                b.HasOne(StringLookup.a(353900), StringLookup.a(353797)).WithMany().HasForeignKey(StringLookup.a(353821)).OnDelete(DeleteBehavior.ClientCascade).IsRequired();
                b.OwnsOne(StringLookup.a(353811), StringLookup.a(353988), b1 => {
                    b1.Property<Guid>(StringLookup.a(353920)).HasColumnType(StringLookup.a(353939));
                    b1.HasKey(StringLookup.a(353920));
                    b1.ToTable(StringLookup.a(354287));
                    b1.WithOwner().HasForeignKey(StringLookup.a(353920));
                    b1.OwnsOne(StringLookup.a(354277), StringLookup.a(354235), b2 => {
                        b2.Property<Guid>(StringLookup.a(354228)).HasColumnType(StringLookup.a(352348));
                        b2.Property<string>(StringLookup.a(352345)).IsRequired().HasColumnType(StringLookup.a(352348));
                        b2.Property<string>(StringLookup.a(352340)).IsRequired().HasColumnType(StringLookup.a(352348));
                        b2.HasKey(StringLookup.a(354228));
                        b2.ToTable(StringLookup.a(352339));
                        b2.WithOwner().HasForeignKey(StringLookup.a(354228));
                    });
                    b1.Navigation(StringLookup.a(354235)).IsRequired();
                });
                b.OwnsOne(StringLookup.a(354012), StringLookup.a(353927), b1 => {
                    b1.Property<Guid>(StringLookup.a(352361)).HasColumnType(StringLookup.a(352381));
                    b1.Property<string>(StringLookup.a(352374)).IsRequired().HasColumnType(StringLookup.a(352381));
                    b1.Property<string>(StringLookup.a(352373)).IsRequired().HasColumnType(StringLookup.a(352381));
                    b1.HasKey(StringLookup.a(352361));
                    b1.ToTable(StringLookup.a(352368));
                    b1.WithOwner().HasForeignKey(StringLookup.a(352361));
                });
                b.Navigation(StringLookup.a(353988)).IsRequired();
                b.Navigation(StringLookup.a(353797));
                b.Navigation(StringLookup.a(353927)).IsRequired();
            });
            // Two required relationships, each with client-side cascade and a named collection on
            // its principal; deleting a principal through EF removes tracked rows here.
            modelBuilder.Entity(StringLookup.a(306187), b => {
                b.HasOne(StringLookup.a(352262), StringLookup.a(352289)).WithMany(StringLookup.a(352315)).HasForeignKey(StringLookup.a(352454)).OnDelete(DeleteBehavior.ClientCascade).IsRequired();
                b.HasOne(StringLookup.a(352478), StringLookup.a(352501)).WithMany(StringLookup.a(352395)).HasForeignKey(StringLookup.a(352386)).OnDelete(DeleteBehavior.ClientCascade).IsRequired();
                b.Navigation(StringLookup.a(352289));
                b.Navigation(StringLookup.a(352501));
            });
            // Required relationship with database cascade.
            modelBuilder.Entity(StringLookup.a(306230), b => {
                b.HasOne(StringLookup.a(352406), StringLookup.a(352583)).WithMany().HasForeignKey(StringLookup.a(352537)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation(StringLookup.a(352583));
            });
            // An optional relationship, a required cascading one and a second optional one.
            modelBuilder.Entity(StringLookup.a(306355), b => {
                b.HasOne(StringLookup.a(352559), StringLookup.a(352708)).WithMany().HasForeignKey(StringLookup.a(352732));
                b.HasOne(StringLookup.a(352721), StringLookup.a(352834)).WithMany().HasForeignKey(StringLookup.a(352858)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.HasOne(StringLookup.a(352848), StringLookup.a(352774)).WithMany().HasForeignKey(StringLookup.a(352796));
                b.Navigation(StringLookup.a(352708));
                b.Navigation(StringLookup.a(352834));
                b.Navigation(StringLookup.a(352774));
            });
            // Two owned types under one type argument, both required and keyed by long, so each
            // table needs a row per owner.
            modelBuilder.Entity(StringLookup.a(306782), b => {
                b.OwnsOne(StringLookup.a(352784), StringLookup.a(352979), b1 => {
                    b1.Property<long>(StringLookup.a(353003)).HasColumnType(StringLookup.a(353014));
                    b1.Property<string>(StringLookup.a(352910)).IsRequired().HasColumnType(StringLookup.a(352903));
                    b1.Property<DateTime>(StringLookup.a(352896)).HasColumnType(StringLookup.a(352903));
                    b1.HasKey(StringLookup.a(353003));
                    b1.ToTable(StringLookup.a(352924));
                    b1.WithOwner().HasForeignKey(StringLookup.a(353003));
                });
                b.OwnsOne(StringLookup.a(352784), StringLookup.a(353004), b1 => {
                    b1.Property<long>(StringLookup.a(352918)).HasColumnType(StringLookup.a(352933));
                    b1.Property<string>(StringLookup.a(352957)).IsRequired().HasColumnType(StringLookup.a(352946));
                    b1.Property<DateTime>(StringLookup.a(353103)).HasColumnType(StringLookup.a(352946));
                    b1.HasKey(StringLookup.a(352918));
                    b1.ToTable(StringLookup.a(353099));
                    b1.WithOwner().HasForeignKey(StringLookup.a(352918));
                });
                b.Navigation(StringLookup.a(352979)).IsRequired();
                b.Navigation(StringLookup.a(353004)).IsRequired();
            });
            // Last pass: reopens entity types to register navigations not listed in their earlier
            // blocks; reopening adds to the existing type and creates no new table or column.
            modelBuilder.Entity(StringLookup.a(299108), b => {
                b.Navigation(StringLookup.a(353093));
                b.Navigation(StringLookup.a(353135));
            });
            // One more navigation for the entity with two indexed Guid columns and a bool.
            modelBuilder.Entity(StringLookup.a(299037), b => {
                b.Navigation(StringLookup.a(353040));
            });
            // One more navigation for the entity with three indexed Guid columns.
            modelBuilder.Entity(StringLookup.a(299346), b => {
                b.Navigation(StringLookup.a(353075));
            });
            // Two more navigations for the entity with a nested owned chain and a nullable
            // DateTime.
            modelBuilder.Entity(StringLookup.a(299837), b => {
                b.Navigation(StringLookup.a(353218));
                b.Navigation(StringLookup.a(353240));
            });
            // One more navigation for the entity with a nested owned chain and a bool.
            modelBuilder.Entity(StringLookup.a(306260), b => {
                b.Navigation(StringLookup.a(353255));
            });
        }
    }
}
