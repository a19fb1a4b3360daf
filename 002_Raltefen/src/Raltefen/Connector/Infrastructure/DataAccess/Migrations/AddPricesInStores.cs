/*
 * Adds the PricesInStores link table to the schema and ties ItemWithPromotions rows to it, and
 * Down removes both again. Up creates the table with its composite key and two cascading foreign
 * keys, then indexes the lookup columns. Only after that does it add the new foreign key on
 * ItemWithPromotions, because that key needs the table to exist. Down reverses these steps in
 * dependency order. BuildTargetModel records the whole entity model as it stands once Up has run,
 * and EF Core reads it as this migration's target model, so it must stay consistent with what Up
 * creates.
 */
#nullable disable

using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(ConnectorDbContext))]
    [Migration("20260225091730_AddPricesInStores")]
    public class AddPricesInStores : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The new table stores one row per pairing of a price and a store. priceid is a 64-bit
            // integer kept as INTEGER and storeid is a Guid kept as TEXT. Both columns are NOT
            // NULL because together they form the primary key, and SQL key columns used this way
            // cannot hold NULL.
            migrationBuilder.CreateTable(
                name: "PricesInStores",
                columns: table => new
                {
                    priceid = table.Column<long>(type: "INTEGER", nullable: false),
                    storeid = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key covers both columns in the order priceid, storeid, so each
                    // pairing can be stored only once. For example, price 5 with store X can exist
                    // once, while price 5 with stores X and Y gives two rows. The key's own index
                    // also serves lookups by priceid alone, because priceid is its leading column.
                    table.PrimaryKey(StringLookup.a(499515), x => new { x.priceid, x.storeid });
                    // Every pairing must refer to an existing row through priceid. Cascade means
                    // that when the referenced row is deleted, the database deletes every pairing
                    // that names it in the same statement, so no pairing is left pointing at a
                    // missing price.
                    table.ForeignKey(
                        name: StringLookup.a(499653),
                        column: x => x.priceid,
                        principalTable: StringLookup.a(499683),
                        principalColumn: StringLookup.a(499709),
                        onDelete: ReferentialAction.Cascade);
                    // The store side follows the same rule. A storeid must already exist in the
                    // referenced table, and deleting that row cascades to the pairings that use
                    // it. Neither a price nor a store therefore needs this table cleared by hand
                    // before it can be removed.
                    table.ForeignKey(
                        name: StringLookup.a(499704),
                        column: x => x.storeid,
                        principalTable: StringLookup.a(499606),
                        principalColumn: StringLookup.a(499709),
                        onDelete: ReferentialAction.Cascade);
                });

            // Indexes the ItemWithPromotions column that the foreign key added at the end of Up
            // uses. Without it, joins from ItemWithPromotions to PricesInStores, and the
            // constraint checks the database runs when referenced rows change or go away, would
            // have to scan the whole ItemWithPromotions table.
            migrationBuilder.CreateIndex(
                name: "IX_ItemWithPromotions_priceid",
                table: "ItemWithPromotions",
                column: "priceid");

            // storeid is the second column of the composite key, so the key's index cannot find
            // rows by storeid alone. This index covers queries and cascade deletes that start from
            // a store. No separate priceid index is made for this table, because the primary key
            // already leads with that column.
            migrationBuilder.CreateIndex(
                name: "IX_PricesInStores_storeid",
                table: "PricesInStores",
                column: "storeid");

            // Has to come after CreateTable, since the referenced table must already exist when
            // the constraint is declared. NoAction tells the database to change nothing in
            // ItemWithPromotions when referenced PricesInStores rows change or are deleted. The
            // constraint check alone then decides whether the change is allowed. The SQLite
            // provider carries out an added foreign key on an existing table by rebuilding that
            // table, because SQLite's ALTER TABLE cannot add constraints.
            migrationBuilder.AddForeignKey(
                name: "FK_ItemWithPromotions_PricesInStores_priceid",
                table: "ItemWithPromotions",
                column: "priceid",
                principalTable: "PricesInStores",
                principalColumn: "priceid",
                onDelete: ReferentialAction.NoAction);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Goes first because this constraint points at PricesInStores. Dropping the referenced
            // table while a constraint in another table still named it would leave that table
            // referring to something that no longer exists.
            migrationBuilder.DropForeignKey(
                name: "FK_ItemWithPromotions_PricesInStores_priceid",
                table: "ItemWithPromotions");

            // Dropping the table removes its composite primary key, both of its cascading foreign
            // keys and IX_PricesInStores_storeid along with it. That is why none of them is
            // dropped on its own here, and why this step needs no particular order relative to
            // those objects.
            migrationBuilder.DropTable(
                name: "PricesInStores");

            // Runs last, once the foreign key that used this index is gone. It returns
            // ItemWithPromotions to the shape it had before Up ran. The index belongs to
            // ItemWithPromotions, so dropping PricesInStores did not remove it.
            migrationBuilder.DropIndex(
                name: "IX_ItemWithPromotions_priceid",
                table: "ItemWithPromotions");
        }

        /// <summary>
        /// Describes every entity, property, key, index, relationship and owned type of the model
        /// after this migration. Types and members are named by strings, not by CLR types, so this
        /// description does not change when the entity classes change later. Every entity's
        /// columns, key, indexes and table are declared first, and relationships and owned types
        /// follow. Each foreign key and navigation therefore refers to types and properties that
        /// are already in the model.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Sets model-wide annotations. MaxIdentifierLength is short.MaxValue, 32767, so EF
            // Core leaves the table, key and index names it builds at full length unless they pass
            // that size. Sqlite:Autoincrement is set to true. Where SQLite's AUTOINCREMENT applies
            // to an integer key, a value once used by a deleted row is not handed out again.
            modelBuilder
                .HasAnnotation("ProductVersion", "9.0.12")
                .HasAnnotation("Relational:MaxIdentifierLength", (int)short.MaxValue)
                .HasAnnotation(StringLookup.a(493319), false)
                .HasAnnotation("Sqlite:Autoincrement", true);

            // Each entity block lists its properties with their column types, then its key, its
            // indexes and its table. The same entity names come back further down, where the
            // relationships and owned types are added to the definitions made here.
            modelBuilder.Entity(StringLookup.a(493373), b =>
                {
                    b.Property<Guid>(StringLookup.a(499600))
                        .HasColumnType(StringLookup.a(499631));

                    // Precision 19 with scale 2 allows 19 digits in all, two of them after the
                    // point, which leaves 17 before it. The largest value that fits is therefore
                    // 99,999,999,999,999,999.99. SQLite does not enforce a declared precision on
                    // its own, so this facet mainly records the model's intent. The same pair
                    // appears on most decimal properties below.
                    b.Property<decimal>(StringLookup.a(499624))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(499631));

                    b.Property<Guid>(StringLookup.a(499616))
                        .HasColumnType(StringLookup.a(499631));

                    b.Property<bool>(StringLookup.a(499638))
                        .HasColumnType(StringLookup.a(497729));

                    b.Property<int>(StringLookup.a(497753))
                        .HasColumnType(StringLookup.a(497729));

                    b.Property<bool>(StringLookup.a(497746))
                        .HasColumnType(StringLookup.a(497729));

                    // The key is a single Guid column with no value generation declared. EF Core
                    // will not produce one on insert, so every entity must already have its Guid
                    // set when it is added.
                    b.HasKey(StringLookup.a(499600));

                    // A plain index without IsUnique, so several rows may share the same value. It
                    // speeds up filtering and joining on this Guid column.
                    b.HasIndex(StringLookup.a(499616));

                    // Maps the entity to its table. The null second argument is the schema and
                    // leaves the table in the database's default schema, which for SQLite is the
                    // main database file.
                    b.ToTable(StringLookup.a(497761), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(493522), b =>
                {
                    b.Property<Guid>(StringLookup.a(497785))
                        .HasColumnType(StringLookup.a(497780));

                    b.Property<int>(StringLookup.a(497777))
                        .HasColumnType(StringLookup.a(497671));

                    // A nullable Guid, unlike the other Guid properties of this entity, so a row
                    // may leave the column empty. The index on it below still lists rows whose
                    // value is NULL, because SQLite indexes NULL values too.
                    b.Property<Guid?>(StringLookup.a(497695))
                        .HasColumnType(StringLookup.a(497780));

                    b.Property<int>(StringLookup.a(497685))
                        .HasColumnType(StringLookup.a(497671));

                    // The key is the first Guid property of the block. As with the other Guid keys
                    // here, no value generation is declared, so callers supply the value.
                    b.HasKey(StringLookup.a(497785));

                    b.HasIndex(StringLookup.a(497695));

                    b.ToTable(StringLookup.a(497703), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(493469), b =>
                {
                    b.Property<Guid>(StringLookup.a(497713))
                        .HasColumnType(StringLookup.a(497868));

                    // IsRequired makes the column NOT NULL. Nullable annotations are disabled in
                    // this file, so a string property without IsRequired is optional and its
                    // column accepts NULL. The string properties further down that lack IsRequired
                    // work that way.
                    b.Property<string>(StringLookup.a(497865))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(497868));

                    b.HasKey(StringLookup.a(497713));

                    b.ToTable(StringLookup.a(497861), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(493495), b =>
                {
                    b.Property<Guid>(StringLookup.a(497886))
                        .HasColumnType(StringLookup.a(497885));

                    b.Property<decimal>(StringLookup.a(497878))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(497885));

                    // A non-nullable DateTime, so every row must carry a value. The nullable
                    // DateTime? properties, like the one a few lines down, are the ones that may
                    // be left without a value.
                    b.Property<DateTime>(StringLookup.a(497902))
                        .HasColumnType(StringLookup.a(497885));

                    b.Property<string>(StringLookup.a(497917))
                        .HasColumnType(StringLookup.a(497885));

                    b.Property<string>(StringLookup.a(497910))
                        .HasColumnType(StringLookup.a(497885));

                    b.Property<Guid>(StringLookup.a(497806))
                        .HasColumnType(StringLookup.a(497885));

                    b.Property<DateTime>(StringLookup.a(497796))
                        .HasColumnType(StringLookup.a(497885));

                    // A nullable DateTime, so a row may leave this moment unset while the
                    // non-nullable DateTime properties of the same entity always hold a value.
                    b.Property<DateTime?>(StringLookup.a(497817))
                        .HasColumnType(StringLookup.a(497885));

                    b.Property<string>(StringLookup.a(497829))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(497885));

                    b.Property<string>(StringLookup.a(497854))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(497885));

                    b.Property<string>(StringLookup.a(497842))
                        .HasColumnType(StringLookup.a(497885));

                    b.HasKey(StringLookup.a(497886));

                    // Only one of this entity's Guid columns is indexed. Queries that filter on
                    // its other Guid property use no index from this block.
                    b.HasIndex(StringLookup.a(497806));

                    b.ToTable(StringLookup.a(497998), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(491630), b =>
                {
                    b.Property<Guid>(StringLookup.a(497992))
                        .HasColumnType(StringLookup.a(497991));

                    // A nullable Guid sitting beside several non-nullable ones. The relationship
                    // that uses a nullable column like this one can be optional, while those built
                    // on non-nullable columns require a referenced row on every insert.
                    b.Property<Guid?>(StringLookup.a(497984))
                        .HasColumnType(StringLookup.a(497991));

                    b.Property<decimal>(StringLookup.a(498006))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(497991));

                    b.Property<decimal>(StringLookup.a(498027))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(497991));

                    b.Property<Guid>(StringLookup.a(498045))
                        .HasColumnType(StringLookup.a(497991));

                    b.Property<string>(StringLookup.a(498037))
                        .HasColumnType(StringLookup.a(497991));

                    b.Property<Guid>(StringLookup.a(497933))
                        .HasColumnType(StringLookup.a(497991));

                    b.Property<Guid>(StringLookup.a(497923))
                        .HasColumnType(StringLookup.a(497991));

                    // An int property whose column type differs from the one shared by the Guid,
                    // string and decimal properties of this entity. The model keeps integer and
                    // text-like columns apart in the same way in most blocks.
                    b.Property<int>(StringLookup.a(497942))
                        .HasColumnType(StringLookup.a(497960));

                    b.Property<decimal>(StringLookup.a(497952))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(497991));

                    b.HasKey(StringLookup.a(497992));

                    // Four single-column indexes, one per Guid property, rather than one combined
                    // index. Each supports lookups and joins on its own column, including the
                    // nullable one declared first, whose NULL rows are indexed too.
                    b.HasIndex(StringLookup.a(497984));

                    b.HasIndex(StringLookup.a(498045));

                    b.HasIndex(StringLookup.a(497933));

                    b.HasIndex(StringLookup.a(497923));

                    b.ToTable(StringLookup.a(497980), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(491548), b =>
                {
                    b.Property<Guid>(StringLookup.a(498125))
                        .HasColumnType(StringLookup.a(498120));

                    // A nullable DateTime. A row may be saved without it, and comparisons against
                    // NULL in SQL come out neither true nor false, so filters on this column skip
                    // rows that leave it empty.
                    b.Property<DateTime?>(StringLookup.a(498117))
                        .HasColumnType(StringLookup.a(498120));

                    b.Property<Guid>(StringLookup.a(498137))
                        .HasColumnType(StringLookup.a(498120));

                    b.Property<Guid>(StringLookup.a(498159))
                        .HasColumnType(StringLookup.a(498120));

                    b.HasKey(StringLookup.a(498125));

                    // Both non-key Guid columns of this entity are indexed, each on its own.
                    b.HasIndex(StringLookup.a(498137));

                    b.HasIndex(StringLookup.a(498159));

                    b.ToTable(StringLookup.a(498151), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(491573), b =>
                {
                    b.Property<Guid>(StringLookup.a(498175))
                        .HasColumnType(StringLookup.a(498170));

                    b.Property<Guid>(StringLookup.a(498167))
                        .HasColumnType(StringLookup.a(498170));

                    // A bool property whose column type is set apart from the entity's Guid
                    // columns, as with the other bool and int properties in this model.
                    b.Property<bool>(StringLookup.a(498061))
                        .HasColumnType(StringLookup.a(498053));

                    b.Property<Guid?>(StringLookup.a(498077))
                        .HasColumnType(StringLookup.a(498170));

                    b.HasKey(StringLookup.a(498175));

                    // Both indexes are non-unique. The index on the nullable Guid allows many rows
                    // without a value.
                    b.HasIndex(StringLookup.a(498167));

                    b.HasIndex(StringLookup.a(498077));

                    b.ToTable(StringLookup.a(498066), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(491755), b =>
                {
                    b.Property<Guid>(StringLookup.a(498091))
                        .HasColumnType(StringLookup.a(498086));

                    b.Property<bool>(StringLookup.a(498083))
                        .HasColumnType(StringLookup.a(498105));

                    b.Property<int>(StringLookup.a(498097))
                        .HasColumnType(StringLookup.a(498105));

                    // A required string, so the column is NOT NULL. EF Core reports a missing
                    // value on save only when the CLR value is null; an empty string still passes.
                    b.Property<string>(StringLookup.a(498247))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(498086));

                    b.HasKey(StringLookup.a(498091));

                    b.ToTable(StringLookup.a(498243), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(491648), b =>
                {
                    b.Property<Guid>(StringLookup.a(498267))
                        .HasColumnType(StringLookup.a(498262));

                    b.Property<Guid?>(StringLookup.a(498259))
                        .HasColumnType(StringLookup.a(498262));

                    b.Property<Guid>(StringLookup.a(498285))
                        .HasColumnType(StringLookup.a(498262));

                    b.Property<string>(StringLookup.a(498277))
                        .HasColumnType(StringLookup.a(498262));

                    b.Property<Guid>(StringLookup.a(498301))
                        .HasColumnType(StringLookup.a(498262));

                    b.Property<Guid>(StringLookup.a(498293))
                        .HasColumnType(StringLookup.a(498262));

                    // The database default is 0 and ValueGeneratedOnAdd is set. EF Core treats the
                    // CLR default 0 as not set and leaves the column out of the INSERT, so the
                    // database default fills in 0 and the stored value is read back. Any other
                    // value, 3 for example, is written exactly as given. The result is the same
                    // either way for this property, because the default equals the sentinel.
                    b.Property<int>(StringLookup.a(498186))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(498198))
                        .HasDefaultValue(0);

                    // A bool that, unlike the int just above, has no default value. The value held
                    // by the entity is always written on insert, false included.
                    b.Property<bool>(StringLookup.a(498222))
                        .HasColumnType(StringLookup.a(498198));

                    b.Property<string>(StringLookup.a(498236))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(498262));

                    b.Property<string>(StringLookup.a(498231))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(498262));

                    b.Property<string>(StringLookup.a(498380))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(498262));

                    b.Property<string>(StringLookup.a(498388))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(498262));

                    b.Property<int>(StringLookup.a(498410))
                        .HasColumnType(StringLookup.a(498198));

                    b.Property<Guid>(StringLookup.a(498424))
                        .HasColumnType(StringLookup.a(498262));

                    b.Property<Guid>(StringLookup.a(498418))
                        .HasColumnType(StringLookup.a(498262));

                    b.Property<DateTime>(StringLookup.a(498316))
                        .HasColumnType(StringLookup.a(498262));

                    // Precision 19 and scale 2 on a non-nullable decimal, so each row carries a
                    // value with two places after the point. The nullable decimal that follows
                    // uses the same facets but may be left empty.
                    b.Property<decimal>(StringLookup.a(498307))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(498262));

                    b.Property<decimal?>(StringLookup.a(498333))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(498262));

                    b.Property<string>(StringLookup.a(498348))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(498262));

                    // A nullable Guid among non-nullable ones. This entity declares no index
                    // besides its key, so queries that filter on this or any other Guid column
                    // find no supporting index in this block.
                    b.Property<Guid?>(StringLookup.a(498363))
                        .HasColumnType(StringLookup.a(498262));

                    b.Property<Guid>(StringLookup.a(498353))
                        .HasColumnType(StringLookup.a(498262));

                    // The key is the first Guid property. No indexes are declared for this entity,
                    // and the later block for it adds only owned types, no relationships.
                    b.HasKey(StringLookup.a(498267));

                    b.ToTable(StringLookup.a(498503), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(491842), b =>
                {
                    b.Property<Guid>(StringLookup.a(498514))
                        .HasColumnType(StringLookup.a(498513));

                    b.Property<Guid?>(StringLookup.a(498538))
                        .HasColumnType(StringLookup.a(498513));

                    b.Property<Guid>(StringLookup.a(498532))
                        .HasColumnType(StringLookup.a(498513));

                    // A nullable decimal with precision 19 and scale 2. A row can hold no amount
                    // at all, which is different from holding 0.00.
                    b.Property<decimal?>(StringLookup.a(498556))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(498513));

                    b.Property<string>(StringLookup.a(498551))
                        .HasColumnType(StringLookup.a(498513));

                    b.Property<Guid>(StringLookup.a(498447))
                        .HasColumnType(StringLookup.a(498513));

                    b.Property<decimal?>(StringLookup.a(498439))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(498513));

                    b.Property<Guid>(StringLookup.a(498432))
                        .HasColumnType(StringLookup.a(498513));

                    // The int and bool properties of this entity share one column type, different
                    // from the type used by its Guid, string, decimal and DateTime properties.
                    b.Property<int>(StringLookup.a(498457))
                        .HasColumnType(StringLookup.a(498469));

                    b.Property<bool>(StringLookup.a(498493))
                        .HasColumnType(StringLookup.a(498469));

                    b.Property<string>(StringLookup.a(498635))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(498513));

                    b.Property<string>(StringLookup.a(498626))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(498513));

                    b.Property<string>(StringLookup.a(498651))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(498513));

                    b.Property<string>(StringLookup.a(498659))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(498513));

                    b.Property<int>(StringLookup.a(498681))
                        .HasColumnType(StringLookup.a(498469));

                    b.Property<int>(StringLookup.a(498567))
                        .HasColumnType(StringLookup.a(498469));

                    b.Property<Guid>(StringLookup.a(498586))
                        .HasColumnType(StringLookup.a(498513));

                    b.Property<Guid>(StringLookup.a(498580))
                        .HasColumnType(StringLookup.a(498513));

                    b.Property<DateTime>(StringLookup.a(498606))
                        .HasColumnType(StringLookup.a(498513));

                    // Two non-nullable decimals follow one another and are followed by a nullable
                    // one. All three use precision 19 and scale 2, so the limits worked out for
                    // the first entity apply to each.
                    b.Property<decimal>(StringLookup.a(498597))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(498513));

                    b.Property<decimal>(StringLookup.a(498618))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(498513));

                    b.Property<decimal?>(StringLookup.a(498612))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(498513));

                    b.Property<string>(StringLookup.a(496711))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(498513));

                    // A nullable Guid next to a non-nullable one at the end of the property list.
                    // Like the entity above, this one defines only its key here and no indexes.
                    b.Property<Guid?>(StringLookup.a(496722))
                        .HasColumnType(StringLookup.a(498513));

                    b.Property<Guid>(StringLookup.a(496744))
                        .HasColumnType(StringLookup.a(498513));

                    // The key is the first Guid property of the block, with no value generation,
                    // so inserted entities must bring it.
                    b.HasKey(StringLookup.a(498514));

                    b.ToTable(StringLookup.a(496766), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(491786), b =>
                {
                    b.Property<Guid>(StringLookup.a(496755))
                        .HasColumnType(StringLookup.a(496654));

                    b.Property<Guid>(StringLookup.a(496651))
                        .HasColumnType(StringLookup.a(496654));

                    b.Property<string>(StringLookup.a(496641))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(496654));

                    // A bool followed by a nullable DateTime. The DateTime can be left unset on a
                    // row, while the bool always holds true or false.
                    b.Property<bool>(StringLookup.a(496662))
                        .HasColumnType(StringLookup.a(496684));

                    b.Property<DateTime?>(StringLookup.a(496676))
                        .HasColumnType(StringLookup.a(496654));

                    b.Property<Guid?>(StringLookup.a(496692))
                        .HasColumnType(StringLookup.a(496654));

                    b.Property<Guid?>(StringLookup.a(496847))
                        .HasColumnType(StringLookup.a(496654));

                    b.HasKey(StringLookup.a(496755));

                    // Three indexes: one on the non-nullable Guid and one on each of the two
                    // nullable Guids. Rows that leave a nullable column empty are still listed
                    // under NULL in its index.
                    b.HasIndex(StringLookup.a(496651));

                    b.HasIndex(StringLookup.a(496692));

                    b.HasIndex(StringLookup.a(496847));

                    b.ToTable(StringLookup.a(496838), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(491808), b =>
                {
                    b.Property<Guid>(StringLookup.a(496863))
                        .HasColumnType(StringLookup.a(496858));

                    b.Property<string>(StringLookup.a(496855))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(496858));

                    // This entity has an int and a bool that share one column type. The int has no
                    // default, so 0 is written when the entity holds 0.
                    b.Property<int>(StringLookup.a(496867))
                        .HasColumnType(StringLookup.a(496881));

                    b.Property<bool>(StringLookup.a(496777))
                        .HasColumnType(StringLookup.a(496881));

                    b.HasKey(StringLookup.a(496863));

                    b.ToTable(StringLookup.a(496799), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(492011), b =>
                {
                    b.Property<Guid>(StringLookup.a(496809))
                        .HasColumnType(StringLookup.a(496804));

                    b.Property<bool>(StringLookup.a(496801))
                        .HasColumnType(StringLookup.a(496823));

                    b.Property<int>(StringLookup.a(496975))
                        .HasColumnType(StringLookup.a(496823));

                    // Two required strings, so neither column accepts NULL. Both ints of this
                    // entity are likewise non-nullable value types and always carry a value.
                    b.Property<string>(StringLookup.a(496969))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(496804));

                    b.Property<string>(StringLookup.a(496962))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(496804));

                    b.Property<int>(StringLookup.a(496979))
                        .HasColumnType(StringLookup.a(496823));

                    b.HasKey(StringLookup.a(496809));

                    b.ToTable(StringLookup.a(497004), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(491925), b =>
                {
                    b.Property<Guid>(StringLookup.a(497017))
                        .HasColumnType(StringLookup.a(497012));

                    b.Property<bool>(StringLookup.a(497009))
                        .HasColumnType(StringLookup.a(496903));

                    // The required strings and the ints of this entity alternate. Each int is a
                    // non-nullable value type, so an unset property is written as 0, not left
                    // empty.
                    b.Property<string>(StringLookup.a(496927))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(497012));

                    b.Property<int>(StringLookup.a(496920))
                        .HasColumnType(StringLookup.a(496903));

                    b.Property<int>(StringLookup.a(496940))
                        .HasColumnType(StringLookup.a(496903));

                    b.Property<string>(StringLookup.a(496935))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(497012));

                    b.HasKey(StringLookup.a(497017));

                    b.ToTable(StringLookup.a(496948), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(492103), b =>
                {
                    b.Property<Guid>(StringLookup.a(497097))
                        .HasColumnType(StringLookup.a(497092));

                    // A byte property, the only one of its kind in the model. It holds 0 to 255,
                    // and its column type is the one this entity also gives its int property.
                    b.Property<byte>(StringLookup.a(497089))
                        .HasColumnType(StringLookup.a(497115));

                    b.Property<string>(StringLookup.a(497107))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(497092));

                    b.Property<int>(StringLookup.a(497132))
                        .HasColumnType(StringLookup.a(497115));

                    b.Property<string>(StringLookup.a(497122))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(497092));

                    b.HasKey(StringLookup.a(497097));

                    b.ToTable(StringLookup.a(497139), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(492155), b =>
                {
                    b.Property<Guid>(StringLookup.a(497030))
                        .HasColumnType(StringLookup.a(497029));

                    b.Property<Guid>(StringLookup.a(497054))
                        .HasColumnType(StringLookup.a(497029));

                    b.Property<Guid>(StringLookup.a(497044))
                        .HasColumnType(StringLookup.a(497029));

                    b.Property<string>(StringLookup.a(497068))
                        .HasColumnType(StringLookup.a(497029));

                    b.Property<Guid>(StringLookup.a(497060))
                        .HasColumnType(StringLookup.a(497029));

                    b.Property<Guid>(StringLookup.a(497084))
                        .HasColumnType(StringLookup.a(497029));

                    b.Property<string>(StringLookup.a(497077))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(497029));

                    // A non-nullable decimal with precision 19 and scale 2, followed by a DateTime
                    // and an int. All three must hold a value on every row.
                    b.Property<decimal>(StringLookup.a(497228))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(497029));

                    b.Property<DateTime>(StringLookup.a(497224))
                        .HasColumnType(StringLookup.a(497029));

                    b.Property<int>(StringLookup.a(497247))
                        .HasColumnType(StringLookup.a(497240));

                    // The single nullable Guid of this entity. It is not among the two indexed
                    // Guids below, so lookups on it find no index in this block.
                    b.Property<Guid?>(StringLookup.a(497232))
                        .HasColumnType(StringLookup.a(497029));

                    b.HasKey(StringLookup.a(497030));

                    // Two of the entity's Guid columns are indexed, each on its own. The others
                    // are not indexed here.
                    b.HasIndex(StringLookup.a(497054));

                    b.HasIndex(StringLookup.a(497044));

                    b.ToTable(StringLookup.a(497254), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(492067), b =>
                {
                    b.Property<Guid>(StringLookup.a(497265))
                        .HasColumnType(StringLookup.a(497164));

                    b.Property<string>(StringLookup.a(497161))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(497164));

                    b.Property<string>(StringLookup.a(497172))
                        .HasColumnType(StringLookup.a(497164));

                    b.Property<string>(StringLookup.a(497196))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(497164));

                    b.Property<Guid?>(StringLookup.a(497188))
                        .HasColumnType(StringLookup.a(497164));

                    b.Property<Guid>(StringLookup.a(497211))
                        .HasColumnType(StringLookup.a(497164));

                    b.Property<DateTime>(StringLookup.a(497201))
                        .HasColumnType(StringLookup.a(497164));

                    // Three bools in a row that share one column type, different from the type
                    // used by the entity's strings, Guids and decimals.
                    b.Property<bool>(StringLookup.a(497346))
                        .HasColumnType(StringLookup.a(497368));

                    b.Property<bool>(StringLookup.a(497360))
                        .HasColumnType(StringLookup.a(497368));

                    b.Property<bool>(StringLookup.a(497385))
                        .HasColumnType(StringLookup.a(497368));

                    b.Property<string>(StringLookup.a(497377))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(497164));

                    // Two non-nullable decimals and, a little further on, a nullable one, all with
                    // precision 19 and scale 2.
                    b.Property<decimal>(StringLookup.a(497400))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(497164));

                    b.Property<decimal>(StringLookup.a(497290))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(497164));

                    b.Property<Guid>(StringLookup.a(497280))
                        .HasColumnType(StringLookup.a(497164));

                    b.Property<decimal?>(StringLookup.a(497307))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(497164));

                    b.HasKey(StringLookup.a(497265));

                    // This index keeps a name given explicitly, not the one EF Core would derive
                    // from the table and column names. Renaming the table or the column therefore
                    // does not rename the index; the index name changes only if this argument
                    // changes.
                    b.HasIndex(StringLookup.a(497196))
                        .HasDatabaseName(StringLookup.a(497299));

                    // The remaining three indexes use the names EF Core derives by convention. One
                    // of them is on a nullable Guid, so rows without a value are indexed under
                    // NULL.
                    b.HasIndex(StringLookup.a(497188));

                    b.HasIndex(StringLookup.a(497211));

                    b.HasIndex(StringLookup.a(497280));

                    b.ToTable(StringLookup.a(497339), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(492245), b =>
                {
                    b.Property<Guid>(StringLookup.a(497484))
                        .HasColumnType(StringLookup.a(497483));

                    // TimeOnly? holds a time of day with no date part. Both time properties of
                    // this entity are nullable, so a row may leave either one unset.
                    b.Property<TimeOnly?>(StringLookup.a(497476))
                        .HasColumnType(StringLookup.a(497483));

                    b.Property<Guid>(StringLookup.a(497500))
                        .HasColumnType(StringLookup.a(497483));

                    // The one decimal of this entity, non-nullable, with precision 19 and scale 2,
                    // placed between the two nullable time properties.
                    b.Property<decimal>(StringLookup.a(497519))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(497483));

                    b.Property<TimeOnly?>(StringLookup.a(497511))
                        .HasColumnType(StringLookup.a(497483));

                    b.HasKey(StringLookup.a(497484));

                    b.HasIndex(StringLookup.a(497500));

                    b.ToTable(StringLookup.a(497533), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(492191), b =>
                {
                    b.Property<Guid>(StringLookup.a(497414))
                        .HasColumnType(StringLookup.a(497413));

                    b.Property<Guid?>(StringLookup.a(497438))
                        .HasColumnType(StringLookup.a(497413));

                    // HasColumnName gives the column a name of its own instead of the property's
                    // name. Code uses the property, SQL uses the mapped column, and both names
                    // must stay as they are for stored rows to keep mapping.
                    b.Property<int>(StringLookup.a(497428))
                        .HasColumnType(StringLookup.a(497448))
                        .HasColumnName(StringLookup.a(497440));

                    b.Property<Guid?>(StringLookup.a(497464))
                        .HasColumnType(StringLookup.a(497413));

                    b.Property<Guid>(StringLookup.a(497459))
                        .HasColumnType(StringLookup.a(497413));

                    // A nullable int. Unlike the non-nullable int above it, a row can leave it
                    // unset rather than holding 0.
                    b.Property<int?>(StringLookup.a(497609))
                        .HasColumnType(StringLookup.a(497448));

                    b.Property<Guid?>(StringLookup.a(497623))
                        .HasColumnType(StringLookup.a(497413));

                    b.HasKey(StringLookup.a(497414));

                    // Two indexes, one on a nullable Guid and one on a non-nullable Guid. The
                    // other two nullable Guids of the entity are not indexed here.
                    b.HasIndex(StringLookup.a(497464));

                    b.HasIndex(StringLookup.a(497459));

                    b.ToTable(StringLookup.a(497643), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(492366), b =>
                {
                    b.Property<Guid>(StringLookup.a(497661))
                        .HasColumnType(StringLookup.a(497656));

                    b.Property<int>(StringLookup.a(497653))
                        .HasColumnType(StringLookup.a(497540));

                    b.Property<string>(StringLookup.a(497564))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(497656));

                    b.Property<int>(StringLookup.a(497561))
                        .HasColumnType(StringLookup.a(497540));

                    b.Property<string>(StringLookup.a(497553))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(497656));

                    // The key is the first Guid property. This entity has no indexes and no
                    // nullable members, so every row fills each of its columns.
                    b.HasKey(StringLookup.a(497661));

                    b.ToTable(StringLookup.a(497598), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(492387), b =>
                {
                    // A long key with no ValueGeneratedOnAdd, unlike the long keys of several
                    // entities further down. The database does not number new rows here, so each
                    // entity must carry its key when it is inserted.
                    b.Property<long>(StringLookup.a(497586))
                        .HasColumnType(StringLookup.a(497585));

                    b.Property<Guid>(StringLookup.a(495689))
                        .HasColumnType(StringLookup.a(495711));

                    // This required string is also the discriminator declared below. On every row
                    // it holds the value that tells EF Core which type in the hierarchy the row
                    // belongs to.
                    b.Property<string>(StringLookup.a(495704))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(495711));

                    b.Property<bool>(StringLookup.a(495722))
                        .HasColumnType(StringLookup.a(497585));

                    b.HasKey(StringLookup.a(497586));

                    // A non-unique index on the Guid column, so many rows of the hierarchy may
                    // share the same value.
                    b.HasIndex(StringLookup.a(495689));

                    // The same lookup argument is passed to ToTable here and to HasValue on the
                    // discriminator just below. The base type's discriminator value is therefore
                    // the same string as the table name given here.
                    b.ToTable(StringLookup.a(495712), (string)null);

                    // Declares the discriminator on the required string property. When a row is
                    // read, its value selects the CLR type to build. Each derived type registered
                    // further down writes its own value.
                    b.HasDiscriminator<string>(StringLookup.a(495704)).HasValue(StringLookup.a(495712));

                    // Table-per-hierarchy: rows of the base type and of its derived types share
                    // one table, and the discriminator column alone tells them apart.
                    b.UseTphMappingStrategy();
                });

            modelBuilder.Entity(StringLookup.a(492314), b =>
                {
                    b.Property<Guid>(StringLookup.a(495738))
                        .HasColumnType(StringLookup.a(495737));

                    // Two bools sharing a column type, followed by required strings and a Guid.
                    // This entity has no indexes, so only its key speeds up lookups.
                    b.Property<bool>(StringLookup.a(495730))
                        .HasColumnType(StringLookup.a(495618));

                    b.Property<bool>(StringLookup.a(495642))
                        .HasColumnType(StringLookup.a(495618));

                    b.Property<string>(StringLookup.a(495656))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(495737));

                    b.Property<Guid>(StringLookup.a(495679))
                        .HasColumnType(StringLookup.a(495737));

                    b.Property<string>(StringLookup.a(495669))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(495737));

                    b.HasKey(StringLookup.a(495738));

                    b.ToTable(StringLookup.a(495818), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(492490), b =>
                {
                    b.Property<Guid>(StringLookup.a(495837))
                        .HasColumnType(StringLookup.a(495832));

                    // The single required string of this entity, beside its Guid key. The table
                    // has just these two columns until its owned type adds more below.
                    b.Property<string>(StringLookup.a(495829))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(495832));

                    b.HasKey(StringLookup.a(495837));

                    b.ToTable(StringLookup.a(495849), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(492516), b =>
                {
                    b.Property<Guid>(StringLookup.a(495842))
                        .HasColumnType(StringLookup.a(495841));

                    // A non-nullable decimal with precision 19 and scale 2, followed by Guid
                    // columns, one of them nullable, and a long whose column type differs from the
                    // Guid type.
                    b.Property<decimal>(StringLookup.a(495866))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(495841));

                    b.Property<Guid>(StringLookup.a(495756))
                        .HasColumnType(StringLookup.a(495841));

                    b.Property<Guid?>(StringLookup.a(495746))
                        .HasColumnType(StringLookup.a(495841));

                    b.Property<Guid>(StringLookup.a(495769))
                        .HasColumnType(StringLookup.a(495841));

                    b.Property<long>(StringLookup.a(495791))
                        .HasColumnType(StringLookup.a(495782));

                    b.Property<Guid>(StringLookup.a(495806))
                        .HasColumnType(StringLookup.a(495841));

                    // Four single-column indexes cover the entity's Guid columns, including the
                    // nullable one. The long property is not indexed.
                    b.HasKey(StringLookup.a(495842));

                    b.HasIndex(StringLookup.a(495756));

                    b.HasIndex(StringLookup.a(495746));

                    b.HasIndex(StringLookup.a(495769));

                    b.HasIndex(StringLookup.a(495806));

                    b.ToTable(StringLookup.a(495797), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(492447), b =>
                {
                    b.Property<Guid>(StringLookup.a(495951))
                        .HasColumnType(StringLookup.a(495946));

                    b.Property<Guid>(StringLookup.a(495943))
                        .HasColumnType(StringLookup.a(495946));

                    // A nullable long with an index on it. Rows may leave it empty, and those rows
                    // are indexed under NULL, as the index a few lines down shows.
                    b.Property<long?>(StringLookup.a(495965))
                        .HasColumnType(StringLookup.a(495980));

                    b.Property<bool>(StringLookup.a(495972))
                        .HasColumnType(StringLookup.a(495980));

                    // A nullable DateTime, which a row may leave unset. It has no index.
                    b.Property<DateTime?>(StringLookup.a(495994))
                        .HasColumnType(StringLookup.a(495946));

                    b.HasKey(StringLookup.a(495951));

                    b.HasIndex(StringLookup.a(495943));

                    b.HasIndex(StringLookup.a(495965));

                    b.ToTable(StringLookup.a(495882), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(492470), b =>
                {
                    b.Property<Guid>(StringLookup.a(495876))
                        .HasColumnType(StringLookup.a(495875));

                    b.Property<int>(StringLookup.a(495900))
                        .HasColumnType(StringLookup.a(495897));

                    b.Property<bool>(StringLookup.a(495889))
                        .HasColumnType(StringLookup.a(495897));

                    // The default is 1 and ValueGeneratedOnAdd is set. EF Core treats 0m as not
                    // set and leaves the column out of the INSERT, so an entity saved holding 0 is
                    // stored, and read back, as 1. A value such as 2.5 is written as given. Unlike
                    // the other decimals in this model, no precision is declared here.
                    b.Property<decimal>(StringLookup.a(495911))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(495875))
                        .HasDefaultValue(decimal.One);

                    b.HasKey(StringLookup.a(495876));

                    b.ToTable(StringLookup.a(495930), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(498768), b =>
                {
                    // The database assigns this integer key on insert. Until SaveChanges finishes,
                    // EF Core tracks the entity under a temporary value and replaces it with the
                    // real key once the database returns it.
                    b.Property<long>(StringLookup.a(495927))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(495922));

                    b.Property<Guid>(StringLookup.a(496074))
                        .HasColumnType(StringLookup.a(496064));

                    b.Property<DateTime>(StringLookup.a(496093))
                        .HasColumnType(StringLookup.a(496064));

                    b.Property<string>(StringLookup.a(496110))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(496064));

                    b.HasKey(StringLookup.a(495927));

                    // Indexes the entity's single Guid column, which is non-nullable, so every row
                    // appears in this index with a value.
                    b.HasIndex(StringLookup.a(496074));

                    b.ToTable(StringLookup.a(496107), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(498691), b =>
                {
                    b.Property<Guid>(StringLookup.a(496125))
                        .HasColumnType(StringLookup.a(496120));

                    // Three required strings, so none of these columns accepts NULL. The DateTime
                    // after them is non-nullable as well.
                    b.Property<string>(StringLookup.a(496117))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(496120));

                    b.Property<string>(StringLookup.a(496010))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(496120));

                    b.Property<string>(StringLookup.a(496004))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(496120));

                    b.Property<DateTime>(StringLookup.a(496029))
                        .HasColumnType(StringLookup.a(496120));

                    b.HasKey(StringLookup.a(496125));

                    b.ToTable(StringLookup.a(496040), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(498749), b =>
                {
                    b.Property<Guid>(StringLookup.a(496037))
                        .HasColumnType(StringLookup.a(496032));

                    // A non-nullable Guid, indexed below, followed by a bool. The bool's column
                    // type differs from the Guid type.
                    b.Property<Guid>(StringLookup.a(496061))
                        .HasColumnType(StringLookup.a(496032));

                    b.Property<bool>(StringLookup.a(496051))
                        .HasColumnType(StringLookup.a(496201));

                    b.HasKey(StringLookup.a(496037));

                    b.HasIndex(StringLookup.a(496061));

                    b.ToTable(StringLookup.a(496193), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(498896), b =>
                {
                    // A database-generated long key, like the one above. The bool that follows
                    // shares its column type, while the two Guids use another.
                    b.Property<long>(StringLookup.a(496215))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(496210));

                    b.Property<bool>(StringLookup.a(496234))
                        .HasColumnType(StringLookup.a(496210));

                    b.Property<Guid>(StringLookup.a(496229))
                        .HasColumnType(StringLookup.a(496253));

                    b.Property<Guid>(StringLookup.a(496246))
                        .HasColumnType(StringLookup.a(496253));

                    b.HasKey(StringLookup.a(496215));

                    // Both Guid columns are indexed separately. That suits lookups from either
                    // side when each references a different table.
                    b.HasIndex(StringLookup.a(496229));

                    b.HasIndex(StringLookup.a(496246));

                    b.ToTable(StringLookup.a(496138), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(498847), b =>
                {
                    // Another long key filled in by the database on insert. The rest of the
                    // entity's columns are a DateTime, a required string and two Guids, none of
                    // them indexed.
                    b.Property<long>(StringLookup.a(496152))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(496151));

                    b.Property<DateTime>(StringLookup.a(496175))
                        .HasColumnType(StringLookup.a(496167));

                    b.Property<string>(StringLookup.a(496160))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(496167));

                    b.Property<Guid>(StringLookup.a(496183))
                        .HasColumnType(StringLookup.a(496167));

                    b.Property<Guid>(StringLookup.a(496332))
                        .HasColumnType(StringLookup.a(496167));

                    b.HasKey(StringLookup.a(496152));

                    b.ToTable(StringLookup.a(496325), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(499028), b =>
                {
                    b.Property<long>(StringLookup.a(496364))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(496363));

                    b.Property<Guid>(StringLookup.a(496355))
                        .HasColumnType(StringLookup.a(496377));

                    b.Property<string>(StringLookup.a(496370))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(496377));

                    // A second long property that is not the key and has no value generation, so
                    // the value held by the entity is written as is.
                    b.Property<long>(StringLookup.a(496271))
                        .HasColumnType(StringLookup.a(496363));

                    b.HasKey(StringLookup.a(496364));

                    b.HasIndex(StringLookup.a(496355));

                    b.ToTable(StringLookup.a(496265), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(498962), b =>
                {
                    b.Property<long>(StringLookup.a(496281))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(496276));

                    // Two required strings beside a database-generated key. The table has no other
                    // columns and no indexes.
                    b.Property<string>(StringLookup.a(496300))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(496296));

                    b.Property<string>(StringLookup.a(496293))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(496296));

                    b.HasKey(StringLookup.a(496281));

                    b.ToTable(StringLookup.a(496319), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(499153), b =>
                {
                    b.Property<Guid>(StringLookup.a(496460))
                        .HasColumnType(StringLookup.a(496459));

                    // A string without IsRequired. With nullable annotations disabled it is
                    // optional, so this column accepts NULL.
                    b.Property<string>(StringLookup.a(496452))
                        .HasColumnType(StringLookup.a(496459));

                    b.HasKey(StringLookup.a(496460));

                    b.ToTable(StringLookup.a(496476), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(499115), b =>
                {
                    b.Property<long>(StringLookup.a(496488))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(496487));

                    b.Property<DateTime>(StringLookup.a(496511))
                        .HasColumnType(StringLookup.a(496503));

                    b.Property<Guid>(StringLookup.a(496496))
                        .HasColumnType(StringLookup.a(496503));

                    b.Property<Guid>(StringLookup.a(496391))
                        .HasColumnType(StringLookup.a(496503));

                    // An int whose column type is the one used by the entity's key. It is mixed in
                    // among Guid, nullable Guid and string properties that share another type.
                    b.Property<int>(StringLookup.a(496412))
                        .HasColumnType(StringLookup.a(496487));

                    b.Property<Guid>(StringLookup.a(496402))
                        .HasColumnType(StringLookup.a(496503));

                    b.Property<Guid?>(StringLookup.a(496421))
                        .HasColumnType(StringLookup.a(496503));

                    b.Property<string>(StringLookup.a(496436))
                        .HasColumnType(StringLookup.a(496503));

                    // The entity's second nullable Guid. This entity declares no index in this
                    // block, so neither nullable Guid is indexed.
                    b.Property<Guid?>(StringLookup.a(496588))
                        .HasColumnType(StringLookup.a(496503));

                    b.HasKey(StringLookup.a(496488));

                    b.ToTable(StringLookup.a(496580), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(499306), b =>
                {
                    b.Property<long>(StringLookup.a(496601))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(496596));

                    // A nullable Guid that is indexed below, together with one non-nullable Guid
                    // and one more nullable Guid.
                    b.Property<Guid?>(StringLookup.a(496620))
                        .HasColumnType(StringLookup.a(496610));

                    b.Property<Guid>(StringLookup.a(496639))
                        .HasColumnType(StringLookup.a(496610));

                    b.Property<string>(StringLookup.a(496629))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(496610));

                    b.Property<DateTime>(StringLookup.a(496519))
                        .HasColumnType(StringLookup.a(496610));

                    b.Property<Guid?>(StringLookup.a(496543))
                        .HasColumnType(StringLookup.a(496610));

                    b.Property<Guid>(StringLookup.a(496531))
                        .HasColumnType(StringLookup.a(496610));

                    // A nullable DateTime follows a non-nullable one. A row must record the first
                    // and may leave the second unset.
                    b.Property<DateTime?>(StringLookup.a(496552))
                        .HasColumnType(StringLookup.a(496610));

                    b.Property<int>(StringLookup.a(496549))
                        .HasColumnType(StringLookup.a(496596));

                    b.HasKey(StringLookup.a(496601));

                    b.HasIndex(StringLookup.a(496620));

                    b.HasIndex(StringLookup.a(496639));

                    // Three indexes: two on nullable Guids and one on a non-nullable Guid.
                    b.HasIndex(StringLookup.a(496543));

                    b.ToTable(StringLookup.a(496574), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(499241), b =>
                {
                    // A database-generated long key, followed by two non-nullable DateTimes, a
                    // Guid and a required string. None of these is indexed.
                    b.Property<long>(StringLookup.a(502863))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(502858));

                    b.Property<DateTime>(StringLookup.a(502850))
                        .HasColumnType(StringLookup.a(502874));

                    b.Property<DateTime>(StringLookup.a(502871))
                        .HasColumnType(StringLookup.a(502874));

                    b.Property<Guid>(StringLookup.a(502893))
                        .HasColumnType(StringLookup.a(502874));

                    b.Property<string>(StringLookup.a(502884))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(502874));

                    b.HasKey(StringLookup.a(502863));

                    b.ToTable(StringLookup.a(502910), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(499432), b =>
                {
                    b.Property<long>(StringLookup.a(502899))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(502798));

                    // Three required strings and two non-nullable DateTimes, so every column of
                    // this entity must be filled on each row.
                    b.Property<string>(StringLookup.a(502790))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(502810));

                    b.Property<DateTime>(StringLookup.a(502807))
                        .HasColumnType(StringLookup.a(502810));

                    b.Property<DateTime>(StringLookup.a(502831))
                        .HasColumnType(StringLookup.a(502810));

                    b.Property<string>(StringLookup.a(502821))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(502810));

                    b.Property<string>(StringLookup.a(502838))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(502810));

                    b.HasKey(StringLookup.a(502899));

                    b.ToTable(StringLookup.a(502988), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(499366), b =>
                {
                    b.Property<Guid>(StringLookup.a(503004))
                        .HasColumnType(StringLookup.a(502992));

                    b.Property<Guid>(StringLookup.a(503021))
                        .HasColumnType(StringLookup.a(502992));

                    // The composite key makes each pair of Guids unique, and its index already
                    // serves lookups by the first Guid. The separate index on the second Guid
                    // below covers lookups, and cascade deletes, that start from that side.
                    b.HasKey(StringLookup.a(503004), StringLookup.a(503021));

                    b.HasIndex(StringLookup.a(503021));

                    // ToTable is given only a name, without the null schema argument that the
                    // other entities pass. The table still sits in the default schema.
                    b.ToTable(StringLookup.a(503012));
                });

            modelBuilder.Entity(StringLookup.a(499386), b =>
                {
                    b.Property<long>(StringLookup.a(503032))
                        .HasColumnType(StringLookup.a(503024));

                    b.Property<Guid>(StringLookup.a(502920))
                        .HasColumnType(StringLookup.a(502912));

                    // A long and a Guid form a composite key, with an extra index on the Guid.
                    // This is the same shape as the PricesInStores table that Up creates: a long
                    // first, then a Guid, keyed together, with the Guid indexed on its own.
                    b.HasKey(StringLookup.a(503032), StringLookup.a(502920));

                    b.HasIndex(StringLookup.a(502920));

                    b.ToTable(StringLookup.a(502941));
                });

            modelBuilder.Entity(StringLookup.a(499531), b =>
                {
                    // Declares this entity as a derived type. It inherits the base's key and
                    // properties and adds no columns of its own here.
                    b.HasBaseType(StringLookup.a(502954));

                    b.ToTable(StringLookup.a(503109), (string)null);

                    // The discriminator value written for rows of this derived type. EF Core reads
                    // it back to build this type rather than the base type or another derived
                    // type.
                    b.HasDiscriminator().HasValue(StringLookup.a(503135));
                });

            modelBuilder.Entity(StringLookup.a(499576), b =>
                {
                    // A second derived type. It inherits from the base in the same way and gets
                    // its own owned types near the end of the model.
                    b.HasBaseType(StringLookup.a(503122));

                    b.ToTable(StringLookup.a(503053), (string)null);

                    b.HasDiscriminator().HasValue(StringLookup.a(503047));
                });

            // The relationship and owned-type part of the model begins here. It goes back to
            // entities defined above and connects them through foreign keys that refer only to
            // properties already declared.
            modelBuilder.Entity(StringLookup.a(493373), b =>
                {
                    // A required many-to-one relationship with no collection on the other side.
                    // ClientCascade means that when the principal is deleted, EF Core deletes the
                    // dependents it has loaded. The database constraint does not cascade, so
                    // dependent rows that were not loaded make the delete fail the foreign key
                    // check.
                    b.HasOne(StringLookup.a(503067), StringLookup.a(503088))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(503240))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // An owned type. It has no identity of its own: its key is the owner's key,
                    // and that same property is also the foreign key back to the owner, so each
                    // owner has at most one such row. The owned type is mapped to a table of its
                    // own through ToTable.
                    b.OwnsOne(StringLookup.a(503262), StringLookup.a(503177), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(503170))
                                .HasColumnType(StringLookup.a(503192));

                            b1.Property<string>(StringLookup.a(503189))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(503192));

                            b1.Property<string>(StringLookup.a(503184))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(503192));

                            b1.HasKey(StringLookup.a(503170));

                            b1.ToTable(StringLookup.a(503215));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(503170));
                        });

                    // Registers the many-to-one navigation declared above so that it can be loaded
                    // or included by name.
                    b.Navigation(StringLookup.a(503088));

                    // The owned reference is required, so EF Core expects every owner to carry an
                    // instance of it. This differs from the owned navigations further down that
                    // are left optional.
                    b.Navigation(StringLookup.a(503177))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(493522), b =>
                {
                    // This relationship has neither OnDelete nor IsRequired, so it is optional. EF
                    // Core's default for an optional relationship is ClientSetNull: on delete it
                    // clears the foreign key of the tracked dependents, and the database itself
                    // takes no action.
                    b.HasOne(StringLookup.a(503207), StringLookup.a(503388))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(503380));

                    b.OwnsOne(StringLookup.a(503402), StringLookup.a(503317), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(503342))
                                .HasColumnType(StringLookup.a(503350));

                            b1.Property<string>(StringLookup.a(503347))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(503350));

                            b1.Property<string>(StringLookup.a(503502))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(503350));

                            b1.HasKey(StringLookup.a(503342));

                            b1.ToTable(StringLookup.a(503501));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(503342));
                        });

                    b.Navigation(StringLookup.a(503388));

                    b.Navigation(StringLookup.a(503317))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(493469), b =>
                {
                    // This entity only gains an owned type and has no relationships to other
                    // entities. The owned type uses the owner's key as both its key and its
                    // foreign key.
                    b.OwnsOne(StringLookup.a(503511), StringLookup.a(503454), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(503451))
                                .HasColumnType(StringLookup.a(503442));

                            b1.Property<string>(StringLookup.a(503471))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(503442));

                            b1.Property<string>(StringLookup.a(503466))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(503442));

                            b1.HasKey(StringLookup.a(503451));

                            b1.ToTable(StringLookup.a(503465));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(503451));
                        });

                    b.Navigation(StringLookup.a(503454))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(493495), b =>
                {
                    // Cascade is a database-level rule here. Deleting the principal removes every
                    // dependent row in the database, whether or not EF Core has it loaded.
                    b.HasOne(StringLookup.a(503458), StringLookup.a(503643))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(503635))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(503643));
                });

            modelBuilder.Entity(StringLookup.a(491630), b =>
                {
                    // An optional relationship without a declared delete behavior, followed by
                    // three required ones that cascade. Deleting any of those three principals
                    // removes this entity's rows, while deleting the optional one only clears the
                    // reference.
                    b.HasOne(StringLookup.a(503657), StringLookup.a(503582))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(503574));

                    b.HasOne(StringLookup.a(503596), StringLookup.a(503751))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(503745))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(503769), StringLookup.a(503694))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(503686))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(503708), StringLookup.a(503730))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(501835))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Two owned types on one owner, each with its own table and each keyed by the
                    // owner's key. The first has no IsRequired on its navigation below, so an
                    // owner may have none of it.
                    b.OwnsOne(StringLookup.a(501854), StringLookup.a(501772), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(501959))
                                .HasColumnType(StringLookup.a(501970));

                            b1.Property<Guid>(StringLookup.a(501999))
                                .HasColumnType(StringLookup.a(501970));

                            b1.Property<int>(StringLookup.a(501994))
                                .HasColumnType(StringLookup.a(501991));

                            b1.HasKey(StringLookup.a(501959));

                            b1.ToTable(StringLookup.a(502015));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(501959));
                        });

                    // The second owned type here is required, as its IsRequired navigation below
                    // shows. Every owner must therefore carry an instance.
                    b.OwnsOne(StringLookup.a(501790), StringLookup.a(501962), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(501900))
                                .HasColumnType(StringLookup.a(501915));

                            b1.Property<string>(StringLookup.a(501908))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(501915));

                            b1.Property<DateTime>(StringLookup.a(501933))
                                .HasColumnType(StringLookup.a(501915));

                            b1.HasKey(StringLookup.a(501900));

                            b1.ToTable(StringLookup.a(501929));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(501900));
                        });

                    b.Navigation(StringLookup.a(503582));

                    b.Navigation(StringLookup.a(501772));

                    b.Navigation(StringLookup.a(503751));

                    b.Navigation(StringLookup.a(503694));

                    b.Navigation(StringLookup.a(501962))
                        .IsRequired();

                    b.Navigation(StringLookup.a(503730));
                });

            modelBuilder.Entity(StringLookup.a(491548), b =>
                {
                    b.HasOne(StringLookup.a(501942), StringLookup.a(502127))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(502119))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // WithMany names a collection on the principal side, so this relationship can
                    // be navigated both ways: from the dependent to its principal and from the
                    // principal to all its dependents.
                    b.HasOne(StringLookup.a(502141), StringLookup.a(502036))
                        .WithMany(StringLookup.a(502062))
                        .HasForeignKey(StringLookup.a(502052))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // Three owned types on one owner. One holds nullable DateTimes and a required
                    // string, one holds two required strings, and one holds bools mapped to
                    // explicitly named columns.
                    b.OwnsOne(StringLookup.a(502076), StringLookup.a(502225), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(502383))
                                .HasColumnType(StringLookup.a(502373));

                            b1.Property<DateTime?>(StringLookup.a(502398))
                                .HasColumnType(StringLookup.a(502373));

                            b1.Property<DateTime?>(StringLookup.a(502386))
                                .HasColumnType(StringLookup.a(502373));

                            b1.Property<string>(StringLookup.a(502274))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(502373));

                            b1.HasKey(StringLookup.a(502383));

                            b1.ToTable(StringLookup.a(502303));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(502383));
                        });

                    b.OwnsOne(StringLookup.a(502249), StringLookup.a(502160), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(502295))
                                .HasColumnType(StringLookup.a(502317));

                            b1.Property<string>(StringLookup.a(502310))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(502317));

                            b1.Property<string>(StringLookup.a(502309))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(502317));

                            b1.HasKey(StringLookup.a(502295));

                            b1.ToTable(StringLookup.a(502304));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(502295));
                        });

                    b.OwnsOne(StringLookup.a(502189), StringLookup.a(502358), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(502328))
                                .HasColumnType(StringLookup.a(502478));

                            // HasColumnName fixes the owned property's column name, so it does not
                            // follow EF Core's naming for owned-type columns. The stored name
                            // changes only if this argument changes.
                            b1.Property<bool>(StringLookup.a(502475))
                                .HasColumnType(StringLookup.a(502486))
                                .HasColumnName(StringLookup.a(502510));

                            b1.Property<bool>(StringLookup.a(502523))
                                .HasColumnType(StringLookup.a(502486))
                                .HasColumnName(StringLookup.a(502408));

                            b1.Property<bool>(StringLookup.a(502423))
                                .HasColumnType(StringLookup.a(502486))
                                .HasColumnName(StringLookup.a(502438));

                            b1.HasKey(StringLookup.a(502328));

                            b1.ToTable(StringLookup.a(502455));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(502328));
                        });

                    b.Navigation(StringLookup.a(502127));

                    // This owned navigation has no IsRequired, so an owner can exist without it.
                    // The two that follow are required.
                    b.Navigation(StringLookup.a(502225));

                    b.Navigation(StringLookup.a(502160))
                        .IsRequired();

                    b.Navigation(StringLookup.a(502358))
                        .IsRequired();

                    b.Navigation(StringLookup.a(502036));
                });

            modelBuilder.Entity(StringLookup.a(491573), b =>
                {
                    b.HasOne(StringLookup.a(502607), StringLookup.a(502628))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(502652))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // SetNull needs a foreign key column that accepts NULL. When the principal is
                    // deleted, the database sets the key to NULL in the dependent rows rather than
                    // deleting them. The named collection on the principal side makes the
                    // relationship navigable both ways.
                    b.HasOne(StringLookup.a(502642), StringLookup.a(502568))
                        .WithMany(StringLookup.a(502563))
                        .HasForeignKey(StringLookup.a(502581))
                        .OnDelete(DeleteBehavior.SetNull);

                    b.OwnsOne(StringLookup.a(502730), StringLookup.a(502773), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(502670))
                                .HasColumnType(StringLookup.a(502661));

                            b1.Property<string>(StringLookup.a(502686))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(502661));

                            b1.Property<string>(StringLookup.a(502685))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(502661));

                            b1.HasKey(StringLookup.a(502670));

                            b1.ToTable(StringLookup.a(502680));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(502670));
                        });

                    b.Navigation(StringLookup.a(502628));

                    b.Navigation(StringLookup.a(502773))
                        .IsRequired();

                    b.Navigation(StringLookup.a(502568));
                });

            modelBuilder.Entity(StringLookup.a(491755), b =>
                {
                    b.OwnsOne(StringLookup.a(502673), StringLookup.a(500802), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(500928))
                                .HasColumnType(StringLookup.a(500950));

                            b1.HasKey(StringLookup.a(500928));

                            b1.ToTable(StringLookup.a(500947));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(500928));

                            // An owned type nested inside another owned type. Its key is the key
                            // of the owned object above it, which is in turn the outer owner's
                            // key, so the whole chain shares one key value per owner.
                            b1.OwnsOne(StringLookup.a(500971), StringLookup.a(500882), b2 =>
                                {
                                    b2.Property<Guid>(StringLookup.a(500911))
                                        .HasColumnType(StringLookup.a(500924));

                                    b2.Property<string>(StringLookup.a(500921))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(500924));

                                    b2.Property<string>(StringLookup.a(500916))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(500924));

                                    b2.HasKey(StringLookup.a(500911));

                                    b2.ToTable(StringLookup.a(500915));

                                    b2.WithOwner()
                                        .HasForeignKey(StringLookup.a(500911));
                                });

                            // The inner owned reference is required, so every instance of the
                            // outer owned type must carry it.
                            b1.Navigation(StringLookup.a(500882))
                                .IsRequired();
                        });

                    b.OwnsOne(StringLookup.a(500826), StringLookup.a(500741), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(501067))
                                .HasColumnType(StringLookup.a(501057));

                            b1.Property<string>(StringLookup.a(501082))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(501057));

                            b1.Property<string>(StringLookup.a(501081))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(501057));

                            b1.HasKey(StringLookup.a(501067));

                            b1.ToTable(StringLookup.a(501076));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(501067));
                        });

                    b.OwnsOne(StringLookup.a(500766), StringLookup.a(500939), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(501100))
                                .HasColumnType(StringLookup.a(501090));

                            b1.Property<bool>(StringLookup.a(501119))
                                .HasColumnType(StringLookup.a(501000))
                                .HasColumnName(StringLookup.a(500992));

                            b1.Property<bool>(StringLookup.a(501035))
                                .HasColumnType(StringLookup.a(501000))
                                .HasColumnName(StringLookup.a(501048));

                            // A nullable int among the bools of this owned type. Like them it is
                            // mapped to a column with an explicit name.
                            b1.Property<int?>(StringLookup.a(501191))
                                .HasColumnType(StringLookup.a(501000))
                                .HasColumnName(StringLookup.a(501201));

                            b1.Property<bool>(StringLookup.a(501241))
                                .HasColumnType(StringLookup.a(501000))
                                .HasColumnName(StringLookup.a(501147));

                            b1.Property<bool>(StringLookup.a(501179))
                                .HasColumnType(StringLookup.a(501000))
                                .HasColumnName(StringLookup.a(501315));

                            b1.Property<bool>(StringLookup.a(501353))
                                .HasColumnType(StringLookup.a(501000))
                                .HasColumnName(StringLookup.a(501372));

                            b1.Property<int>(StringLookup.a(501361))
                                .HasColumnType(StringLookup.a(501000))
                                .HasColumnName(StringLookup.a(501279));

                            b1.Property<bool>(StringLookup.a(501291))
                                .HasColumnType(StringLookup.a(501000))
                                .HasColumnName(StringLookup.a(501300));

                            b1.Property<bool>(StringLookup.a(501471))
                                .HasColumnType(StringLookup.a(501000))
                                .HasColumnName(StringLookup.a(501483));

                            b1.Property<bool>(StringLookup.a(501493))
                                .HasColumnType(StringLookup.a(501000))
                                .HasColumnName(StringLookup.a(501404));

                            // A decimal with precision 19 and scale 2, placed in an owned type,
                            // named explicitly like the other properties here, and given the
                            // column type used by the owned type's key.
                            b1.Property<decimal>(StringLookup.a(501413))
                                .HasPrecision(19, 2)
                                .HasColumnType(StringLookup.a(501090))
                                .HasColumnName(StringLookup.a(501583));

                            b1.HasKey(StringLookup.a(501100));

                            b1.ToTable(StringLookup.a(501591));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(501100));
                        });

                    // All three owned navigations of this entity are required, so an owner must
                    // carry each of them.
                    b.Navigation(StringLookup.a(500802))
                        .IsRequired();

                    b.Navigation(StringLookup.a(500741))
                        .IsRequired();

                    b.Navigation(StringLookup.a(500939))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(491648), b =>
                {
                    b.OwnsOne(StringLookup.a(501615), StringLookup.a(501533), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(501739))
                                .HasColumnType(StringLookup.a(501748));

                            b1.Property<Guid>(StringLookup.a(501745))
                                .HasColumnType(StringLookup.a(501748));

                            b1.Property<int>(StringLookup.a(501644))
                                .HasColumnType(StringLookup.a(501641));

                            b1.HasKey(StringLookup.a(501739));

                            b1.ToTable(StringLookup.a(501633));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(501739));
                        });

                    b.OwnsOne(StringLookup.a(501527), StringLookup.a(501699), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(501676))
                                .HasColumnType(StringLookup.a(501689));

                            b1.Property<string>(StringLookup.a(501682))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(501689));

                            b1.Property<DateTime>(StringLookup.a(499787))
                                .HasColumnType(StringLookup.a(501689));

                            b1.HasKey(StringLookup.a(501676));

                            b1.ToTable(StringLookup.a(499783));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(501676));
                        });

                    // The same owned type is passed as in the block just above, but under a
                    // different navigation. The owner therefore holds two independent instances of
                    // one CLR type, each with its own key property, table and required flag.
                    b.OwnsOne(StringLookup.a(501527), StringLookup.a(501717), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(499794))
                                .HasColumnType(StringLookup.a(499839));

                            b1.Property<string>(StringLookup.a(499832))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(499839));

                            b1.Property<DateTime>(StringLookup.a(499825))
                                .HasColumnType(StringLookup.a(499839));

                            b1.HasKey(StringLookup.a(499794));

                            b1.ToTable(StringLookup.a(499725));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(499794));
                        });

                    b.Navigation(StringLookup.a(501533))
                        .IsRequired();

                    b.Navigation(StringLookup.a(501699))
                        .IsRequired();

                    // No IsRequired, so this second instance of the owned type is optional and may
                    // be absent even though the first one is required.
                    b.Navigation(StringLookup.a(501717));
                });

            modelBuilder.Entity(StringLookup.a(491842), b =>
                {
                    b.OwnsOne(StringLookup.a(499736), StringLookup.a(499908), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(499948))
                                .HasColumnType(StringLookup.a(499967));

                            b1.Property<string>(StringLookup.a(499960))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(499967));

                            b1.Property<DateTime>(StringLookup.a(499953))
                                .HasColumnType(StringLookup.a(499967));

                            b1.HasKey(StringLookup.a(499948));

                            b1.ToTable(StringLookup.a(499853));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(499948));
                        });

                    // Like the entity above, this owner holds the same owned type twice under two
                    // navigations, each stored separately with its own key.
                    b.OwnsOne(StringLookup.a(499736), StringLookup.a(499926), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(499870))
                                .HasColumnType(StringLookup.a(499857));

                            b1.Property<string>(StringLookup.a(499882))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(499857));

                            b1.Property<DateTime>(StringLookup.a(499875))
                                .HasColumnType(StringLookup.a(499857));

                            b1.HasKey(StringLookup.a(499870));

                            b1.ToTable(StringLookup.a(499903));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(499870));
                        });

                    b.Navigation(StringLookup.a(499908))
                        .IsRequired();

                    b.Navigation(StringLookup.a(499926));
                });

            modelBuilder.Entity(StringLookup.a(491786), b =>
                {
                    // Three relationships on one entity. The first is required and uses
                    // ClientCascade; the other two are optional, so on delete EF Core only clears
                    // their foreign keys in tracked dependents.
                    b.HasOne(StringLookup.a(499888), StringLookup.a(500073))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(500065))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(500087), StringLookup.a(499985))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(500010));

                    b.HasOne(StringLookup.a(500005), StringLookup.a(500191))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(500184));

                    b.Navigation(StringLookup.a(500073));

                    b.Navigation(StringLookup.a(499985));

                    b.Navigation(StringLookup.a(500191));
                });

            modelBuilder.Entity(StringLookup.a(491808), b =>
                {
                    // A one-to-one relationship. The first argument of HasForeignKey names the
                    // entity type that holds the foreign key, so the dependent side is chosen
                    // explicitly, not inferred. Cascade removes the dependent row when the
                    // principal is deleted.
                    b.HasOne(StringLookup.a(500179), StringLookup.a(500104))
                        .WithOne(StringLookup.a(500096))
                        .HasForeignKey(StringLookup.a(500138), StringLookup.a(500309))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(500104));
                });

            modelBuilder.Entity(StringLookup.a(492155), b =>
                {
                    // Restrict blocks the delete. A principal that still has dependents here
                    // cannot be removed until those dependents are deleted or pointed elsewhere.
                    // Both of this entity's relationships use it.
                    b.HasOne(StringLookup.a(500304), StringLookup.a(500233))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(500225))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringLookup.a(500247), StringLookup.a(500446))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(500440))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(500432), StringLookup.a(500380), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(500388))
                                .HasColumnType(StringLookup.a(500557));

                            b1.Property<string>(StringLookup.a(500550))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(500557));

                            b1.Property<DateTime>(StringLookup.a(500575))
                                .HasColumnType(StringLookup.a(500557));

                            b1.HasKey(StringLookup.a(500388));

                            b1.ToTable(StringLookup.a(500571));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(500388));
                        });

                    // The owned type from the previous OwnsOne is used again under a second
                    // navigation. That second instance is optional, as its navigation below has no
                    // IsRequired.
                    b.OwnsOne(StringLookup.a(500432), StringLookup.a(500398), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(500578))
                                .HasColumnType(StringLookup.a(500491));

                            b1.Property<string>(StringLookup.a(500484))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(500491));

                            b1.Property<DateTime>(StringLookup.a(500509))
                                .HasColumnType(StringLookup.a(500491));

                            b1.HasKey(StringLookup.a(500578));

                            b1.ToTable(StringLookup.a(500505));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(500578));
                        });

                    b.Navigation(StringLookup.a(500233));

                    b.Navigation(StringLookup.a(500446));

                    b.Navigation(StringLookup.a(500380))
                        .IsRequired();

                    b.Navigation(StringLookup.a(500398));
                });

            modelBuilder.Entity(StringLookup.a(492067), b =>
                {
                    // SetNull on an optional relationship: deleting the principal leaves this
                    // entity's rows in place with the foreign key cleared. The two required
                    // relationships after it use Restrict instead.
                    b.HasOne(StringLookup.a(500512), StringLookup.a(500694))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(500719))
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne(StringLookup.a(500706), StringLookup.a(500635))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(500627))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringLookup.a(500649), StringLookup.a(506947))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(506972))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(506967), StringLookup.a(506910), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(506907))
                                .HasColumnType(StringLookup.a(506922));

                            b1.Property<string>(StringLookup.a(506919))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(506922));

                            b1.Property<string>(StringLookup.a(506914))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(506922));

                            b1.HasKey(StringLookup.a(506907));

                            b1.ToTable(StringLookup.a(506913));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(506907));
                        });

                    b.Navigation(StringLookup.a(500694));

                    b.Navigation(StringLookup.a(500635));

                    b.Navigation(StringLookup.a(506910))
                        .IsRequired();

                    b.Navigation(StringLookup.a(506947));
                });

            modelBuilder.Entity(StringLookup.a(492245), b =>
                {
                    // A required relationship with database cascade. The owned type further down
                    // is declared twice with two navigations, and only the second of those is
                    // required.
                    b.HasOne(StringLookup.a(506930), StringLookup.a(507108))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(507129))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(507016), StringLookup.a(507060), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(507202))
                                .HasColumnType(StringLookup.a(507245));

                            b1.Property<string>(StringLookup.a(507238))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(507245));

                            b1.Property<DateTime>(StringLookup.a(507263))
                                .HasColumnType(StringLookup.a(507245));

                            b1.HasKey(StringLookup.a(507202));

                            b1.ToTable(StringLookup.a(507259));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(507202));
                        });

                    b.OwnsOne(StringLookup.a(507016), StringLookup.a(507212), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(507140))
                                .HasColumnType(StringLookup.a(507183));

                            b1.Property<string>(StringLookup.a(507176))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(507183));

                            b1.Property<DateTime>(StringLookup.a(507169))
                                .HasColumnType(StringLookup.a(507183));

                            b1.HasKey(StringLookup.a(507140));

                            b1.ToTable(StringLookup.a(507197));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(507140));
                        });

                    b.Navigation(StringLookup.a(507060));

                    b.Navigation(StringLookup.a(507108));

                    b.Navigation(StringLookup.a(507212))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(492191), b =>
                {
                    // An optional relationship with ClientCascade. Even though the foreign key may
                    // be NULL, EF Core deletes the tracked dependents instead of clearing their
                    // keys when the principal is removed.
                    b.HasOne(StringLookup.a(507334), StringLookup.a(507360))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(507389))
                        .OnDelete(DeleteBehavior.ClientCascade);

                    // A required relationship with a named collection on the principal side, also
                    // ClientCascade. Untracked dependents are not removed by the database.
                    b.HasOne(StringLookup.a(507380), StringLookup.a(507309))
                        .WithMany(StringLookup.a(507301))
                        .HasForeignKey(StringLookup.a(507316))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(507466), StringLookup.a(507509), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(507406))
                                .HasColumnType(StringLookup.a(507422));

                            b1.Property<string>(StringLookup.a(507419))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(507422));

                            b1.Property<string>(StringLookup.a(507414))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(507422));

                            b1.HasKey(StringLookup.a(507406));

                            b1.ToTable(StringLookup.a(507413));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(507406));
                        });

                    b.Navigation(StringLookup.a(507360));

                    b.Navigation(StringLookup.a(507309));

                    b.Navigation(StringLookup.a(507509))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(492387), b =>
                {
                    // This is the base entity of the table-per-hierarchy mapping. The relationship
                    // and the owned type declared here therefore apply to every derived type as
                    // well.
                    b.HasOne(StringLookup.a(507431), StringLookup.a(507612))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(507604))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(507626), StringLookup.a(507541), b1 =>
                        {
                            // The owned type's key is a long because the owner's key is a long.
                            // The key here is also the foreign key back to the owner, so the two
                            // types must stay the same.
                            b1.Property<long>(StringLookup.a(507566))
                                .HasColumnType(StringLookup.a(507558));

                            b1.Property<string>(StringLookup.a(507582))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(507581));

                            b1.Property<string>(StringLookup.a(507574))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(507581));

                            b1.HasKey(StringLookup.a(507566));

                            b1.ToTable(StringLookup.a(507573));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(507566));
                        });

                    b.Navigation(StringLookup.a(507612));

                    b.Navigation(StringLookup.a(507541))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(492314), b =>
                {
                    // Another one-to-one relationship with an explicit dependent type named in
                    // HasForeignKey, and a navigation on each side given through HasOne and
                    // WithOne.
                    b.HasOne(StringLookup.a(507727), StringLookup.a(507749))
                        .WithOne(StringLookup.a(507770))
                        .HasForeignKey(StringLookup.a(507661), StringLookup.a(507709))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(507749));
                });

            modelBuilder.Entity(StringLookup.a(492490), b =>
                {
                    b.OwnsOne(StringLookup.a(507704), StringLookup.a(507875), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(507900))
                                .HasColumnType(StringLookup.a(507895));

                            b1.Property<string>(StringLookup.a(507888))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(507895));

                            b1.Property<string>(StringLookup.a(507791))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(507895));

                            b1.HasKey(StringLookup.a(507900));

                            b1.ToTable(StringLookup.a(507786));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(507900));
                        });

                    b.Navigation(StringLookup.a(507875))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(492516), b =>
                {
                    b.HasOne(StringLookup.a(507783), StringLookup.a(507836))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(507828))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // This entity refers to the same principal type twice: here as an optional
                    // reference, and again a few lines down as a required one with cascade. Each
                    // reference has its own foreign key column and navigation.
                    b.HasOne(StringLookup.a(505930), StringLookup.a(505952))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(505977));

                    b.HasOne(StringLookup.a(505868), StringLookup.a(505893))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(505917))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // The second reference to the same principal type. Deleting that principal
                    // cascades through this key, while the optional reference above is only
                    // cleared on tracked dependents.
                    b.HasOne(StringLookup.a(505930), StringLookup.a(505907))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(506056))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(506079), StringLookup.a(505995), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(506005))
                                .HasColumnType(StringLookup.a(506029));

                            b1.Property<string>(StringLookup.a(506022))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(506029));

                            b1.Property<DateTime>(StringLookup.a(506047))
                                .HasColumnType(StringLookup.a(506029));

                            b1.HasKey(StringLookup.a(506005));

                            b1.ToTable(StringLookup.a(506043));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(506005));
                        });

                    b.OwnsOne(StringLookup.a(506079), StringLookup.a(506014), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(506037))
                                .HasColumnType(StringLookup.a(506189));

                            b1.Property<string>(StringLookup.a(506182))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(506189));

                            b1.Property<DateTime>(StringLookup.a(506207))
                                .HasColumnType(StringLookup.a(506189));

                            b1.HasKey(StringLookup.a(506037));

                            b1.ToTable(StringLookup.a(506203));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(506037));
                        });

                    b.Navigation(StringLookup.a(507836));

                    b.Navigation(StringLookup.a(505952));

                    // This owned navigation has no IsRequired, while its sibling of the same owned
                    // type is required.
                    b.Navigation(StringLookup.a(505995));

                    b.Navigation(StringLookup.a(505893));

                    b.Navigation(StringLookup.a(505907));

                    b.Navigation(StringLookup.a(506014))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(492447), b =>
                {
                    b.HasOne(StringLookup.a(506197), StringLookup.a(506122))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(506114))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // An optional relationship without a declared delete behavior, so
                    // ClientSetNull applies. The required one just before it uses ClientCascade.
                    b.HasOne(StringLookup.a(506136), StringLookup.a(506163))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(506308));

                    b.OwnsOne(StringLookup.a(506327), StringLookup.a(506248), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(506481))
                                .HasColumnType(StringLookup.a(506377));

                            b1.HasKey(StringLookup.a(506481));

                            b1.ToTable(StringLookup.a(506370));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(506481));

                            // Another nested owned type. The inner object lives in its own table,
                            // keyed through the outer owned object back to the owner.
                            b1.OwnsOne(StringLookup.a(506396), StringLookup.a(506567), b2 =>
                                {
                                    b2.Property<Guid>(StringLookup.a(506560))
                                        .HasColumnType(StringLookup.a(506579));

                                    b2.Property<string>(StringLookup.a(506604))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(506579));

                                    b2.Property<string>(StringLookup.a(506603))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(506579));

                                    b2.HasKey(StringLookup.a(506560));

                                    b2.ToTable(StringLookup.a(506598));

                                    b2.WithOwner()
                                        .HasForeignKey(StringLookup.a(506560));
                                });

                            b1.Navigation(StringLookup.a(506567))
                                .IsRequired();
                        });

                    b.OwnsOne(StringLookup.a(506240), StringLookup.a(506293), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(506592))
                                .HasColumnType(StringLookup.a(506616));

                            b1.Property<DateTime?>(StringLookup.a(506613))
                                .HasColumnType(StringLookup.a(506616));

                            b1.Property<DateTime?>(StringLookup.a(506505))
                                .HasColumnType(StringLookup.a(506616));

                            b1.Property<string>(StringLookup.a(506521))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(506616));

                            b1.HasKey(StringLookup.a(506592));

                            b1.ToTable(StringLookup.a(506514));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(506592));
                        });

                    b.OwnsOne(StringLookup.a(506445), StringLookup.a(506484), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(506540))
                                .HasColumnType(StringLookup.a(506532));

                            b1.Property<string>(StringLookup.a(506529))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(506532));

                            b1.Property<string>(StringLookup.a(506556))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(506532));

                            b1.HasKey(StringLookup.a(506540));

                            b1.ToTable(StringLookup.a(506555));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(506540));
                        });

                    // Two of this entity's owned navigations are required, while the third and the
                    // two entity references are not.
                    b.Navigation(StringLookup.a(506248))
                        .IsRequired();

                    b.Navigation(StringLookup.a(506122));

                    b.Navigation(StringLookup.a(506163));

                    b.Navigation(StringLookup.a(506293));

                    b.Navigation(StringLookup.a(506484))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(492470), b =>
                {
                    // An owned type on an entity that has no other relationships. Its navigation
                    // is required, so every owner carries it.
                    b.OwnsOne(StringLookup.a(506549), StringLookup.a(506748), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(506745))
                                .HasColumnType(StringLookup.a(506736));

                            b1.Property<string>(StringLookup.a(506637))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(506736));

                            b1.Property<string>(StringLookup.a(506632))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(506736));

                            b1.HasKey(StringLookup.a(506745));

                            b1.ToTable(StringLookup.a(506631));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(506745));
                        });

                    b.Navigation(StringLookup.a(506748))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(498768), b =>
                {
                    // A required relationship with database cascade. Deleting the principal
                    // removes these rows even when they are not loaded.
                    b.HasOne(StringLookup.a(506624), StringLookup.a(506681))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(506673))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(506681));
                });

            modelBuilder.Entity(StringLookup.a(498749), b =>
                {
                    b.HasOne(StringLookup.a(506823), StringLookup.a(506876))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(506868))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // An owned type with a required owned type nested inside it, and a second
                    // owned type beside it. Every level is keyed by the owner's key.
                    b.OwnsOne(StringLookup.a(506762), StringLookup.a(506815), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(504955))
                                .HasColumnType(StringLookup.a(504847));

                            b1.HasKey(StringLookup.a(504955));

                            b1.ToTable(StringLookup.a(504840));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(504955));

                            b1.OwnsOne(StringLookup.a(504862), StringLookup.a(505033), b2 =>
                                {
                                    b2.Property<Guid>(StringLookup.a(505026))
                                        .HasColumnType(StringLookup.a(505041));

                                    b2.Property<string>(StringLookup.a(505066))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(505041));

                                    b2.Property<string>(StringLookup.a(505065))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(505041));

                                    b2.HasKey(StringLookup.a(505026));

                                    b2.ToTable(StringLookup.a(505060));

                                    b2.WithOwner()
                                        .HasForeignKey(StringLookup.a(505026));
                                });

                            b1.Navigation(StringLookup.a(505033))
                                .IsRequired();
                        });

                    b.OwnsOne(StringLookup.a(506807), StringLookup.a(504958), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(505082))
                                .HasColumnType(StringLookup.a(504974));

                            b1.Property<string>(StringLookup.a(504971))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(504974));

                            b1.Property<string>(StringLookup.a(504966))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(504974));

                            b1.HasKey(StringLookup.a(505082));

                            b1.ToTable(StringLookup.a(504965));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(505082));
                        });

                    b.Navigation(StringLookup.a(506815))
                        .IsRequired();

                    b.Navigation(StringLookup.a(506876));

                    b.Navigation(StringLookup.a(504958))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(498896), b =>
                {
                    // Both relationships name collections on their principal sides and use
                    // ClientCascade. Rows of this entity are deleted by EF Core only when they are
                    // tracked alongside the principal being deleted.
                    b.HasOne(StringLookup.a(504987), StringLookup.a(505010))
                        .WithMany(StringLookup.a(505164))
                        .HasForeignKey(StringLookup.a(505179))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(505171), StringLookup.a(505094))
                        .WithMany(StringLookup.a(505116))
                        .HasForeignKey(StringLookup.a(505111))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(505010));

                    b.Navigation(StringLookup.a(505094));
                });

            modelBuilder.Entity(StringLookup.a(499028), b =>
                {
                    b.HasOne(StringLookup.a(505131), StringLookup.a(505280))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(505304))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(505280));
                });

            modelBuilder.Entity(StringLookup.a(499153), b =>
                {
                    // A one-to-one relationship whose WithOne has no navigation, so the link is
                    // visible only from this side. The dependent type is named explicitly in
                    // HasForeignKey.
                    b.HasOne(StringLookup.a(505326), StringLookup.a(505216))
                        .WithOne()
                        .HasForeignKey(StringLookup.a(505237), StringLookup.a(505455))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(505450), StringLookup.a(505365), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(505390))
                                .HasColumnType(StringLookup.a(505400));

                            b1.Property<string>(StringLookup.a(505397))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(505400));

                            b1.Property<string>(StringLookup.a(505392))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(505400));

                            b1.HasKey(StringLookup.a(505390));

                            b1.ToTable(StringLookup.a(505551));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(505390));
                        });

                    b.Navigation(StringLookup.a(505365))
                        .IsRequired();

                    b.Navigation(StringLookup.a(505216));
                });

            modelBuilder.Entity(StringLookup.a(499306), b =>
                {
                    // Two optional relationships surround one required cascading relationship.
                    // Deleting the required principal removes the rows, while deleting an optional
                    // principal only clears its key.
                    b.HasOne(StringLookup.a(505563), StringLookup.a(505584))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(505480));

                    b.HasOne(StringLookup.a(505502), StringLookup.a(505527))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(505679))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(505669), StringLookup.a(505723))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(505713));

                    b.Navigation(StringLookup.a(505584));

                    b.Navigation(StringLookup.a(505527));

                    b.Navigation(StringLookup.a(505723));
                });

            modelBuilder.Entity(StringLookup.a(499366), b =>
                {
                    // A null navigation name leaves this relationship without any navigation
                    // property. The key is used only to keep the rows consistent, and cascade
                    // removes rows whenever either referenced side is deleted.
                    b.HasOne(StringLookup.a(505605), null)
                        .WithMany()
                        .HasForeignKey(StringLookup.a(505658))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(505806), null)
                        .WithMany()
                        .HasForeignKey(StringLookup.a(505832))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(499386), b =>
                {
                    // Same pattern for the composite-key table whose shape matches PricesInStores.
                    // Both sides cascade, so deleting the row on either side removes every pairing
                    // that uses it.
                    b.HasOne(StringLookup.a(505827), null)
                        .WithMany()
                        .HasForeignKey(StringLookup.a(505754))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(505746), null)
                        .WithMany()
                        .HasForeignKey(StringLookup.a(503885))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(499576), b =>
                {
                    // Owned types declared on a derived type of the hierarchy. Their key is a long
                    // because the derived type inherits the long key of its base.
                    b.OwnsOne(StringLookup.a(503877), StringLookup.a(503921), b1 =>
                        {
                            b1.Property<long>(StringLookup.a(503817))
                                .HasColumnType(StringLookup.a(503828));

                            b1.Property<string>(StringLookup.a(503852))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(503845));

                            b1.Property<DateTime>(StringLookup.a(503870))
                                .HasColumnType(StringLookup.a(503845));

                            b1.HasKey(StringLookup.a(503817));

                            b1.ToTable(StringLookup.a(503866));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(503817));
                        });

                    // The same owned type is used a second time under another navigation, so the
                    // derived type carries two independent instances. Both are required.
                    b.OwnsOne(StringLookup.a(503877), StringLookup.a(503818), b1 =>
                        {
                            b1.Property<long>(StringLookup.a(503860))
                                .HasColumnType(StringLookup.a(504003));

                            b1.Property<string>(StringLookup.a(504027))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(504016));

                            b1.Property<DateTime>(StringLookup.a(504045))
                                .HasColumnType(StringLookup.a(504016));

                            b1.HasKey(StringLookup.a(503860));

                            b1.ToTable(StringLookup.a(504041));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(503860));
                        });

                    b.Navigation(StringLookup.a(503921))
                        .IsRequired();

                    b.Navigation(StringLookup.a(503818))
                        .IsRequired();
                });

            // These last blocks go back to entities configured above and register navigations by
            // name. They come after every relationship has been declared, so each name refers to a
            // navigation that already exists in the model.
            modelBuilder.Entity(StringLookup.a(491548), b =>
                {
                    b.Navigation(StringLookup.a(504035));

                    b.Navigation(StringLookup.a(503949));
                });

            modelBuilder.Entity(StringLookup.a(491573), b =>
                {
                    b.Navigation(StringLookup.a(503964));
                });

            modelBuilder.Entity(StringLookup.a(491786), b =>
                {
                    b.Navigation(StringLookup.a(503982));
                });

            // Two more navigations on an entity configured earlier. Like the others in these last
            // blocks, they are registered only after the relationships that define them.
            modelBuilder.Entity(StringLookup.a(492447), b =>
                {
                    b.Navigation(StringLookup.a(503969));

                    b.Navigation(StringLookup.a(503991));
                });

            // The final navigation registration. It completes the description of the model as it
            // stands after this migration.
            modelBuilder.Entity(StringLookup.a(498749), b =>
                {
                    b.Navigation(StringLookup.a(504130));
                });
#pragma warning restore 612, 618
        }
    }
}
