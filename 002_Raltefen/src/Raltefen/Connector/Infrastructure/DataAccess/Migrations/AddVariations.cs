/*
 * Adds two columns to receipt_item_extensions: a non-null flag, HasProductsWithVariations, that
 * defaults to false, and a nullable SelectedProductVariationId. Up also adds an index and a
 * restricting foreign key from the new Id column to product_variations.Id, and Down removes all of
 * it in reverse order. EF Core runs Up when the database moves forward past this migration and
 * Down when it rolls back to the migration before it. The DbContext and Migration attributes tie
 * the class to ConnectorDbContext and give it an identifier whose leading timestamp fixes its
 * place in the ordered history. BuildTargetModel records the whole entity model after the change
 * in three passes: first columns, keys, indexes and tables, then relationships and owned types,
 * then the remaining navigations, so each call refers only to things declared before it.
 */
using Raltefen.Connector.Infrastructure.DataAccess;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using System;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(ConnectorDbContext))]
    [Migration("20260812084640_AddVariations")]
    public class AddVariations : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is NOT NULL, so every row already in the table needs a value when the
            // column appears; defaultValue false supplies it. Existing receipt items therefore
            // read as having no products with variations until code sets the flag. The store type
            // is given as NUMERIC rather than left to the provider's default for bool. Changing
            // the default here affects only rows that exist when Up runs, plus inserts that leave
            // the column out.
            migrationBuilder.AddColumn<bool>(
                name: "HasProductsWithVariations",
                table: "receipt_item_extensions",
                type: "NUMERIC",
                nullable: false,
                defaultValue: false);

            // The Guid is stored as TEXT and the column is nullable, so existing rows get null and
            // no default is needed. A null value takes no part in the foreign key added below: a
            // row with null here refers to no product_variations row and is never blocked by it.
            // Code that reads the column must handle null alongside a real Id.
            migrationBuilder.AddColumn<Guid>(
                name: "SelectedProductVariationId",
                table: "receipt_item_extensions",
                type: "TEXT",
                nullable: true);

            // The index is created before the foreign key and covers the same single column. It
            // serves queries that find extension rows by their selected variation. It also serves
            // the check the Restrict rule below makes when a product_variations row is deleted,
            // because the database must search for referencing rows. Without it, that search would
            // scan the whole table.
            migrationBuilder.CreateIndex(
                name: "IX_receipt_item_extensions_SelectedProductVariationId",
                table: "receipt_item_extensions",
                column: "SelectedProductVariationId");

            // The referenced table product_variations and its Id column must already exist when Up
            // runs, or creating the constraint fails. With ReferentialAction.Restrict, deleting a
            // product_variations row that any extension row still points to is refused, and
            // nothing cascades or is set to null. Code that removes variations must first clear or
            // change SelectedProductVariationId on the extension rows that use them. Rows holding
            // null are unaffected.
            migrationBuilder.AddForeignKey(
                name: "FK_receipt_item_extensions_product_variations_SelectedProductVariationId",
                table: "receipt_item_extensions",
                column: "SelectedProductVariationId",
                principalTable: "product_variations",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down undoes Up in the opposite order. The constraint goes first because it depends
            // on the SelectedProductVariationId column, and the column cannot be dropped while a
            // constraint still refers to it. The name must match the one used in Up exactly, or
            // the drop finds nothing to remove.
            migrationBuilder.DropForeignKey(
                name: "FK_receipt_item_extensions_product_variations_SelectedProductVariationId",
                table: "receipt_item_extensions");

            // The index is dropped before the columns for the same reason as the constraint: it is
            // built on SelectedProductVariationId. As with the foreign key, its name must match
            // the one created in Up.
            migrationBuilder.DropIndex(
                name: "IX_receipt_item_extensions_SelectedProductVariationId",
                table: "receipt_item_extensions");

            // Dropping the column discards every stored flag value. Running Up again later
            // recreates the column with false in every row, not the values it held before. A
            // rollback here loses data and cannot be undone by reapplying.
            migrationBuilder.DropColumn(
                name: "HasProductsWithVariations",
                table: "receipt_item_extensions");

            // This column can go only now that the foreign key and index that depended on it are
            // gone. The two DropColumn calls do not depend on each other, so their relative order
            // carries no meaning. Any selected variation Ids stored in the column are lost.
            migrationBuilder.DropColumn(
                name: "SelectedProductVariationId",
                table: "receipt_item_extensions");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation(StringLookup.a(599822), StringLookup.a(599809))
                .HasAnnotation(StringLookup.a(599832), false)
                .HasAnnotation(StringLookup.a(599843), false)
                .HasAnnotation(StringLookup.a(600013), true);

            // First-pass block for one entity, named by the first argument to Entity. It lists
            // each property with a CLR type and a store column type, then the key, then the
            // indexes, then the table. HasKey and HasIndex refer to properties by name, so the
            // properties they name must be declared first in the block. Within this block, the
            // Guid and decimal properties share one store type, and the bool and int properties
            // share a different one.
            modelBuilder.Entity(StringLookup.a(600025), b =>
                {
                    b.Property<Guid>(StringLookup.a(604259))
                        .HasColumnType(StringLookup.a(604286));

                    // HasPrecision(19, 2) allows 19 significant digits, 2 of them after the
                    // decimal point. That leaves 17 before the point, so the largest value that
                    // fits is 99,999,999,999,999,999.99. A value such as 12.345 keeps only two
                    // fractional digits in the store, for example 12.34 or 12.35 depending on how
                    // the provider rounds. The same precision is used for every decimal property
                    // in this snapshot that declares one.
                    b.Property<decimal>(StringLookup.a(604283))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(604286));

                    b.Property<Guid>(StringLookup.a(604275))
                        .HasColumnType(StringLookup.a(604286));

                    // A non-nullable CLR bool maps to a NOT NULL column, so every row must carry
                    // true or false. The nullable forms used elsewhere (Guid?, int?, DateTime?,
                    // decimal?, TimeOnly?) are what make a value-type column optional. For value
                    // types, the CLR type alone decides nullability in this snapshot.
                    b.Property<bool>(StringLookup.a(604169))
                        .HasColumnType(StringLookup.a(604176));

                    b.Property<int>(StringLookup.a(604200))
                        .HasColumnType(StringLookup.a(604176));

                    b.Property<bool>(StringLookup.a(604197))
                        .HasColumnType(StringLookup.a(604176));

                    // The key is a single property, the first Guid declared in the block. Key
                    // values must be unique and non-null. Because no ValueGeneratedOnAdd is
                    // recorded, the model expects the application to set the Guid before insert
                    // rather than the database creating it.
                    b.HasKey(StringLookup.a(604259));

                    // A non-unique index on one Guid column. Several rows may share a value; the
                    // index speeds lookups and joins on that column. Nothing in this first pass
                    // marks the column as a foreign key: relationships are declared in the second
                    // pass further down.
                    b.HasIndex(StringLookup.a(604275));

                    // ToTable maps the entity to the named table. The explicit null second
                    // argument is the schema, meaning the provider's default schema is used. Each
                    // first-pass block ends this way, except the two composite-key entities, which
                    // pass only a table name.
                    b.ToTable(StringLookup.a(604208), (string)null);
                });

            // This entity mixes a required Guid key, a nullable Guid? column and two int columns.
            // The ints use a different store type from the Guid columns. The nullable Guid is the
            // column that gets an index at the end of the block.
            modelBuilder.Entity(StringLookup.a(599950), b =>
                {
                    b.Property<Guid>(StringLookup.a(604360))
                        .HasColumnType(StringLookup.a(604359));

                    b.Property<int>(StringLookup.a(604352))
                        .HasColumnType(StringLookup.a(604374));

                    // Guid? gives a nullable column, so a row may leave this value empty. Any
                    // relationship that uses it as a foreign key is therefore optional on the
                    // dependent side. It gets an index at the end of the block.
                    b.Property<Guid?>(StringLookup.a(604398))
                        .HasColumnType(StringLookup.a(604359));

                    b.Property<int>(StringLookup.a(604388))
                        .HasColumnType(StringLookup.a(604374));

                    b.HasKey(StringLookup.a(604360));

                    b.HasIndex(StringLookup.a(604398));

                    b.ToTable(StringLookup.a(604406), (string)null);
                });

            // A small entity with just a Guid key and one required string. No index is declared
            // because the only other column is the string, and nothing here looks rows up by it.
            modelBuilder.Entity(StringLookup.a(599993), b =>
                {
                    b.Property<Guid>(StringLookup.a(604288))
                        .HasColumnType(StringLookup.a(604319));

                    // With #nullable disable at the top of the file, a string property would be
                    // nullable by default, so IsRequired is what makes this column NOT NULL.
                    // Saving an entity whose string is null fails, both in EF's validation and at
                    // the database constraint. String properties without IsRequired in later
                    // blocks accept null.
                    b.Property<string>(StringLookup.a(604312))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(604319));

                    b.HasKey(StringLookup.a(604288));

                    b.ToTable(StringLookup.a(604308), (string)null);
                });

            // An entity with one required Guid foreign-key-like column indexed at the end, a
            // decimal with 19,2 precision, two DateTime columns and one nullable DateTime?, and a
            // mix of optional and required strings. Every column uses the same store type except
            // where a later block says otherwise.
            modelBuilder.Entity(StringLookup.a(598099), b =>
                {
                    b.Property<Guid>(StringLookup.a(604305))
                        .HasColumnType(StringLookup.a(604332));

                    b.Property<decimal>(StringLookup.a(604329))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(604332));

                    // A DateTime here is non-nullable, so every row must hold a value. Beside it,
                    // the DateTime? property a few declarations on is nullable and may be left
                    // empty. The distinction comes only from the CLR type, because neither call
                    // uses IsRequired.
                    b.Property<DateTime>(StringLookup.a(604321))
                        .HasColumnType(StringLookup.a(604332));

                    b.Property<string>(StringLookup.a(604492))
                        .HasColumnType(StringLookup.a(604332));

                    b.Property<string>(StringLookup.a(604489))
                        .HasColumnType(StringLookup.a(604332));

                    b.Property<Guid>(StringLookup.a(604481))
                        .HasColumnType(StringLookup.a(604332));

                    b.Property<DateTime>(StringLookup.a(604503))
                        .HasColumnType(StringLookup.a(604332));

                    b.Property<DateTime?>(StringLookup.a(604520))
                        .HasColumnType(StringLookup.a(604332));

                    b.Property<string>(StringLookup.a(604532))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(604332));

                    b.Property<string>(StringLookup.a(604529))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(604332));

                    b.Property<string>(StringLookup.a(604421))
                        .HasColumnType(StringLookup.a(604332));

                    b.HasKey(StringLookup.a(604305));

                    b.HasIndex(StringLookup.a(604481));

                    b.ToTable(StringLookup.a(604417), (string)null);
                });

            // This entity carries four Guid columns that each get their own index: one nullable
            // and three required. Each of the four indexes is single-column, so a query filtering
            // on two of these columns at once can use only one of them directly. The second pass
            // declares four relationships for this entity.
            modelBuilder.Entity(StringLookup.a(598026), b =>
                {
                    b.Property<Guid>(StringLookup.a(604443))
                        .HasColumnType(StringLookup.a(604438));

                    b.Property<Guid?>(StringLookup.a(604435))
                        .HasColumnType(StringLookup.a(604438));

                    b.Property<decimal>(StringLookup.a(604457))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(604438));

                    b.Property<decimal>(StringLookup.a(604474))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(604438));

                    b.Property<Guid>(StringLookup.a(604620))
                        .HasColumnType(StringLookup.a(604438));

                    b.Property<string>(StringLookup.a(604612))
                        .HasColumnType(StringLookup.a(604438));

                    b.Property<Guid>(StringLookup.a(604636))
                        .HasColumnType(StringLookup.a(604438));

                    b.Property<Guid>(StringLookup.a(604626))
                        .HasColumnType(StringLookup.a(604438));

                    // The int property uses a separate store type from the Guid, string and
                    // decimal properties in this block. The other blocks here follow the same
                    // split: int, bool and byte properties share one store type, and Guid, string,
                    // decimal, DateTime and TimeOnly properties share another.
                    b.Property<int>(StringLookup.a(604649))
                        .HasColumnType(StringLookup.a(604667));

                    b.Property<decimal>(StringLookup.a(604659))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(604438));

                    b.HasKey(StringLookup.a(604443));

                    b.HasIndex(StringLookup.a(604435));

                    b.HasIndex(StringLookup.a(604620));

                    b.HasIndex(StringLookup.a(604636));

                    b.HasIndex(StringLookup.a(604626));

                    b.ToTable(StringLookup.a(604559), (string)null);
                });

            // A link-like entity with a Guid key, a nullable DateTime? and two required Guids,
            // each of the two Guids indexed. Its relationships and three owned types are declared
            // in the second pass. Nothing here sets a default or generates values, so every
            // required column must be filled by the application on insert.
            modelBuilder.Entity(StringLookup.a(598072), b =>
                {
                    b.Property<Guid>(StringLookup.a(604572))
                        .HasColumnType(StringLookup.a(604571));

                    b.Property<DateTime?>(StringLookup.a(604564))
                        .HasColumnType(StringLookup.a(604571));

                    b.Property<Guid>(StringLookup.a(604584))
                        .HasColumnType(StringLookup.a(604571));

                    b.Property<Guid>(StringLookup.a(604606))
                        .HasColumnType(StringLookup.a(604571));

                    b.HasKey(StringLookup.a(604572));

                    b.HasIndex(StringLookup.a(604584));

                    b.HasIndex(StringLookup.a(604606));

                    b.ToTable(StringLookup.a(604598), (string)null);
                });

            // Two indexed Guid columns, one required and one nullable, plus a bool. The nullable
            // one can stand for an optional reference, and its index still covers the rows where
            // it holds a value.
            modelBuilder.Entity(StringLookup.a(598225), b =>
                {
                    b.Property<Guid>(StringLookup.a(604750))
                        .HasColumnType(StringLookup.a(604749));

                    b.Property<Guid>(StringLookup.a(604742))
                        .HasColumnType(StringLookup.a(604749));

                    b.Property<bool>(StringLookup.a(604764))
                        .HasColumnType(StringLookup.a(604756));

                    b.Property<Guid?>(StringLookup.a(604780))
                        .HasColumnType(StringLookup.a(604749));

                    b.HasKey(StringLookup.a(604750));

                    b.HasIndex(StringLookup.a(604742));

                    b.HasIndex(StringLookup.a(604780));

                    b.ToTable(StringLookup.a(604773), (string)null);
                });

            // A Guid key with a bool, an int and one required string. Its table carries no index
            // besides the primary key. Owned types configured in the second pass hang off this
            // entity.
            modelBuilder.Entity(StringLookup.a(598151), b =>
                {
                    b.Property<Guid>(StringLookup.a(604794))
                        .HasColumnType(StringLookup.a(604793));

                    b.Property<bool>(StringLookup.a(604786))
                        .HasColumnType(StringLookup.a(604680));

                    b.Property<int>(StringLookup.a(604672))
                        .HasColumnType(StringLookup.a(604680));

                    b.Property<string>(StringLookup.a(604694))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(604793));

                    b.HasKey(StringLookup.a(604794));

                    b.ToTable(StringLookup.a(604690), (string)null);
                });

            // The widest entity in the snapshot, with nearly twenty columns. It declares no index
            // besides the primary key, so lookups by any of its Guid columns scan the table. Its
            // owned types are added in the second pass.
            modelBuilder.Entity(StringLookup.a(598204), b =>
                {
                    b.Property<Guid>(StringLookup.a(604714))
                        .HasColumnType(StringLookup.a(604713));

                    b.Property<Guid?>(StringLookup.a(604706))
                        .HasColumnType(StringLookup.a(604713));

                    b.Property<Guid>(StringLookup.a(604732))
                        .HasColumnType(StringLookup.a(604713));

                    b.Property<string>(StringLookup.a(604724))
                        .HasColumnType(StringLookup.a(604713));

                    b.Property<Guid>(StringLookup.a(604876))
                        .HasColumnType(StringLookup.a(604713));

                    b.Property<Guid>(StringLookup.a(604868))
                        .HasColumnType(StringLookup.a(604713));

                    // ValueGeneratedOnAdd with HasDefaultValue(0) gives the column a database
                    // default. When an inserted entity still holds the CLR default, here 0, EF
                    // leaves the column out of the INSERT and the database fills in 0. Because the
                    // sentinel and the default are the same number, the stored result is the same
                    // either way. After insert, EF reads the value back into the entity.
                    b.Property<int>(StringLookup.a(604893))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(604905))
                        .HasDefaultValue(0);

                    b.Property<bool>(StringLookup.a(604897))
                        .HasColumnType(StringLookup.a(604905));

                    b.Property<string>(StringLookup.a(604815))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(604713));

                    b.Property<string>(StringLookup.a(604806))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(604713));

                    b.Property<string>(StringLookup.a(604831))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(604713));

                    b.Property<string>(StringLookup.a(604839))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(604713));

                    b.Property<int>(StringLookup.a(604861))
                        .HasColumnType(StringLookup.a(604905));

                    b.Property<Guid>(StringLookup.a(605003))
                        .HasColumnType(StringLookup.a(604713));

                    b.Property<Guid>(StringLookup.a(604997))
                        .HasColumnType(StringLookup.a(604713));

                    b.Property<DateTime>(StringLookup.a(605023))
                        .HasColumnType(StringLookup.a(604713));

                    // A required decimal with 19,2 precision, followed by a nullable decimal? with
                    // the same precision. The nullable one can hold no amount at all, which is
                    // distinct from 0.00. Code that sums or compares these must decide how to
                    // treat null, because adding null to a decimal? in C# yields null.
                    b.Property<decimal>(StringLookup.a(605010))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(604713));

                    b.Property<decimal?>(StringLookup.a(605036))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(604713));

                    b.Property<string>(StringLookup.a(605055))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(604713));

                    b.Property<Guid?>(StringLookup.a(604938))
                        .HasColumnType(StringLookup.a(604713));

                    b.Property<Guid>(StringLookup.a(604928))
                        .HasColumnType(StringLookup.a(604713));

                    b.HasKey(StringLookup.a(604714));

                    b.ToTable(StringLookup.a(604950), (string)null);
                });

            // A second wide entity with the same shape of columns as the previous one: required
            // and optional Guids, nullable and required decimals at 19,2, required strings, ints
            // and a DateTime. It also declares no secondary indexes.
            modelBuilder.Entity(StringLookup.a(598398), b =>
                {
                    b.Property<Guid>(StringLookup.a(604965))
                        .HasColumnType(StringLookup.a(604960));

                    b.Property<Guid?>(StringLookup.a(604989))
                        .HasColumnType(StringLookup.a(604960));

                    b.Property<Guid>(StringLookup.a(604983))
                        .HasColumnType(StringLookup.a(604960));

                    // A nullable decimal with 19,2 precision, so values range up to 17 integer
                    // digits plus 2 fractional digits, or null. The same shape appears for the
                    // other decimal? properties in this block.
                    b.Property<decimal?>(StringLookup.a(605135))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(604960));

                    b.Property<string>(StringLookup.a(605126))
                        .HasColumnType(StringLookup.a(604960));

                    b.Property<Guid>(StringLookup.a(605150))
                        .HasColumnType(StringLookup.a(604960));

                    b.Property<decimal?>(StringLookup.a(605142))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(604960));

                    b.Property<Guid>(StringLookup.a(605139))
                        .HasColumnType(StringLookup.a(604960));

                    b.Property<int>(StringLookup.a(605160))
                        .HasColumnType(StringLookup.a(605172));

                    b.Property<bool>(StringLookup.a(605068))
                        .HasColumnType(StringLookup.a(605172));

                    b.Property<string>(StringLookup.a(605082))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(604960));

                    b.Property<string>(StringLookup.a(605077))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(604960));

                    b.Property<string>(StringLookup.a(605098))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(604960));

                    b.Property<string>(StringLookup.a(605106))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(604960));

                    // These two int columns take the block's integer store type. Neither has a
                    // default, so the application must supply their values on insert. An unset int
                    // property holds 0, and 0 is what gets written.
                    b.Property<int>(StringLookup.a(603208))
                        .HasColumnType(StringLookup.a(605172));

                    b.Property<int>(StringLookup.a(603222))
                        .HasColumnType(StringLookup.a(605172));

                    b.Property<Guid>(StringLookup.a(603245))
                        .HasColumnType(StringLookup.a(604960));

                    b.Property<Guid>(StringLookup.a(603239))
                        .HasColumnType(StringLookup.a(604960));

                    b.Property<DateTime>(StringLookup.a(603233))
                        .HasColumnType(StringLookup.a(604960));

                    b.Property<decimal>(StringLookup.a(603252))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(604960));

                    b.Property<decimal>(StringLookup.a(603149))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(604960));

                    b.Property<decimal?>(StringLookup.a(603143))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(604960));

                    b.Property<string>(StringLookup.a(603158))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(604960));

                    b.Property<Guid?>(StringLookup.a(603173))
                        .HasColumnType(StringLookup.a(604960));

                    b.Property<Guid>(StringLookup.a(603195))
                        .HasColumnType(StringLookup.a(604960));

                    b.HasKey(StringLookup.a(604965));

                    b.ToTable(StringLookup.a(603185), (string)null);
                });

            // An entity with one required indexed Guid and two nullable indexed Guid? columns. It
            // also has a required string, an optional string, a bool and a nullable DateTime?. All
            // three indexed columns later appear as foreign keys in the second pass, one of them
            // required and two of them optional.
            modelBuilder.Entity(StringLookup.a(598310), b =>
                {
                    b.Property<Guid>(StringLookup.a(603330))
                        .HasColumnType(StringLookup.a(603329));

                    b.Property<string>(StringLookup.a(603354))
                        .HasColumnType(StringLookup.a(603329));

                    b.Property<Guid>(StringLookup.a(603368))
                        .HasColumnType(StringLookup.a(603329));

                    b.Property<string>(StringLookup.a(603390))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(603329));

                    b.Property<bool>(StringLookup.a(603383))
                        .HasColumnType(StringLookup.a(603277));

                    b.Property<DateTime?>(StringLookup.a(603269))
                        .HasColumnType(StringLookup.a(603329));

                    b.Property<Guid?>(StringLookup.a(603285))
                        .HasColumnType(StringLookup.a(603329));

                    b.Property<Guid?>(StringLookup.a(603308))
                        .HasColumnType(StringLookup.a(603329));

                    b.HasKey(StringLookup.a(603330));

                    b.HasIndex(StringLookup.a(603368));

                    b.HasIndex(StringLookup.a(603285));

                    b.HasIndex(StringLookup.a(603308));

                    b.ToTable(StringLookup.a(603303), (string)null);
                });

            // A Guid key, one required string, an int and a bool. The second pass gives this
            // entity a one-to-one relationship with cascading delete.
            modelBuilder.Entity(StringLookup.a(598492), b =>
                {
                    b.Property<Guid>(StringLookup.a(603324))
                        .HasColumnType(StringLookup.a(603323));

                    b.Property<string>(StringLookup.a(603316))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(603323));

                    b.Property<int>(StringLookup.a(603456))
                        .HasColumnType(StringLookup.a(603502));

                    b.Property<bool>(StringLookup.a(603494))
                        .HasColumnType(StringLookup.a(603502));

                    b.HasKey(StringLookup.a(603324));

                    b.ToTable(StringLookup.a(603516), (string)null);
                });

            // Same shape as the previous block with one more required string and one more int. All
            // strings are required, so none of them may be saved as null.
            modelBuilder.Entity(StringLookup.a(598407), b =>
                {
                    b.Property<Guid>(StringLookup.a(603398))
                        .HasColumnType(StringLookup.a(603397));

                    b.Property<bool>(StringLookup.a(603422))
                        .HasColumnType(StringLookup.a(603412));

                    b.Property<int>(StringLookup.a(603436))
                        .HasColumnType(StringLookup.a(603412));

                    b.Property<string>(StringLookup.a(603430))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(603397));

                    b.Property<string>(StringLookup.a(603427))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(603397));

                    b.Property<int>(StringLookup.a(603440))
                        .HasColumnType(StringLookup.a(603412));

                    b.HasKey(StringLookup.a(603398));

                    b.ToTable(StringLookup.a(603597), (string)null);
                });

            // A Guid key, a bool, two ints and two required strings. The ints and the bool share a
            // store type that differs from the one used for the key and the strings.
            modelBuilder.Entity(StringLookup.a(598449), b =>
                {
                    b.Property<Guid>(StringLookup.a(603606))
                        .HasColumnType(StringLookup.a(603605));

                    b.Property<bool>(StringLookup.a(603630))
                        .HasColumnType(StringLookup.a(603620));

                    b.Property<string>(StringLookup.a(603644))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(603605));

                    b.Property<int>(StringLookup.a(603641))
                        .HasColumnType(StringLookup.a(603620));

                    b.Property<int>(StringLookup.a(603533))
                        .HasColumnType(StringLookup.a(603620));

                    b.Property<string>(StringLookup.a(603524))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(603605));

                    b.HasKey(StringLookup.a(603606));

                    b.ToTable(StringLookup.a(603541), (string)null);
                });

            // This block declares the only byte property in the snapshot, stored with the same
            // store type the block uses for its int. The C# range of byte is 0 to 255; the model
            // gives no wider type, so values outside that range cannot be assigned to the
            // property.
            modelBuilder.Entity(StringLookup.a(598627), b =>
                {
                    b.Property<Guid>(StringLookup.a(603558))
                        .HasColumnType(StringLookup.a(603557));

                    b.Property<byte>(StringLookup.a(603582))
                        .HasColumnType(StringLookup.a(603576));

                    b.Property<string>(StringLookup.a(603568))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(603557));

                    b.Property<int>(StringLookup.a(603725))
                        .HasColumnType(StringLookup.a(603576));

                    b.Property<string>(StringLookup.a(603715))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(603557));

                    b.HasKey(StringLookup.a(603558));

                    b.ToTable(StringLookup.a(603728), (string)null);
                });

            // An entity with two indexed required Guids that the second pass ties to principals
            // using Restrict. A required decimal at 19,2, a DateTime, an int and a nullable Guid?
            // complete it.
            modelBuilder.Entity(StringLookup.a(598551), b =>
                {
                    b.Property<Guid>(StringLookup.a(603751))
                        .HasColumnType(StringLookup.a(603746));

                    b.Property<Guid>(StringLookup.a(603775))
                        .HasColumnType(StringLookup.a(603746));

                    b.Property<Guid>(StringLookup.a(603765))
                        .HasColumnType(StringLookup.a(603746));

                    b.Property<string>(StringLookup.a(603661))
                        .HasColumnType(StringLookup.a(603746));

                    b.Property<Guid>(StringLookup.a(603653))
                        .HasColumnType(StringLookup.a(603746));

                    b.Property<Guid>(StringLookup.a(603677))
                        .HasColumnType(StringLookup.a(603746));

                    b.Property<string>(StringLookup.a(603666))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(603746));

                    b.Property<decimal>(StringLookup.a(603693))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(603746));

                    b.Property<DateTime>(StringLookup.a(603689))
                        .HasColumnType(StringLookup.a(603746));

                    b.Property<int>(StringLookup.a(603708))
                        .HasColumnType(StringLookup.a(603705));

                    b.Property<Guid?>(StringLookup.a(603697))
                        .HasColumnType(StringLookup.a(603746));

                    b.HasKey(StringLookup.a(603751));

                    b.HasIndex(StringLookup.a(603775));

                    b.HasIndex(StringLookup.a(603765));

                    b.ToTable(StringLookup.a(603847), (string)null);
                });

            // This entity has six indexes, more than any other. One of them carries an explicit
            // database name, and the rest take EF's generated IX_<table>_<column> form, like the
            // index created in Up.
            modelBuilder.Entity(StringLookup.a(598751), b =>
                {
                    b.Property<Guid>(StringLookup.a(603886))
                        .HasColumnType(StringLookup.a(603885));

                    b.Property<string>(StringLookup.a(603878))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(603885));

                    b.Property<string>(StringLookup.a(603893))
                        .HasColumnType(StringLookup.a(603885));

                    b.Property<string>(StringLookup.a(603789))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(603885));

                    b.Property<Guid?>(StringLookup.a(603781))
                        .HasColumnType(StringLookup.a(603885));

                    b.Property<Guid>(StringLookup.a(603800))
                        .HasColumnType(StringLookup.a(603885));

                    b.Property<string>(StringLookup.a(603822))
                        .HasColumnType(StringLookup.a(603885));

                    b.Property<DateTime>(StringLookup.a(603834))
                        .HasColumnType(StringLookup.a(603885));

                    b.Property<string>(StringLookup.a(603983))
                        .HasColumnType(StringLookup.a(603885));

                    b.Property<bool>(StringLookup.a(603971))
                        .HasColumnType(StringLookup.a(603993));

                    b.Property<bool>(StringLookup.a(603985))
                        .HasColumnType(StringLookup.a(603993));

                    b.Property<bool>(StringLookup.a(604006))
                        .HasColumnType(StringLookup.a(603993));

                    // ValueGeneratedOnAdd with HasDefaultValue(false) works like the int default
                    // earlier. If the bool is still false when inserted, EF omits the column and
                    // the database supplies false. The two paths store the same value, so a bool
                    // left unset is read back as false.
                    b.Property<bool>(StringLookup.a(604030))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(603993))
                        .HasDefaultValue(false);

                    b.Property<string>(StringLookup.a(604018))
                        .HasColumnType(StringLookup.a(603885));

                    b.Property<Guid?>(StringLookup.a(603919))
                        .HasColumnType(StringLookup.a(603885));

                    b.Property<string>(StringLookup.a(603908))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(603885));

                    b.Property<decimal>(StringLookup.a(603935))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(603885));

                    b.Property<Guid?>(StringLookup.a(603921))
                        .HasColumnType(StringLookup.a(603885));

                    b.Property<decimal>(StringLookup.a(603938))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(603885));

                    b.Property<Guid>(StringLookup.a(603960))
                        .HasColumnType(StringLookup.a(603885));

                    b.Property<decimal?>(StringLookup.a(603955))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(603885));

                    b.HasKey(StringLookup.a(603886));

                    // HasIndex on a required string column with HasDatabaseName replaces the name
                    // EF would otherwise generate. Migrations that drop or alter this index must
                    // use the overriding name. Renaming the property does not rename the index
                    // while the override stays.
                    b.HasIndex(StringLookup.a(603789))
                        .HasDatabaseName(StringLookup.a(604107));

                    b.HasIndex(StringLookup.a(603781));

                    b.HasIndex(StringLookup.a(603800));

                    b.HasIndex(StringLookup.a(603919));

                    b.HasIndex(StringLookup.a(603921));

                    b.HasIndex(StringLookup.a(603960));

                    b.ToTable(StringLookup.a(604115), (string)null);
                });

            // TimeOnly? properties map to nullable columns that hold a time of day without a date.
            // Together with the required Guid and the decimal at 19,2, this entity has one index,
            // on its required Guid.
            modelBuilder.Entity(StringLookup.a(598769), b =>
                {
                    b.Property<Guid>(StringLookup.a(604132))
                        .HasColumnType(StringLookup.a(604131));

                    b.Property<TimeOnly?>(StringLookup.a(604156))
                        .HasColumnType(StringLookup.a(604131));

                    b.Property<Guid>(StringLookup.a(604148))
                        .HasColumnType(StringLookup.a(604131));

                    b.Property<decimal>(StringLookup.a(604039))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(604131));

                    b.Property<TimeOnly?>(StringLookup.a(604063))
                        .HasColumnType(StringLookup.a(604131));

                    b.HasKey(StringLookup.a(604132));

                    b.HasIndex(StringLookup.a(604148));

                    b.ToTable(StringLookup.a(604053), (string)null);
                });

            // A Guid key with nullable and required Guids, an int, an int? and a nullable Guid?.
            // Two of the Guid columns are indexed.
            modelBuilder.Entity(StringLookup.a(598715), b =>
                {
                    b.Property<Guid>(StringLookup.a(604094))
                        .HasColumnType(StringLookup.a(604093));

                    b.Property<Guid?>(StringLookup.a(604086))
                        .HasColumnType(StringLookup.a(604093));

                    // HasColumnName makes the column's name differ from the property's name. SQL
                    // written by hand must use the column name, while LINQ queries use the
                    // property. Renaming the property alone leaves the column as it is.
                    b.Property<int>(StringLookup.a(602188))
                        .HasColumnType(StringLookup.a(602176))
                        .HasColumnName(StringLookup.a(602200));

                    b.Property<Guid?>(StringLookup.a(602192))
                        .HasColumnType(StringLookup.a(604093));

                    b.Property<Guid>(StringLookup.a(602219))
                        .HasColumnType(StringLookup.a(604093));

                    // int? allows a missing number, distinct from 0. A row may store null here
                    // while the int property two declarations up must always carry a number.
                    b.Property<int?>(StringLookup.a(602209))
                        .HasColumnType(StringLookup.a(602176));

                    b.Property<Guid?>(StringLookup.a(602127))
                        .HasColumnType(StringLookup.a(604093));

                    b.HasKey(StringLookup.a(604094));

                    b.HasIndex(StringLookup.a(602192));

                    b.HasIndex(StringLookup.a(602219));

                    b.ToTable(StringLookup.a(602115), (string)null);
                });

            // A Guid key, two ints and two required strings, with no index besides the key.
            modelBuilder.Entity(StringLookup.a(598890), b =>
                {
                    b.Property<Guid>(StringLookup.a(602133))
                        .HasColumnType(StringLookup.a(602128));

                    b.Property<int>(StringLookup.a(602157))
                        .HasColumnType(StringLookup.a(602172));

                    b.Property<string>(StringLookup.a(602164))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(602128));

                    b.Property<int>(StringLookup.a(602161))
                        .HasColumnType(StringLookup.a(602172));

                    b.Property<string>(StringLookup.a(602313))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(602128));

                    b.HasKey(StringLookup.a(602133));

                    b.ToTable(StringLookup.a(602326), (string)null);
                });

            // This entity has a long key with no ValueGeneratedOnAdd, unlike the long keys further
            // down that carry it. The model therefore expects the key to be set before insert
            // rather than generated by the database. A required string property doubles as the
            // discriminator declared at the end of the block.
            modelBuilder.Entity(StringLookup.a(598815), b =>
                {
                    b.Property<long>(StringLookup.a(602346))
                        .HasColumnType(StringLookup.a(602345));

                    b.Property<Guid>(StringLookup.a(602337))
                        .HasColumnType(StringLookup.a(602359));

                    b.Property<string>(StringLookup.a(602352))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(602359));

                    b.Property<bool>(StringLookup.a(602242))
                        .HasColumnType(StringLookup.a(602345));

                    b.HasKey(StringLookup.a(602346));

                    // An index on the required Guid, the only secondary index on this table. It is
                    // later used by a required cascading relationship in the second pass.
                    b.HasIndex(StringLookup.a(602337));

                    b.ToTable(StringLookup.a(602264), (string)null);

                    // The discriminator reuses the required string property declared above, so
                    // that column records which type each row belongs to. The value stored for
                    // this base type is passed the same argument as the ToTable call just above.
                    // Rows whose discriminator matches no mapped type cannot be materialized by
                    // EF.
                    b.HasDiscriminator<string>(StringLookup.a(602352)).HasValue(StringLookup.a(602264));

                    // UseTphMappingStrategy stores this type and every type derived from it in one
                    // table. Each row is told apart by the discriminator column. Properties of
                    // derived types become extra columns in the same table.
                    b.UseTphMappingStrategy();
                });

            // A Guid key, a required Guid and a nullable Guid?, with both Guids indexed. One
            // relationship of each kind follows in the second pass: required with cascade, and
            // optional with set-null.
            modelBuilder.Entity(StringLookup.a(598838), b =>
                {
                    b.Property<Guid>(StringLookup.a(602258))
                        .HasColumnType(StringLookup.a(602257));

                    b.Property<Guid>(StringLookup.a(602282))
                        .HasColumnType(StringLookup.a(602257));

                    b.Property<Guid?>(StringLookup.a(602272))
                        .HasColumnType(StringLookup.a(602257));

                    b.HasKey(StringLookup.a(602258));

                    b.HasIndex(StringLookup.a(602282));

                    b.HasIndex(StringLookup.a(602272));

                    b.ToTable(StringLookup.a(602297), (string)null);
                });

            // An entity with two bools, two required strings and a required Guid. The second pass
            // gives it a one-to-one link with cascading delete.
            modelBuilder.Entity(StringLookup.a(599018), b =>
                {
                    b.Property<Guid>(StringLookup.a(602444))
                        .HasColumnType(StringLookup.a(602443));

                    b.Property<bool>(StringLookup.a(602436))
                        .HasColumnType(StringLookup.a(602452));

                    b.Property<bool>(StringLookup.a(602476))
                        .HasColumnType(StringLookup.a(602452));

                    b.Property<string>(StringLookup.a(602490))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(602443));

                    b.Property<Guid>(StringLookup.a(602481))
                        .HasColumnType(StringLookup.a(602443));

                    b.Property<string>(StringLookup.a(602375))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(602443));

                    b.HasKey(StringLookup.a(602444));

                    b.ToTable(StringLookup.a(602396), (string)null);
                });

            // The smallest entity here: a Guid key and one required string. An owned type is added
            // to it in the second pass.
            modelBuilder.Entity(StringLookup.a(598938), b =>
                {
                    b.Property<Guid>(StringLookup.a(602415))
                        .HasColumnType(StringLookup.a(602410));

                    b.Property<string>(StringLookup.a(602407))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(602410));

                    b.HasKey(StringLookup.a(602415));

                    b.ToTable(StringLookup.a(602427), (string)null);
                });

            // An int property serves as the discriminator for a table-per-hierarchy mapping.
            // Derived types declared later choose their rows by the int they assign, for instance
            // the derived type that sets HasValue(0).
            modelBuilder.Entity(StringLookup.a(598964), b =>
                {
                    b.Property<Guid>(StringLookup.a(602420))
                        .HasColumnType(StringLookup.a(602419));

                    b.Property<Guid>(StringLookup.a(602572))
                        .HasColumnType(StringLookup.a(602419));

                    b.Property<int>(StringLookup.a(602562))
                        .HasColumnType(StringLookup.a(602591));

                    b.HasKey(StringLookup.a(602420));

                    b.ToTable(StringLookup.a(602583), (string)null);

                    // An int discriminator with no HasValue for this base type itself. Only
                    // derived types that call HasValue get a discriminator value. Rows whose int
                    // matches none of them have no type EF can create.
                    b.HasDiscriminator<int>(StringLookup.a(602562));

                    b.UseTphMappingStrategy();
                });

            // This entity has four indexed Guid columns, one of them nullable, and a long column.
            // The second pass wires four relationships to it, two of them to the same principal
            // type.
            modelBuilder.Entity(StringLookup.a(605298), b =>
                {
                    b.Property<Guid>(StringLookup.a(602599))
                        .HasColumnType(StringLookup.a(602594));

                    b.Property<decimal>(StringLookup.a(602623))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(602594));

                    b.Property<Guid>(StringLookup.a(602609))
                        .HasColumnType(StringLookup.a(602594));

                    b.Property<Guid?>(StringLookup.a(602503))
                        .HasColumnType(StringLookup.a(602594));

                    b.Property<Guid>(StringLookup.a(602522))
                        .HasColumnType(StringLookup.a(602594));

                    // A long column that is not a key and has no default, so the application
                    // supplies its value on insert.
                    b.Property<long>(StringLookup.a(602512))
                        .HasColumnType(StringLookup.a(602539));

                    b.Property<Guid>(StringLookup.a(602531))
                        .HasColumnType(StringLookup.a(602594));

                    b.HasKey(StringLookup.a(602599));

                    b.HasIndex(StringLookup.a(602609));

                    b.HasIndex(StringLookup.a(602503));

                    b.HasIndex(StringLookup.a(602522));

                    b.HasIndex(StringLookup.a(602531));

                    b.ToTable(StringLookup.a(602550), (string)null);
                });

            // A long? column with an index, next to a bool and a nullable DateTime?. A nullable
            // indexed column can be an optional reference to an entity with a long key.
            modelBuilder.Entity(StringLookup.a(605229), b =>
                {
                    b.Property<Guid>(StringLookup.a(602544))
                        .HasColumnType(StringLookup.a(602703));

                    b.Property<Guid>(StringLookup.a(602696))
                        .HasColumnType(StringLookup.a(602703));

                    b.Property<long?>(StringLookup.a(602718))
                        .HasColumnType(StringLookup.a(602705));

                    b.Property<bool>(StringLookup.a(602729))
                        .HasColumnType(StringLookup.a(602705));

                    b.Property<DateTime?>(StringLookup.a(602751))
                        .HasColumnType(StringLookup.a(602703));

                    b.HasKey(StringLookup.a(602544));

                    b.HasIndex(StringLookup.a(602696));

                    b.HasIndex(StringLookup.a(602718));

                    b.ToTable(StringLookup.a(602639), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(605380), b =>
                {
                    b.Property<Guid>(StringLookup.a(602633))
                        .HasColumnType(StringLookup.a(602628));

                    b.Property<Guid>(StringLookup.a(602625))
                        .HasColumnType(StringLookup.a(602628));

                    // Three optional strings that may hold null, because none is marked IsRequired
                    // and #nullable is disabled for this file.
                    b.Property<string>(StringLookup.a(602647))
                        .HasColumnType(StringLookup.a(602628));

                    b.Property<string>(StringLookup.a(602670))
                        .HasColumnType(StringLookup.a(602628));

                    b.Property<string>(StringLookup.a(602665))
                        .HasColumnType(StringLookup.a(602628));

                    b.HasKey(StringLookup.a(602633));

                    b.ToTable(StringLookup.a(602658), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(605428), b =>
                {
                    b.Property<Guid>(StringLookup.a(602677))
                        .HasColumnType(StringLookup.a(602672));

                    b.Property<int>(StringLookup.a(602829))
                        .HasColumnType(StringLookup.a(602822));

                    b.Property<bool>(StringLookup.a(602846))
                        .HasColumnType(StringLookup.a(602822));

                    // A decimal with ValueGeneratedOnAdd and HasDefaultValue(1m). EF treats the
                    // CLR default 0m as unset, so inserting an entity whose value is 0 omits the
                    // column and the database stores 1. For example, creating the entity with the
                    // value left at 0 yields 1 after SaveChanges. An explicit 0 cannot be written
                    // through an insert, only through a later update.
                    b.Property<decimal>(StringLookup.a(602836))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(602672))
                        .HasDefaultValue(1m);

                    b.HasKey(StringLookup.a(602677));

                    b.ToTable(StringLookup.a(602859), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(605358), b =>
                {
                    // ValueGeneratedOnAdd on a long key lets the database assign the key when the
                    // row is inserted. EF sends the row without the key while the property holds
                    // 0, then reads the generated number back. Setting a non-zero key by hand
                    // before insert makes EF send that value instead.
                    b.Property<long>(StringLookup.a(602852))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(602851));

                    b.Property<Guid>(StringLookup.a(602875))
                        .HasColumnType(StringLookup.a(602865));

                    b.Property<DateTime>(StringLookup.a(602762))
                        .HasColumnType(StringLookup.a(602865));

                    b.Property<string>(StringLookup.a(602783))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(602865));

                    b.HasKey(StringLookup.a(602852));

                    b.HasIndex(StringLookup.a(602875));

                    b.ToTable(StringLookup.a(602776), (string)null);
                });

            // A Guid key, three required strings and a DateTime. All of them are NOT NULL, so a
            // row cannot be saved with any of these left empty.
            modelBuilder.Entity(StringLookup.a(605505), b =>
                {
                    b.Property<Guid>(StringLookup.a(602794))
                        .HasColumnType(StringLookup.a(602793));

                    b.Property<string>(StringLookup.a(602786))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(602793));

                    b.Property<string>(StringLookup.a(602811))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(602793));

                    b.Property<string>(StringLookup.a(602805))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(602793));

                    b.Property<DateTime>(StringLookup.a(602954))
                        .HasColumnType(StringLookup.a(602793));

                    b.HasKey(StringLookup.a(602794));

                    b.ToTable(StringLookup.a(602969), (string)null);
                });

            // A Guid key, a required indexed Guid and a bool. The indexed column is used by the
            // required relationship the second pass declares.
            modelBuilder.Entity(StringLookup.a(605563), b =>
                {
                    b.Property<Guid>(StringLookup.a(602962))
                        .HasColumnType(StringLookup.a(602961));

                    b.Property<Guid>(StringLookup.a(602986))
                        .HasColumnType(StringLookup.a(602961));

                    b.Property<bool>(StringLookup.a(602976))
                        .HasColumnType(StringLookup.a(602998));

                    b.HasKey(StringLookup.a(602962));

                    b.HasIndex(StringLookup.a(602986));

                    b.ToTable(StringLookup.a(602894), (string)null);
                });

            // The long key is generated by the database on insert. Both Guid columns are indexed
            // and later act as required foreign keys to two different principals, each with an
            // inverse collection.
            modelBuilder.Entity(StringLookup.a(605486), b =>
                {
                    b.Property<long>(StringLookup.a(602884))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(602883));

                    b.Property<bool>(StringLookup.a(602907))
                        .HasColumnType(StringLookup.a(602883));

                    b.Property<Guid>(StringLookup.a(602898))
                        .HasColumnType(StringLookup.a(602922));

                    b.Property<Guid>(StringLookup.a(602919))
                        .HasColumnType(StringLookup.a(602922));

                    b.HasKey(StringLookup.a(602884));

                    b.HasIndex(StringLookup.a(602898));

                    b.HasIndex(StringLookup.a(602919));

                    b.ToTable(StringLookup.a(602939), (string)null);
                });

            // A generated long key, a DateTime, a required string and two required Guids. The
            // Guids have no indexes, so filtering on them scans the table.
            modelBuilder.Entity(StringLookup.a(605661), b =>
                {
                    b.Property<long>(StringLookup.a(603081))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(603076));

                    b.Property<DateTime>(StringLookup.a(603100))
                        .HasColumnType(StringLookup.a(603092));

                    b.Property<string>(StringLookup.a(603089))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(603092));

                    b.Property<Guid>(StringLookup.a(603108))
                        .HasColumnType(StringLookup.a(603092));

                    b.Property<Guid>(StringLookup.a(603133))
                        .HasColumnType(StringLookup.a(603092));

                    b.HasKey(StringLookup.a(603081));

                    b.ToTable(StringLookup.a(603122), (string)null);
                });

            // A generated long key, an indexed Guid, a required string and another long. The
            // indexed Guid is the foreign key for the cascading relationship in the second pass.
            modelBuilder.Entity(StringLookup.a(605586), b =>
                {
                    b.Property<long>(StringLookup.a(603037))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(603032));

                    b.Property<Guid>(StringLookup.a(603024))
                        .HasColumnType(StringLookup.a(603046));

                    b.Property<string>(StringLookup.a(603043))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(603046));

                    b.Property<long>(StringLookup.a(603068))
                        .HasColumnType(StringLookup.a(603032));

                    b.HasKey(StringLookup.a(603037));

                    b.HasIndex(StringLookup.a(603024));

                    b.ToTable(StringLookup.a(603062), (string)null);
                });

            // Only a generated long key and two required strings, with no index besides the
            // primary key.
            modelBuilder.Entity(StringLookup.a(605776), b =>
                {
                    b.Property<long>(StringLookup.a(642118))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(642117));

                    b.Property<string>(StringLookup.a(642141))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(642137));

                    b.Property<string>(StringLookup.a(642130))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(642137));

                    b.HasKey(StringLookup.a(642118));

                    b.ToTable(StringLookup.a(642156), (string)null);
                });

            // A Guid key and an optional string. The second pass makes this key double as the
            // foreign key of a required one-to-one relationship, so each row shares its Id with
            // its principal.
            modelBuilder.Entity(StringLookup.a(605743), b =>
                {
                    b.Property<Guid>(StringLookup.a(642173))
                        .HasColumnType(StringLookup.a(642168));

                    b.Property<string>(StringLookup.a(642165))
                        .HasColumnType(StringLookup.a(642168));

                    b.HasKey(StringLookup.a(642173));

                    b.ToTable(StringLookup.a(642061), (string)null);
                });

            // A generated long key plus Guids, an int, an optional string and two nullable Guid?
            // columns. No secondary index is declared, even on the Guid columns.
            modelBuilder.Entity(StringLookup.a(605929), b =>
                {
                    b.Property<long>(StringLookup.a(642073))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(642068));

                    b.Property<DateTime>(StringLookup.a(642092))
                        .HasColumnType(StringLookup.a(642084));

                    b.Property<Guid>(StringLookup.a(642081))
                        .HasColumnType(StringLookup.a(642084));

                    b.Property<Guid>(StringLookup.a(642100))
                        .HasColumnType(StringLookup.a(642084));

                    b.Property<int>(StringLookup.a(642253))
                        .HasColumnType(StringLookup.a(642068));

                    b.Property<Guid>(StringLookup.a(642243))
                        .HasColumnType(StringLookup.a(642084));

                    b.Property<Guid?>(StringLookup.a(642258))
                        .HasColumnType(StringLookup.a(642084));

                    b.Property<string>(StringLookup.a(642277))
                        .HasColumnType(StringLookup.a(642084));

                    b.Property<Guid?>(StringLookup.a(642301))
                        .HasColumnType(StringLookup.a(642084));

                    b.HasKey(StringLookup.a(642073));

                    b.ToTable(StringLookup.a(642293), (string)null);
                });

            // A generated long key, two DateTime columns, a required Guid and a required string.
            modelBuilder.Entity(StringLookup.a(605864), b =>
                {
                    b.Property<long>(StringLookup.a(642182))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(642181));

                    b.Property<DateTime>(StringLookup.a(642205))
                        .HasColumnType(StringLookup.a(642197));

                    b.Property<DateTime>(StringLookup.a(642222))
                        .HasColumnType(StringLookup.a(642197));

                    b.Property<Guid>(StringLookup.a(642212))
                        .HasColumnType(StringLookup.a(642197));

                    b.Property<string>(StringLookup.a(642239))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(642197));

                    b.HasKey(StringLookup.a(642182));

                    b.ToTable(StringLookup.a(642233), (string)null);
                });

            // A generated long key with two DateTime columns and three required strings, none of
            // them indexed.
            modelBuilder.Entity(StringLookup.a(606059), b =>
                {
                    b.Property<long>(StringLookup.a(642378))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(642377));

                    b.Property<string>(StringLookup.a(642369))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(642389));

                    b.Property<DateTime>(StringLookup.a(642414))
                        .HasColumnType(StringLookup.a(642389));

                    b.Property<DateTime>(StringLookup.a(642406))
                        .HasColumnType(StringLookup.a(642389));

                    b.Property<string>(StringLookup.a(642428))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(642389));

                    b.Property<string>(StringLookup.a(642417))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(642389));

                    b.HasKey(StringLookup.a(642378));

                    b.ToTable(StringLookup.a(642311), (string)null);
                });

            // The key is composite, made of two Guid columns, so the same pair may appear only
            // once. Each row links one value of the first Guid to one value of the second.
            modelBuilder.Entity(StringLookup.a(605993), b =>
                {
                    b.Property<Guid>(StringLookup.a(642327))
                        .HasColumnType(StringLookup.a(642347));

                    b.Property<Guid>(StringLookup.a(642340))
                        .HasColumnType(StringLookup.a(642347));

                    // The pair forms the primary key. Its index already serves lookups that filter
                    // on the first column alone, because that column leads the key.
                    b.HasKey(StringLookup.a(642327), StringLookup.a(642340));

                    // This extra index covers the second column alone. The composite key cannot
                    // serve a search on its trailing column without the leading one, so finding
                    // every row for one value of the second Guid needs this index.
                    b.HasIndex(StringLookup.a(642340));

                    // Unlike the other entities, ToTable gets only the table name, so the schema
                    // is left unspecified rather than passed as null explicitly.
                    b.ToTable(StringLookup.a(642367));
                });

            // Same shape as the previous link entity, but the first half of the composite key is a
            // long and the second a Guid. The index on the second column again covers lookups that
            // start from that side.
            modelBuilder.Entity(StringLookup.a(606013), b =>
                {
                    b.Property<long>(StringLookup.a(642355))
                        .HasColumnType(StringLookup.a(642507));

                    b.Property<Guid>(StringLookup.a(642499))
                        .HasColumnType(StringLookup.a(642523));

                    b.HasKey(StringLookup.a(642355), StringLookup.a(642499));

                    b.HasIndex(StringLookup.a(642499));

                    b.ToTable(StringLookup.a(642516));
                });

            // HasBaseType makes this entity part of a hierarchy whose base type is named in the
            // call. It declares no properties of its own, so its rows carry only the base columns.
            // HasDiscriminator().HasValue sets the value its rows store in the base type's
            // discriminator column.
            modelBuilder.Entity(StringLookup.a(606154), b =>
                {
                    b.HasBaseType(StringLookup.a(642533));

                    b.ToTable(StringLookup.a(642460), (string)null);

                    b.HasDiscriminator().HasValue(StringLookup.a(642454));
                });

            modelBuilder.Entity(StringLookup.a(606203), b =>
                {
                    // Another derived type with no properties of its own, told apart from its
                    // siblings only by the discriminator value below. Its owned types are
                    // configured near the end of the second pass.
                    b.HasBaseType(StringLookup.a(642477));

                    b.ToTable(StringLookup.a(642628), (string)null);

                    b.HasDiscriminator().HasValue(StringLookup.a(642654));
                });

            modelBuilder.Entity(StringLookup.a(606121), b =>
                {
                    // This derived type adds a Guid and two TimeOnly properties. Under
                    // table-per-hierarchy these become columns of the shared base table. EF makes
                    // such columns nullable in the database even though the CLR types here are
                    // non-nullable, because rows of sibling types have no value for them.
                    b.HasBaseType(StringLookup.a(642642));

                    b.Property<Guid>(StringLookup.a(642576))
                        .HasColumnType(StringLookup.a(642599));

                    b.Property<TimeOnly>(StringLookup.a(642592))
                        .HasColumnType(StringLookup.a(642599));

                    b.Property<TimeOnly>(StringLookup.a(642616))
                        .HasColumnType(StringLookup.a(642599));

                    b.ToTable(StringLookup.a(642766), (string)null);

                    // The integer 0 is this type's discriminator value. Rows whose int
                    // discriminator column holds 0 load as this type, and saving an instance
                    // writes 0.
                    b.HasDiscriminator().HasValue(0);
                });

            // The second pass reopens the first entity to add relationships and owned types. These
            // need every participating entity type and property declared first. Calling Entity
            // again with the same name configures the same type rather than creating another.
            modelBuilder.Entity(StringLookup.a(600025), b =>
                {
                    // A required many-to-one relationship with ClientCascade. When a tracked
                    // principal is deleted, EF also deletes the dependents it has loaded. The
                    // database constraint does not cascade, so dependents that were not loaded
                    // block the delete. Callers must load dependents, or remove them first, before
                    // deleting the principal.
                    b.HasOne(StringLookup.a(642782), StringLookup.a(642807))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(642703))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // OwnsOne embeds an owned type under the given navigation. Its key and the
                    // foreign key back to the owner are the same property, so each owner has at
                    // most one such row, and the row shares the owner's Id. The owned type is
                    // mapped to its own table here and is loaded together with the owner.
                    b.OwnsOne(StringLookup.a(642693), StringLookup.a(642892), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(642889))
                                .HasColumnType(StringLookup.a(642911));

                            b1.Property<string>(StringLookup.a(642904))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(642911));

                            b1.Property<string>(StringLookup.a(642903))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(642911));

                            b1.HasKey(StringLookup.a(642889));

                            b1.ToTable(StringLookup.a(642898));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(642889));
                        });

                    // Navigation configures the reference navigation declared by the HasOne above.
                    // Listing it after the relationship is required, because EF must already know
                    // the navigation from the relationship.
                    b.Navigation(StringLookup.a(642807));

                    // IsRequired on the owned navigation means the owned value must be present
                    // whenever the owner is saved. A null navigation fails when the owner is
                    // saved.
                    b.Navigation(StringLookup.a(642892))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(599950), b =>
                {
                    // This relationship declares neither IsRequired nor OnDelete, so it is
                    // optional and keeps EF's default for optional relationships, ClientSetNull.
                    // When a tracked principal is deleted, EF sets the foreign keys of loaded
                    // dependents to null. The database constraint itself takes no action, so
                    // unloaded dependents block the delete.
                    b.HasOne(StringLookup.a(642922), StringLookup.a(642819))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(642843));

                    b.OwnsOne(StringLookup.a(642833), StringLookup.a(643032), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(643029))
                                .HasColumnType(StringLookup.a(643069));

                            b1.Property<string>(StringLookup.a(643062))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(643069));

                            b1.Property<string>(StringLookup.a(643061))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(643069));

                            b1.HasKey(StringLookup.a(643029));

                            b1.ToTable(StringLookup.a(643056));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(643029));
                        });

                    b.Navigation(StringLookup.a(642819));

                    b.Navigation(StringLookup.a(643032))
                        .IsRequired();
                });

            // This entity gains only an owned type, which must be present because its navigation
            // is marked required.
            modelBuilder.Entity(StringLookup.a(599993), b =>
                {
                    b.OwnsOne(StringLookup.a(642970), StringLookup.a(641093), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(641118))
                                .HasColumnType(StringLookup.a(641113));

                            b1.Property<string>(StringLookup.a(641106))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(641113));

                            b1.Property<string>(StringLookup.a(641105))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(641113));

                            b1.HasKey(StringLookup.a(641118));

                            b1.ToTable(StringLookup.a(641132));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(641118));
                        });

                    b.Navigation(StringLookup.a(641093))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(598099), b =>
                {
                    // Cascade puts cascading into the database constraint, so deleting the
                    // principal row deletes every dependent row, loaded or not. IsRequired means
                    // the foreign key column can never be null.
                    b.HasOne(StringLookup.a(641129), StringLookup.a(641054))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(641046))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(641054));
                });

            // Four relationships on one entity. One is optional with default delete behavior, and
            // three are required and cascade, so removing any of those three principals removes
            // this entity's rows. Two owned types are added as well, one required and one
            // optional.
            modelBuilder.Entity(StringLookup.a(598026), b =>
                {
                    b.HasOne(StringLookup.a(641068), StringLookup.a(641221))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(641245));

                    b.HasOne(StringLookup.a(641235), StringLookup.a(641162))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(641156))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(641180), StringLookup.a(641205))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(641357))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(641347), StringLookup.a(641401))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(641294))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // An owned type holding two Guids and an int, keyed by its owner's Id. Its
                    // navigation is not marked required below, so an owner may exist without this
                    // owned row.
                    b.OwnsOne(StringLookup.a(641285), StringLookup.a(641331), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(641418))
                                .HasColumnType(StringLookup.a(641433));

                            b1.Property<Guid>(StringLookup.a(641426))
                                .HasColumnType(StringLookup.a(641433));

                            b1.Property<int>(StringLookup.a(641425))
                                .HasColumnType(StringLookup.a(641450));

                            b1.HasKey(StringLookup.a(641418));

                            b1.ToTable(StringLookup.a(641442));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(641418));
                        });

                    // An owned type with a required string and a DateTime whose navigation is
                    // marked required. It must accompany the owner whenever the owner is saved.
                    b.OwnsOne(StringLookup.a(641477), StringLookup.a(641521), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(641459))
                                .HasColumnType(StringLookup.a(641630));

                            b1.Property<string>(StringLookup.a(641627))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(641630));

                            b1.Property<DateTime>(StringLookup.a(641616))
                                .HasColumnType(StringLookup.a(641630));

                            b1.HasKey(StringLookup.a(641459));

                            b1.ToTable(StringLookup.a(641644));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(641459));
                        });

                    b.Navigation(StringLookup.a(641221));

                    b.Navigation(StringLookup.a(641331));

                    b.Navigation(StringLookup.a(641162));

                    b.Navigation(StringLookup.a(641205));

                    b.Navigation(StringLookup.a(641521))
                        .IsRequired();

                    b.Navigation(StringLookup.a(641401));
                });

            modelBuilder.Entity(StringLookup.a(598072), b =>
                {
                    b.HasOne(StringLookup.a(641661), StringLookup.a(641554))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(641578))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // WithMany here names a collection navigation on the principal, so the
                    // principal can reach all its dependents, unlike the WithMany() calls with no
                    // argument. ClientCascade applies as described above.
                    b.HasOne(StringLookup.a(641568), StringLookup.a(641755))
                        .WithMany(StringLookup.a(641749))
                        .HasForeignKey(StringLookup.a(641771))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // An owned type with two nullable DateTime? values and a required string. Its
                    // navigation below is not marked required, so the owner may be saved without
                    // it.
                    b.OwnsOne(StringLookup.a(641763), StringLookup.a(641684), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(641810))
                                .HasColumnType(StringLookup.a(641832));

                            b1.Property<DateTime?>(StringLookup.a(641829))
                                .HasColumnType(StringLookup.a(641832));

                            b1.Property<DateTime?>(StringLookup.a(641849))
                                .HasColumnType(StringLookup.a(641832));

                            b1.Property<string>(StringLookup.a(641993))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(641832));

                            b1.HasKey(StringLookup.a(641810));

                            b1.ToTable(StringLookup.a(641986));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(641810));
                        });

                    b.OwnsOne(StringLookup.a(641708), StringLookup.a(641879), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(642010))
                                .HasColumnType(StringLookup.a(642000));

                            b1.Property<string>(StringLookup.a(642029))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(642000));

                            b1.Property<string>(StringLookup.a(642024))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(642000));

                            b1.HasKey(StringLookup.a(642010));

                            b1.ToTable(StringLookup.a(642023));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(642010));
                        });

                    // An owned type holding four bools, each with HasColumnName. The column names
                    // are set explicitly, so renaming the CLR properties leaves the columns
                    // unchanged.
                    b.OwnsOne(StringLookup.a(641872), StringLookup.a(641821), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(642047))
                                .HasColumnType(StringLookup.a(642037));

                            b1.Property<bool>(StringLookup.a(641934))
                                .HasColumnType(StringLookup.a(641949))
                                .HasColumnName(StringLookup.a(641941));

                            b1.Property<bool>(StringLookup.a(641982))
                                .HasColumnType(StringLookup.a(641949))
                                .HasColumnName(StringLookup.a(640079));

                            b1.Property<bool>(StringLookup.a(640090))
                                .HasColumnType(StringLookup.a(641949))
                                .HasColumnName(StringLookup.a(640109));

                            b1.Property<bool>(StringLookup.a(640122))
                                .HasColumnType(StringLookup.a(641949))
                                .HasColumnName(StringLookup.a(640113));

                            b1.HasKey(StringLookup.a(642047));

                            b1.ToTable(StringLookup.a(640002));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(642047));
                        });

                    b.Navigation(StringLookup.a(641554));

                    b.Navigation(StringLookup.a(641684));

                    b.Navigation(StringLookup.a(641879))
                        .IsRequired();

                    b.Navigation(StringLookup.a(641821))
                        .IsRequired();

                    b.Navigation(StringLookup.a(641755));
                });

            modelBuilder.Entity(StringLookup.a(598225), b =>
                {
                    b.HasOne(StringLookup.a(640026), StringLookup.a(640051))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(640203))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // SetNull puts the rule into the database constraint: deleting the principal
                    // sets this foreign key to null on every dependent row, loaded or not. The
                    // foreign key must therefore be nullable, which is why no IsRequired appears.
                    b.HasOne(StringLookup.a(640193), StringLookup.a(640247))
                        .WithMany(StringLookup.a(640142))
                        .HasForeignKey(StringLookup.a(640128))
                        .OnDelete(DeleteBehavior.SetNull);

                    b.OwnsOne(StringLookup.a(640153), StringLookup.a(640320), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(640349))
                                .HasColumnType(StringLookup.a(640336));

                            b1.Property<string>(StringLookup.a(640365))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(640336));

                            b1.Property<string>(StringLookup.a(640360))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(640336));

                            b1.HasKey(StringLookup.a(640349));

                            b1.ToTable(StringLookup.a(640359));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(640349));
                        });

                    b.Navigation(StringLookup.a(640051));

                    b.Navigation(StringLookup.a(640320))
                        .IsRequired();

                    b.Navigation(StringLookup.a(640247));
                });

            modelBuilder.Entity(StringLookup.a(598151), b =>
                {
                    // This owned type has only its key and owns a further type of its own. The
                    // nested type is keyed by the same Id chain, so an owner has at most one of
                    // each.
                    b.OwnsOne(StringLookup.a(640380), StringLookup.a(640273), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(640431))
                                .HasColumnType(StringLookup.a(640421));

                            b1.HasKey(StringLookup.a(640431));

                            b1.ToTable(StringLookup.a(640446));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(640431));

                            // Nested ownership means the inner type is reached only through the
                            // outer owned type and has no independent existence. The inner
                            // navigation is marked required, so whenever the outer owned value is
                            // saved, the inner one must be present too.
                            b1.OwnsOne(StringLookup.a(640438), StringLookup.a(640609), b2 =>
                                {
                                    b2.Property<Guid>(StringLookup.a(640634))
                                        .HasColumnType(StringLookup.a(640523));

                                    b2.Property<string>(StringLookup.a(640516))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(640523));

                                    b2.Property<string>(StringLookup.a(640515))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(640523));

                                    b2.HasKey(StringLookup.a(640634));

                                    b2.ToTable(StringLookup.a(640542));

                                    b2.WithOwner()
                                        .HasForeignKey(StringLookup.a(640634));
                                });

                            b1.Navigation(StringLookup.a(640609))
                                .IsRequired();
                        });

                    b.OwnsOne(StringLookup.a(640297), StringLookup.a(640464), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(640534))
                                .HasColumnType(StringLookup.a(640556));

                            b1.Property<string>(StringLookup.a(640553))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(640556));

                            b1.Property<string>(StringLookup.a(640548))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(640556));

                            b1.HasKey(StringLookup.a(640534));

                            b1.ToTable(StringLookup.a(640547));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(640534));
                        });

                    // An owned type with many columns, each given an explicit column name: bools,
                    // an int?, an int and a decimal at 19,2. The int? can hold null while the int
                    // cannot. The decimal allows 17 integer digits and 2 fractional digits.
                    b.OwnsOne(StringLookup.a(640493), StringLookup.a(640406), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(640571))
                                .HasColumnType(StringLookup.a(640561));

                            b1.Property<bool>(StringLookup.a(640714))
                                .HasColumnType(StringLookup.a(640727))
                                .HasColumnName(StringLookup.a(640751));

                            b1.Property<bool>(StringLookup.a(640758))
                                .HasColumnType(StringLookup.a(640727))
                                .HasColumnName(StringLookup.a(640647));

                            b1.Property<int?>(StringLookup.a(640658))
                                .HasColumnType(StringLookup.a(640727))
                                .HasColumnName(StringLookup.a(640700));

                            b1.Property<bool>(StringLookup.a(640836))
                                .HasColumnType(StringLookup.a(640727))
                                .HasColumnName(StringLookup.a(640870));

                            b1.Property<bool>(StringLookup.a(640774))
                                .HasColumnType(StringLookup.a(640727))
                                .HasColumnName(StringLookup.a(640814));

                            b1.Property<bool>(StringLookup.a(640820))
                                .HasColumnType(StringLookup.a(640727))
                                .HasColumnName(StringLookup.a(640971));

                            b1.Property<int>(StringLookup.a(640988))
                                .HasColumnType(StringLookup.a(640727))
                                .HasColumnName(StringLookup.a(641002));

                            b1.Property<bool>(StringLookup.a(641014))
                                .HasColumnType(StringLookup.a(640727))
                                .HasColumnName(StringLookup.a(640899));

                            b1.Property<bool>(StringLookup.a(640938))
                                .HasColumnType(StringLookup.a(640727))
                                .HasColumnName(StringLookup.a(640950));

                            b1.Property<bool>(StringLookup.a(639040))
                                .HasColumnType(StringLookup.a(640727))
                                .HasColumnName(StringLookup.a(639083));

                            // This decimal in the owned type uses HasPrecision(19, 2) together
                            // with a column name override. A value like 1234.567 is kept to two
                            // fractional digits.
                            b1.Property<decimal>(StringLookup.a(639088))
                                .HasPrecision(19, 2)
                                .HasColumnType(StringLookup.a(640561))
                                .HasColumnName(StringLookup.a(639002));

                            b1.HasKey(StringLookup.a(640571));

                            b1.ToTable(StringLookup.a(639010));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(640571));
                        });

                    b.Navigation(StringLookup.a(640273))
                        .IsRequired();

                    b.Navigation(StringLookup.a(640464))
                        .IsRequired();

                    b.Navigation(StringLookup.a(640406))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(598204), b =>
                {
                    b.OwnsOne(StringLookup.a(639034), StringLookup.a(639208), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(639158))
                                .HasColumnType(StringLookup.a(639299));

                            b1.Property<Guid>(StringLookup.a(639324))
                                .HasColumnType(StringLookup.a(639299));

                            b1.Property<int>(StringLookup.a(639323))
                                .HasColumnType(StringLookup.a(639316));

                            b1.HasKey(StringLookup.a(639158));

                            b1.ToTable(StringLookup.a(639340));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(639158));
                        });

                    // The same owned CLR type is used twice under two different navigations, once
                    // here and once just below. Each use gets its own table and key, so the two
                    // values are stored apart. This one is required, while the second is optional.
                    b.OwnsOne(StringLookup.a(639202), StringLookup.a(639150), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(639355))
                                .HasColumnType(StringLookup.a(639236));

                            b1.Property<string>(StringLookup.a(639233))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(639236));

                            b1.Property<DateTime>(StringLookup.a(639254))
                                .HasColumnType(StringLookup.a(639236));

                            b1.HasKey(StringLookup.a(639355));

                            b1.ToTable(StringLookup.a(639250));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(639355));
                        });

                    // This second use of the same owned type is stored separately from the first,
                    // and its navigation is not marked required, so it may be absent.
                    b.OwnsOne(StringLookup.a(639202), StringLookup.a(639136), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(639265))
                                .HasColumnType(StringLookup.a(639434));

                            b1.Property<string>(StringLookup.a(639431))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(639434));

                            b1.Property<DateTime>(StringLookup.a(639452))
                                .HasColumnType(StringLookup.a(639434));

                            b1.HasKey(StringLookup.a(639265));

                            b1.ToTable(StringLookup.a(639448));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(639265));
                        });

                    b.Navigation(StringLookup.a(639208))
                        .IsRequired();

                    b.Navigation(StringLookup.a(639150))
                        .IsRequired();

                    // No IsRequired here, so the owner can be saved while this owned navigation is
                    // null, and no owned row is written for it.
                    b.Navigation(StringLookup.a(639136));
                });

            // Two owned uses of one CLR type again, one required and one optional, stored in
            // separate tables keyed by the owner's Id.
            modelBuilder.Entity(StringLookup.a(598398), b =>
                {
                    b.OwnsOne(StringLookup.a(639463), StringLookup.a(639379), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(639419))
                                .HasColumnType(StringLookup.a(639562));

                            b1.Property<string>(StringLookup.a(639559))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(639562));

                            b1.Property<DateTime>(StringLookup.a(639580))
                                .HasColumnType(StringLookup.a(639562));

                            b1.HasKey(StringLookup.a(639419));

                            b1.ToTable(StringLookup.a(639576));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(639419));
                        });

                    b.OwnsOne(StringLookup.a(639463), StringLookup.a(639397), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(639597))
                                .HasColumnType(StringLookup.a(639612));

                            b1.Property<string>(StringLookup.a(639609))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(639612));

                            b1.Property<DateTime>(StringLookup.a(639502))
                                .HasColumnType(StringLookup.a(639612));

                            b1.HasKey(StringLookup.a(639597));

                            b1.ToTable(StringLookup.a(639498));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(639597));
                        });

                    b.Navigation(StringLookup.a(639379))
                        .IsRequired();

                    b.Navigation(StringLookup.a(639397));
                });

            // One required relationship with ClientCascade and two optional ones with default
            // behavior. Their three foreign keys match the one required and two nullable indexed
            // Guid columns this entity declares in the first pass.
            modelBuilder.Entity(StringLookup.a(598310), b =>
                {
                    b.HasOne(StringLookup.a(639519), StringLookup.a(639540))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(639692))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(639682), StringLookup.a(639740))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(639737));

                    b.HasOne(StringLookup.a(639728), StringLookup.a(639658))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(639655));

                    b.Navigation(StringLookup.a(639540));

                    b.Navigation(StringLookup.a(639740));

                    b.Navigation(StringLookup.a(639658));
                });

            modelBuilder.Entity(StringLookup.a(598492), b =>
                {
                    // A one-to-one relationship: WithOne names the inverse navigation, and
                    // HasForeignKey's first argument names the dependent type that holds the key.
                    // Cascade deletes the dependent row with the principal at the database level.
                    // IsRequired makes the dependent's foreign key mandatory.
                    b.HasOne(StringLookup.a(639678), StringLookup.a(639831))
                        .WithOne(StringLookup.a(639855))
                        .HasForeignKey(StringLookup.a(639865), StringLookup.a(639776))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(639831));
                });

            modelBuilder.Entity(StringLookup.a(598551), b =>
                {
                    // Restrict makes the database refuse to delete a principal while any row here
                    // still references it. Unlike ClientCascade, EF also will not delete loaded
                    // dependents for you. Remove or reassign those rows first.
                    b.HasOne(StringLookup.a(639807), StringLookup.a(639956))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(639980))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringLookup.a(639970), StringLookup.a(639917))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(639911))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(639935), StringLookup.a(646251), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(646259))
                                .HasColumnType(StringLookup.a(646168));

                            b1.Property<string>(StringLookup.a(646165))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(646168));

                            b1.Property<DateTime>(StringLookup.a(646186))
                                .HasColumnType(StringLookup.a(646168));

                            b1.HasKey(StringLookup.a(646259));

                            b1.ToTable(StringLookup.a(646182));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(646259));
                        });

                    b.OwnsOne(StringLookup.a(639935), StringLookup.a(646269), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(646193))
                                .HasColumnType(StringLookup.a(646358));

                            b1.Property<string>(StringLookup.a(646355))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(646358));

                            b1.Property<DateTime>(StringLookup.a(646376))
                                .HasColumnType(StringLookup.a(646358));

                            b1.HasKey(StringLookup.a(646193));

                            b1.ToTable(StringLookup.a(646372));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(646193));
                        });

                    b.Navigation(StringLookup.a(639956));

                    b.Navigation(StringLookup.a(639917));

                    b.Navigation(StringLookup.a(646251))
                        .IsRequired();

                    b.Navigation(StringLookup.a(646269));
                });

            modelBuilder.Entity(StringLookup.a(598751), b =>
                {
                    b.HasOne(StringLookup.a(646287), StringLookup.a(646309))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(646330))
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne(StringLookup.a(646321), StringLookup.a(646502))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(646526))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // HasOne with null as the navigation means this side has no reference
                    // property. WithMany still names a collection on the principal, so the link is
                    // reachable only from the principal. Restrict with no IsRequired gives an
                    // optional key whose principal cannot be deleted while referenced.
                    b.HasOne(StringLookup.a(646516), null)
                        .WithMany(StringLookup.a(646438))
                        .HasForeignKey(StringLookup.a(646461))
                        .OnDelete(DeleteBehavior.Restrict);

                    // SetNull on an optional relationship: deleting the principal nulls this
                    // foreign key in every referencing row, so those rows survive with no link.
                    b.HasOne(StringLookup.a(646450), StringLookup.a(646630))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(646653))
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne(StringLookup.a(646542), StringLookup.a(646568))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(646565))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // An owned type with two required strings whose navigation is marked required,
                    // so it must be present when the owner is saved.
                    b.OwnsOne(StringLookup.a(646588), StringLookup.a(646759), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(646752))
                                .HasColumnType(StringLookup.a(646771));

                            b1.Property<string>(StringLookup.a(646668))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(646771));

                            b1.Property<string>(StringLookup.a(646667))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(646771));

                            b1.HasKey(StringLookup.a(646752));

                            b1.ToTable(StringLookup.a(646662));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(646752));
                        });

                    b.Navigation(StringLookup.a(646309));

                    b.Navigation(StringLookup.a(646502));

                    b.Navigation(StringLookup.a(646759))
                        .IsRequired();

                    b.Navigation(StringLookup.a(646630));

                    b.Navigation(StringLookup.a(646568));
                });

            modelBuilder.Entity(StringLookup.a(598769), b =>
                {
                    // A required cascading relationship alongside two owned uses of one CLR type.
                    // Only the second of those is marked required below.
                    b.HasOne(StringLookup.a(646683), StringLookup.a(646861))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(646878))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(646865), StringLookup.a(646813), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(646827))
                                .HasColumnType(StringLookup.a(646834));

                            b1.Property<string>(StringLookup.a(646991))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(646834));

                            b1.Property<DateTime>(StringLookup.a(646980))
                                .HasColumnType(StringLookup.a(646834));

                            b1.HasKey(StringLookup.a(646827));

                            b1.ToTable(StringLookup.a(646976));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(646827));
                        });

                    b.OwnsOne(StringLookup.a(646865), StringLookup.a(646805), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(647021))
                                .HasColumnType(StringLookup.a(647028));

                            b1.Property<string>(StringLookup.a(647025))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(647028));

                            b1.Property<DateTime>(StringLookup.a(646918))
                                .HasColumnType(StringLookup.a(647028));

                            b1.HasKey(StringLookup.a(647021));

                            b1.ToTable(StringLookup.a(646914));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(647021));
                        });

                    b.Navigation(StringLookup.a(646813));

                    b.Navigation(StringLookup.a(646861));

                    b.Navigation(StringLookup.a(646805))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(598715), b =>
                {
                    // An optional relationship that still uses ClientCascade. Deleting a tracked
                    // principal makes EF delete the loaded dependents rather than nulling their
                    // keys. The database constraint itself does not cascade.
                    b.HasOne(StringLookup.a(646959), StringLookup.a(647113))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(647106))
                        .OnDelete(DeleteBehavior.ClientCascade);

                    // A required relationship with an inverse collection and ClientCascade, so the
                    // principal can enumerate these rows and EF deletes the loaded ones with it.
                    b.HasOne(StringLookup.a(647133), StringLookup.a(647154))
                        .WithMany(StringLookup.a(647050))
                        .HasForeignKey(StringLookup.a(647069))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(647059), StringLookup.a(645210), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(645207))
                                .HasColumnType(StringLookup.a(645223));

                            b1.Property<string>(StringLookup.a(645216))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(645223));

                            b1.Property<string>(StringLookup.a(645247))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(645223));

                            b1.HasKey(StringLookup.a(645207));

                            b1.ToTable(StringLookup.a(645242));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(645207));
                        });

                    b.Navigation(StringLookup.a(647113));

                    b.Navigation(StringLookup.a(647154));

                    b.Navigation(StringLookup.a(645210))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(598815), b =>
                {
                    b.HasOne(StringLookup.a(645132), StringLookup.a(645157))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(645181))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The owned type's key is a long because it must match its owner's key, which
                    // is the long key declared for this entity in the first pass. Changing the
                    // owner's key type would require changing the owned key type too.
                    b.OwnsOne(StringLookup.a(645171), StringLookup.a(645370), b1 =>
                        {
                            b1.Property<long>(StringLookup.a(645367))
                                .HasColumnType(StringLookup.a(645263));

                            b1.Property<string>(StringLookup.a(645255))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(645250));

                            b1.Property<string>(StringLookup.a(645279))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(645250));

                            b1.HasKey(StringLookup.a(645367));

                            b1.ToTable(StringLookup.a(645274));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(645367));
                        });

                    b.Navigation(StringLookup.a(645157));

                    b.Navigation(StringLookup.a(645370))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(598838), b =>
                {
                    b.HasOne(StringLookup.a(645268), StringLookup.a(645453))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(645445))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // An optional relationship with SetNull and an inverse collection on the
                    // principal. Deleting the principal leaves these rows in place with a null
                    // foreign key.
                    b.HasOne(StringLookup.a(645467), StringLookup.a(645391))
                        .WithMany(StringLookup.a(645382))
                        .HasForeignKey(StringLookup.a(645407))
                        .OnDelete(DeleteBehavior.SetNull);

                    b.OwnsOne(StringLookup.a(645396), StringLookup.a(645599), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(645592))
                                .HasColumnType(StringLookup.a(645613));

                            b1.Property<string>(StringLookup.a(645606))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(645613));

                            b1.Property<string>(StringLookup.a(645605))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(645613));

                            b1.HasKey(StringLookup.a(645592));

                            b1.ToTable(StringLookup.a(645600));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(645592));
                        });

                    b.Navigation(StringLookup.a(645453));

                    b.Navigation(StringLookup.a(645599))
                        .IsRequired();

                    b.Navigation(StringLookup.a(645391));
                });

            modelBuilder.Entity(StringLookup.a(599018), b =>
                {
                    // Another one-to-one relationship that names the dependent type and its
                    // foreign key explicitly, with database-level cascade on delete.
                    b.HasOne(StringLookup.a(645623), StringLookup.a(645549))
                        .WithOne(StringLookup.a(645538))
                        .HasForeignKey(StringLookup.a(645557), StringLookup.a(645733))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(645549));
                });

            modelBuilder.Entity(StringLookup.a(598938), b =>
                {
                    b.OwnsOne(StringLookup.a(645728), StringLookup.a(645675), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(645668))
                                .HasColumnType(StringLookup.a(645695));

                            b1.Property<string>(StringLookup.a(645688))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(645695));

                            b1.Property<string>(StringLookup.a(645687))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(645695));

                            b1.HasKey(StringLookup.a(645668));

                            b1.ToTable(StringLookup.a(645682));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(645668));
                        });

                    b.Navigation(StringLookup.a(645675))
                        .IsRequired();
                });

            // Four relationships, two of them to the same principal type through different foreign
            // keys and navigations. Of those two, one is optional with default delete behavior and
            // the other is required and cascades. Deleting that principal cascades through the
            // second key only, while the first falls under the client-side default.
            modelBuilder.Entity(StringLookup.a(605298), b =>
                {
                    b.HasOne(StringLookup.a(645839), StringLookup.a(645860))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(645884))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(645874), StringLookup.a(645800))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(645793));

                    b.HasOne(StringLookup.a(645812), StringLookup.a(645997))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(645989))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // The second relationship to the same principal type. Separate foreign key and
                    // navigation arguments keep the two links distinct, so EF does not merge them
                    // into one relationship.
                    b.HasOne(StringLookup.a(645874), StringLookup.a(646011))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(646000))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(645895), StringLookup.a(645939), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(646109))
                                .HasColumnType(StringLookup.a(646101));

                            b1.Property<string>(StringLookup.a(646126))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(646101));

                            b1.Property<DateTime>(StringLookup.a(646119))
                                .HasColumnType(StringLookup.a(646101));

                            b1.HasKey(StringLookup.a(646109));

                            b1.ToTable(StringLookup.a(646115));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(646109));
                        });

                    b.OwnsOne(StringLookup.a(645895), StringLookup.a(646086), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(646141))
                                .HasColumnType(StringLookup.a(646133));

                            b1.Property<string>(StringLookup.a(646030))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(646133));

                            b1.Property<DateTime>(StringLookup.a(646023))
                                .HasColumnType(StringLookup.a(646133));

                            b1.HasKey(StringLookup.a(646141));

                            b1.ToTable(StringLookup.a(646019));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(646141));
                        });

                    b.Navigation(StringLookup.a(645860));

                    b.Navigation(StringLookup.a(645800));

                    b.Navigation(StringLookup.a(645939));

                    b.Navigation(StringLookup.a(645997));

                    b.Navigation(StringLookup.a(646011));

                    b.Navigation(StringLookup.a(646086))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(605229), b =>
                {
                    b.HasOne(StringLookup.a(646045), StringLookup.a(646066))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(644170))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(644160), StringLookup.a(644219))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(644108));

                    // An owned type that itself owns another, both required. Saving the owner
                    // needs both levels present, and each level takes its key from the level
                    // above.
                    b.OwnsOne(StringLookup.a(644127), StringLookup.a(644144), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(644281))
                                .HasColumnType(StringLookup.a(644273));

                            b1.HasKey(StringLookup.a(644281));

                            b1.ToTable(StringLookup.a(644426));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(644281));

                            b1.OwnsOne(StringLookup.a(644420), StringLookup.a(644367), b2 =>
                                {
                                    b2.Property<Guid>(StringLookup.a(644360))
                                        .HasColumnType(StringLookup.a(644379));

                                    b2.Property<string>(StringLookup.a(644372))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(644379));

                                    b2.Property<string>(StringLookup.a(644371))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(644379));

                                    b2.HasKey(StringLookup.a(644360));

                                    b2.ToTable(StringLookup.a(644398));

                                    b2.WithOwner()
                                        .HasForeignKey(StringLookup.a(644360));
                                });

                            b1.Navigation(StringLookup.a(644367))
                                .IsRequired();
                        });

                    // An owned type with two nullable DateTime? values and a required string. It
                    // is optional here because its navigation below is not marked required.
                    b.OwnsOne(StringLookup.a(644296), StringLookup.a(644349), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(644392))
                                .HasColumnType(StringLookup.a(644384));

                            b1.Property<DateTime?>(StringLookup.a(644413))
                                .HasColumnType(StringLookup.a(644384));

                            b1.Property<DateTime?>(StringLookup.a(644401))
                                .HasColumnType(StringLookup.a(644384));

                            b1.Property<string>(StringLookup.a(644545))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(644384));

                            b1.HasKey(StringLookup.a(644392));

                            b1.ToTable(StringLookup.a(644570));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(644392));
                        });

                    b.OwnsOne(StringLookup.a(644341), StringLookup.a(644284), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(644564))
                                .HasColumnType(StringLookup.a(644588));

                            b1.Property<string>(StringLookup.a(644585))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(644588));

                            b1.Property<string>(StringLookup.a(644580))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(644588));

                            b1.HasKey(StringLookup.a(644564));

                            b1.ToTable(StringLookup.a(644579));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(644564));
                        });

                    b.Navigation(StringLookup.a(644144))
                        .IsRequired();

                    b.Navigation(StringLookup.a(646066));

                    b.Navigation(StringLookup.a(644219));

                    b.Navigation(StringLookup.a(644349));

                    b.Navigation(StringLookup.a(644284))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(605428), b =>
                {
                    b.OwnsOne(StringLookup.a(644605), StringLookup.a(644516), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(644513))
                                .HasColumnType(StringLookup.a(644536));

                            b1.Property<string>(StringLookup.a(644533))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(644536));

                            b1.Property<string>(StringLookup.a(644528))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(644536));

                            b1.HasKey(StringLookup.a(644513));

                            b1.ToTable(StringLookup.a(644687));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(644513));
                        });

                    b.Navigation(StringLookup.a(644516))
                        .IsRequired();
                });

            // A single required relationship with database cascade: deleting the principal removes
            // these rows.
            modelBuilder.Entity(StringLookup.a(605358), b =>
                {
                    b.HasOne(StringLookup.a(644680), StringLookup.a(644705))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(644729))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(644705));
                });

            modelBuilder.Entity(StringLookup.a(605563), b =>
                {
                    b.HasOne(StringLookup.a(644623), StringLookup.a(644644))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(644668))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // A nested owned structure again, with the outer and the inner owned values
                    // both required.
                    b.OwnsOne(StringLookup.a(644658), StringLookup.a(644839), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(644771))
                                .HasColumnType(StringLookup.a(644791));

                            b1.HasKey(StringLookup.a(644771));

                            b1.ToTable(StringLookup.a(644784));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(644771));

                            b1.OwnsOne(StringLookup.a(644934), StringLookup.a(644977), b2 =>
                                {
                                    b2.Property<Guid>(StringLookup.a(644874))
                                        .HasColumnType(StringLookup.a(644889));

                                    b2.Property<string>(StringLookup.a(644882))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(644889));

                                    b2.Property<string>(StringLookup.a(644881))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(644889));

                                    b2.HasKey(StringLookup.a(644874));

                                    b2.ToTable(StringLookup.a(644908));

                                    b2.WithOwner()
                                        .HasForeignKey(StringLookup.a(644874));
                                });

                            b1.Navigation(StringLookup.a(644977))
                                .IsRequired();
                        });

                    b.OwnsOne(StringLookup.a(644863), StringLookup.a(644774), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(644898))
                                .HasColumnType(StringLookup.a(644918));

                            b1.Property<string>(StringLookup.a(644915))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(644918));

                            b1.Property<string>(StringLookup.a(645070))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(644918));

                            b1.HasKey(StringLookup.a(644898));

                            b1.ToTable(StringLookup.a(645069));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(644898));
                        });

                    b.Navigation(StringLookup.a(644839))
                        .IsRequired();

                    b.Navigation(StringLookup.a(644644));

                    b.Navigation(StringLookup.a(644774))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(605486), b =>
                {
                    // Two required relationships, each with an inverse collection and
                    // ClientCascade. This entity links two principals, and each principal can list
                    // its links. EF deletes the loaded links when either principal is deleted.
                    b.HasOne(StringLookup.a(645059), StringLookup.a(645114))
                        .WithMany(StringLookup.a(645108))
                        .HasForeignKey(StringLookup.a(644995))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(645019), StringLookup.a(643150))
                        .WithMany(StringLookup.a(643140))
                        .HasForeignKey(StringLookup.a(643167))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(645114));

                    b.Navigation(StringLookup.a(643150));
                });

            modelBuilder.Entity(StringLookup.a(605586), b =>
                {
                    b.HasOne(StringLookup.a(643155), StringLookup.a(643080))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(643072))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(643080));
                });

            modelBuilder.Entity(StringLookup.a(605743), b =>
                {
                    // A one-to-one relationship with no inverse navigation (WithOne with no
                    // argument). The dependent type and its foreign key are named explicitly.
                    // Cascade deletes the dependent row at the database level.
                    b.HasOne(StringLookup.a(643094), StringLookup.a(643272))
                        .WithOne()
                        .HasForeignKey(StringLookup.a(643293), StringLookup.a(643223))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(643218), StringLookup.a(643421), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(643414))
                                .HasColumnType(StringLookup.a(643424));

                            b1.Property<string>(StringLookup.a(643453))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(643424));

                            b1.Property<string>(StringLookup.a(643448))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(643424));

                            b1.HasKey(StringLookup.a(643414));

                            b1.ToTable(StringLookup.a(643447));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(643414));
                        });

                    b.Navigation(StringLookup.a(643421))
                        .IsRequired();

                    b.Navigation(StringLookup.a(643272));
                });

            modelBuilder.Entity(StringLookup.a(605993), b =>
                {
                    // The composite-key entity depends on two principals through required
                    // cascading relationships with no navigations. Deleting a row from either
                    // principal deletes its link rows in the database. Code cannot reach these
                    // rows through navigations, only by querying the entity itself.
                    b.HasOne(StringLookup.a(643331), null)
                        .WithMany()
                        .HasForeignKey(StringLookup.a(643384))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(643532), null)
                        .WithMany()
                        .HasForeignKey(StringLookup.a(643558))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(606013), b =>
                {
                    // Same arrangement for the second composite-key entity: both sides are
                    // required and cascade, so removing either principal removes the matching link
                    // rows.
                    b.HasOne(StringLookup.a(643553), null)
                        .WithMany()
                        .HasForeignKey(StringLookup.a(643480))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(643472), null)
                        .WithMany()
                        .HasForeignKey(StringLookup.a(643659))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(606203), b =>
                {
                    // Owned types keyed by a long match the long key the owner's hierarchy uses.
                    // Both owned values are required, so a derived-type row cannot be saved
                    // without them.
                    b.OwnsOne(StringLookup.a(643651), StringLookup.a(643599), b1 =>
                        {
                            b1.Property<long>(StringLookup.a(643591))
                                .HasColumnType(StringLookup.a(643602));

                            b1.Property<string>(StringLookup.a(643626))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(643619));

                            b1.Property<DateTime>(StringLookup.a(643644))
                                .HasColumnType(StringLookup.a(643619));

                            b1.HasKey(StringLookup.a(643591));

                            b1.ToTable(StringLookup.a(643640));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(643591));
                        });

                    b.OwnsOne(StringLookup.a(643651), StringLookup.a(643592), b1 =>
                        {
                            b1.Property<long>(StringLookup.a(643634))
                                .HasColumnType(StringLookup.a(643777));

                            b1.Property<string>(StringLookup.a(643801))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(643822));

                            b1.Property<DateTime>(StringLookup.a(643819))
                                .HasColumnType(StringLookup.a(643822));

                            b1.HasKey(StringLookup.a(643634));

                            b1.ToTable(StringLookup.a(643815));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(643634));
                        });

                    b.Navigation(StringLookup.a(643599))
                        .IsRequired();

                    b.Navigation(StringLookup.a(643592))
                        .IsRequired();
                });

            // The third pass revisits entities only to configure collection navigations named
            // earlier in WithMany calls. These calls come last because the relationships that
            // create those navigations must already be in the model.
            modelBuilder.Entity(StringLookup.a(598072), b =>
                {
                    b.Navigation(StringLookup.a(643809));

                    b.Navigation(StringLookup.a(643723));
                });

            modelBuilder.Entity(StringLookup.a(598225), b =>
                {
                    b.Navigation(StringLookup.a(643738));
                });

            modelBuilder.Entity(StringLookup.a(598310), b =>
                {
                    b.Navigation(StringLookup.a(643756));
                });

            modelBuilder.Entity(StringLookup.a(598751), b =>
                {
                    b.Navigation(StringLookup.a(643775));
                });

            modelBuilder.Entity(StringLookup.a(598838), b =>
                {
                    b.Navigation(StringLookup.a(643762));
                });

            // Two collection navigations on one entity, configured only after all relationships
            // that define them appear above.
            modelBuilder.Entity(StringLookup.a(605229), b =>
                {
                    b.Navigation(StringLookup.a(643915));

                    b.Navigation(StringLookup.a(643905));
                });

            modelBuilder.Entity(StringLookup.a(605563), b =>
                {
                    b.Navigation(StringLookup.a(643948));
                });
#pragma warning restore 612, 618
        }
    }
}
