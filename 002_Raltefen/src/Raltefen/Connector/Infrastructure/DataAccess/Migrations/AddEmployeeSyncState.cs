/*
 * Adds a nullable LastModifiedDate column of SQL Server type datetime2 to the EmployeesSyncState
 * table, and drops it again when the migration is rolled back. EF Core's migrator calls Up to
 * apply the change and Down to revert it, so Down has to undo exactly what Up adds.
 * BuildTargetModel rebuilds the whole entity model as it stands once Up has run. It works in three
 * passes: first each entity type's scalar properties, keys, indexes and table; then relationships
 * and owned types; then the remaining navigations. Migrations tooling reads this model as the
 * shape the database has after this migration.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    /// <summary>
    /// The DbContext attribute binds this migration to ConnectorDbContext, so only that context's
    /// migrator finds and applies it. The Migration attribute's id sets its order among the other
    /// migrations of that context. It is also the value written to the migrations history table
    /// once Up completes, which is how EF Core knows not to run Up a second time.
    /// </summary>
    [DbContext(typeof(ConnectorDbContext))]
    [Migration("20231214091614_AddEmployeeSyncState")]
    public class AddEmployeeSyncState : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // nullable: true lets the column be added to a table that already holds rows: each
            // existing row simply gets NULL. A NOT NULL column without a default value could not
            // be added to a non-empty SQL Server table. Code that reads the column must therefore
            // expect NULL for rows written before this migration, and for any row that never sets
            // it.
            migrationBuilder.AddColumn<DateTime>(
                name: "LastModifiedDate",
                table: "EmployeesSyncState",
                type: "datetime2",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards every value stored in it. If the migration is then
            // applied again, Up re-creates the column empty, so each row starts with NULL in
            // LastModifiedDate instead of its earlier timestamp.
            migrationBuilder.DropColumn(
                name: "LastModifiedDate",
                table: "EmployeesSyncState");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // The ProductVersion annotation only records which EF Core version produced this model
            // for the tooling. It creates no table or column and has no effect on the database
            // schema.
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.0");

            // Each Entity call names an entity type by its first argument and configures it inside
            // the lambda. Calling Entity again further down with the same argument adds to that
            // same entity type instead of declaring a second one. This is how the later
            // relationship and navigation passes attach to the types declared in this first pass.
            modelBuilder.Entity(StringLookup.a(80386), b =>
                {
                    // This Guid property is the one passed to HasKey below, so it becomes the
                    // primary key. It is declared without ValueGeneratedOnAdd, unlike the long
                    // keys further down.
                    b.Property<Guid>(StringLookup.a(78765))
                        .HasColumnType(StringLookup.a(78757));

                    // IsRequired makes the string column NOT NULL, so saving an entity whose value
                    // is null fails. String properties declared without IsRequired, as in several
                    // blocks below, map to columns that accept NULL.
                    b.Property<string>(StringLookup.a(78782))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(78757));

                    // HasKey makes the Guid declared first in this block the primary key, so no
                    // two rows may share that value.
                    b.HasKey(StringLookup.a(78765));

                    // Passing (string)null as the schema puts the table in the connection's
                    // default schema instead of a named one.
                    b.ToTable(StringLookup.a(78778), (string)null);
                });

            // This entity has a Guid key and two further Guid columns. Each of those two columns
            // gets its own index below, so a lookup by either value can use that index instead of
            // scanning the table.
            modelBuilder.Entity(StringLookup.a(80444), b =>
                {
                    b.Property<Guid>(StringLookup.a(78775))
                        .HasColumnType(StringLookup.a(78770));

                    b.Property<Guid>(StringLookup.a(117839))
                        .HasColumnType(StringLookup.a(78770));

                    // Like the Guid property before it, this one is non-nullable. Every row must
                    // therefore carry a value in both columns.
                    b.Property<Guid>(StringLookup.a(117829))
                        .HasColumnType(StringLookup.a(78770));

                    b.HasKey(StringLookup.a(78775));

                    // HasIndex creates a non-unique index on a single column. Several rows may
                    // share the same value, and the index only speeds up filtering and joins on
                    // it.
                    b.HasIndex(StringLookup.a(117839));

                    b.HasIndex(StringLookup.a(117829));

                    b.ToTable(StringLookup.a(117853), (string)null);
                });

            // The third Guid property here is declared as Guid?, so unlike the key and the other
            // Guid column it may hold NULL.
            modelBuilder.Entity(StringLookup.a(80597), b =>
                {
                    b.Property<Guid>(StringLookup.a(117845))
                        .HasColumnType(StringLookup.a(117840));

                    b.Property<Guid>(StringLookup.a(117869))
                        .HasColumnType(StringLookup.a(117840));

                    // Guid? maps to a nullable column. A row can exist with no value here, while
                    // the non-nullable Guid columns always need one.
                    b.Property<Guid?>(StringLookup.a(117859))
                        .HasColumnType(StringLookup.a(117840));

                    b.HasKey(StringLookup.a(117845));

                    b.HasIndex(StringLookup.a(117869));

                    // The nullable Guid column is indexed as well. NULL entries still take part in
                    // the index, so the index also covers rows that have no value.
                    b.HasIndex(StringLookup.a(117859));

                    b.ToTable(StringLookup.a(117880), (string)null);
                });

            // This entity mixes a Guid key with a bool, an int and a required string. The bool and
            // the int share a column type argument that differs from the one used by the Guid and
            // string properties.
            modelBuilder.Entity(StringLookup.a(80523), b =>
                {
                    b.Property<Guid>(StringLookup.a(117873))
                        .HasColumnType(StringLookup.a(117772));

                    // A bool property maps to a non-nullable column here, so each row stores an
                    // explicit true or false.
                    b.Property<bool>(StringLookup.a(117769))
                        .HasColumnType(StringLookup.a(117791));

                    b.Property<int>(StringLookup.a(117783))
                        .HasColumnType(StringLookup.a(117791));

                    b.Property<string>(StringLookup.a(117805))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(117772));

                    // The key is the Guid declared first; the bool, int and string columns carry
                    // no index.
                    b.HasKey(StringLookup.a(117873));

                    b.ToTable(StringLookup.a(117801), (string)null);
                });

            // This is the widest entity in the model. It mixes nullable and non-nullable Guid,
            // decimal, string and DateTime columns, and all of them share the same column type
            // argument. Only its key is declared in this pass; the relationships that would use
            // its Guid columns are not configured in the later passes.
            modelBuilder.Entity(StringLookup.a(80544), b =>
                {
                    b.Property<Guid>(StringLookup.a(117793))
                        .HasColumnType(StringLookup.a(117820));

                    // The Guid? property may stay empty, while the plain Guid properties around it
                    // must always hold a value.
                    b.Property<Guid?>(StringLookup.a(117817))
                        .HasColumnType(StringLookup.a(117820));

                    b.Property<Guid>(StringLookup.a(117811))
                        .HasColumnType(StringLookup.a(117820));

                    // HasPrecision(19, 2) allows at most 19 digits, 2 of them after the decimal
                    // point. The largest storable magnitude is therefore
                    // 99,999,999,999,999,999.99, with 17 digits before the point. Because the
                    // property is decimal?, the column also accepts NULL.
                    b.Property<decimal?>(StringLookup.a(117963))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(117820));

                    // Without IsRequired this string maps to a nullable column, unlike the three
                    // required strings declared after it.
                    b.Property<string>(StringLookup.a(117954))
                        .HasColumnType(StringLookup.a(117820));

                    b.Property<Guid>(StringLookup.a(117978))
                        .HasColumnType(StringLookup.a(117820));

                    b.Property<Guid>(StringLookup.a(117970))
                        .HasColumnType(StringLookup.a(117820));

                    // This is the first of three consecutive required strings. Each is NOT NULL,
                    // so an entity with a null value in any of them cannot be saved.
                    b.Property<string>(StringLookup.a(117995))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(117820));

                    b.Property<string>(StringLookup.a(117986))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(117820));

                    b.Property<string>(StringLookup.a(118011))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(117820));

                    b.Property<Guid>(StringLookup.a(118245))
                        .HasColumnType(StringLookup.a(117820));

                    b.Property<Guid>(StringLookup.a(118152))
                        .HasColumnType(StringLookup.a(117820));

                    // A non-nullable DateTime needs a value in every row. If code never sets it,
                    // the stored value is DateTime's default of 0001-01-01.
                    b.Property<DateTime>(StringLookup.a(118196))
                        .HasColumnType(StringLookup.a(117820));

                    // This decimal carries the same precision of 19 and scale of 2 as the nullable
                    // decimals. Being non-nullable, it stores 0.00 when no value is assigned.
                    b.Property<decimal>(StringLookup.a(118347))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(117820));

                    b.Property<decimal>(StringLookup.a(118675))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(117820));

                    // The nullable decimal here uses the same precision and scale as the other
                    // decimals, so all money-like values in this entity share the 17 plus 2 digit
                    // range.
                    b.Property<decimal?>(StringLookup.a(118701))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(117820));

                    b.Property<Guid?>(StringLookup.a(118716))
                        .HasColumnType(StringLookup.a(117820));

                    b.Property<Guid>(StringLookup.a(118706))
                        .HasColumnType(StringLookup.a(117820));

                    // Only the first Guid is the primary key. The other Guid columns in this
                    // entity get no index in this pass.
                    b.HasKey(StringLookup.a(117793));

                    b.ToTable(StringLookup.a(116808), (string)null);
                });

            // This entity holds two Guids, a required string, a bool, a nullable DateTime and a
            // nullable Guid. The second Guid and the nullable Guid are indexed.
            modelBuilder.Entity(StringLookup.a(80744), b =>
                {
                    b.Property<Guid>(StringLookup.a(116829))
                        .HasColumnType(StringLookup.a(116824));

                    b.Property<Guid>(StringLookup.a(116821))
                        .HasColumnType(StringLookup.a(116824));

                    b.Property<string>(StringLookup.a(116843))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(116824));

                    b.Property<bool>(StringLookup.a(116832))
                        .HasColumnType(StringLookup.a(116854));

                    // The DateTime? column may be NULL, so a row can exist without a time recorded
                    // in it.
                    b.Property<DateTime?>(StringLookup.a(116750))
                        .HasColumnType(StringLookup.a(116824));

                    b.Property<Guid?>(StringLookup.a(116766))
                        .HasColumnType(StringLookup.a(116824));

                    b.HasKey(StringLookup.a(116829));

                    b.HasIndex(StringLookup.a(116821));

                    // The index is on the nullable Guid column, so rows with no value there are
                    // still covered by it.
                    b.HasIndex(StringLookup.a(116766));

                    b.ToTable(StringLookup.a(116977), (string)null);
                });

            // This entity stores a Guid key, a bool, two required strings and two ints. It has no
            // index beyond its primary key.
            modelBuilder.Entity(StringLookup.a(80670), b =>
                {
                    b.Property<Guid>(StringLookup.a(116870))
                        .HasColumnType(StringLookup.a(116869));

                    b.Property<bool>(StringLookup.a(116894))
                        .HasColumnType(StringLookup.a(116884));

                    b.Property<string>(StringLookup.a(116908))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(116869));

                    // An int column holds values from -2,147,483,648 to 2,147,483,647. Being
                    // non-nullable, it stores 0 when no value is assigned.
                    b.Property<int>(StringLookup.a(116905))
                        .HasColumnType(StringLookup.a(116884));

                    b.Property<int>(StringLookup.a(116925))
                        .HasColumnType(StringLookup.a(116884));

                    b.Property<string>(StringLookup.a(116916))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(116869));

                    b.HasKey(StringLookup.a(116870));

                    b.ToTable(StringLookup.a(117061), (string)null);
                });

            // This entity stores a Guid key, a byte, an int and two required strings. The byte and
            // the int share a column type argument, and the strings share the key's.
            modelBuilder.Entity(StringLookup.a(80869), b =>
                {
                    b.Property<Guid>(StringLookup.a(117078))
                        .HasColumnType(StringLookup.a(117077));

                    // A byte property holds only 0 to 255. A larger value must be cast before it
                    // is assigned, and an unchecked cast wraps around, for example 256 becomes 0.
                    b.Property<byte>(StringLookup.a(117102))
                        .HasColumnType(StringLookup.a(117096));

                    b.Property<string>(StringLookup.a(117088))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(117077));

                    b.Property<int>(StringLookup.a(117117))
                        .HasColumnType(StringLookup.a(117096));

                    b.Property<string>(StringLookup.a(117107))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(117077));

                    b.HasKey(StringLookup.a(117078));

                    b.ToTable(StringLookup.a(116992), (string)null);
                });

            // This entity has a Guid key, three strings (two of them required), Guid and Guid?
            // columns, a DateTime and two nullable decimals. Three of its Guid columns are
            // indexed.
            modelBuilder.Entity(StringLookup.a(80785), b =>
                {
                    b.Property<Guid>(StringLookup.a(117015))
                        .HasColumnType(StringLookup.a(117010));

                    b.Property<string>(StringLookup.a(117039))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(117010));

                    // This string has no IsRequired, so its column is the only nullable string in
                    // this entity.
                    b.Property<string>(StringLookup.a(117042))
                        .HasColumnType(StringLookup.a(117010));

                    b.Property<string>(StringLookup.a(117459))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(117010));

                    b.Property<Guid?>(StringLookup.a(117483))
                        .HasColumnType(StringLookup.a(117010));

                    b.Property<Guid>(StringLookup.a(117494))
                        .HasColumnType(StringLookup.a(117010));

                    b.Property<DateTime>(StringLookup.a(117385))
                        .HasColumnType(StringLookup.a(117010));

                    // Both nullable decimals in this entity use precision 19 and scale 2. A value
                    // such as 1234.5 is stored as 1234.50.
                    b.Property<decimal?>(StringLookup.a(117402))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(117010));

                    b.Property<Guid>(StringLookup.a(117414))
                        .HasColumnType(StringLookup.a(117010));

                    b.Property<decimal?>(StringLookup.a(117409))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(117010));

                    b.HasKey(StringLookup.a(117015));

                    // Three indexes follow, one per Guid-typed column apart from the key. The
                    // first one is on the nullable Guid.
                    b.HasIndex(StringLookup.a(117483));

                    b.HasIndex(StringLookup.a(117494));

                    b.HasIndex(StringLookup.a(117414));

                    b.ToTable(StringLookup.a(117513), (string)null);
                });

            // This entity combines a Guid key, an int, a nullable Guid, a second Guid and a bool.
            // The two non-key Guid columns are indexed.
            modelBuilder.Entity(StringLookup.a(78915), b =>
                {
                    b.Property<Guid>(StringLookup.a(117731))
                        .HasColumnType(StringLookup.a(117673));

                    b.Property<int>(StringLookup.a(117666))
                        .HasColumnType(StringLookup.a(117690));

                    b.Property<Guid?>(StringLookup.a(117682))
                        .HasColumnType(StringLookup.a(117673));

                    b.Property<Guid>(StringLookup.a(115789))
                        .HasColumnType(StringLookup.a(117673));

                    // The bool here shares a column type argument with the int above, not with the
                    // Guid columns.
                    b.Property<bool>(StringLookup.a(115779))
                        .HasColumnType(StringLookup.a(117690));

                    b.HasKey(StringLookup.a(117731));

                    b.HasIndex(StringLookup.a(117682));

                    b.HasIndex(StringLookup.a(115789));

                    b.ToTable(StringLookup.a(115799), (string)null);
                });

            // This entity has three Guid columns and a bool, and two of the Guids are indexed.
            modelBuilder.Entity(StringLookup.a(78910), b =>
                {
                    b.Property<Guid>(StringLookup.a(115810))
                        .HasColumnType(StringLookup.a(115832));

                    b.Property<Guid>(StringLookup.a(115829))
                        .HasColumnType(StringLookup.a(115832));

                    // HasColumnName stores this bool under a column name given separately from the
                    // property name. The property and the column can therefore be renamed
                    // independently, but changing the column name still requires a migration.
                    b.Property<bool>(StringLookup.a(115723))
                        .HasColumnType(StringLookup.a(115714))
                        .HasColumnName(StringLookup.a(115738));

                    b.Property<Guid>(StringLookup.a(115730))
                        .HasColumnType(StringLookup.a(115832));

                    b.HasKey(StringLookup.a(115810));

                    b.HasIndex(StringLookup.a(115829));

                    b.HasIndex(StringLookup.a(115730));

                    b.ToTable(StringLookup.a(115754), (string)null);
                });

            // This entity has a Guid key, two indexed Guid columns and a required-precision
            // decimal.
            modelBuilder.Entity(StringLookup.a(79061), b =>
                {
                    b.Property<Guid>(StringLookup.a(115744))
                        .HasColumnType(StringLookup.a(115775));

                    b.Property<Guid>(StringLookup.a(115768))
                        .HasColumnType(StringLookup.a(115775));

                    // A non-nullable decimal with precision 19 and scale 2 stores 0.00 when unset
                    // and rejects magnitudes of 10^17 or more.
                    b.Property<decimal>(StringLookup.a(115915))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(115775));

                    b.Property<Guid>(StringLookup.a(115909))
                        .HasColumnType(StringLookup.a(115775));

                    b.HasKey(StringLookup.a(115744));

                    b.HasIndex(StringLookup.a(115768));

                    b.HasIndex(StringLookup.a(115909));

                    b.ToTable(StringLookup.a(115929), (string)null);
                });

            // This entity is the root of a table-per-hierarchy mapping, as set by the two calls at
            // the end of the block. It has a database-generated long key, a required string, and
            // two indexed Guid columns.
            modelBuilder.Entity(StringLookup.a(78980), b =>
                {
                    // ValueGeneratedOnAdd means the database produces the long key when a row is
                    // inserted. New entities are saved without a key and receive the generated
                    // value after SaveChanges, so code must not read the key before the first
                    // save.
                    b.Property<long>(StringLookup.a(115947))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(115942));

                    b.Property<Guid>(StringLookup.a(115963))
                        .HasColumnType(StringLookup.a(116103));

                    // This required string is declared with the same lookup argument that
                    // HasDiscriminator receives below, so the discriminator is stored in this
                    // column.
                    b.Property<string>(StringLookup.a(116136))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(116103));

                    b.Property<Guid>(StringLookup.a(116159))
                        .HasColumnType(StringLookup.a(116103));

                    b.HasKey(StringLookup.a(115947));

                    b.HasIndex(StringLookup.a(115963));

                    b.HasIndex(StringLookup.a(116159));

                    b.ToTable(StringLookup.a(116149), (string)null);

                    // HasDiscriminator names the column whose value tells EF Core which entity
                    // type each row holds. A row whose value matches no configured type cannot be
                    // materialized.
                    b.HasDiscriminator<string>(StringLookup.a(116136));

                    // With the table-per-hierarchy strategy, this entity and any type that derives
                    // from it share one table. Columns that belong only to a derived type stay
                    // NULL for rows of other types.
                    b.UseTphMappingStrategy();
                });

            // This entity has a Guid key, an int and a required string. Its owned value is
            // configured in the later pass.
            modelBuilder.Entity(StringLookup.a(79028), b =>
                {
                    b.Property<Guid>(StringLookup.a(116292))
                        .HasColumnType(StringLookup.a(116291));

                    b.Property<int>(StringLookup.a(116316))
                        .HasColumnType(StringLookup.a(116310));

                    b.Property<string>(StringLookup.a(116334))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(116291));

                    b.HasKey(StringLookup.a(116292));

                    b.ToTable(StringLookup.a(116322), (string)null);
                });

            // This entity has a Guid key, a precision-19 scale-2 decimal, Guid and Guid? columns,
            // and a non-generated long. Four of its columns are indexed.
            modelBuilder.Entity(StringLookup.a(79235), b =>
                {
                    b.Property<Guid>(StringLookup.a(116351))
                        .HasColumnType(StringLookup.a(116346));

                    b.Property<decimal>(StringLookup.a(116343))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(116346));

                    b.Property<Guid>(StringLookup.a(116233))
                        .HasColumnType(StringLookup.a(116346));

                    b.Property<Guid?>(StringLookup.a(116255))
                        .HasColumnType(StringLookup.a(116346));

                    b.Property<Guid>(StringLookup.a(116242))
                        .HasColumnType(StringLookup.a(116346));

                    // This long column has no ValueGeneratedOnAdd, so the application must supply
                    // its value, unlike the generated long keys elsewhere in the model.
                    b.Property<long>(StringLookup.a(116264))
                        .HasColumnType(StringLookup.a(116259));

                    b.Property<Guid>(StringLookup.a(116585))
                        .HasColumnType(StringLookup.a(116346));

                    b.HasKey(StringLookup.a(116351));

                    b.HasIndex(StringLookup.a(116233));

                    // The nullable Guid column gets its own index alongside the three non-nullable
                    // Guid columns.
                    b.HasIndex(StringLookup.a(116255));

                    b.HasIndex(StringLookup.a(116242));

                    b.HasIndex(StringLookup.a(116585));

                    b.ToTable(StringLookup.a(116604), (string)null);
                });

            // This entity has a Guid key, an indexed Guid, a bool and a nullable DateTime.
            modelBuilder.Entity(StringLookup.a(79290), b =>
                {
                    b.Property<Guid>(StringLookup.a(116598))
                        .HasColumnType(StringLookup.a(116489));

                    b.Property<Guid>(StringLookup.a(116482))
                        .HasColumnType(StringLookup.a(116489));

                    b.Property<bool>(StringLookup.a(116504))
                        .HasColumnType(StringLookup.a(116526));

                    b.Property<DateTime?>(StringLookup.a(116518))
                        .HasColumnType(StringLookup.a(116489));

                    b.HasKey(StringLookup.a(116598));

                    b.HasIndex(StringLookup.a(116482));

                    b.ToTable(StringLookup.a(116534), (string)null);
                });

            // This entity has a Guid key, an int and a bool, which share one column type argument.
            // Its owned value is configured further down.
            modelBuilder.Entity(StringLookup.a(79445), b =>
                {
                    b.Property<Guid>(StringLookup.a(116528))
                        .HasColumnType(StringLookup.a(116687));

                    b.Property<int>(StringLookup.a(116680))
                        .HasColumnType(StringLookup.a(116677));

                    b.Property<bool>(StringLookup.a(116701))
                        .HasColumnType(StringLookup.a(116677));

                    b.HasKey(StringLookup.a(116528));

                    b.ToTable(StringLookup.a(116691), (string)null);
                });

            // This entity has a Guid key, three required strings and a non-nullable DateTime, with
            // no index besides the key.
            modelBuilder.Entity(StringLookup.a(79375), b =>
                {
                    b.Property<Guid>(StringLookup.a(116716))
                        .HasColumnType(StringLookup.a(116715));

                    b.Property<string>(StringLookup.a(116708))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(116715));

                    b.Property<string>(StringLookup.a(116733))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(116715));

                    b.Property<string>(StringLookup.a(116727))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(116715));

                    b.Property<DateTime>(StringLookup.a(116620))
                        .HasColumnType(StringLookup.a(116715));

                    b.HasKey(StringLookup.a(116716));

                    b.ToTable(StringLookup.a(116635), (string)null);
                });

            // This entity has a Guid key, an indexed Guid and a bool. Its relationship and two
            // owned values come in the later pass.
            modelBuilder.Entity(StringLookup.a(79401), b =>
                {
                    b.Property<Guid>(StringLookup.a(114765))
                        .HasColumnType(StringLookup.a(114774));

                    b.Property<Guid>(StringLookup.a(114771))
                        .HasColumnType(StringLookup.a(114774));

                    b.Property<bool>(StringLookup.a(114793))
                        .HasColumnType(StringLookup.a(114815));

                    b.HasKey(StringLookup.a(114765));

                    b.HasIndex(StringLookup.a(114771));

                    b.ToTable(StringLookup.a(114807), (string)null);
                });

            // This entity has a database-generated long key and two indexed Guid columns, plus a
            // bool. The later relationship pass gives both Guids collection navigations on their
            // principals.
            modelBuilder.Entity(StringLookup.a(79580), b =>
                {
                    b.Property<long>(StringLookup.a(114722))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(114821));

                    // The bool shares its column type argument with the generated long key rather
                    // than with the Guid columns.
                    b.Property<bool>(StringLookup.a(114845))
                        .HasColumnType(StringLookup.a(114821));

                    b.Property<Guid>(StringLookup.a(115145))
                        .HasColumnType(StringLookup.a(115137));

                    b.Property<Guid>(StringLookup.a(115162))
                        .HasColumnType(StringLookup.a(115137));

                    b.HasKey(StringLookup.a(114722));

                    b.HasIndex(StringLookup.a(115145));

                    b.HasIndex(StringLookup.a(115162));

                    b.ToTable(StringLookup.a(115182), (string)null);
                });

            // This entity has a generated long key, an indexed Guid, a required string and a
            // second long that the application must set itself.
            modelBuilder.Entity(StringLookup.a(79499), b =>
                {
                    b.Property<long>(StringLookup.a(115196))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(115195));

                    b.Property<Guid>(StringLookup.a(115187))
                        .HasColumnType(StringLookup.a(115081));

                    b.Property<string>(StringLookup.a(115074))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(115081));

                    b.Property<long>(StringLookup.a(115103))
                        .HasColumnType(StringLookup.a(115195));

                    b.HasKey(StringLookup.a(115196));

                    b.HasIndex(StringLookup.a(115187));

                    b.ToTable(StringLookup.a(115097), (string)null);
                });

            // This entity has a generated long key and two required strings, and no other index or
            // relationship.
            modelBuilder.Entity(StringLookup.a(79689), b =>
                {
                    b.Property<long>(StringLookup.a(115113))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(115108));

                    b.Property<string>(StringLookup.a(115132))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(115128));

                    b.Property<string>(StringLookup.a(115277))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(115128));

                    b.HasKey(StringLookup.a(115113));

                    b.ToTable(StringLookup.a(115271), (string)null);
                });

            // This entity has a generated long key, two non-nullable DateTime columns, a Guid and
            // a required string. Both DateTime values must be set, or they are stored as
            // 0001-01-01.
            modelBuilder.Entity(StringLookup.a(79620), b =>
                {
                    b.Property<long>(StringLookup.a(115284))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(115316));

                    b.Property<DateTime>(StringLookup.a(115231))
                        .HasColumnType(StringLookup.a(122628));

                    b.Property<DateTime>(StringLookup.a(122625))
                        .HasColumnType(StringLookup.a(122628));

                    b.Property<Guid>(StringLookup.a(122647))
                        .HasColumnType(StringLookup.a(122628));

                    b.Property<string>(StringLookup.a(122670))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(122628));

                    b.HasKey(StringLookup.a(115284));

                    b.ToTable(StringLookup.a(122664), (string)null);
                });

            // This entity is like the previous one: a generated long key, two DateTimes and three
            // required strings, with no index apart from the key.
            modelBuilder.Entity(StringLookup.a(79815), b =>
                {
                    b.Property<long>(StringLookup.a(122685))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(122680));

                    b.Property<string>(StringLookup.a(122672))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(122820));

                    b.Property<DateTime>(StringLookup.a(122817))
                        .HasColumnType(StringLookup.a(122820));

                    b.Property<DateTime>(StringLookup.a(122841))
                        .HasColumnType(StringLookup.a(122820));

                    b.Property<string>(StringLookup.a(122863))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(122820));

                    b.Property<string>(StringLookup.a(122848))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(122820));

                    b.HasKey(StringLookup.a(122685));

                    b.ToTable(StringLookup.a(122870), (string)null);
                });

            // This entity derives from the type named by HasBaseType and adds only one Guid column
            // of its own. It inherits the key and every other property from its base type.
            modelBuilder.Entity(StringLookup.a(79749), b =>
                {
                    // HasBaseType places this entity in an inheritance hierarchy, so it does not
                    // declare its own key and takes the base type's key instead.
                    b.HasBaseType(StringLookup.a(122758));

                    b.Property<Guid>(StringLookup.a(122806))
                        .HasColumnType(StringLookup.a(120910));

                    b.ToTable(StringLookup.a(120907), (string)null);

                    // HasValue sets the discriminator value written for rows of this derived type.
                    // When a row with that value is read back, EF Core materializes this type
                    // instead of its base.
                    b.HasDiscriminator().HasValue(StringLookup.a(122806));
                });

            modelBuilder.Entity(StringLookup.a(79796), b =>
                {
                    b.HasBaseType(StringLookup.a(120922));

                    b.Property<Guid>(StringLookup.a(120842))
                        .HasColumnType(StringLookup.a(120832));

                    // The index on this derived type's own Guid column is the only index declared
                    // on a derived type in this model.
                    b.HasIndex(StringLookup.a(120842));

                    b.ToTable(StringLookup.a(120861), (string)null);

                    // Here the discriminator value is given by a lookup argument different from
                    // the property's, unlike the neighbouring derived types, whose HasValue reuses
                    // their property's argument.
                    b.HasDiscriminator().HasValue(StringLookup.a(120876));
                });

            modelBuilder.Entity(StringLookup.a(77927), b =>
                {
                    b.HasBaseType(StringLookup.a(120868));

                    b.Property<Guid>(StringLookup.a(121044))
                        .HasColumnType(StringLookup.a(121070));

                    b.ToTable(StringLookup.a(121067), (string)null);

                    b.HasDiscriminator().HasValue(StringLookup.a(121044));
                });

            modelBuilder.Entity(StringLookup.a(77848), b =>
                {
                    b.HasBaseType(StringLookup.a(121082));

                    b.Property<Guid>(StringLookup.a(121002))
                        .HasColumnType(StringLookup.a(120992));

                    b.ToTable(StringLookup.a(121021), (string)null);

                    b.HasDiscriminator().HasValue(StringLookup.a(121002));
                });

            // The second pass starts here, returning to the first entity type to add the type it
            // owns.
            modelBuilder.Entity(StringLookup.a(80386), b =>
                {
                    // OwnsOne declares an owned type reached through the navigation named by the
                    // second argument. Its data lives in the table given to ToTable below. It is
                    // loaded and saved together with its owner and has no life of its own outside
                    // that owner.
                    b.OwnsOne(StringLookup.a(121164), StringLookup.a(121207), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(121200))
                                .HasColumnType(StringLookup.a(121099));

                            b1.Property<string>(StringLookup.a(121092))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(121099));

                            b1.Property<string>(StringLookup.a(121091))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(121099));

                            // The owned type's key is also its foreign key to the owner, via
                            // WithOwner().HasForeignKey on the same property. Each owner therefore
                            // has at most one such row, and that row carries the owner's Guid.
                            b1.HasKey(StringLookup.a(121200));

                            b1.ToTable(StringLookup.a(121118));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(121200));
                        });

                    // IsRequired on the owned navigation means every owner must have this
                    // dependent. EF Core expects a row in the owned table for each owner row and
                    // fails to save an owner without one.
                    b.Navigation(StringLookup.a(121207))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(80444), b =>
                {
                    // ClientCascade deletes dependents that EF Core is tracking when their
                    // principal is deleted through it. The database foreign key has no cascade,
                    // though, so deleting a principal whose dependents are not loaded fails at the
                    // database.
                    b.HasOne(StringLookup.a(121115), StringLookup.a(121136))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(121288))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // WithMany with an argument gives the principal a collection navigation back
                    // to these rows. The relationship above uses WithMany() and leaves its
                    // principal without one.
                    b.HasOne(StringLookup.a(121310), StringLookup.a(121337))
                        .WithMany(StringLookup.a(121331))
                        .HasForeignKey(StringLookup.a(121225))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // This owned type carries two nullable DateTimes and a required string. Its
                    // navigation is not marked required further down, so an owner may have no row
                    // in this table.
                    b.OwnsOne(StringLookup.a(121217), StringLookup.a(121266), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(121502))
                                .HasColumnType(StringLookup.a(121489));

                            b1.Property<DateTime?>(StringLookup.a(121514))
                                .HasColumnType(StringLookup.a(121489));

                            b1.Property<DateTime?>(StringLookup.a(121534))
                                .HasColumnType(StringLookup.a(121489));

                            b1.Property<string>(StringLookup.a(121678))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(121489));

                            b1.HasKey(StringLookup.a(121502));

                            b1.ToTable(StringLookup.a(121675));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(121502));
                        });

                    b.OwnsOne(StringLookup.a(121418), StringLookup.a(121461), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(121667))
                                .HasColumnType(StringLookup.a(121720));

                            b1.Property<string>(StringLookup.a(121717))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(121720));

                            b1.Property<string>(StringLookup.a(121712))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(121720));

                            b1.HasKey(StringLookup.a(121667));

                            b1.ToTable(StringLookup.a(121615));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(121667));
                        });

                    // This owned type has a nullable DateTime and a string without IsRequired, so
                    // both of its value columns accept NULL.
                    b.OwnsOne(StringLookup.a(121357), StringLookup.a(121483), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(121607))
                                .HasColumnType(StringLookup.a(121629));

                            b1.Property<DateTime?>(StringLookup.a(121622))
                                .HasColumnType(StringLookup.a(121629));

                            b1.Property<string>(StringLookup.a(121619))
                                .HasColumnType(StringLookup.a(121629));

                            b1.HasKey(StringLookup.a(121607));

                            b1.ToTable(StringLookup.a(121645));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(121607));
                        });

                    // A navigation without IsRequired may be null. The owner can be saved without
                    // that owned object, and no row is written to its table.
                    b.Navigation(StringLookup.a(121483));

                    b.Navigation(StringLookup.a(121136));

                    b.Navigation(StringLookup.a(121266));

                    b.Navigation(StringLookup.a(121461))
                        .IsRequired();

                    b.Navigation(StringLookup.a(121337));
                });

            modelBuilder.Entity(StringLookup.a(80597), b =>
                {
                    // DeleteBehavior.Cascade puts ON DELETE CASCADE on the database foreign key.
                    // Deleting the principal therefore removes these rows even when EF Core has
                    // not loaded them.
                    b.HasOne(StringLookup.a(121637), StringLookup.a(121818))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(121810))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // With neither OnDelete nor IsRequired, this optional relationship uses EF
                    // Core's default of ClientSetNull. Tracked dependents have their foreign key
                    // set to null when the principal is deleted, and the database key takes no
                    // action.
                    b.HasOne(StringLookup.a(121832), StringLookup.a(121758))
                        .WithMany(StringLookup.a(121746))
                        .HasForeignKey(StringLookup.a(121764));

                    b.OwnsOne(StringLookup.a(121789), StringLookup.a(119908), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(119905))
                                .HasColumnType(StringLookup.a(119924));

                            b1.Property<string>(StringLookup.a(119921))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(119924));

                            b1.Property<string>(StringLookup.a(119820))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(119924));

                            b1.HasKey(StringLookup.a(119905));

                            b1.ToTable(StringLookup.a(119819));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(119905));
                        });

                    b.Navigation(StringLookup.a(121818));

                    b.Navigation(StringLookup.a(119908))
                        .IsRequired();

                    b.Navigation(StringLookup.a(121758));
                });

            modelBuilder.Entity(StringLookup.a(80523), b =>
                {
                    // This owned type has only its key and owns a further type through b2. Its
                    // data spans two tables chained by the same Guid: the owner's table, this
                    // owned table, then the nested table.
                    b.OwnsOne(StringLookup.a(119808), StringLookup.a(119861), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(119987))
                                .HasColumnType(StringLookup.a(120137));

                            b1.HasKey(StringLookup.a(119987));

                            b1.ToTable(StringLookup.a(120130));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(119987));

                            b1.OwnsOne(StringLookup.a(120154), StringLookup.a(120069), b2 =>
                                {
                                    b2.Property<Guid>(StringLookup.a(120094))
                                        .HasColumnType(StringLookup.a(120111));

                                    b2.Property<string>(StringLookup.a(120104))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(120111));

                                    b2.Property<string>(StringLookup.a(120103))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(120111));

                                    b2.HasKey(StringLookup.a(120094));

                                    b2.ToTable(StringLookup.a(120098));

                                    // The nested owned type's key is its foreign key to the outer
                                    // owned type, not to the entity itself. Deleting the outer
                                    // owned row takes the nested row with it.
                                    b2.WithOwner()
                                        .HasForeignKey(StringLookup.a(120094));
                                });

                            // The nested navigation is required, so an outer owned object without
                            // its inner one cannot be saved.
                            b1.Navigation(StringLookup.a(120069))
                                .IsRequired();
                        });

                    b.OwnsOne(StringLookup.a(120013), StringLookup.a(120052), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(120122))
                                .HasColumnType(StringLookup.a(120112));

                            b1.Property<string>(StringLookup.a(120269))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(120112));

                            b1.Property<string>(StringLookup.a(120264))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(120112));

                            b1.HasKey(StringLookup.a(120122));

                            b1.ToTable(StringLookup.a(120263));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(120122));
                        });

                    b.OwnsOne(StringLookup.a(120049), StringLookup.a(119994), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(120287))
                                .HasColumnType(StringLookup.a(120277));

                            // Both bool columns of this owned type are renamed with HasColumnName.
                            // Their stored column names follow the given names, not the property
                            // names.
                            b1.Property<bool>(StringLookup.a(120302))
                                .HasColumnType(StringLookup.a(120315))
                                .HasColumnName(StringLookup.a(120307));

                            b1.Property<bool>(StringLookup.a(120218))
                                .HasColumnType(StringLookup.a(120315))
                                .HasColumnName(StringLookup.a(120209));

                            b1.HasKey(StringLookup.a(120287));

                            b1.ToTable(StringLookup.a(120226));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(120287));
                        });

                    // All three owned navigations of this entity are required. Saving it writes
                    // one row to each of the three owned tables.
                    b.Navigation(StringLookup.a(119861))
                        .IsRequired();

                    b.Navigation(StringLookup.a(120052))
                        .IsRequired();

                    b.Navigation(StringLookup.a(119994))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(80544), b =>
                {
                    // The same owned type is used twice under different navigations, here and in
                    // the next OwnsOne call. Each use is a separate owned entity with its own
                    // table and key, so the two values are stored and changed independently.
                    b.OwnsOne(StringLookup.a(120250), StringLookup.a(120422), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(120334))
                                .HasColumnType(StringLookup.a(120321));

                            b1.Property<string>(StringLookup.a(120346))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(120321));

                            b1.Property<DateTime>(StringLookup.a(120339))
                                .HasColumnType(StringLookup.a(120321));

                            b1.HasKey(StringLookup.a(120334));

                            b1.ToTable(StringLookup.a(120367));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(120334));
                        });

                    b.OwnsOne(StringLookup.a(120250), StringLookup.a(120440), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(120352))
                                .HasColumnType(StringLookup.a(120371));

                            b1.Property<string>(StringLookup.a(120524))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(120371));

                            b1.Property<DateTime>(StringLookup.a(120517))
                                .HasColumnType(StringLookup.a(120371));

                            b1.HasKey(StringLookup.a(120352));

                            b1.ToTable(StringLookup.a(120513));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(120352));
                        });

                    // Of the two uses of the same owned type, only the first is required; the
                    // second may be absent.
                    b.Navigation(StringLookup.a(120422))
                        .IsRequired();

                    b.Navigation(StringLookup.a(120440));
                });

            modelBuilder.Entity(StringLookup.a(80744), b =>
                {
                    // The first relationship is required with ClientCascade. The second sets no
                    // OnDelete and no IsRequired, so it is optional with the default ClientSetNull
                    // behavior.
                    b.HasOne(StringLookup.a(120530), StringLookup.a(120459))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(120451))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(120473), StringLookup.a(120499))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(120652));

                    b.Navigation(StringLookup.a(120459));

                    b.Navigation(StringLookup.a(120499));
                });

            modelBuilder.Entity(StringLookup.a(80785), b =>
                {
                    // Restrict keeps the principal from being deleted while rows here still
                    // reference it. EF Core neither cascades nor clears the key, and the delete
                    // fails instead. This relationship is optional, while the next two are
                    // required.
                    b.HasOne(StringLookup.a(120647), StringLookup.a(120701))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(120690))
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(StringLookup.a(120585), StringLookup.a(120638))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(120630))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringLookup.a(120780), StringLookup.a(120806))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(120803))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // This entity owns one required type, mapped to its own table with two
                    // required strings.
                    b.OwnsOne(StringLookup.a(120826), StringLookup.a(120741), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(120766))
                                .HasColumnType(StringLookup.a(120753));

                            b1.Property<string>(StringLookup.a(118858))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(120753));

                            b1.Property<string>(StringLookup.a(118857))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(120753));

                            b1.HasKey(StringLookup.a(120766));

                            b1.ToTable(StringLookup.a(118852));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(120766));
                        });

                    b.Navigation(StringLookup.a(120701));

                    b.Navigation(StringLookup.a(120638));

                    b.Navigation(StringLookup.a(120741))
                        .IsRequired();

                    b.Navigation(StringLookup.a(120806));
                });

            modelBuilder.Entity(StringLookup.a(78915), b =>
                {
                    // ClientCascade on this optional relationship still deletes tracked dependents
                    // instead of setting their key to null. Untracked dependents block the delete
                    // at the database.
                    b.HasOne(StringLookup.a(118873), StringLookup.a(118899))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(118796))
                        .OnDelete(DeleteBehavior.ClientCascade);

                    b.HasOne(StringLookup.a(118791), StringLookup.a(118844))
                        .WithMany(StringLookup.a(118836))
                        .HasForeignKey(StringLookup.a(118983))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(119005), StringLookup.a(118916), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(118913))
                                .HasColumnType(StringLookup.a(118929));

                            b1.Property<string>(StringLookup.a(118954))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(118929));

                            b1.Property<string>(StringLookup.a(118953))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(118929));

                            b1.HasKey(StringLookup.a(118913));

                            b1.ToTable(StringLookup.a(118948));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(118913));
                        });

                    b.Navigation(StringLookup.a(118899));

                    b.Navigation(StringLookup.a(118844));

                    b.Navigation(StringLookup.a(118916))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(78910), b =>
                {
                    // This entity has two required relationships with different delete behavior.
                    // The first cascades in the database, while the second only cascades for
                    // entities EF Core is tracking.
                    b.HasOne(StringLookup.a(118966), StringLookup.a(119151))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(119143))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(119165), StringLookup.a(119060))
                        .WithMany(StringLookup.a(119086))
                        .HasForeignKey(StringLookup.a(119077))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(119101), StringLookup.a(119268), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(119265))
                                .HasColumnType(StringLookup.a(119285));

                            b1.Property<string>(StringLookup.a(119182))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(119285));

                            b1.Property<string>(StringLookup.a(119181))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(119285));

                            b1.HasKey(StringLookup.a(119265));

                            b1.ToTable(StringLookup.a(119176));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(119265));
                        });

                    b.Navigation(StringLookup.a(119151));

                    b.Navigation(StringLookup.a(119268))
                        .IsRequired();

                    b.Navigation(StringLookup.a(119060));
                });

            modelBuilder.Entity(StringLookup.a(79061), b =>
                {
                    // Both relationships are required ClientCascade without inverse collections.
                    // Deleting either principal through EF Core removes the tracked rows here.
                    b.HasOne(StringLookup.a(119198), StringLookup.a(119216))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(119365))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(119380), StringLookup.a(119307))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(119297))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(119216));

                    b.Navigation(StringLookup.a(119307));
                });

            modelBuilder.Entity(StringLookup.a(78980), b =>
                {
                    // This relationship on the table-per-hierarchy root is required and has a
                    // collection navigation on its principal. Every derived type inherits it.
                    b.HasOne(StringLookup.a(119317), StringLookup.a(119499))
                        .WithMany(StringLookup.a(119488))
                        .HasForeignKey(StringLookup.a(119513))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(119532), StringLookup.a(119430))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(119427))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(119499));

                    b.Navigation(StringLookup.a(119430));
                });

            modelBuilder.Entity(StringLookup.a(79028), b =>
                {
                    // The owned type here has two required strings and is itself required.
                    b.OwnsOne(StringLookup.a(119450), StringLookup.a(119621), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(119646))
                                .HasColumnType(StringLookup.a(119641));

                            b1.Property<string>(StringLookup.a(119634))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(119641));

                            b1.Property<string>(StringLookup.a(119633))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(119641));

                            b1.HasKey(StringLookup.a(119646));

                            b1.ToTable(StringLookup.a(119660));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(119646));
                        });

                    b.Navigation(StringLookup.a(119621))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(79235), b =>
                {
                    b.HasOne(StringLookup.a(119657), StringLookup.a(119582))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(119574))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // This relationship and the one declared after the next point at the same
                    // principal type through different navigations and foreign keys. This one is
                    // optional with the default ClientSetNull behavior.
                    b.HasOne(StringLookup.a(119596), StringLookup.a(119746))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(119771));

                    b.HasOne(StringLookup.a(119790), StringLookup.a(119687))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(119711))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // The second relationship to that principal is required and cascades in the
                    // database. Deleting a principal row referenced through this key removes these
                    // rows whether or not they are loaded.
                    b.HasOne(StringLookup.a(119596), StringLookup.a(119701))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(119722))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // As in an earlier entity, one owned type is used under two navigations, each
                    // with its own table. Only the second navigation is marked required further
                    // down.
                    b.OwnsOne(StringLookup.a(119713), StringLookup.a(126061), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(126071))
                                .HasColumnType(StringLookup.a(125967));

                            b1.Property<string>(StringLookup.a(125960))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(125967));

                            b1.Property<DateTime>(StringLookup.a(125953))
                                .HasColumnType(StringLookup.a(125967));

                            b1.HasKey(StringLookup.a(126071));

                            b1.ToTable(StringLookup.a(125981));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(126071));
                        });

                    b.OwnsOne(StringLookup.a(119713), StringLookup.a(126048), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(125975))
                                .HasColumnType(StringLookup.a(125999));

                            b1.Property<string>(StringLookup.a(125992))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(125999));

                            b1.Property<DateTime>(StringLookup.a(125985))
                                .HasColumnType(StringLookup.a(125999));

                            b1.HasKey(StringLookup.a(125975));

                            b1.ToTable(StringLookup.a(126013));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(125975));
                        });

                    b.Navigation(StringLookup.a(119582));

                    b.Navigation(StringLookup.a(119746));

                    b.Navigation(StringLookup.a(126061));

                    b.Navigation(StringLookup.a(119687));

                    b.Navigation(StringLookup.a(119701));

                    b.Navigation(StringLookup.a(126048))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(79290), b =>
                {
                    // This entity has one required ClientCascade relationship and three owned
                    // types. The first of these owns a nested type, again spanning two chained
                    // tables.
                    b.HasOne(StringLookup.a(126007), StringLookup.a(126188))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(126180))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(126202), StringLookup.a(126127), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(126228))
                                .HasColumnType(StringLookup.a(126252));

                            b1.HasKey(StringLookup.a(126228));

                            b1.ToTable(StringLookup.a(126249));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(126228));

                            b1.OwnsOne(StringLookup.a(126243), StringLookup.a(126442), b2 =>
                                {
                                    b2.Property<Guid>(StringLookup.a(126439))
                                        .HasColumnType(StringLookup.a(126454));

                                    b2.Property<string>(StringLookup.a(126451))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(126454));

                                    b2.Property<string>(StringLookup.a(126350))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(126454));

                                    b2.HasKey(StringLookup.a(126439));

                                    b2.ToTable(StringLookup.a(126349));

                                    b2.WithOwner()
                                        .HasForeignKey(StringLookup.a(126439));
                                });

                            // The nested navigation is required, and so is the outer one further
                            // down, so every owner row needs a row in both owned tables.
                            b1.Navigation(StringLookup.a(126442))
                                .IsRequired();
                        });

                    // This owned type has two nullable DateTimes and a required string, and its
                    // navigation is optional.
                    b.OwnsOne(StringLookup.a(126119), StringLookup.a(126296), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(126343))
                                .HasColumnType(StringLookup.a(126367));

                            b1.Property<DateTime?>(StringLookup.a(126360))
                                .HasColumnType(StringLookup.a(126367));

                            b1.Property<DateTime?>(StringLookup.a(126380))
                                .HasColumnType(StringLookup.a(126367));

                            b1.Property<string>(StringLookup.a(126396))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(126367));

                            b1.HasKey(StringLookup.a(126343));

                            b1.ToTable(StringLookup.a(126393));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(126343));
                        });

                    b.OwnsOne(StringLookup.a(126288), StringLookup.a(126235), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(126387))
                                .HasColumnType(StringLookup.a(126539));

                            b1.Property<string>(StringLookup.a(126532))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(126539));

                            b1.Property<string>(StringLookup.a(126531))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(126539));

                            b1.HasKey(StringLookup.a(126387));

                            b1.ToTable(StringLookup.a(126558));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(126387));
                        });

                    // Two of this entity's three owned navigations are required; the one with the
                    // DateTime columns may be absent.
                    b.Navigation(StringLookup.a(126127))
                        .IsRequired();

                    b.Navigation(StringLookup.a(126188));

                    b.Navigation(StringLookup.a(126296));

                    b.Navigation(StringLookup.a(126235))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(79445), b =>
                {
                    // This entity's only owned type is required and holds two required strings in
                    // its own table.
                    b.OwnsOne(StringLookup.a(126552), StringLookup.a(126467), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(126492))
                                .HasColumnType(StringLookup.a(126487));

                            b1.Property<string>(StringLookup.a(126480))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(126487));

                            b1.Property<string>(StringLookup.a(126511))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(126487));

                            b1.HasKey(StringLookup.a(126492));

                            b1.ToTable(StringLookup.a(126506));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(126492));
                        });

                    b.Navigation(StringLookup.a(126467))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(79401), b =>
                {
                    // This entity repeats the earlier pattern: one required ClientCascade
                    // relationship, a required owned type with a required nested type, and a
                    // second required owned type.
                    b.HasOne(StringLookup.a(126503), StringLookup.a(126684))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(126676))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(126698), StringLookup.a(126623), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(126811))
                                .HasColumnType(StringLookup.a(126831));

                            b1.HasKey(StringLookup.a(126811));

                            b1.ToTable(StringLookup.a(126824));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(126811));

                            b1.OwnsOne(StringLookup.a(126846), StringLookup.a(126761), b2 =>
                                {
                                    b2.Property<Guid>(StringLookup.a(126754))
                                        .HasColumnType(StringLookup.a(126769));

                                    b2.Property<string>(StringLookup.a(126922))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(126769));

                                    b2.Property<string>(StringLookup.a(126921))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(126769));

                                    b2.HasKey(StringLookup.a(126754));

                                    b2.ToTable(StringLookup.a(126916));

                                    b2.WithOwner()
                                        .HasForeignKey(StringLookup.a(126754));
                                });

                            // Saving this entity needs its outer owned object, the object nested
                            // in it, and the second owned object. A missing one at any level fails
                            // the save.
                            b1.Navigation(StringLookup.a(126761))
                                .IsRequired();
                        });

                    b.OwnsOne(StringLookup.a(126615), StringLookup.a(126814), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(126938))
                                .HasColumnType(StringLookup.a(126958));

                            b1.Property<string>(StringLookup.a(126955))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(126958));

                            b1.Property<string>(StringLookup.a(126950))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(126958));

                            b1.HasKey(StringLookup.a(126938));

                            b1.ToTable(StringLookup.a(126949));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(126938));
                        });

                    b.Navigation(StringLookup.a(126623))
                        .IsRequired();

                    b.Navigation(StringLookup.a(126684));

                    b.Navigation(StringLookup.a(126814))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(79580), b =>
                {
                    // Both foreign keys have collection navigations on their principals, and both
                    // are required. Each row therefore references exactly one row of each
                    // principal and is deleted with either of them when tracked.
                    b.HasOne(StringLookup.a(126971), StringLookup.a(126866))
                        .WithMany(StringLookup.a(126892))
                        .HasForeignKey(StringLookup.a(126907))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(126899), StringLookup.a(125030))
                        .WithMany(StringLookup.a(125052))
                        .HasForeignKey(StringLookup.a(125047))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(126866));

                    b.Navigation(StringLookup.a(125030));
                });

            modelBuilder.Entity(StringLookup.a(79499), b =>
                {
                    // Cascade here removes these rows in the database when their principal is
                    // deleted, unlike the ClientCascade used by most relationships in this model.
                    b.HasOne(StringLookup.a(124939), StringLookup.a(124960))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(124984))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(124960));
                });

            modelBuilder.Entity(StringLookup.a(79796), b =>
                {
                    // This relationship is declared on a derived type, so only rows of that type
                    // carry a value for its foreign key.
                    b.HasOne(StringLookup.a(125134), StringLookup.a(125159))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(125183))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(125159));
                });

            // These closing blocks return to entity types already configured and only register
            // further navigations on them. A Navigation call refers to an existing relationship or
            // owned type, so these calls come after the relationship pass above.
            modelBuilder.Entity(StringLookup.a(80444), b =>
                {
                    b.Navigation(StringLookup.a(125173));
                });

            modelBuilder.Entity(StringLookup.a(80597), b =>
                {
                    b.Navigation(StringLookup.a(125060));
                });

            modelBuilder.Entity(StringLookup.a(80744), b =>
                {
                    b.Navigation(StringLookup.a(125078));
                });

            // Three navigations are added to this entity in one closing block; the other closing
            // blocks add one each.
            modelBuilder.Entity(StringLookup.a(79290), b =>
                {
                    b.Navigation(StringLookup.a(125103));

                    b.Navigation(StringLookup.a(125093));

                    b.Navigation(StringLookup.a(125112));
                });

            modelBuilder.Entity(StringLookup.a(79401), b =>
                {
                    b.Navigation(StringLookup.a(125255));
                });
#pragma warning restore 612, 618
        }
    }
}
