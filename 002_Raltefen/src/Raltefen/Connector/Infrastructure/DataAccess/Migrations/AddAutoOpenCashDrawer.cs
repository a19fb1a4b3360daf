/*
 * Adds one boolean column to an existing table of the ConnectorDbContext database and records the
 * shape of that context's model as it stands once the column exists. EF Core calls Up when it
 * applies this migration in the order set by the Migration ids, and Down when the database is
 * rolled back past it. BuildTargetModel is read by EF's migration machinery and is not used for
 * queries. It describes the model entity by entity using string names, in two passes. The first
 * pass gives each entity its scalar properties, key, indexes and table. The second adds
 * relationships, owned types and navigations, so every entity a foreign key or owned table refers
 * to is already declared when it is named.
 */
using System;
using Raltefen.Connector.Infrastructure.DataAccess;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    /// <summary>
    /// Binds this migration to ConnectorDbContext, so EF lists and applies it only for that
    /// context. The Migration id below sorts it among that context's migrations, and EF writes that
    /// id to the migrations history table once Up has succeeded.
    /// </summary>
    [DbContext(typeof(ConnectorDbContext))]
    [Migration("20250929121039_AddAutoOpenCashDrawer")]
    public class AddAutoOpenCashDrawer : Migration
    {
        /// <summary>
        /// Forward step. It adds one non-nullable boolean column, and no data is read or rewritten
        /// beyond the default that existing rows receive.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column name, table and store type all come from StringLookup.a arguments.
            // Because nullable is false, the column is NOT NULL. The defaultValue of false is what
            // lets the column be added to a table that already has rows: each existing row gets
            // false, and later inserts that leave the column out also get false rather than
            // failing.
            migrationBuilder.AddColumn<bool>(
                name: StringLookup.a(395436),
                table: StringLookup.a(395449),
                type: StringLookup.a(395441),
                nullable: false,
                defaultValue: false);
        }

        /// <summary>
        /// Reverse step, run when the database is migrated back to a point before this migration.
        /// Whatever the dropped column held is lost. If Up runs again, its column starts from false
        /// on every row.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The column and its table are both given as StringLookup.a arguments. DropColumn
            // removes the column outright, with no check on the values it still holds.
            migrationBuilder.DropColumn(
                name: StringLookup.a(395593),
                table: StringLookup.a(395602));
        }

        /// <summary>
        /// Describes the model as it is after Up, built only from strings so that it does not
        /// depend on the entity classes. When this migration's operations are turned into SQL, EF
        /// uses this model to know the tables, column types and keys they touch. Nothing here reads
        /// or writes rows.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Model-wide annotations: one with a string value and three boolean flags, each keyed
            // by a StringLookup.a name. They apply to the model as a whole, not to any single
            // entity.
            modelBuilder
                .HasAnnotation(StringLookup.a(395626), StringLookup.a(395645))
                .HasAnnotation(StringLookup.a(395636), false)
                .HasAnnotation(StringLookup.a(395551), false)
                .HasAnnotation(StringLookup.a(395561), true);

            // First pass for this entity. It has six properties, and all of them have non-nullable
            // CLR types, so every column is NOT NULL. The Guid and decimal properties share one
            // store type argument, and the bool and int properties share another.
            modelBuilder.Entity(StringLookup.a(395573), b =>
                {
                    // The Guid key, named again in HasKey below. In this snapshot, the HasKey call
                    // is what makes it the primary key, not a naming convention.
                    b.Property<Guid>(StringLookup.a(393435))
                        .HasColumnType(StringLookup.a(393430));

                    // Precision 19 with scale 2 allows at most 17 digits before the point and 2
                    // after, so the widest value is 99,999,999,999,999,999.99. Every decimal and
                    // nullable decimal in this model uses the same pair.
                    b.Property<decimal>(StringLookup.a(393427))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(393430));

                    b.Property<Guid>(StringLookup.a(393451))
                        .HasColumnType(StringLookup.a(393430));

                    // This bool and the int and bool after it use one store type argument,
                    // separate from the one the Guid and decimal columns use.
                    b.Property<bool>(StringLookup.a(393441))
                        .HasColumnType(StringLookup.a(393352));

                    b.Property<int>(StringLookup.a(393344))
                        .HasColumnType(StringLookup.a(393352));

                    b.Property<bool>(StringLookup.a(393373))
                        .HasColumnType(StringLookup.a(393352));

                    // Single-column primary key. EF also uses it as the identity in change
                    // tracking, so two tracked instances with the same value cannot coexist in one
                    // context.
                    b.HasKey(StringLookup.a(393435));

                    // The only non-key column indexed in this entity. There is no IsUnique call,
                    // so many rows may hold the same Guid.
                    b.HasIndex(StringLookup.a(393451));

                    // A null schema means the table goes into the provider's default schema. Every
                    // entity table in the first pass is declared this way.
                    b.ToTable(StringLookup.a(393384), (string)null);
                });

            // Four properties. Only the Guid? is nullable, so it is the only column here that may
            // be left empty. The second pass gives this entity an optional relationship and a
            // required owned type.
            modelBuilder.Entity(StringLookup.a(395754), b =>
                {
                    b.Property<Guid>(StringLookup.a(393376))
                        .HasColumnType(StringLookup.a(393407));

                    b.Property<int>(StringLookup.a(393400))
                        .HasColumnType(StringLookup.a(393550));

                    // A nullable Guid maps to a nullable column. Rows may leave it empty, and the
                    // index below still covers those rows.
                    b.Property<Guid?>(StringLookup.a(393542))
                        .HasColumnType(StringLookup.a(393407));

                    b.Property<int>(StringLookup.a(393564))
                        .HasColumnType(StringLookup.a(393550));

                    // Primary key on the Guid, declared before the index so the key column is
                    // known first.
                    b.HasKey(StringLookup.a(393376));

                    b.HasIndex(StringLookup.a(393542));

                    b.ToTable(StringLookup.a(393582), (string)null);
                });

            // The smallest shape in this pass: a Guid key and one string. Its remaining data is a
            // required owned type added in the second pass.
            modelBuilder.Entity(StringLookup.a(395669), b =>
                {
                    b.Property<Guid>(StringLookup.a(393592))
                        .HasColumnType(StringLookup.a(393591));

                    // The file turns nullable annotations off, so a string's type alone says
                    // nothing about nulls. IsRequired is what makes this column NOT NULL. Without
                    // it, the column would accept null.
                    b.Property<string>(StringLookup.a(393584))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(393591));

                    b.HasKey(StringLookup.a(393592));

                    b.ToTable(StringLookup.a(393484), (string)null);
                });

            // Eleven properties. Three strings have no IsRequired and map to nullable columns,
            // while two required strings are NOT NULL. Only one of the three DateTime properties
            // is nullable.
            modelBuilder.Entity(StringLookup.a(395855), b =>
                {
                    b.Property<Guid>(StringLookup.a(393481))
                        .HasColumnType(StringLookup.a(393476));

                    b.Property<decimal>(StringLookup.a(393473))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(393476));

                    // A non-nullable DateTime, so a row always holds a value here, even if that
                    // value was never set explicitly.
                    b.Property<DateTime>(StringLookup.a(393497))
                        .HasColumnType(StringLookup.a(393476));

                    // No IsRequired, so this string and the one after it accept null.
                    b.Property<string>(StringLookup.a(393508))
                        .HasColumnType(StringLookup.a(393476));

                    b.Property<string>(StringLookup.a(393505))
                        .HasColumnType(StringLookup.a(393476));

                    b.Property<Guid>(StringLookup.a(393529))
                        .HasColumnType(StringLookup.a(393476));

                    b.Property<DateTime>(StringLookup.a(393679))
                        .HasColumnType(StringLookup.a(393476));

                    // The only nullable DateTime in this entity, so it is the only date here that
                    // rows may leave empty.
                    b.Property<DateTime?>(StringLookup.a(393664))
                        .HasColumnType(StringLookup.a(393476));

                    // Required strings: saving an instance with null here is rejected by the NOT
                    // NULL column.
                    b.Property<string>(StringLookup.a(393708))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(393476));

                    b.Property<string>(StringLookup.a(393705))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(393476));

                    b.Property<string>(StringLookup.a(393725))
                        .HasColumnType(StringLookup.a(393476));

                    b.HasKey(StringLookup.a(393481));

                    // The only index on this entity, over a Guid column. The second pass gives
                    // this entity a single required relationship with Cascade.
                    b.HasIndex(StringLookup.a(393529));

                    b.ToTable(StringLookup.a(393721), (string)null);
                });

            // Ten properties, four of them indexed Guid columns, one of which is nullable. The
            // second pass configures four relationships here, one optional and three required. EF
            // indexes foreign key columns by convention, which is why indexes like these appear in
            // snapshots.
            modelBuilder.Entity(StringLookup.a(395878), b =>
                {
                    b.Property<Guid>(StringLookup.a(393715))
                        .HasColumnType(StringLookup.a(393614));

                    // Nullable Guid with its own index. Rows may carry no value here.
                    b.Property<Guid?>(StringLookup.a(393611))
                        .HasColumnType(StringLookup.a(393614));

                    // Two decimals in a row, both with precision 19 and scale 2. A third one
                    // follows further down.
                    b.Property<decimal>(StringLookup.a(393601))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(393614));

                    b.Property<decimal>(StringLookup.a(393618))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(393614));

                    b.Property<Guid>(StringLookup.a(393636))
                        .HasColumnType(StringLookup.a(393614));

                    b.Property<string>(StringLookup.a(393660))
                        .HasColumnType(StringLookup.a(393614));

                    b.Property<Guid>(StringLookup.a(393652))
                        .HasColumnType(StringLookup.a(393614));

                    b.Property<Guid>(StringLookup.a(393802))
                        .HasColumnType(StringLookup.a(393614));

                    // The int uses a different store type argument from every other property in
                    // this entity.
                    b.Property<int>(StringLookup.a(393793))
                        .HasColumnType(StringLookup.a(393811));

                    b.Property<decimal>(StringLookup.a(393835))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(393614));

                    b.HasKey(StringLookup.a(393715));

                    // Four separate single-column indexes rather than one composite index. Each
                    // one serves lookups on its own column.
                    b.HasIndex(StringLookup.a(393611));

                    b.HasIndex(StringLookup.a(393636));

                    b.HasIndex(StringLookup.a(393652));

                    b.HasIndex(StringLookup.a(393802));

                    b.ToTable(StringLookup.a(393831), (string)null);
                });

            // Five properties: two indexed Guid columns, a bool and a nullable DateTime. The
            // second pass adds two required relationships and four owned types to this entity.
            modelBuilder.Entity(StringLookup.a(395796), b =>
                {
                    b.Property<Guid>(StringLookup.a(393844))
                        .HasColumnType(StringLookup.a(393843));

                    b.Property<Guid>(StringLookup.a(393740))
                        .HasColumnType(StringLookup.a(393843));

                    // The bool is the only property here whose store type argument differs from
                    // the Guid and DateTime columns.
                    b.Property<bool>(StringLookup.a(393730))
                        .HasColumnType(StringLookup.a(393752));

                    b.Property<DateTime?>(StringLookup.a(393744))
                        .HasColumnType(StringLookup.a(393843));

                    b.Property<Guid>(StringLookup.a(393791))
                        .HasColumnType(StringLookup.a(393843));

                    // Guid primary key. Each owned type added later keys its own row by this same
                    // value.
                    b.HasKey(StringLookup.a(393844));

                    b.HasIndex(StringLookup.a(393740));

                    b.HasIndex(StringLookup.a(393791));

                    b.ToTable(StringLookup.a(393783), (string)null);
                });

            // Guid key, one indexed Guid, a bool and an indexed Guid?. The second pass gives this
            // entity one required relationship and one optional relationship.
            modelBuilder.Entity(StringLookup.a(395981), b =>
                {
                    b.Property<Guid>(StringLookup.a(393935))
                        .HasColumnType(StringLookup.a(393930));

                    b.Property<Guid>(StringLookup.a(393927))
                        .HasColumnType(StringLookup.a(393930));

                    b.Property<bool>(StringLookup.a(393949))
                        .HasColumnType(StringLookup.a(393941));

                    // Nullable and indexed. A row may hold no value here.
                    b.Property<Guid?>(StringLookup.a(393965))
                        .HasColumnType(StringLookup.a(393930));

                    b.HasKey(StringLookup.a(393935));

                    b.HasIndex(StringLookup.a(393927));

                    b.HasIndex(StringLookup.a(393965));

                    b.ToTable(StringLookup.a(393954), (string)null);
                });

            // Four properties and no index. The bool and int share one store type argument, and
            // the Guid key and the required string share another.
            modelBuilder.Entity(StringLookup.a(396003), b =>
                {
                    b.Property<Guid>(StringLookup.a(393979))
                        .HasColumnType(StringLookup.a(393974));

                    b.Property<bool>(StringLookup.a(393971))
                        .HasColumnType(StringLookup.a(393865));

                    b.Property<int>(StringLookup.a(393857))
                        .HasColumnType(StringLookup.a(393865));

                    // The only string here, and it is required.
                    b.Property<string>(StringLookup.a(393879))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(393974));

                    b.HasKey(StringLookup.a(393979));

                    b.ToTable(StringLookup.a(393875), (string)null);
                });

            // Twenty-one properties. The nullable ones are two Guid? properties, one decimal? and
            // one string without IsRequired. No HasIndex is declared, and this entity's block in
            // the second pass adds only owned types.
            modelBuilder.Entity(StringLookup.a(395928), b =>
                {
                    b.Property<Guid>(StringLookup.a(393899))
                        .HasColumnType(StringLookup.a(393894));

                    // One of two nullable Guid properties in this entity. The other comes near the
                    // end of the list.
                    b.Property<Guid?>(StringLookup.a(393891))
                        .HasColumnType(StringLookup.a(393894));

                    b.Property<Guid>(StringLookup.a(393917))
                        .HasColumnType(StringLookup.a(393894));

                    b.Property<string>(StringLookup.a(393909))
                        .HasColumnType(StringLookup.a(393894));

                    b.Property<Guid>(StringLookup.a(394061))
                        .HasColumnType(StringLookup.a(393894));

                    b.Property<Guid>(StringLookup.a(394053))
                        .HasColumnType(StringLookup.a(393894));

                    // Two bools and, further down, an int share one store type argument. Every
                    // other property here uses the Guid key's argument.
                    b.Property<bool>(StringLookup.a(394074))
                        .HasColumnType(StringLookup.a(394088));

                    b.Property<bool>(StringLookup.a(394080))
                        .HasColumnType(StringLookup.a(394088));

                    // Four required strings in a row. Each must be set before the instance can be
                    // saved.
                    b.Property<string>(StringLookup.a(394102))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(393894));

                    b.Property<string>(StringLookup.a(394097))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(393894));

                    b.Property<string>(StringLookup.a(393990))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(393894));

                    b.Property<string>(StringLookup.a(394030))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(393894));

                    b.Property<int>(StringLookup.a(394020))
                        .HasColumnType(StringLookup.a(394088));

                    b.Property<Guid>(StringLookup.a(394034))
                        .HasColumnType(StringLookup.a(393894));

                    b.Property<Guid>(StringLookup.a(394188))
                        .HasColumnType(StringLookup.a(393894));

                    b.Property<DateTime>(StringLookup.a(394182))
                        .HasColumnType(StringLookup.a(393894));

                    // Non-nullable decimal next to a nullable one. Only the second may be left
                    // empty, and both keep precision 19 and scale 2.
                    b.Property<decimal>(StringLookup.a(394205))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(393894));

                    b.Property<decimal?>(StringLookup.a(394199))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(393894));

                    b.Property<string>(StringLookup.a(394214))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(393894));

                    b.Property<Guid?>(StringLookup.a(394229))
                        .HasColumnType(StringLookup.a(393894));

                    b.Property<Guid>(StringLookup.a(394123))
                        .HasColumnType(StringLookup.a(393894));

                    // Primary key only. With no index declared, lookups on any other column of
                    // this table have no index to use in this model.
                    b.HasKey(StringLookup.a(393899));

                    b.ToTable(StringLookup.a(394113), (string)null);
                });

            // Twenty-seven properties and no indexes. The nullable columns come from two Guid?,
            // three decimal?, one DateTime? and the one string without IsRequired, and everything
            // else is NOT NULL. Its block in the second pass adds two owned types.
            modelBuilder.Entity(StringLookup.a(396122), b =>
                {
                    b.Property<Guid>(StringLookup.a(394156))
                        .HasColumnType(StringLookup.a(394155));

                    b.Property<Guid?>(StringLookup.a(394148))
                        .HasColumnType(StringLookup.a(394155));

                    b.Property<Guid>(StringLookup.a(394174))
                        .HasColumnType(StringLookup.a(394155));

                    b.Property<decimal?>(StringLookup.a(394166))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(394155));

                    // The only string in this entity without IsRequired, so the only one that
                    // accepts null.
                    b.Property<string>(StringLookup.a(394161))
                        .HasColumnType(StringLookup.a(394155));

                    b.Property<Guid>(StringLookup.a(400457))
                        .HasColumnType(StringLookup.a(394155));

                    b.Property<decimal?>(StringLookup.a(400449))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(394155));

                    b.Property<Guid>(StringLookup.a(400474))
                        .HasColumnType(StringLookup.a(394155));

                    // This int and the bools and ints further down share one store type argument.
                    // The Guid, decimal, DateTime and string properties share another.
                    b.Property<int>(StringLookup.a(400467))
                        .HasColumnType(StringLookup.a(400511));

                    b.Property<bool>(StringLookup.a(400503))
                        .HasColumnType(StringLookup.a(400511));

                    b.Property<bool>(StringLookup.a(400389))
                        .HasColumnType(StringLookup.a(400511));

                    b.Property<DateTime?>(StringLookup.a(400411))
                        .HasColumnType(StringLookup.a(394155));

                    // Five required strings in this entity, four of them listed here in a row.
                    b.Property<string>(StringLookup.a(400428))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(394155));

                    b.Property<string>(StringLookup.a(400423))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(394155));

                    b.Property<string>(StringLookup.a(400444))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(394155));

                    b.Property<string>(StringLookup.a(400580))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(394155));

                    b.Property<int>(StringLookup.a(400602))
                        .HasColumnType(StringLookup.a(400511));

                    b.Property<int>(StringLookup.a(400616))
                        .HasColumnType(StringLookup.a(400511));

                    b.Property<Guid>(StringLookup.a(400639))
                        .HasColumnType(StringLookup.a(394155));

                    b.Property<Guid>(StringLookup.a(400633))
                        .HasColumnType(StringLookup.a(394155));

                    b.Property<DateTime>(StringLookup.a(400627))
                        .HasColumnType(StringLookup.a(394155));

                    b.Property<decimal>(StringLookup.a(400518))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(394155));

                    b.Property<decimal>(StringLookup.a(400543))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(394155));

                    b.Property<decimal?>(StringLookup.a(400537))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(394155));

                    b.Property<string>(StringLookup.a(400552))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(394155));

                    b.Property<Guid?>(StringLookup.a(400567))
                        .HasColumnType(StringLookup.a(394155));

                    b.Property<Guid>(StringLookup.a(400717))
                        .HasColumnType(StringLookup.a(394155));

                    // Key on the Guid declared first in this block.
                    b.HasKey(StringLookup.a(394156));

                    b.ToTable(StringLookup.a(400707), (string)null);
                });

            // Seven properties, three of them indexed: one Guid and two Guid?. The second pass
            // gives this entity one required relationship with ClientCascade and two optional
            // relationships.
            modelBuilder.Entity(StringLookup.a(396034), b =>
                {
                    b.Property<Guid>(StringLookup.a(400724))
                        .HasColumnType(StringLookup.a(400723));

                    b.Property<Guid>(StringLookup.a(400748))
                        .HasColumnType(StringLookup.a(400723));

                    // Required string: NOT NULL because of IsRequired, since nullable annotations
                    // are off in this file.
                    b.Property<string>(StringLookup.a(400738))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(400723));

                    b.Property<bool>(StringLookup.a(400763))
                        .HasColumnType(StringLookup.a(400753));

                    b.Property<DateTime?>(StringLookup.a(400649))
                        .HasColumnType(StringLookup.a(400723));

                    // Two nullable Guid columns, each indexed below.
                    b.Property<Guid?>(StringLookup.a(400665))
                        .HasColumnType(StringLookup.a(400723));

                    b.Property<Guid?>(StringLookup.a(400656))
                        .HasColumnType(StringLookup.a(400723));

                    // Guid primary key, followed by three single-column indexes.
                    b.HasKey(StringLookup.a(400724));

                    b.HasIndex(StringLookup.a(400748));

                    b.HasIndex(StringLookup.a(400665));

                    b.HasIndex(StringLookup.a(400656));

                    b.ToTable(StringLookup.a(400683), (string)null);
                });

            // Four properties and no index. In the second pass this entity takes part in a
            // required one-to-one relationship with Cascade.
            modelBuilder.Entity(StringLookup.a(396088), b =>
                {
                    b.Property<Guid>(StringLookup.a(400672))
                        .HasColumnType(StringLookup.a(400703));

                    b.Property<string>(StringLookup.a(400696))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(400703));

                    // The int and the bool share one store type argument, separate from the key
                    // and string argument.
                    b.Property<int>(StringLookup.a(400836))
                        .HasColumnType(StringLookup.a(400850));

                    b.Property<bool>(StringLookup.a(400874))
                        .HasColumnType(StringLookup.a(400850));

                    b.HasKey(StringLookup.a(400672));

                    b.ToTable(StringLookup.a(400864), (string)null);
                });

            // Six properties and no index: a Guid key, a bool, two ints and two required strings.
            // This entity's name is not used by any later block, so no relationship or owned type
            // is configured under it.
            modelBuilder.Entity(StringLookup.a(396259), b =>
                {
                    b.Property<Guid>(StringLookup.a(400778))
                        .HasColumnType(StringLookup.a(400777));

                    b.Property<bool>(StringLookup.a(400770))
                        .HasColumnType(StringLookup.a(400792));

                    b.Property<int>(StringLookup.a(400784))
                        .HasColumnType(StringLookup.a(400792));

                    b.Property<string>(StringLookup.a(400810))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(400777));

                    b.Property<string>(StringLookup.a(400807))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(400777));

                    b.Property<int>(StringLookup.a(400820))
                        .HasColumnType(StringLookup.a(400792));

                    b.HasKey(StringLookup.a(400778));

                    b.ToTable(StringLookup.a(400817), (string)null);
                });

            // Same kind of shape: a Guid key, a bool, two ints and two required strings. This name
            // appears in no later block either.
            modelBuilder.Entity(StringLookup.a(396205), b =>
                {
                    b.Property<Guid>(StringLookup.a(400986))
                        .HasColumnType(StringLookup.a(400985));

                    b.Property<bool>(StringLookup.a(400978))
                        .HasColumnType(StringLookup.a(401000));

                    b.Property<string>(StringLookup.a(400992))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(400985));

                    b.Property<int>(StringLookup.a(401021))
                        .HasColumnType(StringLookup.a(401000));

                    b.Property<int>(StringLookup.a(401009))
                        .HasColumnType(StringLookup.a(401000));

                    b.Property<string>(StringLookup.a(400904))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(400985));

                    b.HasKey(StringLookup.a(400986));

                    b.ToTable(StringLookup.a(400921), (string)null);
                });

            // Five properties, all NOT NULL. It includes a byte property that shares its store
            // type argument with the int.
            modelBuilder.Entity(StringLookup.a(394335), b =>
                {
                    b.Property<Guid>(StringLookup.a(400938))
                        .HasColumnType(StringLookup.a(400937));

                    // The only byte property in the model. It is mapped with the same store type
                    // argument as the int below.
                    b.Property<byte>(StringLookup.a(400930))
                        .HasColumnType(StringLookup.a(400956));

                    b.Property<string>(StringLookup.a(400948))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(400937));

                    b.Property<int>(StringLookup.a(400945))
                        .HasColumnType(StringLookup.a(400956));

                    b.Property<string>(StringLookup.a(401095))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(400937));

                    b.HasKey(StringLookup.a(400938));

                    b.ToTable(StringLookup.a(401108), (string)null);
                });

            // Twelve properties, with only two of the Guid columns indexed. The second pass adds
            // two required relationships with Restrict and two owned instances of one owned type.
            modelBuilder.Entity(StringLookup.a(394355), b =>
                {
                    b.Property<Guid>(StringLookup.a(401131))
                        .HasColumnType(StringLookup.a(401126));

                    b.Property<Guid>(StringLookup.a(401123))
                        .HasColumnType(StringLookup.a(401126));

                    b.Property<Guid>(StringLookup.a(401145))
                        .HasColumnType(StringLookup.a(401126));

                    // The only string here without IsRequired, so nulls are accepted.
                    b.Property<string>(StringLookup.a(401137))
                        .HasColumnType(StringLookup.a(401126));

                    b.Property<Guid>(StringLookup.a(401033))
                        .HasColumnType(StringLookup.a(401126));

                    b.Property<Guid>(StringLookup.a(401025))
                        .HasColumnType(StringLookup.a(401126));

                    b.Property<bool>(StringLookup.a(401046))
                        .HasColumnType(StringLookup.a(401068));

                    b.Property<string>(StringLookup.a(401060))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(401126));

                    b.Property<decimal>(StringLookup.a(401087))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(401126));

                    b.Property<DateTime>(StringLookup.a(401083))
                        .HasColumnType(StringLookup.a(401126));

                    b.Property<int>(StringLookup.a(401230))
                        .HasColumnType(StringLookup.a(401068));

                    // The last property is a nullable Guid and carries no index.
                    b.Property<Guid?>(StringLookup.a(401227))
                        .HasColumnType(StringLookup.a(401126));

                    b.HasKey(StringLookup.a(401131));

                    b.HasIndex(StringLookup.a(401123));

                    b.HasIndex(StringLookup.a(401145));

                    b.ToTable(StringLookup.a(401217), (string)null);
                });

            // Fifteen properties, with four indexes: one on a required string and three on Guid
            // columns, one of them nullable. The second pass adds three relationships with
            // Restrict and a required owned type.
            modelBuilder.Entity(StringLookup.a(394299), b =>
                {
                    b.Property<Guid>(StringLookup.a(401256))
                        .HasColumnType(StringLookup.a(401255));

                    b.Property<string>(StringLookup.a(401248))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(401255));

                    b.Property<string>(StringLookup.a(401167))
                        .HasColumnType(StringLookup.a(401255));

                    b.Property<string>(StringLookup.a(401159))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(401255));

                    b.Property<Guid?>(StringLookup.a(401183))
                        .HasColumnType(StringLookup.a(401255));

                    b.Property<Guid>(StringLookup.a(401170))
                        .HasColumnType(StringLookup.a(401255));

                    b.Property<DateTime>(StringLookup.a(401192))
                        .HasColumnType(StringLookup.a(401255));

                    // Three bools in a row, all NOT NULL, sharing their own store type argument.
                    b.Property<bool>(StringLookup.a(401213))
                        .HasColumnType(StringLookup.a(401203));

                    b.Property<bool>(StringLookup.a(401355))
                        .HasColumnType(StringLookup.a(401203));

                    b.Property<bool>(StringLookup.a(401344))
                        .HasColumnType(StringLookup.a(401203));

                    b.Property<string>(StringLookup.a(401368))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(401255));

                    b.Property<decimal>(StringLookup.a(401363))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(401255));

                    b.Property<decimal>(StringLookup.a(401381))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(401255));

                    b.Property<Guid>(StringLookup.a(401403))
                        .HasColumnType(StringLookup.a(401255));

                    b.Property<decimal?>(StringLookup.a(401394))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(401255));

                    b.HasKey(StringLookup.a(401256));

                    // An index on a required string column with an explicit database name. That
                    // name overrides the one EF would otherwise build from the table and column
                    // names, so renaming the property leaves the index name unchanged. There is no
                    // IsUnique call, so duplicates are allowed.
                    b.HasIndex(StringLookup.a(401159))
                        .HasDatabaseName(StringLookup.a(401290));

                    b.HasIndex(StringLookup.a(401183));

                    b.HasIndex(StringLookup.a(401170));

                    b.HasIndex(StringLookup.a(401403));

                    b.ToTable(StringLookup.a(401298), (string)null);
                });

            // Seven properties: three nullable Guid columns, one nullable int, a plain int, a Guid
            // and the Guid key. Two of the Guid columns are indexed.
            modelBuilder.Entity(StringLookup.a(394477), b =>
                {
                    b.Property<Guid>(StringLookup.a(401319))
                        .HasColumnType(StringLookup.a(401314));

                    b.Property<Guid?>(StringLookup.a(401343))
                        .HasColumnType(StringLookup.a(401314));

                    // HasColumnName stores this int under an explicit column name instead of one
                    // taken from the property name. EF queries follow it, but SQL written by hand
                    // must use the column name.
                    b.Property<int>(StringLookup.a(401333))
                        .HasColumnType(StringLookup.a(399433))
                        .HasColumnName(StringLookup.a(399425));

                    b.Property<Guid?>(StringLookup.a(399449))
                        .HasColumnType(StringLookup.a(401314));

                    b.Property<Guid>(StringLookup.a(399440))
                        .HasColumnType(StringLookup.a(401314));

                    // A nullable int, sharing its store type argument with the renamed int above.
                    b.Property<int?>(StringLookup.a(399462))
                        .HasColumnType(StringLookup.a(399433));

                    b.Property<Guid?>(StringLookup.a(399476))
                        .HasColumnType(StringLookup.a(401314));

                    b.HasKey(StringLookup.a(401319));

                    b.HasIndex(StringLookup.a(399449));

                    b.HasIndex(StringLookup.a(399440));

                    b.ToTable(StringLookup.a(399368), (string)null);
                });

            // Five properties, all NOT NULL, with no index. This name appears in no later block.
            modelBuilder.Entity(StringLookup.a(394396), b =>
                {
                    b.Property<Guid>(StringLookup.a(399386))
                        .HasColumnType(StringLookup.a(399385));

                    b.Property<int>(StringLookup.a(399378))
                        .HasColumnType(StringLookup.a(399397));

                    b.Property<string>(StringLookup.a(399421))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(399385));

                    b.Property<int>(StringLookup.a(399414))
                        .HasColumnType(StringLookup.a(399397));

                    b.Property<string>(StringLookup.a(399566))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(399385));

                    b.HasKey(StringLookup.a(399386));

                    b.ToTable(StringLookup.a(399583), (string)null);
                });

            // Root of a table-per-hierarchy mapping. It has a long key, an indexed Guid, a
            // required string and a bool. The long key and the bool share one store type argument,
            // and the Guid and string share another.
            modelBuilder.Entity(StringLookup.a(394417), b =>
                {
                    b.Property<long>(StringLookup.a(399571))
                        .HasColumnType(StringLookup.a(399598));

                    b.Property<Guid>(StringLookup.a(399590))
                        .HasColumnType(StringLookup.a(399612));

                    // This property doubles as the discriminator set below. It must be present,
                    // because each row needs a value that names the type it is read back as.
                    b.Property<string>(StringLookup.a(399609))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(399612));

                    b.Property<bool>(StringLookup.a(399499))
                        .HasColumnType(StringLookup.a(399598));

                    b.HasKey(StringLookup.a(399571));

                    b.HasIndex(StringLookup.a(399590));

                    b.ToTable(StringLookup.a(399489), (string)null);

                    // Rows of this root type carry the discriminator value given here. It uses the
                    // same StringLookup.a argument as the table name above. Entities that declare
                    // a base type further down set their own values.
                    b.HasDiscriminator<string>(StringLookup.a(399609)).HasValue(StringLookup.a(399489));

                    // Table-per-hierarchy: base and derived instances live in one table as rows
                    // and are told apart by the discriminator column. A column that belongs only
                    // to a derived type holds nothing in rows of other types.
                    b.UseTphMappingStrategy();
                });

            // Six properties and no index: two bools, two required strings, a Guid and the key.
            // The second pass makes this entity part of a required one-to-one relationship with
            // Cascade.
            modelBuilder.Entity(StringLookup.a(394600), b =>
                {
                    b.Property<Guid>(StringLookup.a(399515))
                        .HasColumnType(StringLookup.a(399510));

                    b.Property<bool>(StringLookup.a(399507))
                        .HasColumnType(StringLookup.a(399523));

                    b.Property<bool>(StringLookup.a(399547))
                        .HasColumnType(StringLookup.a(399523));

                    b.Property<string>(StringLookup.a(399689))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(399510));

                    b.Property<Guid>(StringLookup.a(399708))
                        .HasColumnType(StringLookup.a(399510));

                    b.Property<string>(StringLookup.a(399698))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(399510));

                    b.HasKey(StringLookup.a(399515));

                    b.ToTable(StringLookup.a(399723), (string)null);
                });

            // Only a key and a required string. The rest of this entity is a required owned type
            // that the second pass maps to a table of its own.
            modelBuilder.Entity(StringLookup.a(394520), b =>
                {
                    b.Property<Guid>(StringLookup.a(399738))
                        .HasColumnType(StringLookup.a(399737));

                    b.Property<string>(StringLookup.a(399730))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(399737));

                    b.HasKey(StringLookup.a(399738));

                    b.ToTable(StringLookup.a(399622), (string)null);
                });

            // Eight properties, four of them indexed Guid columns, one of which is nullable. The
            // bool and the long share a store type argument that differs from the one for the Guid
            // and decimal columns. The second pass gives this entity four relationships.
            modelBuilder.Entity(StringLookup.a(394546), b =>
                {
                    b.Property<Guid>(StringLookup.a(399619))
                        .HasColumnType(StringLookup.a(399646));

                    b.Property<decimal>(StringLookup.a(399643))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(399646));

                    b.Property<Guid>(StringLookup.a(399661))
                        .HasColumnType(StringLookup.a(399646));

                    b.Property<Guid?>(StringLookup.a(399651))
                        .HasColumnType(StringLookup.a(399646));

                    b.Property<Guid>(StringLookup.a(399670))
                        .HasColumnType(StringLookup.a(399646));

                    b.Property<bool>(StringLookup.a(399820))
                        .HasColumnType(StringLookup.a(399810));

                    // The long and the bool before it use one store type argument. The Guid and
                    // decimal properties use another.
                    b.Property<long>(StringLookup.a(399834))
                        .HasColumnType(StringLookup.a(399810));

                    b.Property<Guid>(StringLookup.a(399829))
                        .HasColumnType(StringLookup.a(399646));

                    b.HasKey(StringLookup.a(399619));

                    b.HasIndex(StringLookup.a(399661));

                    b.HasIndex(StringLookup.a(399651));

                    b.HasIndex(StringLookup.a(399670));

                    b.HasIndex(StringLookup.a(399829));

                    b.ToTable(StringLookup.a(399848), (string)null);
                });

            // Guid key, indexed Guid, bool and nullable DateTime. The second pass adds a required
            // relationship and three owned types, one of which nests another owned type.
            modelBuilder.Entity(StringLookup.a(394733), b =>
                {
                    b.Property<Guid>(StringLookup.a(399842))
                        .HasColumnType(StringLookup.a(399841));

                    b.Property<Guid>(StringLookup.a(399866))
                        .HasColumnType(StringLookup.a(399841));

                    b.Property<bool>(StringLookup.a(399856))
                        .HasColumnType(StringLookup.a(399750));

                    b.Property<DateTime?>(StringLookup.a(399774))
                        .HasColumnType(StringLookup.a(399841));

                    b.HasKey(StringLookup.a(399842));

                    b.HasIndex(StringLookup.a(399866));

                    b.ToTable(StringLookup.a(399790), (string)null);
                });

            // Only a key, an int and a bool. A required owned type is added in the second pass.
            modelBuilder.Entity(StringLookup.a(394628), b =>
                {
                    b.Property<Guid>(StringLookup.a(399784))
                        .HasColumnType(StringLookup.a(399783));

                    b.Property<int>(StringLookup.a(399776))
                        .HasColumnType(StringLookup.a(399805));

                    b.Property<bool>(StringLookup.a(399797))
                        .HasColumnType(StringLookup.a(399805));

                    b.HasKey(StringLookup.a(399784));

                    b.ToTable(StringLookup.a(399947), (string)null);
                });

            // ValueGeneratedOnAdd on the long key means the database assigns it on insert. New
            // instances are saved with it unset, and EF reads the generated value back. The key's
            // store type argument also differs from the one shared by the other three properties.
            modelBuilder.Entity(StringLookup.a(394686), b =>
                {
                    b.Property<long>(StringLookup.a(399940))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(399939));

                    b.Property<Guid>(StringLookup.a(399963))
                        .HasColumnType(StringLookup.a(399953));

                    b.Property<DateTime>(StringLookup.a(399978))
                        .HasColumnType(StringLookup.a(399953));

                    b.Property<string>(StringLookup.a(399999))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(399953));

                    b.HasKey(StringLookup.a(399940));

                    // Index on the Guid column. The second pass makes it the foreign key side of a
                    // required relationship with Cascade.
                    b.HasIndex(StringLookup.a(399963));

                    b.ToTable(StringLookup.a(399992), (string)null);
                });

            // Guid key, three required strings and a DateTime, all NOT NULL. This name appears in
            // no later block.
            modelBuilder.Entity(StringLookup.a(394833), b =>
                {
                    b.Property<Guid>(StringLookup.a(399882))
                        .HasColumnType(StringLookup.a(399881));

                    b.Property<string>(StringLookup.a(399874))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(399881));

                    b.Property<string>(StringLookup.a(399899))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(399881));

                    b.Property<string>(StringLookup.a(399893))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(399881));

                    b.Property<DateTime>(StringLookup.a(399914))
                        .HasColumnType(StringLookup.a(399881));

                    b.HasKey(StringLookup.a(399882));

                    b.ToTable(StringLookup.a(399929), (string)null);
                });

            // Guid key, one indexed Guid and a bool. The second pass adds a required relationship
            // and two owned types, one of which nests another.
            modelBuilder.Entity(StringLookup.a(394763), b =>
                {
                    b.Property<Guid>(StringLookup.a(399922))
                        .HasColumnType(StringLookup.a(399921));

                    b.Property<Guid>(StringLookup.a(400074))
                        .HasColumnType(StringLookup.a(399921));

                    b.Property<bool>(StringLookup.a(400064))
                        .HasColumnType(StringLookup.a(400086));

                    b.HasKey(StringLookup.a(399922));

                    b.HasIndex(StringLookup.a(400074));

                    b.ToTable(StringLookup.a(400110), (string)null);
                });

            // Generated long key plus two indexed Guid columns. In the second pass, each Guid side
            // becomes a required relationship whose principal exposes a collection of these rows,
            // so each row links one instance of each principal.
            modelBuilder.Entity(StringLookup.a(394814), b =>
                {
                    b.Property<long>(StringLookup.a(400100))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(400099));

                    // This bool shares its store type argument with the long key, not with the
                    // Guid columns.
                    b.Property<bool>(StringLookup.a(400123))
                        .HasColumnType(StringLookup.a(400099));

                    b.Property<Guid>(StringLookup.a(400114))
                        .HasColumnType(StringLookup.a(400010));

                    b.Property<Guid>(StringLookup.a(400007))
                        .HasColumnType(StringLookup.a(400010));

                    b.HasKey(StringLookup.a(400100));

                    b.HasIndex(StringLookup.a(400114));

                    b.HasIndex(StringLookup.a(400007));

                    b.ToTable(StringLookup.a(400027), (string)null);
                });

            // Generated long key, an indexed Guid, a required string, and another long that shares
            // the key's store type argument.
            modelBuilder.Entity(StringLookup.a(394989), b =>
                {
                    b.Property<long>(StringLookup.a(400041))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(400036));

                    b.Property<Guid>(StringLookup.a(400060))
                        .HasColumnType(StringLookup.a(400050));

                    b.Property<string>(StringLookup.a(400207))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(400050));

                    b.Property<long>(StringLookup.a(400200))
                        .HasColumnType(StringLookup.a(400036));

                    b.HasKey(StringLookup.a(400041));

                    b.HasIndex(StringLookup.a(400060));

                    b.ToTable(StringLookup.a(400194), (string)null);
                });

            // Generated long key and two required strings, whose store type argument differs from
            // the key's. No later block names this entity.
            modelBuilder.Entity(StringLookup.a(394923), b =>
                {
                    b.Property<long>(StringLookup.a(400210))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(400209));

                    b.Property<string>(StringLookup.a(400233))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(400229));

                    b.Property<string>(StringLookup.a(400254))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(400229));

                    b.HasKey(StringLookup.a(400210));

                    b.ToTable(StringLookup.a(400248), (string)null);
                });

            // Only a Guid key and one nullable string. The second pass makes it part of a required
            // one-to-one relationship with Cascade and gives it a required owned type.
            modelBuilder.Entity(StringLookup.a(395110), b =>
                {
                    b.Property<Guid>(StringLookup.a(400137))
                        .HasColumnType(StringLookup.a(400132));

                    b.Property<string>(StringLookup.a(400129))
                        .HasColumnType(StringLookup.a(400132));

                    b.HasKey(StringLookup.a(400137));

                    b.ToTable(StringLookup.a(400153), (string)null);
                });

            // Nine properties around a generated long key. Three Guid columns are indexed, two of
            // them nullable. The second pass defines one required relationship with Cascade and
            // two optional relationships.
            modelBuilder.Entity(StringLookup.a(395040), b =>
                {
                    b.Property<long>(StringLookup.a(400165))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(400160));

                    b.Property<Guid?>(StringLookup.a(400184))
                        .HasColumnType(StringLookup.a(400334));

                    b.Property<Guid>(StringLookup.a(400331))
                        .HasColumnType(StringLookup.a(400334));

                    b.Property<string>(StringLookup.a(400321))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(400334));

                    b.Property<DateTime>(StringLookup.a(400339))
                        .HasColumnType(StringLookup.a(400334));

                    b.Property<Guid?>(StringLookup.a(400363))
                        .HasColumnType(StringLookup.a(400334));

                    b.Property<Guid>(StringLookup.a(400383))
                        .HasColumnType(StringLookup.a(400334));

                    // The only nullable DateTime here. The DateTime above is always set.
                    b.Property<DateTime?>(StringLookup.a(400372))
                        .HasColumnType(StringLookup.a(400334));

                    // The int shares the long key's store type argument rather than the one used
                    // by the Guid, string and DateTime columns.
                    b.Property<int>(StringLookup.a(400369))
                        .HasColumnType(StringLookup.a(400160));

                    b.HasKey(StringLookup.a(400165));

                    b.HasIndex(StringLookup.a(400184));

                    b.HasIndex(StringLookup.a(400331));

                    b.HasIndex(StringLookup.a(400363));

                    b.ToTable(StringLookup.a(400266), (string)null);
                });

            // Generated long key, two DateTimes, a Guid and a required string. There is no index,
            // and no later block names this entity.
            modelBuilder.Entity(StringLookup.a(395263), b =>
                {
                    b.Property<long>(StringLookup.a(400283))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(400278));

                    b.Property<DateTime>(StringLookup.a(400302))
                        .HasColumnType(StringLookup.a(400294));

                    b.Property<DateTime>(StringLookup.a(400291))
                        .HasColumnType(StringLookup.a(400294));

                    b.Property<Guid>(StringLookup.a(400313))
                        .HasColumnType(StringLookup.a(400294));

                    b.Property<string>(StringLookup.a(400304))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(400294));

                    b.HasKey(StringLookup.a(400283));

                    b.ToTable(StringLookup.a(398410), (string)null);
                });

            // Generated long key, two DateTimes and three required strings. No later block names
            // this entity either.
            modelBuilder.Entity(StringLookup.a(395198), b =>
                {
                    b.Property<long>(StringLookup.a(398431))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(398426));

                    b.Property<string>(StringLookup.a(398418))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(398438));

                    b.Property<DateTime>(StringLookup.a(398435))
                        .HasColumnType(StringLookup.a(398438));

                    b.Property<DateTime>(StringLookup.a(398459))
                        .HasColumnType(StringLookup.a(398438));

                    b.Property<string>(StringLookup.a(398449))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(398438));

                    b.Property<string>(StringLookup.a(398338))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(398438));

                    b.HasKey(StringLookup.a(398431));

                    b.ToTable(StringLookup.a(398360), (string)null);
                });

            // HasBaseType makes this entity inherit its key and properties from the named type,
            // and it declares none of its own. HasDiscriminator() with no argument reuses the
            // discriminator the hierarchy already has, and stores the value given here on this
            // type's rows.
            modelBuilder.Entity(StringLookup.a(393340), b =>
                {
                    b.HasBaseType(StringLookup.a(398376));

                    b.ToTable(StringLookup.a(398531), (string)null);

                    b.HasDiscriminator().HasValue(StringLookup.a(398557));
                });

            // Built the same way, with its own table and discriminator value. The second pass adds
            // two owned types to this entity.
            modelBuilder.Entity(StringLookup.a(393261), b =>
                {
                    b.HasBaseType(StringLookup.a(398544));

                    b.ToTable(StringLookup.a(398475), (string)null);

                    b.HasDiscriminator().HasValue(StringLookup.a(398469));
                });

            // Second pass for the first entity. All entity types now exist, so this block can add
            // a required many-to-one relationship and a required owned type.
            modelBuilder.Entity(StringLookup.a(395573), b =>
                {
                    // Required many-to-one relationship with no collection on the principal. With
                    // ClientCascade, deleting a principal deletes the dependents EF is tracking,
                    // but the database constraint itself does not cascade. Dependent rows that are
                    // not loaded therefore make the delete fail.
                    b.HasOne(StringLookup.a(398489), StringLookup.a(398670))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(398662))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // Owned type stored in its own table rather than in the owner's. The owned row
                    // lives and dies with its owner: deleting the owner removes it, and it is
                    // loaded with the owner without a separate query.
                    b.OwnsOne(StringLookup.a(398684), StringLookup.a(398599), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(398592))
                                .HasColumnType(StringLookup.a(398614));

                            b1.Property<string>(StringLookup.a(398611))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(398614));

                            b1.Property<string>(StringLookup.a(398638))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(398614));

                            // The key and the owner foreign key are the same property, so the
                            // owned row's key equals the owner's. For example, an owner with key K
                            // has exactly one owned row keyed K, and a second owned row for K
                            // cannot exist. Every owned type below follows this pattern.
                            b1.HasKey(StringLookup.a(398592));

                            // One argument and no schema, so the owned table also uses the default
                            // schema.
                            b1.ToTable(StringLookup.a(398637));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(398592));
                        });

                    // Lists the reference navigation of the relationship above. No further rule is
                    // attached to it.
                    b.Navigation(StringLookup.a(398670));

                    // IsRequired on the owned navigation: an owner cannot be saved without its
                    // owned instance.
                    b.Navigation(StringLookup.a(398599))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(395754), b =>
                {
                    // Optional relationship, with neither OnDelete nor IsRequired, so EF's default
                    // for optional relationships applies. Deleting the principal sets the foreign
                    // key of tracked dependents to null instead of deleting them.
                    b.HasOne(StringLookup.a(398629), StringLookup.a(398810))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(398802));

                    // Required owned type with two required strings, mapped to its own table like
                    // the one above.
                    b.OwnsOne(StringLookup.a(398824), StringLookup.a(398739), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(398764))
                                .HasColumnType(StringLookup.a(398772));

                            b1.Property<string>(StringLookup.a(398769))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(398772));

                            b1.Property<string>(StringLookup.a(398924))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(398772));

                            b1.HasKey(StringLookup.a(398764));

                            b1.ToTable(StringLookup.a(398923));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(398764));
                        });

                    b.Navigation(StringLookup.a(398810));

                    b.Navigation(StringLookup.a(398739))
                        .IsRequired();
                });

            // This entity's second pass only adds its required owned type. It has no relationships
            // of its own.
            modelBuilder.Entity(StringLookup.a(395669), b =>
                {
                    b.OwnsOne(StringLookup.a(398933), StringLookup.a(398876), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(398873))
                                .HasColumnType(StringLookup.a(398864));

                            b1.Property<string>(StringLookup.a(398893))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(398864));

                            b1.Property<string>(StringLookup.a(398888))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(398864));

                            b1.HasKey(StringLookup.a(398873));

                            b1.ToTable(StringLookup.a(398887));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(398873));
                        });

                    b.Navigation(StringLookup.a(398876))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(395855), b =>
                {
                    // Required many-to-one relationship with Cascade. Here the database constraint
                    // itself removes dependent rows when the principal row is deleted, whether EF
                    // has loaded them or not.
                    b.HasOne(StringLookup.a(398880), StringLookup.a(399065))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(399057))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(399065));
                });

            // Four relationships on one entity: the first is optional and the other three are
            // required with Cascade. Deleting any one of those three principals removes its rows
            // from this table.
            modelBuilder.Entity(StringLookup.a(395878), b =>
                {
                    // Optional, with no OnDelete, so deleting the principal clears the foreign key
                    // of tracked dependents instead of deleting them.
                    b.HasOne(StringLookup.a(399079), StringLookup.a(399004))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(398996));

                    b.HasOne(StringLookup.a(399018), StringLookup.a(399173))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(399199))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(399191), StringLookup.a(399116))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(399108))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(399130), StringLookup.a(399152))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(399305))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The navigation for this owned type is listed at the end of the block without
                    // IsRequired, so an owner may have no row in this table. It then loads with
                    // that navigation null.
                    b.OwnsOne(StringLookup.a(399324), StringLookup.a(399242), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(397381))
                                .HasColumnType(StringLookup.a(397392));

                            b1.Property<Guid>(StringLookup.a(397421))
                                .HasColumnType(StringLookup.a(397392));

                            // The int takes its own store type argument, unlike the two Guid
                            // columns in this owned table.
                            b1.Property<int>(StringLookup.a(397416))
                                .HasColumnType(StringLookup.a(397413));

                            b1.HasKey(StringLookup.a(397381));

                            b1.ToTable(StringLookup.a(397437));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(397381));
                        });

                    // Second owned type on this entity, with a required string and a DateTime. Its
                    // navigation is marked required below.
                    b.OwnsOne(StringLookup.a(399260), StringLookup.a(397384), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(397322))
                                .HasColumnType(StringLookup.a(397337));

                            b1.Property<string>(StringLookup.a(397330))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(397337));

                            b1.Property<DateTime>(StringLookup.a(397355))
                                .HasColumnType(StringLookup.a(397337));

                            b1.HasKey(StringLookup.a(397322));

                            b1.ToTable(StringLookup.a(397351));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(397322));
                        });

                    // Navigation list for this entity. IsRequired appears only on the owned
                    // navigation that must always be present.
                    b.Navigation(StringLookup.a(399004));

                    b.Navigation(StringLookup.a(399242));

                    b.Navigation(StringLookup.a(399173));

                    b.Navigation(StringLookup.a(399116));

                    b.Navigation(StringLookup.a(397384))
                        .IsRequired();

                    b.Navigation(StringLookup.a(399152));
                });

            modelBuilder.Entity(StringLookup.a(395796), b =>
                {
                    // Required many-to-one relationship with ClientCascade and no collection on
                    // the principal.
                    b.HasOne(StringLookup.a(397364), StringLookup.a(397549))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(397541))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // Also required with ClientCascade, but WithMany names a collection on the
                    // principal, so the principal can reach all of its dependents through that
                    // collection.
                    b.HasOne(StringLookup.a(397563), StringLookup.a(397458))
                        .WithMany(StringLookup.a(397484))
                        .HasForeignKey(StringLookup.a(397474))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // Optional owned type with two nullable DateTimes and a required string. Its
                    // navigation below has no IsRequired.
                    b.OwnsOne(StringLookup.a(397498), StringLookup.a(397679), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(397718))
                                .HasColumnType(StringLookup.a(397740));

                            b1.Property<DateTime?>(StringLookup.a(397737))
                                .HasColumnType(StringLookup.a(397740));

                            b1.Property<DateTime?>(StringLookup.a(397757))
                                .HasColumnType(StringLookup.a(397740));

                            b1.Property<string>(StringLookup.a(397901))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(397740));

                            b1.HasKey(StringLookup.a(397718));

                            b1.ToTable(StringLookup.a(397894));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(397718));
                        });

                    // Owned type with two required strings. Its navigation is marked required
                    // below.
                    b.OwnsOne(StringLookup.a(397671), StringLookup.a(397614), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(397918))
                                .HasColumnType(StringLookup.a(397908));

                            b1.Property<string>(StringLookup.a(397905))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(397908));

                            b1.Property<string>(StringLookup.a(397932))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(397908));

                            b1.HasKey(StringLookup.a(397918));

                            b1.ToTable(StringLookup.a(397931));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(397918));
                        });

                    // Optional owned type with one nullable DateTime and a required string.
                    b.OwnsOne(StringLookup.a(397611), StringLookup.a(397788), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(397923))
                                .HasColumnType(StringLookup.a(397945));

                            b1.Property<DateTime?>(StringLookup.a(397938))
                                .HasColumnType(StringLookup.a(397945));

                            b1.Property<string>(StringLookup.a(397839))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(397945));

                            b1.HasKey(StringLookup.a(397923));

                            b1.ToTable(StringLookup.a(397833));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(397923));
                        });

                    // Required owned type with three bools, each mapped to an explicit column
                    // name. Those names override whatever the conventions would derive from the
                    // property names.
                    b.OwnsOne(StringLookup.a(397780), StringLookup.a(397697), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(397825))
                                .HasColumnType(StringLookup.a(397847));

                            b1.Property<bool>(StringLookup.a(397840))
                                .HasColumnType(StringLookup.a(397887))
                                .HasColumnName(StringLookup.a(397879));

                            b1.Property<bool>(StringLookup.a(398016))
                                .HasColumnType(StringLookup.a(397887))
                                .HasColumnName(StringLookup.a(398033));

                            b1.Property<bool>(StringLookup.a(398076))
                                .HasColumnType(StringLookup.a(397887))
                                .HasColumnName(StringLookup.a(397967));

                            b1.HasKey(StringLookup.a(397825));

                            b1.ToTable(StringLookup.a(397980));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(397825));
                        });

                    b.Navigation(StringLookup.a(397788));

                    b.Navigation(StringLookup.a(397549));

                    // Of the four owned navigations here, two are required and two are optional,
                    // matching the IsRequired calls that follow.
                    b.Navigation(StringLookup.a(397679));

                    b.Navigation(StringLookup.a(397614))
                        .IsRequired();

                    b.Navigation(StringLookup.a(397697))
                        .IsRequired();

                    b.Navigation(StringLookup.a(397458));
                });

            modelBuilder.Entity(StringLookup.a(395981), b =>
                {
                    // Required many-to-one relationship with Cascade, removing these rows in the
                    // database when the principal row goes.
                    b.HasOne(StringLookup.a(397972), StringLookup.a(398157))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(398149))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Optional relationship with a collection navigation on the principal. Without
                    // OnDelete, deleting the principal clears the foreign key of tracked
                    // dependents.
                    b.HasOne(StringLookup.a(398171), StringLookup.a(398193))
                        .WithMany(StringLookup.a(398088))
                        .HasForeignKey(StringLookup.a(398106));

                    // Required owned type with two required strings, keyed by the owner's key.
                    b.OwnsOne(StringLookup.a(398099), StringLookup.a(398298), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(398295))
                                .HasColumnType(StringLookup.a(398314));

                            b1.Property<string>(StringLookup.a(398311))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(398314));

                            b1.Property<string>(StringLookup.a(398306))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(398314));

                            b1.HasKey(StringLookup.a(398295));

                            b1.ToTable(StringLookup.a(398305));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(398295));
                        });

                    b.Navigation(StringLookup.a(398157));

                    b.Navigation(StringLookup.a(398298))
                        .IsRequired();

                    b.Navigation(StringLookup.a(398193));
                });

            // Three required owned types and no relationships. The first one nests a further owned
            // type.
            modelBuilder.Entity(StringLookup.a(396003), b =>
                {
                    b.OwnsOne(StringLookup.a(398326), StringLookup.a(398251), b1 =>
                        {
                            // The outer owned type holds only its key. Its content is the nested
                            // owned type below, which gets a third table keyed by the same value
                            // passed down the chain.
                            b1.Property<Guid>(StringLookup.a(404521))
                                .HasColumnType(StringLookup.a(404543));

                            b1.HasKey(StringLookup.a(404521));

                            b1.ToTable(StringLookup.a(404536));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(404521));

                            // Owned type inside an owned type. Its key is the foreign key to the
                            // outer owned row, so the chain owner, outer row and inner row all
                            // share one key value.
                            b1.OwnsOne(StringLookup.a(404528), StringLookup.a(404731), b2 =>
                                {
                                    b2.Property<Guid>(StringLookup.a(404724))
                                        .HasColumnType(StringLookup.a(404613));

                                    b2.Property<string>(StringLookup.a(404638))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(404613));

                                    b2.Property<string>(StringLookup.a(404637))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(404613));

                                    b2.HasKey(StringLookup.a(404724));

                                    b2.ToTable(StringLookup.a(404632));

                                    b2.WithOwner()
                                        .HasForeignKey(StringLookup.a(404724));
                                });

                            // The nested navigation is required, so the outer owned instance
                            // cannot be saved without the inner one.
                            b1.Navigation(StringLookup.a(404731))
                                .IsRequired();
                        });

                    b.OwnsOne(StringLookup.a(398243), StringLookup.a(404586), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(404624))
                                .HasColumnType(StringLookup.a(404646));

                            b1.Property<string>(StringLookup.a(404643))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(404646));

                            b1.Property<string>(StringLookup.a(404670))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(404646));

                            b1.HasKey(StringLookup.a(404624));

                            b1.ToTable(StringLookup.a(404669));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(404624));
                        });

                    // Required owned type with eleven non-key properties: eight bools, one int,
                    // one nullable int and one decimal. Each has an explicit column name.
                    b.OwnsOne(StringLookup.a(404583), StringLookup.a(404496), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(404661))
                                .HasColumnType(StringLookup.a(404811));

                            b1.Property<bool>(StringLookup.a(404804))
                                .HasColumnType(StringLookup.a(404817))
                                .HasColumnName(StringLookup.a(404841));

                            b1.Property<bool>(StringLookup.a(404848))
                                .HasColumnType(StringLookup.a(404817))
                                .HasColumnName(StringLookup.a(404737));

                            // The only nullable property in this owned type, so the only column
                            // here that accepts null.
                            b1.Property<int?>(StringLookup.a(404780))
                                .HasColumnType(StringLookup.a(404817))
                                .HasColumnName(StringLookup.a(404790));

                            b1.Property<bool>(StringLookup.a(404958))
                                .HasColumnType(StringLookup.a(404817))
                                .HasColumnName(StringLookup.a(404960));

                            b1.Property<bool>(StringLookup.a(404864))
                                .HasColumnType(StringLookup.a(404817))
                                .HasColumnName(StringLookup.a(404904));

                            b1.Property<bool>(StringLookup.a(405070))
                                .HasColumnType(StringLookup.a(404817))
                                .HasColumnName(StringLookup.a(405061));

                            b1.Property<int>(StringLookup.a(405078))
                                .HasColumnType(StringLookup.a(404817))
                                .HasColumnName(StringLookup.a(405092));

                            b1.Property<bool>(StringLookup.a(405104))
                                .HasColumnType(StringLookup.a(404817))
                                .HasColumnName(StringLookup.a(405021));

                            b1.Property<bool>(StringLookup.a(405028))
                                .HasColumnType(StringLookup.a(404817))
                                .HasColumnName(StringLookup.a(405040));

                            b1.Property<bool>(StringLookup.a(405210))
                                .HasColumnType(StringLookup.a(404817))
                                .HasColumnName(StringLookup.a(405221));

                            // This decimal uses the same store type argument as the owned key, not
                            // the one shared by the bools and ints. It keeps precision 19 and
                            // scale 2.
                            b1.Property<decimal>(StringLookup.a(405130))
                                .HasPrecision(19, 2)
                                .HasColumnType(StringLookup.a(404811))
                                .HasColumnName(StringLookup.a(405140));

                            b1.HasKey(StringLookup.a(404661));

                            b1.ToTable(StringLookup.a(405180));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(404661));
                        });

                    b.Navigation(StringLookup.a(398251))
                        .IsRequired();

                    b.Navigation(StringLookup.a(404586))
                        .IsRequired();

                    b.Navigation(StringLookup.a(404496))
                        .IsRequired();
                });

            // Three owned types and no relationships. Two of them use the same owned CLR type
            // under different navigations.
            modelBuilder.Entity(StringLookup.a(395928), b =>
                {
                    // Required owned type with two Guid columns and an int. The int uses its own
                    // store type argument.
                    b.OwnsOne(StringLookup.a(405172), StringLookup.a(405346), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(405296))
                                .HasColumnType(StringLookup.a(405469));

                            b1.Property<Guid>(StringLookup.a(405462))
                                .HasColumnType(StringLookup.a(405469));

                            b1.Property<int>(StringLookup.a(405461))
                                .HasColumnType(StringLookup.a(405486));

                            b1.HasKey(StringLookup.a(405296));

                            b1.ToTable(StringLookup.a(405478));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(405296));
                        });

                    // Owned type with a required string and a DateTime. Its navigation is
                    // required.
                    b.OwnsOne(StringLookup.a(405372), StringLookup.a(405288), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(405493))
                                .HasColumnType(StringLookup.a(405406));

                            b1.Property<string>(StringLookup.a(405403))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(405406));

                            b1.Property<DateTime>(StringLookup.a(405392))
                                .HasColumnType(StringLookup.a(405406));

                            b1.HasKey(StringLookup.a(405493));

                            b1.ToTable(StringLookup.a(405420));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(405493));
                        });

                    // The same owned CLR type as the previous block, under another navigation. EF
                    // maps each navigation as a separate owned entity type with its own table, so
                    // the two values never share rows. This one is optional.
                    b.OwnsOne(StringLookup.a(405372), StringLookup.a(405306), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(405435))
                                .HasColumnType(StringLookup.a(403524));

                            b1.Property<string>(StringLookup.a(403521))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(403524));

                            b1.Property<DateTime>(StringLookup.a(403542))
                                .HasColumnType(StringLookup.a(403524));

                            b1.HasKey(StringLookup.a(405435));

                            b1.ToTable(StringLookup.a(403538));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(405435));
                        });

                    b.Navigation(StringLookup.a(405346))
                        .IsRequired();

                    b.Navigation(StringLookup.a(405288))
                        .IsRequired();

                    b.Navigation(StringLookup.a(405306));
                });

            // Two owned types, both of the same owned CLR type under different navigations. The
            // first is required and the second is optional.
            modelBuilder.Entity(StringLookup.a(396122), b =>
                {
                    b.OwnsOne(StringLookup.a(403553), StringLookup.a(403501), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(403509))
                                .HasColumnType(StringLookup.a(403652));

                            b1.Property<string>(StringLookup.a(403649))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(403652));

                            b1.Property<DateTime>(StringLookup.a(403670))
                                .HasColumnType(StringLookup.a(403652));

                            b1.HasKey(StringLookup.a(403509));

                            b1.ToTable(StringLookup.a(403666));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(403509));
                        });

                    // The second use of the owned type, stored in its own table. Its navigation
                    // below has no IsRequired.
                    b.OwnsOne(StringLookup.a(403553), StringLookup.a(403519), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(403687))
                                .HasColumnType(StringLookup.a(403702));

                            b1.Property<string>(StringLookup.a(403699))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(403702));

                            b1.Property<DateTime>(StringLookup.a(403592))
                                .HasColumnType(StringLookup.a(403702));

                            b1.HasKey(StringLookup.a(403687));

                            b1.ToTable(StringLookup.a(403588));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(403687));
                        });

                    b.Navigation(StringLookup.a(403501))
                        .IsRequired();

                    b.Navigation(StringLookup.a(403519));
                });

            modelBuilder.Entity(StringLookup.a(396034), b =>
                {
                    // Required relationship with ClientCascade. Tracked dependents are deleted
                    // with the principal, and the database does not cascade.
                    b.HasOne(StringLookup.a(403609), StringLookup.a(403790))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(403782))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // The two relationships that follow are optional. Without OnDelete, deleting
                    // either principal clears the foreign key of tracked dependents.
                    b.HasOne(StringLookup.a(403804), StringLookup.a(403830))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(403827));

                    b.HasOne(StringLookup.a(403722), StringLookup.a(403748))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(403745));

                    b.Navigation(StringLookup.a(403790));

                    b.Navigation(StringLookup.a(403830));

                    b.Navigation(StringLookup.a(403748));
                });

            modelBuilder.Entity(StringLookup.a(396088), b =>
                {
                    // Required one-to-one relationship with navigations on both sides.
                    // HasForeignKey names the dependent entity type first and then its foreign key
                    // property, because in a one-to-one EF cannot tell which side is dependent on
                    // its own. Cascade deletes the dependent row along with the principal.
                    b.HasOne(StringLookup.a(403768), StringLookup.a(403921))
                        .WithOne(StringLookup.a(403945))
                        .HasForeignKey(StringLookup.a(403955), StringLookup.a(403898))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(403921));
                });

            modelBuilder.Entity(StringLookup.a(394355), b =>
                {
                    // Restrict: neither EF nor the database removes rows here when their principal
                    // is deleted. The database refuses to delete a principal that is still
                    // referenced, so dependents have to be deleted or repointed first.
                    b.HasOne(StringLookup.a(403897), StringLookup.a(404078))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(404070))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringLookup.a(404092), StringLookup.a(404007))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(404001))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Two owned instances of one owned CLR type, each in its own table. The first
                    // is required and the second is optional.
                    b.OwnsOne(StringLookup.a(404025), StringLookup.a(404197), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(404109))
                                .HasColumnType(StringLookup.a(404114));

                            b1.Property<string>(StringLookup.a(404143))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(404114));

                            b1.Property<DateTime>(StringLookup.a(404132))
                                .HasColumnType(StringLookup.a(404114));

                            b1.HasKey(StringLookup.a(404109));

                            b1.ToTable(StringLookup.a(404128));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(404109));
                        });

                    b.OwnsOne(StringLookup.a(404025), StringLookup.a(404215), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(404299))
                                .HasColumnType(StringLookup.a(404304));

                            b1.Property<string>(StringLookup.a(404333))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(404304));

                            b1.Property<DateTime>(StringLookup.a(404322))
                                .HasColumnType(StringLookup.a(404304));

                            b1.HasKey(StringLookup.a(404299));

                            b1.ToTable(StringLookup.a(404350));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(404299));
                        });

                    b.Navigation(StringLookup.a(404078));

                    b.Navigation(StringLookup.a(404007));

                    b.Navigation(StringLookup.a(404197))
                        .IsRequired();

                    b.Navigation(StringLookup.a(404215));
                });

            modelBuilder.Entity(StringLookup.a(394299), b =>
                {
                    // Restrict on an optional relationship. Even though the foreign key may be
                    // null, deleting the principal does not clear it. The database refuses the
                    // delete while rows still point at that principal.
                    b.HasOne(StringLookup.a(404233), StringLookup.a(404287))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(404276))
                        .OnDelete(DeleteBehavior.Restrict);

                    // Two required relationships with Restrict follow. Their principals cannot be
                    // deleted while these rows refer to them.
                    b.HasOne(StringLookup.a(404427), StringLookup.a(404448))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(404472))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringLookup.a(404366), StringLookup.a(404392))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(404389))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Required owned type with two required strings, keyed by the owner's Guid.
                    b.OwnsOne(StringLookup.a(404412), StringLookup.a(402535), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(402528))
                                .HasColumnType(StringLookup.a(402547));

                            b1.Property<string>(StringLookup.a(402444))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(402547));

                            b1.Property<string>(StringLookup.a(402443))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(402547));

                            b1.HasKey(StringLookup.a(402528));

                            b1.ToTable(StringLookup.a(402438));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(402528));
                        });

                    b.Navigation(StringLookup.a(404287));

                    b.Navigation(StringLookup.a(404448));

                    b.Navigation(StringLookup.a(402535))
                        .IsRequired();

                    b.Navigation(StringLookup.a(404392));
                });

            modelBuilder.Entity(StringLookup.a(394477), b =>
                {
                    // ClientCascade on an optional relationship: tracked dependents are deleted
                    // along with the principal rather than having their foreign key cleared.
                    b.HasOne(StringLookup.a(402459), StringLookup.a(402485))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(402638))
                        .OnDelete(DeleteBehavior.ClientCascade);

                    // Required relationship with ClientCascade, with a collection on the principal
                    // that names these rows.
                    b.HasOne(StringLookup.a(402633), StringLookup.a(402686))
                        .WithMany(StringLookup.a(402678))
                        .HasForeignKey(StringLookup.a(402569))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(402591), StringLookup.a(402758), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(402755))
                                .HasColumnType(StringLookup.a(402771));

                            b1.Property<string>(StringLookup.a(402796))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(402771));

                            b1.Property<string>(StringLookup.a(402795))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(402771));

                            b1.HasKey(StringLookup.a(402755));

                            b1.ToTable(StringLookup.a(402790));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(402755));
                        });

                    b.Navigation(StringLookup.a(402485));

                    b.Navigation(StringLookup.a(402686));

                    b.Navigation(StringLookup.a(402758))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(394417), b =>
                {
                    // Required relationship with Cascade on the root of the hierarchy, so every
                    // row in that table depends on its principal.
                    b.HasOne(StringLookup.a(402808), StringLookup.a(402705))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(402729))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Owned type on the hierarchy root. Its key is a long, matching the root's
                    // long key.
                    b.OwnsOne(StringLookup.a(402751), StringLookup.a(402918), b1 =>
                        {
                            b1.Property<long>(StringLookup.a(402915))
                                .HasColumnType(StringLookup.a(402939));

                            // The owned strings use a store type argument different from the owned
                            // long key.
                            b1.Property<string>(StringLookup.a(402931))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(402830));

                            b1.Property<string>(StringLookup.a(402827))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(402830));

                            b1.HasKey(StringLookup.a(402915));

                            b1.ToTable(StringLookup.a(402822));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(402915));
                        });

                    b.Navigation(StringLookup.a(402705));

                    b.Navigation(StringLookup.a(402918))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(394600), b =>
                {
                    // Required one-to-one relationship with an inverse navigation. As above,
                    // HasForeignKey names the dependent type so EF knows which table holds the
                    // foreign key. Cascade removes the dependent row with the principal.
                    b.HasOne(StringLookup.a(402816), StringLookup.a(402870))
                        .WithOne(StringLookup.a(403023))
                        .HasForeignKey(StringLookup.a(403038), StringLookup.a(402958))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(402870));
                });

            modelBuilder.Entity(StringLookup.a(394520), b =>
                {
                    // Required owned type with two required strings. It holds the entity's data
                    // beyond its key and string.
                    b.OwnsOne(StringLookup.a(402957), StringLookup.a(402996), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(402993))
                                .HasColumnType(StringLookup.a(403144));

                            b1.Property<string>(StringLookup.a(403141))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(403144));

                            b1.Property<string>(StringLookup.a(403136))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(403144));

                            b1.HasKey(StringLookup.a(402993));

                            b1.ToTable(StringLookup.a(403167));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(402993));
                        });

                    b.Navigation(StringLookup.a(402996))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(394546), b =>
                {
                    // Four relationships. Two are required with ClientCascade, one is optional,
                    // and one is required with Cascade, so deleting different principals affects
                    // these rows in different ways.
                    b.HasOne(StringLookup.a(403160), StringLookup.a(403185))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(403081))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // Optional, with no OnDelete. Its principal type argument is the same as in
                    // the required relationship with Cascade below, but the navigation and foreign
                    // key differ, so EF keeps the two relationships apart.
                    b.HasOne(StringLookup.a(403103), StringLookup.a(403125))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(403274));

                    b.HasOne(StringLookup.a(403265), StringLookup.a(403318))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(403214))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // Second relationship to that principal type. This one is required with
                    // Cascade, so deleting the principal removes these rows in the database.
                    b.HasOne(StringLookup.a(403103), StringLookup.a(403204))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(403229))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Two owned instances of one owned CLR type, each in its own table. The first
                    // is optional and the second is required.
                    b.OwnsOne(StringLookup.a(403216), StringLookup.a(403420), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(403430))
                                .HasColumnType(StringLookup.a(403454));

                            b1.Property<string>(StringLookup.a(403451))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(403454));

                            b1.Property<DateTime>(StringLookup.a(403440))
                                .HasColumnType(StringLookup.a(403454));

                            b1.HasKey(StringLookup.a(403430));

                            b1.ToTable(StringLookup.a(403340));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(403430));
                        });

                    b.OwnsOne(StringLookup.a(403216), StringLookup.a(403411), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(403334))
                                .HasColumnType(StringLookup.a(403358));

                            b1.Property<string>(StringLookup.a(403355))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(403358));

                            b1.Property<DateTime>(StringLookup.a(403344))
                                .HasColumnType(StringLookup.a(403358));

                            b1.HasKey(StringLookup.a(403334));

                            b1.ToTable(StringLookup.a(403372));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(403334));
                        });

                    b.Navigation(StringLookup.a(403185));

                    b.Navigation(StringLookup.a(403125));

                    b.Navigation(StringLookup.a(403420));

                    b.Navigation(StringLookup.a(403318));

                    b.Navigation(StringLookup.a(403204));

                    b.Navigation(StringLookup.a(403411))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(394733), b =>
                {
                    // Required relationship with ClientCascade and no collection on the principal.
                    b.HasOne(StringLookup.a(403366), StringLookup.a(401503))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(401495))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // The outer owned type has only its key. Its required nested owned type holds
                    // two required strings in a third table.
                    b.OwnsOne(StringLookup.a(401517), StringLookup.a(401438), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(401543))
                                .HasColumnType(StringLookup.a(401567));

                            b1.HasKey(StringLookup.a(401543));

                            b1.ToTable(StringLookup.a(401560));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(401543));

                            b1.OwnsOne(StringLookup.a(401554), StringLookup.a(401757), b2 =>
                                {
                                    b2.Property<Guid>(StringLookup.a(401750))
                                        .HasColumnType(StringLookup.a(401769));

                                    b2.Property<string>(StringLookup.a(401762))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(401769));

                                    b2.Property<string>(StringLookup.a(401761))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(401769));

                                    b2.HasKey(StringLookup.a(401750));

                                    b2.ToTable(StringLookup.a(401788));

                                    b2.WithOwner()
                                        .HasForeignKey(StringLookup.a(401750));
                                });

                            b1.Navigation(StringLookup.a(401757))
                                .IsRequired();
                        });

                    // Optional owned type with two nullable DateTimes and a required string.
                    b.OwnsOne(StringLookup.a(401430), StringLookup.a(401611), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(401782))
                                .HasColumnType(StringLookup.a(401678));

                            b1.Property<DateTime?>(StringLookup.a(401675))
                                .HasColumnType(StringLookup.a(401678));

                            b1.Property<DateTime?>(StringLookup.a(401695))
                                .HasColumnType(StringLookup.a(401678));

                            b1.Property<string>(StringLookup.a(401711))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(401678));

                            b1.HasKey(StringLookup.a(401782));

                            b1.ToTable(StringLookup.a(401704));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(401782));
                        });

                    // Required owned type with two required strings.
                    b.OwnsOne(StringLookup.a(401603), StringLookup.a(401546), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(401698))
                                .HasColumnType(StringLookup.a(401722));

                            b1.Property<string>(StringLookup.a(401719))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(401722));

                            b1.Property<string>(StringLookup.a(401714))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(401722));

                            b1.HasKey(StringLookup.a(401698));

                            b1.ToTable(StringLookup.a(401713));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(401698));
                        });

                    b.Navigation(StringLookup.a(401438))
                        .IsRequired();

                    b.Navigation(StringLookup.a(401503));

                    b.Navigation(StringLookup.a(401611));

                    b.Navigation(StringLookup.a(401546))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(394628), b =>
                {
                    // This entity's only second-pass content: a required owned type with two
                    // required strings.
                    b.OwnsOne(StringLookup.a(401867), StringLookup.a(401906), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(401807))
                                .HasColumnType(StringLookup.a(401798));

                            b1.Property<string>(StringLookup.a(401795))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(401798));

                            b1.Property<string>(StringLookup.a(401822))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(401798));

                            b1.HasKey(StringLookup.a(401807));

                            b1.ToTable(StringLookup.a(401821));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(401807));
                        });

                    b.Navigation(StringLookup.a(401906))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(394686), b =>
                {
                    // Required relationship with Cascade on the entity with the generated long
                    // key. Deleting the principal removes its rows in the database.
                    b.HasOne(StringLookup.a(401814), StringLookup.a(401999))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(401991))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(401999));
                });

            modelBuilder.Entity(StringLookup.a(394763), b =>
                {
                    // Required relationship with ClientCascade, followed by two owned types, one
                    // of which nests another.
                    b.HasOne(StringLookup.a(402013), StringLookup.a(402034))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(401930))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(401920), StringLookup.a(401973), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(402161))
                                .HasColumnType(StringLookup.a(402053));

                            b1.HasKey(StringLookup.a(402161));

                            b1.ToTable(StringLookup.a(402078));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(402161));

                            // Nested owned type. Its key carries the same value as the outer owned
                            // row and the owner.
                            b1.OwnsOne(StringLookup.a(402068), StringLookup.a(402271), b2 =>
                                {
                                    b2.Property<Guid>(StringLookup.a(402264))
                                        .HasColumnType(StringLookup.a(402279));

                                    b2.Property<string>(StringLookup.a(402272))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(402279));

                                    b2.Property<string>(StringLookup.a(402303))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(402279));

                                    b2.HasKey(StringLookup.a(402264));

                                    b2.ToTable(StringLookup.a(402298));

                                    b2.WithOwner()
                                        .HasForeignKey(StringLookup.a(402264));
                                });

                            b1.Navigation(StringLookup.a(402271))
                                .IsRequired();
                        });

                    // Second owned type, with two required strings. Its navigation is marked
                    // required below.
                    b.OwnsOne(StringLookup.a(402125), StringLookup.a(402164), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(402288))
                                .HasColumnType(StringLookup.a(402180));

                            b1.Property<string>(StringLookup.a(402177))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(402180));

                            b1.Property<string>(StringLookup.a(402204))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(402180));

                            b1.HasKey(StringLookup.a(402288));

                            b1.ToTable(StringLookup.a(402203));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(402288));
                        });

                    b.Navigation(StringLookup.a(401973))
                        .IsRequired();

                    b.Navigation(StringLookup.a(402034));

                    b.Navigation(StringLookup.a(402164))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(394814), b =>
                {
                    // Both relationships on this entity are required with ClientCascade, and each
                    // principal names a collection of these rows. Deleting either principal
                    // deletes the tracked rows that link to it.
                    b.HasOne(StringLookup.a(402193), StringLookup.a(402376))
                        .WithMany(StringLookup.a(402370))
                        .HasForeignKey(StringLookup.a(402385))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(402409), StringLookup.a(402332))
                        .WithMany(StringLookup.a(402322))
                        .HasForeignKey(StringLookup.a(402349))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(402376));

                    b.Navigation(StringLookup.a(402332));
                });

            modelBuilder.Entity(StringLookup.a(394989), b =>
                {
                    // Required relationship with Cascade. Deleting the principal removes these
                    // rows in the database.
                    b.HasOne(StringLookup.a(402337), StringLookup.a(408662))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(408686))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(408662));
                });

            modelBuilder.Entity(StringLookup.a(395110), b =>
                {
                    // One-to-one relationship with no navigation back from the other side, since
                    // WithOne() is empty. HasForeignKey again names the dependent type so EF knows
                    // which table gets the foreign key. The relationship is required with Cascade.
                    b.HasOne(StringLookup.a(408676), StringLookup.a(408598))
                        .WithOne()
                        .HasForeignKey(StringLookup.a(408619), StringLookup.a(408805))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Required owned type with two required strings, keyed by the owner's Guid.
                    b.OwnsOne(StringLookup.a(408800), StringLookup.a(408747), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(408740))
                                .HasColumnType(StringLookup.a(408910));

                            b1.Property<string>(StringLookup.a(408907))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(408910));

                            b1.Property<string>(StringLookup.a(408902))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(408910));

                            b1.HasKey(StringLookup.a(408740));

                            b1.ToTable(StringLookup.a(408901));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(408740));
                        });

                    b.Navigation(StringLookup.a(408747))
                        .IsRequired();

                    b.Navigation(StringLookup.a(408598));
                });

            modelBuilder.Entity(StringLookup.a(395040), b =>
                {
                    // Three relationships: the first and last are optional with no OnDelete, and
                    // the middle one is required with Cascade.
                    b.HasOne(StringLookup.a(408913), StringLookup.a(408838))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(408862));

                    b.HasOne(StringLookup.a(408852), StringLookup.a(409037))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(409029))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(409051), StringLookup.a(409073))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(408967));

                    b.Navigation(StringLookup.a(408838));

                    b.Navigation(StringLookup.a(409037));

                    b.Navigation(StringLookup.a(409073));
                });

            modelBuilder.Entity(StringLookup.a(393261), b =>
                {
                    // Two owned instances of one owned CLR type on the derived entity. Both
                    // navigations are marked required below.
                    b.OwnsOne(StringLookup.a(408987), StringLookup.a(409159), b1 =>
                        {
                            // Keyed by a long, matching the type of the owner's key, which this
                            // derived entity takes from its base type.
                            b1.Property<long>(StringLookup.a(409183))
                                .HasColumnType(StringLookup.a(409194));

                            b1.Property<string>(StringLookup.a(409186))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(409211));

                            b1.Property<DateTime>(StringLookup.a(409204))
                                .HasColumnType(StringLookup.a(409211));

                            b1.HasKey(StringLookup.a(409183));

                            b1.ToTable(StringLookup.a(409200));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(409183));
                        });

                    b.OwnsOne(StringLookup.a(408987), StringLookup.a(409152), b1 =>
                        {
                            b1.Property<long>(StringLookup.a(409098))
                                .HasColumnType(StringLookup.a(409113));

                            b1.Property<string>(StringLookup.a(409105))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(409126));

                            b1.Property<DateTime>(StringLookup.a(409123))
                                .HasColumnType(StringLookup.a(409126));

                            b1.HasKey(StringLookup.a(409098));

                            b1.ToTable(StringLookup.a(409151));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(409098));
                        });

                    b.Navigation(StringLookup.a(409159))
                        .IsRequired();

                    b.Navigation(StringLookup.a(409152))
                        .IsRequired();
                });

            // Navigations on entities whose relationships are configured from the other side
            // above, such as collections named in WithMany. EF only finds a navigation after its
            // relationship exists, so these calls come last.
            modelBuilder.Entity(StringLookup.a(395796), b =>
                {
                    b.Navigation(StringLookup.a(409145));

                    b.Navigation(StringLookup.a(409283));
                });

            // A single navigation listed for this entity, after the relationships that create it.
            modelBuilder.Entity(StringLookup.a(395981), b =>
                {
                    b.Navigation(StringLookup.a(409298));
                });

            modelBuilder.Entity(StringLookup.a(396034), b =>
                {
                    b.Navigation(StringLookup.a(409316));
                });

            // Two more navigations on the entity with the nested owned type, listed after the
            // relationships above.
            modelBuilder.Entity(StringLookup.a(394733), b =>
                {
                    b.Navigation(StringLookup.a(409335));

                    b.Navigation(StringLookup.a(409229));
                });

            // The last navigation in the model, again listed only after its relationship has been
            // set up.
            modelBuilder.Entity(StringLookup.a(394763), b =>
                {
                    b.Navigation(StringLookup.a(409240));
                });
#pragma warning restore 612, 618
        }
    }
}
