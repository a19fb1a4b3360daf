/*
 * Adds one nullable string column to an existing table, and removes it again, as an Entity
 * Framework Core migration bound to ConnectorDbContext. The migrator calls Up when it moves the
 * database forward past this migration, and Down when it rolls the database back before it.
 * BuildTargetModel sends no SQL. It rebuilds the whole model that the schema matches once Up has
 * run, in three passes that must stay in order. The first pass gives every entity its properties,
 * keys, indexes and table, the second adds relationships and owned types, and the last configures
 * the remaining navigations.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    /// <summary>
    /// The DbContext attribute limits this migration to ConnectorDbContext, so the tooling and the
    /// migrator skip it for any other context. The Migration attribute's id is what EF Core writes
    /// to the migrations history table once Up succeeds, and what it sorts by to decide the order
    /// in which migrations run. Changing the id makes a database that already ran this migration
    /// treat it as new and run Up again, which then tries to add a column that already exists.
    /// </summary>
    [DbContext(typeof(ConnectorDbContext))]
    [Migration("20260404170532_AddEmployeeAuthorizationCode")]
    public class AddEmployeeAuthorizationCode : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is added as nullable, so every row already in the table gets NULL and no
            // default value has to be supplied. A required column would need a default for those
            // existing rows. The column type is passed explicitly, so the result does not depend
            // on how the provider would map a string on its own.
            migrationBuilder.AddColumn<string>(
                name: StringLookup.a(534605),
                table: StringLookup.a(534619),
                type: StringLookup.a(534608),
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Undoes Up by dropping the column. Whatever values the column held are lost, and
            // running Up again brings it back with NULL in every row. For the rollback to match
            // Up, the name and table arguments here must resolve to the same column and table that
            // Up added.
            migrationBuilder.DropColumn(
                name: StringLookup.a(534637),
                table: StringLookup.a(534651));
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Sets four model-wide annotations. The first carries a string value and the other
            // three carry the booleans false, false and true. They are metadata on the model as a
            // whole, not on any entity or table. HasAnnotation returns the same ModelBuilder,
            // which is why the four calls can be chained.
            modelBuilder
                .HasAnnotation(StringLookup.a(534640), StringLookup.a(534531))
                .HasAnnotation(StringLookup.a(534554), false)
                .HasAnnotation(StringLookup.a(534565), false)
                .HasAnnotation(StringLookup.a(534735), true);

            // Entity types are named by string rather than by generic type argument. That keeps
            // this model describing the schema as of this migration even if the entity classes
            // later change or disappear. This block and the Entity blocks after it, up to the
            // first one that calls HasOne, form the first pass: scalar properties, primary key,
            // indexes and table only, with no relationships yet.
            modelBuilder.Entity(StringLookup.a(534747), b =>
            {
                // The key property is declared like any other property and becomes the primary key
                // only through HasKey further down. In this block the Guid and decimal properties
                // share one column-type value, and the bool and int properties share another. The
                // same grouping by CLR type recurs in many blocks below.
                b.Property<Guid>(StringLookup.a(532728))
                    .HasColumnType(StringLookup.a(532727));

                // Precision 19 with scale 2 allows 19 digits in all, 2 of them after the decimal
                // point. The largest magnitude that fits is 99999999999999999.99, with 17 digits
                // in front of the point. A value such as 12.345 has one more decimal place than
                // the scale allows.
                b.Property<decimal>(StringLookup.a(532720))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(532727));

                // A non-nullable Guid, so every row must hold a value. It is the one column of
                // this entity that gets an index below.
                b.Property<Guid>(StringLookup.a(532616))
                    .HasColumnType(StringLookup.a(532727));

                b.Property<bool>(StringLookup.a(532638))
                    .HasColumnType(StringLookup.a(532649));

                b.Property<int>(StringLookup.a(532641))
                    .HasColumnType(StringLookup.a(532649));

                b.Property<bool>(StringLookup.a(532666))
                    .HasColumnType(StringLookup.a(532649));

                // A single-property primary key on the first Guid: each row needs a distinct,
                // non-null value in it.
                b.HasKey(StringLookup.a(532728));

                // A non-unique index, because HasIndex is not followed by IsUnique. Many rows may
                // hold the same Guid here, and lookups or joins on this column can use the index
                // instead of reading every row.
                b.HasIndex(StringLookup.a(532616));

                // The cast of null to string picks the overload that takes a schema name, not the
                // one that takes a table-configuration callback. A null schema leaves the table in
                // the provider's default schema. Every first-pass block below that passes this
                // second argument relies on the same overload choice.
                b.ToTable(StringLookup.a(532809), (string)null);
            });

            // Of this entity's four properties, only the Guid? one can hold null, and it is also
            // the only indexed column. The two ints share a column-type value separate from the
            // Guids.
            modelBuilder.Entity(StringLookup.a(534768), b =>
            {
                b.Property<Guid>(StringLookup.a(532801))
                    .HasColumnType(StringLookup.a(532828));

                b.Property<int>(StringLookup.a(532825))
                    .HasColumnType(StringLookup.a(532847));

                // A Guid? property allows a row without a value here. The Guid key above cannot be
                // null.
                b.Property<Guid?>(StringLookup.a(532839))
                    .HasColumnType(StringLookup.a(532828));

                b.Property<int>(StringLookup.a(532861))
                    .HasColumnType(StringLookup.a(532847));

                b.HasKey(StringLookup.a(532801));

                // A nullable column can still carry an index. Rows whose value is NULL simply have
                // nothing to match a Guid lookup against.
                b.HasIndex(StringLookup.a(532839));

                b.ToTable(StringLookup.a(532751), (string)null);
            });

            // The smallest entity shape in the model: a Guid key and one required string, both
            // using the same column type. Its other data is an owned value attached to it in the
            // second pass.
            modelBuilder.Entity(StringLookup.a(534715), b =>
            {
                b.Property<Guid>(StringLookup.a(532761))
                    .HasColumnType(StringLookup.a(532756));

                // IsRequired turns a reference-type string into a non-null column, so saving this
                // entity with a null string fails. Strings without IsRequired, such as several
                // further down, accept null.
                b.Property<string>(StringLookup.a(532753))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(532756));

                b.HasKey(StringLookup.a(532761));

                b.ToTable(StringLookup.a(532781), (string)null);
            });

            // All eleven properties of this entity use the same column-type value, whatever their
            // CLR type. The entity has no int or bool property, which are the types that get a
            // separate value in other blocks.
            modelBuilder.Entity(StringLookup.a(534869), b =>
            {
                b.Property<Guid>(StringLookup.a(532774))
                    .HasColumnType(StringLookup.a(532773));

                // The only decimal here, with the same 19,2 precision used for every decimal in
                // this model.
                b.Property<decimal>(StringLookup.a(532798))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(532773));

                b.Property<DateTime>(StringLookup.a(532790))
                    .HasColumnType(StringLookup.a(532773));

                // This string and the next one carry no IsRequired, so they may be null. The two
                // strings further down must always have a value.
                b.Property<string>(StringLookup.a(532933))
                    .HasColumnType(StringLookup.a(532773));

                b.Property<string>(StringLookup.a(532958))
                    .HasColumnType(StringLookup.a(532773));

                b.Property<Guid>(StringLookup.a(532950))
                    .HasColumnType(StringLookup.a(532773));

                // The two DateTime properties are non-nullable. A DateTime field that code never
                // set holds DateTime.MinValue, not null, and that is what gets stored.
                b.Property<DateTime>(StringLookup.a(532972))
                    .HasColumnType(StringLookup.a(532773));

                // DateTime? lets a row leave this timestamp empty, unlike the two DateTime
                // properties around it.
                b.Property<DateTime?>(StringLookup.a(532961))
                    .HasColumnType(StringLookup.a(532773));

                b.Property<string>(StringLookup.a(532877))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(532773));

                b.Property<string>(StringLookup.a(532870))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(532773));

                b.Property<string>(StringLookup.a(532890))
                    .HasColumnType(StringLookup.a(532773));

                b.HasKey(StringLookup.a(532774));

                // The only index of this entity, on the non-nullable Guid. None of its strings or
                // timestamps is indexed.
                b.HasIndex(StringLookup.a(532950));

                b.ToTable(StringLookup.a(532886), (string)null);
            });

            // Besides its key, this entity has four Guid columns, one of them nullable, and each
            // of the four gets its own index below. It also holds three 19,2 decimals, and its
            // single int uses a column type of its own.
            modelBuilder.Entity(StringLookup.a(534796), b =>
            {
                b.Property<Guid>(StringLookup.a(532880))
                    .HasColumnType(StringLookup.a(532911));

                // The nullable Guid of this entity. Its index is declared first in the list below.
                b.Property<Guid?>(StringLookup.a(532904))
                    .HasColumnType(StringLookup.a(532911));

                b.Property<decimal>(StringLookup.a(532926))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(532911));

                b.Property<decimal>(StringLookup.a(532915))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(532911));

                b.Property<Guid>(StringLookup.a(533061))
                    .HasColumnType(StringLookup.a(532911));

                b.Property<string>(StringLookup.a(533085))
                    .HasColumnType(StringLookup.a(532911));

                b.Property<Guid>(StringLookup.a(533077))
                    .HasColumnType(StringLookup.a(532911));

                b.Property<Guid>(StringLookup.a(533099))
                    .HasColumnType(StringLookup.a(532911));

                // The int is the only property here with a different column-type value from the
                // Guid, string and decimal columns.
                b.Property<int>(StringLookup.a(533118))
                    .HasColumnType(StringLookup.a(533104));

                // A third 19,2 decimal, declared after the int and configured the same way as the
                // two above.
                b.Property<decimal>(StringLookup.a(533000))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(532911));

                // The key is a single Guid, and the four HasIndex calls that follow each cover
                // exactly one column. None of these indexes spans two columns, and none is unique.
                b.HasKey(StringLookup.a(532880));

                b.HasIndex(StringLookup.a(532904));

                b.HasIndex(StringLookup.a(533061));

                b.HasIndex(StringLookup.a(533077));

                b.HasIndex(StringLookup.a(533099));

                b.ToTable(StringLookup.a(532996), (string)null);
            });

            // Besides the key, this entity has one optional timestamp and two required Guids, and
            // both Guids are indexed.
            modelBuilder.Entity(StringLookup.a(534842), b =>
            {
                b.Property<Guid>(StringLookup.a(533013))
                    .HasColumnType(StringLookup.a(533008));

                // DateTime? lets a row leave this timestamp empty.
                b.Property<DateTime?>(StringLookup.a(533037))
                    .HasColumnType(StringLookup.a(533008));

                b.Property<Guid>(StringLookup.a(533025))
                    .HasColumnType(StringLookup.a(533008));

                b.Property<Guid>(StringLookup.a(533047))
                    .HasColumnType(StringLookup.a(533008));

                b.HasKey(StringLookup.a(533013));

                b.HasIndex(StringLookup.a(533025));

                b.HasIndex(StringLookup.a(533047));

                b.ToTable(StringLookup.a(533199), (string)null);
            });

            // Both non-key Guid columns are indexed, including the nullable one. The bool uses its
            // own column-type value.
            modelBuilder.Entity(StringLookup.a(534995), b =>
            {
                b.Property<Guid>(StringLookup.a(533191))
                    .HasColumnType(StringLookup.a(533186));

                b.Property<Guid>(StringLookup.a(533215))
                    .HasColumnType(StringLookup.a(533186));

                b.Property<bool>(StringLookup.a(533205))
                    .HasColumnType(StringLookup.a(533229));

                // This Guid? column may be NULL. The second pass attaches a relationship to this
                // entity whose delete behavior clears a foreign key to NULL, and that kind of
                // relationship needs a nullable key column.
                b.Property<Guid?>(StringLookup.a(533221))
                    .HasColumnType(StringLookup.a(533186));

                b.HasKey(StringLookup.a(533191));

                b.HasIndex(StringLookup.a(533215));

                b.HasIndex(StringLookup.a(533221));

                b.ToTable(StringLookup.a(533242), (string)null);
            });

            // Holds only a key, a flag, an integer and a required string. Most of this entity's
            // data sits in three owned types configured in the second pass, each mapped to its own
            // table.
            modelBuilder.Entity(StringLookup.a(534921), b =>
            {
                b.Property<Guid>(StringLookup.a(533235))
                    .HasColumnType(StringLookup.a(533134));

                b.Property<bool>(StringLookup.a(533131))
                    .HasColumnType(StringLookup.a(533121));

                b.Property<int>(StringLookup.a(533145))
                    .HasColumnType(StringLookup.a(533121));

                b.Property<string>(StringLookup.a(533167))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(533134));

                b.HasKey(StringLookup.a(533235));

                b.ToTable(StringLookup.a(533163), (string)null);
            });

            // Twenty-one properties and no index: none of its Guid columns, nullable or not, gets
            // index support. In the second pass it gains only owned values, with no relationship
            // to another entity.
            modelBuilder.Entity(StringLookup.a(534974), b =>
            {
                b.Property<Guid>(StringLookup.a(533155))
                    .HasColumnType(StringLookup.a(533182));

                b.Property<Guid?>(StringLookup.a(533179))
                    .HasColumnType(StringLookup.a(533182));

                b.Property<Guid>(StringLookup.a(533173))
                    .HasColumnType(StringLookup.a(533182));

                b.Property<string>(StringLookup.a(533325))
                    .HasColumnType(StringLookup.a(533182));

                b.Property<Guid>(StringLookup.a(533317))
                    .HasColumnType(StringLookup.a(533182));

                b.Property<Guid>(StringLookup.a(533341))
                    .HasColumnType(StringLookup.a(533182));

                // The database default of 0 works together with ValueGeneratedOnAdd. When an
                // entity is inserted while this int still holds the CLR default 0, EF Core leaves
                // the column out of the INSERT and the database fills in its default, which is
                // also 0. Any other value, say 5, is sent and stored as is. Rows inserted without
                // EF Core also get 0.
                b.Property<int>(StringLookup.a(533330))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringLookup.a(533374))
                    .HasDefaultValue(0);

                b.Property<bool>(StringLookup.a(533366))
                    .HasColumnType(StringLookup.a(533374));

                // The first of four consecutive required strings. Saving an entity with any of
                // them null is rejected.
                b.Property<string>(StringLookup.a(533252))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(533182));

                b.Property<string>(StringLookup.a(533279))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(533182));

                b.Property<string>(StringLookup.a(533268))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(533182));

                b.Property<string>(StringLookup.a(533308))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(533182));

                // The int and bool properties of this entity use their own column-type value,
                // separate from the one used by the Guids, strings, dates and decimals.
                b.Property<int>(StringLookup.a(533298))
                    .HasColumnType(StringLookup.a(533374));

                b.Property<Guid>(StringLookup.a(533440))
                    .HasColumnType(StringLookup.a(533182));

                b.Property<Guid>(StringLookup.a(533466))
                    .HasColumnType(StringLookup.a(533182));

                b.Property<DateTime>(StringLookup.a(533460))
                    .HasColumnType(StringLookup.a(533182));

                b.Property<decimal>(StringLookup.a(533483))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(533182));

                // The same 19,2 precision as the decimal above, so it has the same range, but this
                // one may be null.
                b.Property<decimal?>(StringLookup.a(533477))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(533182));

                b.Property<string>(StringLookup.a(533492))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(533182));

                // The only nullable Guid other than the one near the top. The other Guids in this
                // entity must always be set.
                b.Property<Guid?>(StringLookup.a(533379))
                    .HasColumnType(StringLookup.a(533182));

                b.Property<Guid>(StringLookup.a(533401))
                    .HasColumnType(StringLookup.a(533182));

                // A single-column Guid key. No secondary index follows, so this table has only its
                // primary-key index.
                b.HasKey(StringLookup.a(533155));

                b.ToTable(StringLookup.a(533423), (string)null);
            });

            // Twenty-five properties and, like the previous entity, no secondary index and no
            // relationship to another entity. Its only links are the two owned values attached in
            // the second pass.
            modelBuilder.Entity(StringLookup.a(535136), b =>
            {
                b.Property<Guid>(StringLookup.a(533434))
                    .HasColumnType(StringLookup.a(533433));

                b.Property<Guid?>(StringLookup.a(533426))
                    .HasColumnType(StringLookup.a(533433));

                b.Property<Guid>(StringLookup.a(539724))
                    .HasColumnType(StringLookup.a(533433));

                // The first of three nullable 19,2 decimals here. The other two decimals further
                // down must always have a value.
                b.Property<decimal?>(StringLookup.a(539716))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(533433));

                b.Property<string>(StringLookup.a(539743))
                    .HasColumnType(StringLookup.a(533433));

                b.Property<Guid>(StringLookup.a(539735))
                    .HasColumnType(StringLookup.a(533433));

                b.Property<decimal?>(StringLookup.a(539759))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(533433));

                b.Property<Guid>(StringLookup.a(539752))
                    .HasColumnType(StringLookup.a(533433));

                // As in other blocks, the int and bool properties here use a separate column-type
                // value from the Guid, string, date and decimal properties.
                b.Property<int>(StringLookup.a(539745))
                    .HasColumnType(StringLookup.a(539661));

                b.Property<bool>(StringLookup.a(539653))
                    .HasColumnType(StringLookup.a(539661));

                // The first of five required strings in this entity. The one string declared above
                // them has no IsRequired and may be null.
                b.Property<string>(StringLookup.a(539667))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(533433));

                b.Property<string>(StringLookup.a(539690))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(533433));

                b.Property<string>(StringLookup.a(539683))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(533433));

                b.Property<string>(StringLookup.a(539851))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(533433));

                b.Property<int>(StringLookup.a(539841))
                    .HasColumnType(StringLookup.a(539661));

                b.Property<int>(StringLookup.a(539887))
                    .HasColumnType(StringLookup.a(539661));

                b.Property<Guid>(StringLookup.a(539874))
                    .HasColumnType(StringLookup.a(533433));

                b.Property<Guid>(StringLookup.a(539900))
                    .HasColumnType(StringLookup.a(533433));

                // A non-nullable DateTime, so an unset field is stored as DateTime.MinValue rather
                // than NULL.
                b.Property<DateTime>(StringLookup.a(539894))
                    .HasColumnType(StringLookup.a(533433));

                b.Property<decimal>(StringLookup.a(539789))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(533433));

                b.Property<decimal>(StringLookup.a(539778))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(533433));

                b.Property<decimal?>(StringLookup.a(539804))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(533433));

                b.Property<string>(StringLookup.a(539823))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(533433));

                b.Property<Guid?>(StringLookup.a(539834))
                    .HasColumnType(StringLookup.a(533433));

                b.Property<Guid>(StringLookup.a(539824))
                    .HasColumnType(StringLookup.a(533433));

                b.HasKey(StringLookup.a(533434));

                b.ToTable(StringLookup.a(539974), (string)null);
            });

            // Three non-key Guid columns are indexed, two of them nullable. This entity also holds
            // the only string with a maximum length in this model.
            modelBuilder.Entity(StringLookup.a(535080), b =>
            {
                b.Property<Guid>(StringLookup.a(539995))
                    .HasColumnType(StringLookup.a(539990));

                // HasMaxLength(4) caps the string at four characters, so "ABCD" fits and "ABCDE"
                // does not. With no IsRequired, the column may also be NULL.
                b.Property<string>(StringLookup.a(539987))
                    .HasMaxLength(4)
                    .HasColumnType(StringLookup.a(539990));

                b.Property<Guid>(StringLookup.a(540001))
                    .HasColumnType(StringLookup.a(539990));

                b.Property<string>(StringLookup.a(540023))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(539990));

                // The bool uses a different column-type value from every other property in this
                // entity.
                b.Property<bool>(StringLookup.a(539916))
                    .HasColumnType(StringLookup.a(539906));

                // Optional timestamp, stored as NULL when not set.
                b.Property<DateTime?>(StringLookup.a(539930))
                    .HasColumnType(StringLookup.a(539990));

                b.Property<Guid?>(StringLookup.a(539946))
                    .HasColumnType(StringLookup.a(539990));

                b.Property<Guid?>(StringLookup.a(539941))
                    .HasColumnType(StringLookup.a(539990));

                // The key is the only non-indexed Guid here. The HasIndex calls below cover the
                // other three Guid columns.
                b.HasKey(StringLookup.a(539995));

                b.HasIndex(StringLookup.a(540001));

                b.HasIndex(StringLookup.a(539946));

                b.HasIndex(StringLookup.a(539941));

                b.ToTable(StringLookup.a(539964), (string)null);
            });

            // Holds a key, a required string, an int and a bool. In the second pass this entity
            // takes part in a one-to-one relationship, which is configured from its own block.
            modelBuilder.Entity(StringLookup.a(535262), b =>
            {
                b.Property<Guid>(StringLookup.a(539957))
                    .HasColumnType(StringLookup.a(539952));

                b.Property<string>(StringLookup.a(540109))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(539952));

                b.Property<int>(StringLookup.a(540121))
                    .HasColumnType(StringLookup.a(540135));

                b.Property<bool>(StringLookup.a(540159))
                    .HasColumnType(StringLookup.a(540135));

                b.HasKey(StringLookup.a(539957));

                b.ToTable(StringLookup.a(540149), (string)null);
            });

            // Neither this entity nor the two that follow it appear in any relationship or own any
            // value in this model. Each is a standalone table, with no foreign key declared on it
            // or pointing at it here.
            modelBuilder.Entity(StringLookup.a(535177), b =>
            {
                b.Property<Guid>(StringLookup.a(540063))
                    .HasColumnType(StringLookup.a(540058));

                b.Property<bool>(StringLookup.a(540055))
                    .HasColumnType(StringLookup.a(540077));

                b.Property<int>(StringLookup.a(540069))
                    .HasColumnType(StringLookup.a(540077));

                b.Property<string>(StringLookup.a(540095))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(540058));

                b.Property<string>(StringLookup.a(540088))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(540058));

                // A second int, using the same column-type value as the int and bool above.
                b.Property<int>(StringLookup.a(540233))
                    .HasColumnType(StringLookup.a(540077));

                b.HasKey(StringLookup.a(540063));

                b.ToTable(StringLookup.a(540226), (string)null);
            });

            // A standalone table: a key, a flag, two required strings and two ints, with no index.
            modelBuilder.Entity(StringLookup.a(535219), b =>
            {
                b.Property<Guid>(StringLookup.a(540271))
                    .HasColumnType(StringLookup.a(540266));

                b.Property<bool>(StringLookup.a(540263))
                    .HasColumnType(StringLookup.a(540285));

                b.Property<string>(StringLookup.a(540277))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(540266));

                b.Property<int>(StringLookup.a(540174))
                    .HasColumnType(StringLookup.a(540285));

                b.Property<int>(StringLookup.a(540162))
                    .HasColumnType(StringLookup.a(540285));

                b.Property<string>(StringLookup.a(540189))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(540266));

                b.HasKey(StringLookup.a(540271));

                b.ToTable(StringLookup.a(540202), (string)null);
            });

            // The byte property uses the same column-type value as the int, while the two required
            // strings use the same value as the Guid key.
            modelBuilder.Entity(StringLookup.a(535397), b =>
            {
                b.Property<Guid>(StringLookup.a(540223))
                    .HasColumnType(StringLookup.a(540218));

                // byte is an unsigned 8-bit value, so this column holds 0 through 255.
                b.Property<byte>(StringLookup.a(540215))
                    .HasColumnType(StringLookup.a(540209));

                b.Property<string>(StringLookup.a(540361))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(540218));

                b.Property<int>(StringLookup.a(540354))
                    .HasColumnType(StringLookup.a(540209));

                b.Property<string>(StringLookup.a(540376))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(540218));

                b.HasKey(StringLookup.a(540223));

                b.ToTable(StringLookup.a(540393), (string)null);
            });

            // Two of its Guids are indexed. Both take part in the two Restrict relationships added
            // in the second pass, and so do two owned values of the same owned type.
            modelBuilder.Entity(StringLookup.a(535321), b =>
            {
                b.Property<Guid>(StringLookup.a(540412))
                    .HasColumnType(StringLookup.a(540411));

                b.Property<Guid>(StringLookup.a(540404))
                    .HasColumnType(StringLookup.a(540411));

                b.Property<Guid>(StringLookup.a(540298))
                    .HasColumnType(StringLookup.a(540411));

                b.Property<string>(StringLookup.a(540290))
                    .HasColumnType(StringLookup.a(540411));

                b.Property<Guid>(StringLookup.a(540314))
                    .HasColumnType(StringLookup.a(540411));

                b.Property<Guid>(StringLookup.a(540306))
                    .HasColumnType(StringLookup.a(540411));

                b.Property<string>(StringLookup.a(540331))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(540411));

                // A required 19,2 decimal. Unlike nullable decimals elsewhere, this one always
                // holds a value.
                b.Property<decimal>(StringLookup.a(540322))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(540411));

                b.Property<DateTime>(StringLookup.a(540350))
                    .HasColumnType(StringLookup.a(540411));

                b.Property<int>(StringLookup.a(540341))
                    .HasColumnType(StringLookup.a(540494));

                b.Property<Guid?>(StringLookup.a(540486))
                    .HasColumnType(StringLookup.a(540411));

                // Primary key on the first Guid. The two HasIndex calls after it cover the next
                // two Guid columns and leave the others unindexed.
                b.HasKey(StringLookup.a(540412));

                b.HasIndex(StringLookup.a(540404));

                b.HasIndex(StringLookup.a(540298));

                b.ToTable(StringLookup.a(540508), (string)null);
            });

            // Seventeen properties and five indexes, one of which gets an explicit database name.
            modelBuilder.Entity(StringLookup.a(535489), b =>
            {
                b.Property<Guid>(StringLookup.a(540519))
                    .HasColumnType(StringLookup.a(540514));

                b.Property<string>(StringLookup.a(540543))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(540514));

                // The only string among the first four properties that may be null.
                b.Property<string>(StringLookup.a(540426))
                    .HasColumnType(StringLookup.a(540514));

                b.Property<string>(StringLookup.a(540418))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(540514));

                b.Property<Guid?>(StringLookup.a(540442))
                    .HasColumnType(StringLookup.a(540514));

                b.Property<Guid>(StringLookup.a(540433))
                    .HasColumnType(StringLookup.a(540514));

                b.Property<DateTime>(StringLookup.a(540455))
                    .HasColumnType(StringLookup.a(540514));

                // The three bools share a column-type value that no other property of this entity
                // uses.
                b.Property<bool>(StringLookup.a(540472))
                    .HasColumnType(StringLookup.a(540622));

                b.Property<bool>(StringLookup.a(540614))
                    .HasColumnType(StringLookup.a(540622));

                b.Property<bool>(StringLookup.a(540639))
                    .HasColumnType(StringLookup.a(540622));

                b.Property<string>(StringLookup.a(540631))
                    .HasColumnType(StringLookup.a(540514));

                b.Property<string>(StringLookup.a(540624))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(540514));

                // Two required 19,2 decimals and one nullable one appear in this entity. Only the
                // last, declared at the end of the block, may be NULL.
                b.Property<decimal>(StringLookup.a(540651))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(540514));

                b.Property<Guid?>(StringLookup.a(540669))
                    .HasColumnType(StringLookup.a(540514));

                b.Property<decimal>(StringLookup.a(540558))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(540514));

                b.Property<Guid>(StringLookup.a(540548))
                    .HasColumnType(StringLookup.a(540514));

                b.Property<decimal?>(StringLookup.a(540575))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(540514));

                b.HasKey(StringLookup.a(540519));

                // HasDatabaseName replaces the index name EF Core would otherwise derive from the
                // table and column, so the SQL name stays fixed even if the property is renamed.
                // This index sits on a required string, not a Guid.
                b.HasIndex(StringLookup.a(540418))
                    .HasDatabaseName(StringLookup.a(540567));

                // The remaining four indexes keep EF Core's derived names, and none of them is
                // unique.
                b.HasIndex(StringLookup.a(540442));

                b.HasIndex(StringLookup.a(540433));

                b.HasIndex(StringLookup.a(540669));

                b.HasIndex(StringLookup.a(540548));

                b.ToTable(StringLookup.a(540607), (string)null);
            });

            // Holds two nullable times, one indexed Guid and a 19,2 decimal. All of its properties
            // share one column-type value.
            modelBuilder.Entity(StringLookup.a(535539), b =>
            {
                b.Property<Guid>(StringLookup.a(540592))
                    .HasColumnType(StringLookup.a(538703));

                // TimeOnly holds a time of day with no date part. Being nullable, either of the
                // two times in this entity can be left empty independently of the other.
                b.Property<TimeOnly?>(StringLookup.a(538696))
                    .HasColumnType(StringLookup.a(538703));

                b.Property<Guid>(StringLookup.a(538688))
                    .HasColumnType(StringLookup.a(538703));

                b.Property<decimal>(StringLookup.a(538707))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(538703));

                b.Property<TimeOnly?>(StringLookup.a(538731))
                    .HasColumnType(StringLookup.a(538703));

                b.HasKey(StringLookup.a(540592));

                b.HasIndex(StringLookup.a(538688));

                b.ToTable(StringLookup.a(538721), (string)null);
            });

            // Holds three nullable Guids, two indexed Guids and two integers. One of the integers
            // is mapped to a column whose name differs from the property.
            modelBuilder.Entity(StringLookup.a(535485), b =>
            {
                b.Property<Guid>(StringLookup.a(538634))
                    .HasColumnType(StringLookup.a(538633));

                b.Property<Guid?>(StringLookup.a(538626))
                    .HasColumnType(StringLookup.a(538633));

                // HasColumnName decouples the column from the property: the model keeps the
                // property name, while SQL uses the name given here. Renaming one does not rename
                // the other.
                b.Property<int>(StringLookup.a(538648))
                    .HasColumnType(StringLookup.a(538668))
                    .HasColumnName(StringLookup.a(538660));

                b.Property<Guid?>(StringLookup.a(538684))
                    .HasColumnType(StringLookup.a(538633));

                b.Property<Guid>(StringLookup.a(538679))
                    .HasColumnType(StringLookup.a(538633));

                // A nullable int, so NULL is allowed. The int above is non-nullable and always
                // holds a number, 0 when unset.
                b.Property<int?>(StringLookup.a(538829))
                    .HasColumnType(StringLookup.a(538668));

                b.Property<Guid?>(StringLookup.a(538843))
                    .HasColumnType(StringLookup.a(538633));

                // The key is a Guid. Only two of the five other Guid-typed columns are indexed,
                // and the rest have no index.
                b.HasKey(StringLookup.a(538634));

                b.HasIndex(StringLookup.a(538684));

                b.HasIndex(StringLookup.a(538679));

                b.ToTable(StringLookup.a(538863), (string)null);
            });

            // Another standalone entity: two ints and two required strings, with no index and no
            // relationship anywhere in this model.
            modelBuilder.Entity(StringLookup.a(533612), b =>
            {
                b.Property<Guid>(StringLookup.a(538849))
                    .HasColumnType(StringLookup.a(538876));

                b.Property<int>(StringLookup.a(538873))
                    .HasColumnType(StringLookup.a(538760));

                b.Property<string>(StringLookup.a(538752))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(538876));

                b.Property<int>(StringLookup.a(538781))
                    .HasColumnType(StringLookup.a(538760));

                b.Property<string>(StringLookup.a(538773))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(538876));

                b.HasKey(StringLookup.a(538849));

                b.ToTable(StringLookup.a(538786), (string)null);
            });

            // The root of an inheritance hierarchy. Its table holds its own rows and the rows of
            // types derived from it, told apart by the discriminator set at the end of this block.
            modelBuilder.Entity(StringLookup.a(533505), b =>
            {
                // This long key has no ValueGeneratedOnAdd, unlike the long keys of later
                // entities. Nothing in this model asks the database to produce it on insert.
                b.Property<long>(StringLookup.a(538806))
                    .HasColumnType(StringLookup.a(538805));

                b.Property<Guid>(StringLookup.a(538957))
                    .HasColumnType(StringLookup.a(538947));

                // The required string that the discriminator below points at. EF Core writes each
                // row's type value into it on insert, and reads it back to decide which CLR type
                // to create when loading.
                b.Property<string>(StringLookup.a(538972))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(538947));

                b.Property<bool>(StringLookup.a(538990))
                    .HasColumnType(StringLookup.a(538805));

                b.HasKey(StringLookup.a(538806));

                b.HasIndex(StringLookup.a(538957));

                b.ToTable(StringLookup.a(538980), (string)null);

                // Makes the string property above the discriminator and sets the value stored for
                // rows of this base type itself. Each derived type declares its own value further
                // down, and every type in the hierarchy needs a distinct one so rows can be told
                // apart.
                b.HasDiscriminator<string>(StringLookup.a(538972)).HasValue(StringLookup.a(538980));

                // Table-per-hierarchy: the whole hierarchy shares one table, with one row per
                // instance whatever its concrete type.
                b.UseTphMappingStrategy();
            });

            // Both non-key Guids are indexed, and one of them is nullable.
            modelBuilder.Entity(StringLookup.a(533560), b =>
            {
                b.Property<Guid>(StringLookup.a(539006))
                    .HasColumnType(StringLookup.a(539005));

                b.Property<Guid>(StringLookup.a(538998))
                    .HasColumnType(StringLookup.a(539005));

                b.Property<Guid?>(StringLookup.a(538892))
                    .HasColumnType(StringLookup.a(539005));

                b.HasKey(StringLookup.a(539006));

                b.HasIndex(StringLookup.a(538998));

                b.HasIndex(StringLookup.a(538892));

                b.ToTable(StringLookup.a(538885), (string)null);
            });

            // Two flags, two required strings and one Guid, with no secondary index. In the second
            // pass this entity takes part in a one-to-one relationship.
            modelBuilder.Entity(StringLookup.a(533740), b =>
            {
                b.Property<Guid>(StringLookup.a(538904))
                    .HasColumnType(StringLookup.a(538903));

                b.Property<bool>(StringLookup.a(538896))
                    .HasColumnType(StringLookup.a(538912));

                b.Property<bool>(StringLookup.a(538936))
                    .HasColumnType(StringLookup.a(538912));

                b.Property<string>(StringLookup.a(539078))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(538903));

                b.Property<Guid>(StringLookup.a(539101))
                    .HasColumnType(StringLookup.a(538903));

                b.Property<string>(StringLookup.a(539091))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(538903));

                b.HasKey(StringLookup.a(538904));

                b.ToTable(StringLookup.a(539112), (string)null);
            });

            // Only a key and one required string. The rest of its data is an owned value
            // configured in the second pass.
            modelBuilder.Entity(StringLookup.a(533660), b =>
            {
                b.Property<Guid>(StringLookup.a(539131))
                    .HasColumnType(StringLookup.a(539126));

                b.Property<string>(StringLookup.a(539123))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(539126));

                b.HasKey(StringLookup.a(539131));

                b.ToTable(StringLookup.a(539015), (string)null);
            });

            // Four of its Guid columns are indexed, one of them nullable. The long property is not
            // indexed and has its own column-type value, separate from the Guids and the decimal.
            modelBuilder.Entity(StringLookup.a(533686), b =>
            {
                b.Property<Guid>(StringLookup.a(539008))
                    .HasColumnType(StringLookup.a(539039));

                b.Property<decimal>(StringLookup.a(539032))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(539039));

                b.Property<Guid>(StringLookup.a(539050))
                    .HasColumnType(StringLookup.a(539039));

                b.Property<Guid?>(StringLookup.a(539040))
                    .HasColumnType(StringLookup.a(539039));

                b.Property<Guid>(StringLookup.a(539063))
                    .HasColumnType(StringLookup.a(539039));

                // A long, so it can hold values beyond the int range: up to 9223372036854775807.
                b.Property<long>(StringLookup.a(539213))
                    .HasColumnType(StringLookup.a(539204));

                b.Property<Guid>(StringLookup.a(539228))
                    .HasColumnType(StringLookup.a(539039));

                b.HasKey(StringLookup.a(539008));

                b.HasIndex(StringLookup.a(539050));

                b.HasIndex(StringLookup.a(539040));

                b.HasIndex(StringLookup.a(539063));

                b.HasIndex(StringLookup.a(539228));

                b.ToTable(StringLookup.a(539219), (string)null);
            });

            // Besides the key, it has one indexed Guid, one indexed nullable long, a flag and an
            // optional timestamp.
            modelBuilder.Entity(StringLookup.a(533841), b =>
            {
                b.Property<Guid>(StringLookup.a(539245))
                    .HasColumnType(StringLookup.a(539240));

                b.Property<Guid>(StringLookup.a(539237))
                    .HasColumnType(StringLookup.a(539240));

                // A nullable long with an index. The long and bool share a column-type value
                // different from the Guid and timestamp columns.
                b.Property<long?>(StringLookup.a(539259))
                    .HasColumnType(StringLookup.a(539146));

                b.Property<bool>(StringLookup.a(539138))
                    .HasColumnType(StringLookup.a(539146));

                b.Property<DateTime?>(StringLookup.a(539160))
                    .HasColumnType(StringLookup.a(539240));

                b.HasKey(StringLookup.a(539245));

                b.HasIndex(StringLookup.a(539237));

                b.HasIndex(StringLookup.a(539259));

                b.ToTable(StringLookup.a(539176), (string)null);
            });

            // A key, an int, a flag and a decimal whose missing value is filled by a database
            // default.
            modelBuilder.Entity(StringLookup.a(533768), b =>
            {
                b.Property<Guid>(StringLookup.a(539170))
                    .HasColumnType(StringLookup.a(539169));

                b.Property<int>(StringLookup.a(539194))
                    .HasColumnType(StringLookup.a(539191));

                b.Property<bool>(StringLookup.a(539343))
                    .HasColumnType(StringLookup.a(539191));

                // The database default is 1, and because of ValueGeneratedOnAdd EF Core omits the
                // column when the property still holds the CLR default 0m. An entity saved with 0m
                // therefore gets 1 in the row, while 2.5m is sent and stored as 2.5. Unlike the
                // other decimals in this model, this one carries no HasPrecision.
                b.Property<decimal>(StringLookup.a(539333))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringLookup.a(539169))
                    .HasDefaultValue(1m);

                b.HasKey(StringLookup.a(539170));

                b.ToTable(StringLookup.a(539352), (string)null);
            });

            // Keyed by a long rather than a Guid. It has one indexed Guid, a timestamp and a
            // required string.
            modelBuilder.Entity(StringLookup.a(533794), b =>
            {
                // ValueGeneratedOnAdd on a long key lets the database assign it on insert. Code
                // leaves it at 0, and EF Core reads the generated value back after SaveChanges, so
                // the key is known only once the insert has run.
                b.Property<long>(StringLookup.a(539349))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringLookup.a(539344));

                b.Property<Guid>(StringLookup.a(539368))
                    .HasColumnType(StringLookup.a(539390));

                b.Property<DateTime>(StringLookup.a(539387))
                    .HasColumnType(StringLookup.a(539390));

                b.Property<string>(StringLookup.a(539276))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(539390));

                b.HasKey(StringLookup.a(539349));

                b.HasIndex(StringLookup.a(539368));

                b.ToTable(StringLookup.a(539273), (string)null);
            });

            // A standalone entity with three required strings and a required timestamp. Nothing in
            // this model references it, and it references nothing.
            modelBuilder.Entity(StringLookup.a(533973), b =>
            {
                b.Property<Guid>(StringLookup.a(539291))
                    .HasColumnType(StringLookup.a(539286));

                b.Property<string>(StringLookup.a(539283))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(539286));

                b.Property<string>(StringLookup.a(539304))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(539286));

                b.Property<string>(StringLookup.a(539298))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(539286));

                b.Property<DateTime>(StringLookup.a(539323))
                    .HasColumnType(StringLookup.a(539286));

                b.HasKey(StringLookup.a(539291));

                b.ToTable(StringLookup.a(539462), (string)null);
            });

            // A key, one indexed Guid and a flag. The entity also owns two values, one of them
            // nested, configured in the second pass.
            modelBuilder.Entity(StringLookup.a(533903), b =>
            {
                b.Property<Guid>(StringLookup.a(539459))
                    .HasColumnType(StringLookup.a(539486));

                b.Property<Guid>(StringLookup.a(539483))
                    .HasColumnType(StringLookup.a(539486));

                b.Property<bool>(StringLookup.a(539473))
                    .HasColumnType(StringLookup.a(539495));

                b.HasKey(StringLookup.a(539459));

                b.HasIndex(StringLookup.a(539483));

                b.ToTable(StringLookup.a(539519), (string)null);
            });

            // A database-generated long key, a flag sharing the key's column type, and two indexed
            // Guids. In the second pass both Guids link to principals that expose collections of
            // these rows.
            modelBuilder.Entity(StringLookup.a(533922), b =>
            {
                b.Property<long>(StringLookup.a(539509))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringLookup.a(539504));

                b.Property<bool>(StringLookup.a(539400))
                    .HasColumnType(StringLookup.a(539504));

                b.Property<Guid>(StringLookup.a(539395))
                    .HasColumnType(StringLookup.a(539419));

                b.Property<Guid>(StringLookup.a(539412))
                    .HasColumnType(StringLookup.a(539419));

                b.HasKey(StringLookup.a(539509));

                b.HasIndex(StringLookup.a(539395));

                b.HasIndex(StringLookup.a(539412));

                b.ToTable(StringLookup.a(539432), (string)null);
            });

            // A standalone entity with a generated long key, a timestamp, a required string and
            // two Guids. It has no secondary index, so neither Guid has index support.
            modelBuilder.Entity(StringLookup.a(534097), b =>
            {
                b.Property<long>(StringLookup.a(539446))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringLookup.a(539445));

                b.Property<DateTime>(StringLookup.a(539597))
                    .HasColumnType(StringLookup.a(539589));

                b.Property<string>(StringLookup.a(539614))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(539589));

                b.Property<Guid>(StringLookup.a(539605))
                    .HasColumnType(StringLookup.a(539589));

                b.Property<Guid>(StringLookup.a(539626))
                    .HasColumnType(StringLookup.a(539589));

                b.HasKey(StringLookup.a(539446));

                b.ToTable(StringLookup.a(539619), (string)null);
            });

            // A generated long key, one indexed Guid, a required string and a second long. The
            // second long is not generated and must be set by code.
            modelBuilder.Entity(StringLookup.a(534054), b =>
            {
                b.Property<long>(StringLookup.a(539530))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringLookup.a(539529));

                b.Property<Guid>(StringLookup.a(539521))
                    .HasColumnType(StringLookup.a(539543));

                b.Property<string>(StringLookup.a(539536))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(539543));

                b.Property<long>(StringLookup.a(539565))
                    .HasColumnType(StringLookup.a(539529));

                b.HasKey(StringLookup.a(539530));

                b.HasIndex(StringLookup.a(539521));

                b.ToTable(StringLookup.a(539559), (string)null);
            });

            // A standalone entity with a generated long key and two required strings. The strings
            // use a different column-type value from the key.
            modelBuilder.Entity(StringLookup.a(534244), b =>
            {
                b.Property<long>(StringLookup.a(539575))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringLookup.a(539570));

                b.Property<string>(StringLookup.a(537674))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(537670));

                b.Property<string>(StringLookup.a(537667))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(537670));

                b.HasKey(StringLookup.a(539575));

                b.ToTable(StringLookup.a(537693), (string)null);
            });

            // Only a Guid key and a nullable string. The second pass links this entity one-to-one
            // to another type and gives it an owned value.
            modelBuilder.Entity(StringLookup.a(534179), b =>
            {
                b.Property<Guid>(StringLookup.a(537706))
                    .HasColumnType(StringLookup.a(537705));

                b.Property<string>(StringLookup.a(537698))
                    .HasColumnType(StringLookup.a(537705));

                b.HasKey(StringLookup.a(537706));

                b.ToTable(StringLookup.a(537722), (string)null);
            });

            // A standalone entity with nine properties and no secondary index: a generated long
            // key, a timestamp, three required Guids, two nullable Guids, an int and a nullable
            // string.
            modelBuilder.Entity(StringLookup.a(534397), b =>
            {
                b.Property<long>(StringLookup.a(537606))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringLookup.a(537605));

                b.Property<DateTime>(StringLookup.a(537629))
                    .HasColumnType(StringLookup.a(537621));

                b.Property<Guid>(StringLookup.a(537646))
                    .HasColumnType(StringLookup.a(537621));

                b.Property<Guid>(StringLookup.a(537637))
                    .HasColumnType(StringLookup.a(537621));

                b.Property<int>(StringLookup.a(537658))
                    .HasColumnType(StringLookup.a(537605));

                b.Property<Guid>(StringLookup.a(537648))
                    .HasColumnType(StringLookup.a(537621));

                b.Property<Guid?>(StringLookup.a(537795))
                    .HasColumnType(StringLookup.a(537621));

                b.Property<string>(StringLookup.a(537810))
                    .HasColumnType(StringLookup.a(537621));

                b.Property<Guid?>(StringLookup.a(537834))
                    .HasColumnType(StringLookup.a(537621));

                b.HasKey(StringLookup.a(537606));

                b.ToTable(StringLookup.a(537826), (string)null);
            });

            // A generated long key and three indexed Guid columns, two of them nullable. These
            // match the one required and two optional relationships added in the second pass.
            modelBuilder.Entity(StringLookup.a(534332), b =>
            {
                b.Property<long>(StringLookup.a(537847))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringLookup.a(537842));

                b.Property<Guid?>(StringLookup.a(537738))
                    .HasColumnType(StringLookup.a(537728));

                b.Property<Guid>(StringLookup.a(537757))
                    .HasColumnType(StringLookup.a(537728));

                b.Property<string>(StringLookup.a(537747))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(537728));

                b.Property<DateTime>(StringLookup.a(537765))
                    .HasColumnType(StringLookup.a(537728));

                b.Property<Guid?>(StringLookup.a(537789))
                    .HasColumnType(StringLookup.a(537728));

                b.Property<Guid>(StringLookup.a(537777))
                    .HasColumnType(StringLookup.a(537728));

                // An optional timestamp next to the required one above it. The int after it uses
                // the key's column-type value.
                b.Property<DateTime?>(StringLookup.a(537926))
                    .HasColumnType(StringLookup.a(537728));

                b.Property<int>(StringLookup.a(537923))
                    .HasColumnType(StringLookup.a(537842));

                b.HasKey(StringLookup.a(537847));

                b.HasIndex(StringLookup.a(537738));

                b.HasIndex(StringLookup.a(537757));

                b.HasIndex(StringLookup.a(537789));

                b.ToTable(StringLookup.a(537948), (string)null);
            });

            // A standalone entity: a generated long key, two required timestamps, a Guid and a
            // required string, with no secondary index.
            modelBuilder.Entity(StringLookup.a(534523), b =>
            {
                b.Property<long>(StringLookup.a(537965))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringLookup.a(537960));

                b.Property<DateTime>(StringLookup.a(537952))
                    .HasColumnType(StringLookup.a(537976));

                b.Property<DateTime>(StringLookup.a(537973))
                    .HasColumnType(StringLookup.a(537976));

                b.Property<Guid>(StringLookup.a(537867))
                    .HasColumnType(StringLookup.a(537976));

                b.Property<string>(StringLookup.a(537858))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(537976));

                b.HasKey(StringLookup.a(537965));

                b.ToTable(StringLookup.a(537884), (string)null);
            });

            // Another standalone entity with a generated long key, two timestamps and three
            // required strings.
            modelBuilder.Entity(StringLookup.a(534458), b =>
            {
                b.Property<long>(StringLookup.a(537873))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringLookup.a(537900));

                b.Property<string>(StringLookup.a(537892))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(537912));

                b.Property<DateTime>(StringLookup.a(537909))
                    .HasColumnType(StringLookup.a(537912));

                b.Property<DateTime>(StringLookup.a(538061))
                    .HasColumnType(StringLookup.a(537912));

                b.Property<string>(StringLookup.a(538051))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(537912));

                b.Property<string>(StringLookup.a(538068))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(537912));

                b.HasKey(StringLookup.a(537873));

                b.ToTable(StringLookup.a(538090), (string)null);
            });

            // A two-column primary key made of two Guids. A row is unique per pair, so the same
            // pair can be stored only once, while each Guid on its own may repeat.
            modelBuilder.Entity(StringLookup.a(532600), b =>
            {
                b.Property<Guid>(StringLookup.a(538106))
                    .HasColumnType(StringLookup.a(537998));

                b.Property<Guid>(StringLookup.a(537995))
                    .HasColumnType(StringLookup.a(537998));

                // The composite key's index starts with the first column, so lookups by that
                // column alone can use it. That is why the separate index below covers only the
                // second column.
                b.HasKey(StringLookup.a(538106), StringLookup.a(537995));

                b.HasIndex(StringLookup.a(537995));

                // A single-argument ToTable, unlike the other blocks that pass a null schema
                // explicitly. Both forms leave the table in the default schema.
                b.ToTable(StringLookup.a(537986));
            });

            // Another pair table, keyed by a long and a Guid together. Each key column has its own
            // column-type value.
            modelBuilder.Entity(StringLookup.a(532492), b =>
            {
                b.Property<long>(StringLookup.a(538006))
                    .HasColumnType(StringLookup.a(538030));

                b.Property<Guid>(StringLookup.a(538022))
                    .HasColumnType(StringLookup.a(538046));

                // As with the Guid pair above, only the second key column gets an extra index,
                // because the composite key's index already serves lookups on the first.
                b.HasKey(StringLookup.a(538006), StringLookup.a(538022));

                b.HasIndex(StringLookup.a(538022));

                b.ToTable(StringLookup.a(538043));
            });

            // A derived type with no properties or key of its own here. It takes both from the
            // base type named by HasBaseType.
            modelBuilder.Entity(StringLookup.a(532509), b =>
            {
                b.HasBaseType(StringLookup.a(538184));

                b.ToTable(StringLookup.a(538211), (string)null);

                // HasDiscriminator without a property name reuses the discriminator already set up
                // on the base type, and HasValue fixes the value written for rows of this derived
                // type.
                b.HasDiscriminator().HasValue(StringLookup.a(538237));
            });

            // A second derived type, configured like the first. Its owned values in the second
            // pass use long keys.
            modelBuilder.Entity(StringLookup.a(532682), b =>
            {
                b.HasBaseType(StringLookup.a(538224));

                b.ToTable(StringLookup.a(538155), (string)null);

                b.HasDiscriminator().HasValue(StringLookup.a(538149));
            });

            // The second pass begins. Each block reopens an entity configured above and adds its
            // relationships, owned types and navigations. Running it after the first pass means
            // every foreign-key and key property named here already exists with its configured
            // type.
            modelBuilder.Entity(StringLookup.a(534747), b =>
            {
                // ClientCascade deletes dependents only when EF Core has them loaded in the
                // context at SaveChanges. The database constraint itself gets no cascade action,
                // so deleting the principal while dependent rows exist but are not tracked, or
                // deleting it outside EF Core, is refused by the database. IsRequired makes the
                // foreign key mandatory.
                b.HasOne(StringLookup.a(538169), StringLookup.a(538350))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(538342))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                // An owned value stored in its own table rather than in this entity's columns.
                // Both of its strings are required, and the owned row belongs to exactly one owner
                // and is removed with it.
                b.OwnsOne(StringLookup.a(538364), StringLookup.a(538279), b1 =>
                {
                    b1.Property<Guid>(StringLookup.a(538272))
                        .HasColumnType(StringLookup.a(538294));

                    b1.Property<string>(StringLookup.a(538291))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(538294));

                    b1.Property<string>(StringLookup.a(538446))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(538294));

                    // The owned type's key is also its foreign key to the owner, as the WithOwner
                    // call below states. Sharing one property this way makes the link one-to-one:
                    // a second owned row for the same owner would repeat the key.
                    b1.HasKey(StringLookup.a(538272));

                    b1.ToTable(StringLookup.a(538445));

                    b1.WithOwner()
                        .HasForeignKey(StringLookup.a(538272));
                });

                // The reference navigation needs no further setting. Only the owned navigation
                // that follows is marked required.
                b.Navigation(StringLookup.a(538350));

                // IsRequired marks the owned value as required, unlike the owned navigations
                // further down that are left optional and may be absent for an owner.
                b.Navigation(StringLookup.a(538279))
                    .IsRequired();
            });

            modelBuilder.Entity(StringLookup.a(534768), b =>
            {
                // An optional relationship with no OnDelete. EF Core's default for optional
                // relationships clears the foreign key of tracked dependents when their principal
                // is deleted, and puts no action on the database constraint.
                b.HasOne(StringLookup.a(538437), StringLookup.a(538490))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(538482));

                // An owned value in its own table, with two required strings and a required
                // navigation, set up like the one in the previous entity.
                b.OwnsOne(StringLookup.a(538376), StringLookup.a(538419), b1 =>
                {
                    b1.Property<Guid>(StringLookup.a(538572))
                        .HasColumnType(StringLookup.a(538580));

                    b1.Property<string>(StringLookup.a(538577))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(538580));

                    b1.Property<string>(StringLookup.a(538604))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(538580));

                    b1.HasKey(StringLookup.a(538572));

                    b1.ToTable(StringLookup.a(538603));

                    b1.WithOwner()
                        .HasForeignKey(StringLookup.a(538572));
                });

                b.Navigation(StringLookup.a(538490));

                b.Navigation(StringLookup.a(538419))
                    .IsRequired();
            });

            // This entity links to no other entity. Its only addition here is one required owned
            // value holding two required strings.
            modelBuilder.Entity(StringLookup.a(534715), b =>
            {
                b.OwnsOne(StringLookup.a(538613), StringLookup.a(538556), b1 =>
                {
                    b1.Property<Guid>(StringLookup.a(538553))
                        .HasColumnType(StringLookup.a(538544));

                    b1.Property<string>(StringLookup.a(536653))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(538544));

                    b1.Property<string>(StringLookup.a(536648))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(538544));

                    b1.HasKey(StringLookup.a(538553));

                    b1.ToTable(StringLookup.a(536647));

                    b1.WithOwner()
                        .HasForeignKey(StringLookup.a(538553));
                });

                b.Navigation(StringLookup.a(538556))
                    .IsRequired();
            });

            // Cascade puts the delete action on the database constraint itself. Deleting the
            // principal row removes the rows of this entity that reference it, whether EF Core
            // loaded them or not.
            modelBuilder.Entity(StringLookup.a(534869), b =>
            {
                b.HasOne(StringLookup.a(536640), StringLookup.a(536697))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(536689))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringLookup.a(536697));
            });

            // This entity gets four relationships: one optional with the default delete behavior,
            // then three required ones with database cascade. Deleting any one of those three
            // principals removes the row here.
            modelBuilder.Entity(StringLookup.a(534796), b =>
            {
                b.HasOne(StringLookup.a(536583), StringLookup.a(536636))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(536628));

                b.HasOne(StringLookup.a(536778), StringLookup.a(536805))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(536831))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringLookup.a(536823), StringLookup.a(536748))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(536740))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringLookup.a(536762), StringLookup.a(536912))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(536937))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // An optional owned value: its navigation below carries no IsRequired, so an owner
                // may exist without a row in this owned table. Besides its key, it holds a Guid
                // and an int.
                b.OwnsOne(StringLookup.a(536956), StringLookup.a(536874), b1 =>
                {
                    b1.Property<Guid>(StringLookup.a(537061))
                        .HasColumnType(StringLookup.a(537072));

                    b1.Property<Guid>(StringLookup.a(536973))
                        .HasColumnType(StringLookup.a(537072));

                    b1.Property<int>(StringLookup.a(536968))
                        .HasColumnType(StringLookup.a(536965));

                    b1.HasKey(StringLookup.a(537061));

                    b1.ToTable(StringLookup.a(536989));

                    b1.WithOwner()
                        .HasForeignKey(StringLookup.a(537061));
                });

                // This owned value, holding a required string and a timestamp, is marked required
                // in the navigation list below.
                b.OwnsOne(StringLookup.a(536892), StringLookup.a(537064), b1 =>
                {
                    b1.Property<Guid>(StringLookup.a(537002))
                        .HasColumnType(StringLookup.a(537017));

                    b1.Property<string>(StringLookup.a(537010))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(537017));

                    b1.Property<DateTime>(StringLookup.a(537163))
                        .HasColumnType(StringLookup.a(537017));

                    b1.HasKey(StringLookup.a(537002));

                    b1.ToTable(StringLookup.a(537159));

                    b1.WithOwner()
                        .HasForeignKey(StringLookup.a(537002));
                });

                // The navigation settings come after every relationship and owned type of this
                // entity. Each Navigation call names one of them, and a name that no relationship
                // or owned type has declared would not be found.
                b.Navigation(StringLookup.a(536636));

                b.Navigation(StringLookup.a(536874));

                b.Navigation(StringLookup.a(536805));

                b.Navigation(StringLookup.a(536748));

                b.Navigation(StringLookup.a(537064))
                    .IsRequired();

                b.Navigation(StringLookup.a(536912));
            });

            // Both relationships here are required and use ClientCascade, so deletion of these
            // rows follows their principals only while both sides are tracked by EF Core.
            modelBuilder.Entity(StringLookup.a(534842), b =>
            {
                b.HasOne(StringLookup.a(537172), StringLookup.a(537101))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(537093))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                // WithMany with a name gives the principal a collection navigation listing these
                // dependents, so the relationship can be walked from either end. WithMany() with
                // no name, used elsewhere, leaves the principal without any navigation back.
                b.HasOne(StringLookup.a(537115), StringLookup.a(537138))
                    .WithMany(StringLookup.a(537292))
                    .HasForeignKey(StringLookup.a(537282))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                // An optional owned value holding two nullable timestamps and a required string.
                // Its navigation further down is not marked required.
                b.OwnsOne(StringLookup.a(537306), StringLookup.a(537231), b1 =>
                {
                    b1.Property<Guid>(StringLookup.a(537357))
                        .HasColumnType(StringLookup.a(537347));

                    b1.Property<DateTime?>(StringLookup.a(537372))
                        .HasColumnType(StringLookup.a(537347));

                    b1.Property<DateTime?>(StringLookup.a(537360))
                        .HasColumnType(StringLookup.a(537347));

                    b1.Property<string>(StringLookup.a(537376))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(537347));

                    b1.HasKey(StringLookup.a(537357));

                    b1.ToTable(StringLookup.a(537405));

                    b1.WithOwner()
                        .HasForeignKey(StringLookup.a(537357));
                });

                // A required owned value with two required strings, mapped to its own table.
                b.OwnsOne(StringLookup.a(537223), StringLookup.a(537422), b1 =>
                {
                    b1.Property<Guid>(StringLookup.a(537397))
                        .HasColumnType(StringLookup.a(537547));

                    b1.Property<string>(StringLookup.a(537540))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(537547));

                    b1.Property<string>(StringLookup.a(537539))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(537547));

                    b1.HasKey(StringLookup.a(537397));

                    b1.ToTable(StringLookup.a(537566));

                    b1.WithOwner()
                        .HasForeignKey(StringLookup.a(537397));
                });

                // A required owned value made of three bools. Each bool is mapped to an explicitly
                // named column, not to a name derived from the property.
                b.OwnsOne(StringLookup.a(537419), StringLookup.a(537460), b1 =>
                {
                    b1.Property<Guid>(StringLookup.a(537558))
                        .HasColumnType(StringLookup.a(537580));

                    // HasColumnName on an owned property fixes its column name in the owned table
                    // independently of the property name.
                    b1.Property<bool>(StringLookup.a(537577))
                        .HasColumnType(StringLookup.a(537588))
                        .HasColumnName(StringLookup.a(537484));

                    b1.Property<bool>(StringLookup.a(537497))
                        .HasColumnType(StringLookup.a(537588))
                        .HasColumnName(StringLookup.a(537510));

                    b1.Property<bool>(StringLookup.a(537525))
                        .HasColumnType(StringLookup.a(537588))
                        .HasColumnName(StringLookup.a(576580));

                    b1.HasKey(StringLookup.a(537558));

                    b1.ToTable(StringLookup.a(576597));

                    b1.WithOwner()
                        .HasForeignKey(StringLookup.a(537558));
                });

                b.Navigation(StringLookup.a(537101));

                b.Navigation(StringLookup.a(537231));

                b.Navigation(StringLookup.a(537422))
                    .IsRequired();

                b.Navigation(StringLookup.a(537460))
                    .IsRequired();

                b.Navigation(StringLookup.a(537138));
            });

            // One required relationship that cascades in the database, and one optional
            // relationship whose principal also exposes a collection of these rows.
            modelBuilder.Entity(StringLookup.a(534995), b =>
            {
                b.HasOne(StringLookup.a(576621), StringLookup.a(576514))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(576538))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // SetNull on an optional relationship: deleting the principal leaves rows of this
                // entity in place, and the database sets their foreign key to NULL. This works
                // only because the relationship is not required, so the key column can hold NULL.
                b.HasOne(StringLookup.a(576528), StringLookup.a(576710))
                    .WithMany(StringLookup.a(576705))
                    .HasForeignKey(StringLookup.a(576723))
                    .OnDelete(DeleteBehavior.SetNull);

                b.OwnsOne(StringLookup.a(576744), StringLookup.a(576659), b1 =>
                {
                    b1.Property<Guid>(StringLookup.a(576684))
                        .HasColumnType(StringLookup.a(576675));

                    b1.Property<string>(StringLookup.a(576700))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(576675));

                    b1.Property<string>(StringLookup.a(576699))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(576675));

                    b1.HasKey(StringLookup.a(576684));

                    b1.ToTable(StringLookup.a(576694));

                    b1.WithOwner()
                        .HasForeignKey(StringLookup.a(576684));
                });

                b.Navigation(StringLookup.a(576514));

                b.Navigation(StringLookup.a(576659))
                    .IsRequired();

                b.Navigation(StringLookup.a(576710));
            });

            // This entity owns three values, each in its own table and all marked required. The
            // first one owns a further value one level down.
            modelBuilder.Entity(StringLookup.a(534921), b =>
            {
                // This owned type carries nothing but its key and exists to own another value
                // below it. Each level has its own table, and the keys chain from the entity to
                // this type to the nested one.
                b.OwnsOne(StringLookup.a(576847), StringLookup.a(576864), b1 =>
                {
                    b1.Property<Guid>(StringLookup.a(577022))
                        .HasColumnType(StringLookup.a(577012));

                    b1.HasKey(StringLookup.a(577022));

                    b1.ToTable(StringLookup.a(577009));

                    b1.WithOwner()
                        .HasForeignKey(StringLookup.a(577022));

                    // A nested owned type. Its owner is the owned type above, not the entity, so
                    // its key refers to that type's key, and deleting the entity removes all three
                    // levels.
                    b1.OwnsOne(StringLookup.a(576905), StringLookup.a(576944), b2 =>
                    {
                        b2.Property<Guid>(StringLookup.a(577101))
                            .HasColumnType(StringLookup.a(577114));

                        b2.Property<string>(StringLookup.a(577111))
                            .IsRequired()
                            .HasColumnType(StringLookup.a(577114));

                        b2.Property<string>(StringLookup.a(577106))
                            .IsRequired()
                            .HasColumnType(StringLookup.a(577114));

                        b2.HasKey(StringLookup.a(577101));

                        b2.ToTable(StringLookup.a(577105));

                        b2.WithOwner()
                            .HasForeignKey(StringLookup.a(577101));
                    });

                    // Required inside the intermediate owned type, so that type always comes with
                    // its nested value.
                    b1.Navigation(StringLookup.a(576944))
                        .IsRequired();
                });

                b.OwnsOne(StringLookup.a(576888), StringLookup.a(576803), b1 =>
                {
                    b1.Property<Guid>(StringLookup.a(577129))
                        .HasColumnType(StringLookup.a(577151));

                    b1.Property<string>(StringLookup.a(577144))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(577151));

                    b1.Property<string>(StringLookup.a(577143))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(577151));

                    b1.HasKey(StringLookup.a(577129));

                    b1.ToTable(StringLookup.a(577138));

                    b1.WithOwner()
                        .HasForeignKey(StringLookup.a(577129));
                });

                // Eleven properties besides the key, each given an explicit column name. Ten use
                // one column-type value, while the decimal uses the same value as the key.
                b.OwnsOne(StringLookup.a(576828), StringLookup.a(577001), b1 =>
                {
                    b1.Property<Guid>(StringLookup.a(577034))
                        .HasColumnType(StringLookup.a(577024));

                    b1.Property<bool>(StringLookup.a(577053))
                        .HasColumnType(StringLookup.a(577062))
                        .HasColumnName(StringLookup.a(577086));

                    b1.Property<bool>(StringLookup.a(577225))
                        .HasColumnType(StringLookup.a(577062))
                        .HasColumnName(StringLookup.a(577238));

                    // A nullable int among the bools, so this column alone in the group may hold
                    // NULL. The other int further down cannot.
                    b1.Property<int?>(StringLookup.a(577253))
                        .HasColumnType(StringLookup.a(577062))
                        .HasColumnName(StringLookup.a(577167));

                    b1.Property<bool>(StringLookup.a(577175))
                        .HasColumnType(StringLookup.a(577062))
                        .HasColumnName(StringLookup.a(577209));

                    b1.Property<bool>(StringLookup.a(577369))
                        .HasColumnType(StringLookup.a(577062))
                        .HasColumnName(StringLookup.a(577377));

                    b1.Property<bool>(StringLookup.a(577287))
                        .HasColumnType(StringLookup.a(577062))
                        .HasColumnName(StringLookup.a(577306));

                    b1.Property<int>(StringLookup.a(577327))
                        .HasColumnType(StringLookup.a(577062))
                        .HasColumnName(StringLookup.a(577341));

                    b1.Property<bool>(StringLookup.a(577481))
                        .HasColumnType(StringLookup.a(577062))
                        .HasColumnName(StringLookup.a(577490));

                    b1.Property<bool>(StringLookup.a(577533))
                        .HasColumnType(StringLookup.a(577062))
                        .HasColumnName(StringLookup.a(577417));

                    b1.Property<bool>(StringLookup.a(577427))
                        .HasColumnType(StringLookup.a(577062))
                        .HasColumnName(StringLookup.a(577466));

                    // Keeps the same 19,2 precision as the entity-level decimals, even inside an
                    // owned type.
                    b1.Property<decimal>(StringLookup.a(575555))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(577024))
                        .HasColumnName(StringLookup.a(575597));

                    b1.HasKey(StringLookup.a(577034));

                    b1.ToTable(StringLookup.a(575605));

                    b1.WithOwner()
                        .HasForeignKey(StringLookup.a(577034));
                });

                // All three owned values of this entity are required, unlike entities below that
                // mix required and optional ones.
                b.Navigation(StringLookup.a(576864))
                    .IsRequired();

                b.Navigation(StringLookup.a(576803))
                    .IsRequired();

                b.Navigation(StringLookup.a(577001))
                    .IsRequired();
            });

            // This entity gets no relationships, only three owned values. The last two use the
            // same owned type through different navigations.
            modelBuilder.Entity(StringLookup.a(534974), b =>
            {
                // A required owned value holding a Guid and an int alongside its key.
                b.OwnsOne(StringLookup.a(575501), StringLookup.a(575547), b1 =>
                {
                    b1.Property<Guid>(StringLookup.a(575625))
                        .HasColumnType(StringLookup.a(575634));

                    b1.Property<Guid>(StringLookup.a(575663))
                        .HasColumnType(StringLookup.a(575634));

                    b1.Property<int>(StringLookup.a(575658))
                        .HasColumnType(StringLookup.a(575655));

                    b1.HasKey(StringLookup.a(575625));

                    b1.ToTable(StringLookup.a(575679));

                    b1.WithOwner()
                        .HasForeignKey(StringLookup.a(575625));
                });

                // The first of two uses of the same owned type. Each use has its own navigation,
                // table and key, so the two values are stored separately for the same owner.
                b.OwnsOne(StringLookup.a(575541), StringLookup.a(575713), b1 =>
                {
                    b1.Property<Guid>(StringLookup.a(575818))
                        .HasColumnType(StringLookup.a(575831));

                    b1.Property<string>(StringLookup.a(575824))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(575831));

                    b1.Property<DateTime>(StringLookup.a(575849))
                        .HasColumnType(StringLookup.a(575831));

                    b1.HasKey(StringLookup.a(575818));

                    b1.ToTable(StringLookup.a(575845));

                    b1.WithOwner()
                        .HasForeignKey(StringLookup.a(575818));
                });

                // The second use of the owned type above, mapped to a different table. Its
                // navigation is not marked required, so it may be missing while the first must be
                // present.
                b.OwnsOne(StringLookup.a(575541), StringLookup.a(575731), b1 =>
                {
                    b1.Property<Guid>(StringLookup.a(575856))
                        .HasColumnType(StringLookup.a(575773));

                    b1.Property<string>(StringLookup.a(575766))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(575773));

                    b1.Property<DateTime>(StringLookup.a(575791))
                        .HasColumnType(StringLookup.a(575773));

                    b1.HasKey(StringLookup.a(575856));

                    b1.ToTable(StringLookup.a(575787));

                    b1.WithOwner()
                        .HasForeignKey(StringLookup.a(575856));
                });

                b.Navigation(StringLookup.a(575547))
                    .IsRequired();

                b.Navigation(StringLookup.a(575713))
                    .IsRequired();

                b.Navigation(StringLookup.a(575731));
            });

            // Two owned values of one owned type, each in its own table. Only the first is
            // required.
            modelBuilder.Entity(StringLookup.a(535136), b =>
            {
                b.OwnsOne(StringLookup.a(575798), StringLookup.a(575970), b1 =>
                {
                    b1.Property<Guid>(StringLookup.a(575882))
                        .HasColumnType(StringLookup.a(575901));

                    b1.Property<string>(StringLookup.a(575894))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(575901));

                    b1.Property<DateTime>(StringLookup.a(575919))
                        .HasColumnType(StringLookup.a(575901));

                    b1.HasKey(StringLookup.a(575882));

                    b1.ToTable(StringLookup.a(575915));

                    b1.WithOwner()
                        .HasForeignKey(StringLookup.a(575882));
                });

                b.OwnsOne(StringLookup.a(575798), StringLookup.a(575988), b1 =>
                {
                    b1.Property<Guid>(StringLookup.a(575932))
                        .HasColumnType(StringLookup.a(576079));

                    b1.Property<string>(StringLookup.a(576072))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(576079));

                    b1.Property<DateTime>(StringLookup.a(576065))
                        .HasColumnType(StringLookup.a(576079));

                    b1.HasKey(StringLookup.a(575932));

                    b1.ToTable(StringLookup.a(576093));

                    b1.WithOwner()
                        .HasForeignKey(StringLookup.a(575932));
                });

                b.Navigation(StringLookup.a(575970))
                    .IsRequired();

                b.Navigation(StringLookup.a(575988));
            });

            // One required ClientCascade relationship followed by two optional ones with EF Core's
            // default delete behavior for optional relationships.
            modelBuilder.Entity(StringLookup.a(535080), b =>
            {
                b.HasOne(StringLookup.a(576110), StringLookup.a(576007))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(576031))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                b.HasOne(StringLookup.a(576021), StringLookup.a(576207))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(576200));

                b.HasOne(StringLookup.a(576195), StringLookup.a(576253))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(576246));

                b.Navigation(StringLookup.a(576007));

                b.Navigation(StringLookup.a(576207));

                b.Navigation(StringLookup.a(576253));
            });

            modelBuilder.Entity(StringLookup.a(535262), b =>
            {
                // A one-to-one relationship with navigations on both ends. The two-argument
                // HasForeignKey names the type that stores the key and the key property, and
                // Cascade removes that side's row in the database when the other side is deleted.
                b.HasOne(StringLookup.a(576241), StringLookup.a(576166))
                    .WithOne(StringLookup.a(576190))
                    .HasForeignKey(StringLookup.a(576328), StringLookup.a(576371))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringLookup.a(576166));
            });

            // Two required relationships with Restrict, and two owned values of one owned type,
            // only the first of them required.
            modelBuilder.Entity(StringLookup.a(535321), b =>
            {
                // Restrict refuses to delete the principal while any row of this entity still
                // references it. EF Core leaves the dependents untouched, so they must be removed
                // or repointed before the principal can go.
                b.HasOne(StringLookup.a(576270), StringLookup.a(576295))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(576319))
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                b.HasOne(StringLookup.a(576309), StringLookup.a(576508))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(576502))
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                b.OwnsOne(StringLookup.a(576398), StringLookup.a(576442), b1 =>
                {
                    b1.Property<Guid>(StringLookup.a(574530))
                        .HasColumnType(StringLookup.a(574571));

                    b1.Property<string>(StringLookup.a(574564))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(574571));

                    b1.Property<DateTime>(StringLookup.a(574589))
                        .HasColumnType(StringLookup.a(574571));

                    b1.HasKey(StringLookup.a(574530));

                    b1.ToTable(StringLookup.a(574585));

                    b1.WithOwner()
                        .HasForeignKey(StringLookup.a(574530));
                });

                // The second owned value of the same type as the one above, in a separate table
                // and optional.
                b.OwnsOne(StringLookup.a(576398), StringLookup.a(574540), b1 =>
                {
                    b1.Property<Guid>(StringLookup.a(574464))
                        .HasColumnType(StringLookup.a(574505));

                    b1.Property<string>(StringLookup.a(574498))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(574505));

                    b1.Property<DateTime>(StringLookup.a(574523))
                        .HasColumnType(StringLookup.a(574505));

                    b1.HasKey(StringLookup.a(574464));

                    b1.ToTable(StringLookup.a(574519));

                    b1.WithOwner()
                        .HasForeignKey(StringLookup.a(574464));
                });

                b.Navigation(StringLookup.a(576295));

                b.Navigation(StringLookup.a(576508));

                b.Navigation(StringLookup.a(576442))
                    .IsRequired();

                b.Navigation(StringLookup.a(574540));
            });

            // Four relationships that alternate between optional with SetNull and required with
            // Restrict. Deleting an optional principal clears the matching key, while deleting a
            // required principal is refused while rows still reference it.
            modelBuilder.Entity(StringLookup.a(535489), b =>
            {
                b.HasOne(StringLookup.a(574686), StringLookup.a(574708))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(574605))
                    .OnDelete(DeleteBehavior.SetNull);

                b.HasOne(StringLookup.a(574592), StringLookup.a(574649))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(574641))
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                b.HasOne(StringLookup.a(574791), StringLookup.a(574843))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(574734))
                    .OnDelete(DeleteBehavior.SetNull);

                b.HasOne(StringLookup.a(574723), StringLookup.a(574781))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(574774))
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                // A required owned value with two required strings.
                b.OwnsOne(StringLookup.a(574769), StringLookup.a(574968), b1 =>
                {
                    b1.Property<Guid>(StringLookup.a(574965))
                        .HasColumnType(StringLookup.a(574852));

                    b1.Property<string>(StringLookup.a(574849))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(574852));

                    b1.Property<string>(StringLookup.a(574876))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(574852));

                    b1.HasKey(StringLookup.a(574965));

                    b1.ToTable(StringLookup.a(574875));

                    b1.WithOwner()
                        .HasForeignKey(StringLookup.a(574965));
                });

                b.Navigation(StringLookup.a(574708));

                b.Navigation(StringLookup.a(574649));

                b.Navigation(StringLookup.a(574968))
                    .IsRequired();

                b.Navigation(StringLookup.a(574843));

                b.Navigation(StringLookup.a(574781));
            });

            // A required relationship with database cascade, plus two values of one owned type.
            // This time the first owned value is optional and the second is required.
            modelBuilder.Entity(StringLookup.a(535539), b =>
            {
                b.HasOne(StringLookup.a(574892), StringLookup.a(575070))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(575059))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.OwnsOne(StringLookup.a(575074), StringLookup.a(575022), b1 =>
                {
                    b1.Property<Guid>(StringLookup.a(575036))
                        .HasColumnType(StringLookup.a(575175));

                    b1.Property<string>(StringLookup.a(575168))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(575175));

                    b1.Property<DateTime>(StringLookup.a(575193))
                        .HasColumnType(StringLookup.a(575175));

                    b1.HasKey(StringLookup.a(575036));

                    b1.ToTable(StringLookup.a(575189));

                    b1.WithOwner()
                        .HasForeignKey(StringLookup.a(575036));
                });

                b.OwnsOne(StringLookup.a(575074), StringLookup.a(575014), b1 =>
                {
                    b1.Property<Guid>(StringLookup.a(575230))
                        .HasColumnType(StringLookup.a(575113));

                    b1.Property<string>(StringLookup.a(575106))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(575113));

                    b1.Property<DateTime>(StringLookup.a(575131))
                        .HasColumnType(StringLookup.a(575113));

                    b1.HasKey(StringLookup.a(575230));

                    b1.ToTable(StringLookup.a(575127));

                    b1.WithOwner()
                        .HasForeignKey(StringLookup.a(575230));
                });

                b.Navigation(StringLookup.a(575022));

                b.Navigation(StringLookup.a(575070));

                b.Navigation(StringLookup.a(575014))
                    .IsRequired();
            });

            // Two relationships use ClientCascade, but only the second is required and also gives
            // its principal a collection of these rows.
            modelBuilder.Entity(StringLookup.a(535485), b =>
            {
                // ClientCascade without IsRequired: the foreign key may be NULL. Even so, deleting
                // a tracked principal deletes tracked dependents instead of clearing their key.
                b.HasOne(StringLookup.a(575136), StringLookup.a(575322))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(575319))
                    .OnDelete(DeleteBehavior.ClientCascade);

                b.HasOne(StringLookup.a(575342), StringLookup.a(575239))
                    .WithMany(StringLookup.a(575263))
                    .HasForeignKey(StringLookup.a(575278))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                b.OwnsOne(StringLookup.a(575268), StringLookup.a(575471), b1 =>
                {
                    b1.Property<Guid>(StringLookup.a(575464))
                        .HasColumnType(StringLookup.a(575480));

                    b1.Property<string>(StringLookup.a(575477))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(575480));

                    b1.Property<string>(StringLookup.a(575472))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(575480));

                    b1.HasKey(StringLookup.a(575464));

                    b1.ToTable(StringLookup.a(575375));

                    b1.WithOwner()
                        .HasForeignKey(StringLookup.a(575464));
                });

                b.Navigation(StringLookup.a(575322));

                b.Navigation(StringLookup.a(575239));

                b.Navigation(StringLookup.a(575471))
                    .IsRequired();
            });

            // The base type of the hierarchy cascades from one required principal, and owns one
            // required value.
            modelBuilder.Entity(StringLookup.a(533505), b =>
            {
                b.HasOne(StringLookup.a(575361), StringLookup.a(575414))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(573518))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.OwnsOne(StringLookup.a(573508), StringLookup.a(573455), b1 =>
                {
                    // The owned key is a long because its owner's key is a long. A key shared
                    // between owner and owned type must have the same type on both sides.
                    b1.Property<long>(StringLookup.a(573448))
                        .HasColumnType(StringLookup.a(573440));

                    b1.Property<string>(StringLookup.a(573464))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(573463));

                    b1.Property<string>(StringLookup.a(573456))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(573463));

                    b1.HasKey(StringLookup.a(573448));

                    b1.ToTable(StringLookup.a(573487));

                    b1.WithOwner()
                        .HasForeignKey(StringLookup.a(573448));
                });

                b.Navigation(StringLookup.a(575414));

                b.Navigation(StringLookup.a(573455))
                    .IsRequired();
            });

            // One required cascading relationship and one optional SetNull relationship, whose
            // principal also gets a collection navigation to these rows.
            modelBuilder.Entity(StringLookup.a(533560), b =>
            {
                b.HasOne(StringLookup.a(573481), StringLookup.a(573662))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(573654))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringLookup.a(573676), StringLookup.a(573568))
                    .WithMany(StringLookup.a(573595))
                    .HasForeignKey(StringLookup.a(573584))
                    .OnDelete(DeleteBehavior.SetNull);

                b.OwnsOne(StringLookup.a(573609), StringLookup.a(573776), b1 =>
                {
                    b1.Property<Guid>(StringLookup.a(573805))
                        .HasColumnType(StringLookup.a(573822));

                    b1.Property<string>(StringLookup.a(573819))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(573822));

                    b1.Property<string>(StringLookup.a(573814))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(573822));

                    b1.HasKey(StringLookup.a(573805));

                    b1.ToTable(StringLookup.a(573813));

                    b1.WithOwner()
                        .HasForeignKey(StringLookup.a(573805));
                });

                b.Navigation(StringLookup.a(573662));

                b.Navigation(StringLookup.a(573776))
                    .IsRequired();

                b.Navigation(StringLookup.a(573568));
            });

            // A one-to-one relationship with navigations on both ends and database cascade.
            modelBuilder.Entity(StringLookup.a(533740), b =>
            {
                // The two-argument HasForeignKey names the entity type that holds the foreign key,
                // then the key property. In a one-to-one relationship either side could hold it,
                // so this choice decides which table gets the key column.
                b.HasOne(StringLookup.a(573704), StringLookup.a(573758))
                    .WithOne(StringLookup.a(573751))
                    .HasForeignKey(StringLookup.a(573894), StringLookup.a(573942))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringLookup.a(573758));
            });

            // No relationships here, just one required owned value with two required strings.
            modelBuilder.Entity(StringLookup.a(533660), b =>
            {
                b.OwnsOne(StringLookup.a(573941), StringLookup.a(573884), b1 =>
                {
                    b1.Property<Guid>(StringLookup.a(573881))
                        .HasColumnType(StringLookup.a(573872));

                    b1.Property<string>(StringLookup.a(574029))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(573872));

                    b1.Property<string>(StringLookup.a(574024))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(573872));

                    b1.HasKey(StringLookup.a(573881));

                    b1.ToTable(StringLookup.a(574023));

                    b1.WithOwner()
                        .HasForeignKey(StringLookup.a(573881));
                });

                b.Navigation(StringLookup.a(573884))
                    .IsRequired();
            });

            // Four relationships: two required with ClientCascade, and two that reach the same
            // principal type through different keys and navigations.
            modelBuilder.Entity(StringLookup.a(533686), b =>
            {
                b.HasOne(StringLookup.a(574016), StringLookup.a(574073))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(574065))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                // This relationship and the last one target the same principal type. This one is
                // optional, while the other is required with database cascade, so a row can point
                // at two different rows of that type, or at the same row twice.
                b.HasOne(StringLookup.a(573959), StringLookup.a(574013))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(574002));

                b.HasOne(StringLookup.a(574153), StringLookup.a(574206))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(574198))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                b.HasOne(StringLookup.a(573959), StringLookup.a(574092))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(574085))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // The first of two uses of one owned type. Its navigation is left optional in the
                // list below, while the second use is required.
                b.OwnsOne(StringLookup.a(574104), StringLookup.a(574276), b1 =>
                {
                    b1.Property<Guid>(StringLookup.a(574318))
                        .HasColumnType(StringLookup.a(574310));

                    b1.Property<string>(StringLookup.a(574307))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(574310));

                    b1.Property<DateTime>(StringLookup.a(574328))
                        .HasColumnType(StringLookup.a(574310));

                    b1.HasKey(StringLookup.a(574318));

                    b1.ToTable(StringLookup.a(574324));

                    b1.WithOwner()
                        .HasForeignKey(StringLookup.a(574318));
                });

                b.OwnsOne(StringLookup.a(574104), StringLookup.a(574299), b1 =>
                {
                    b1.Property<Guid>(StringLookup.a(574222))
                        .HasColumnType(StringLookup.a(574214));

                    b1.Property<string>(StringLookup.a(574211))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(574214));

                    b1.Property<DateTime>(StringLookup.a(574232))
                        .HasColumnType(StringLookup.a(574214));

                    b1.HasKey(StringLookup.a(574222));

                    b1.ToTable(StringLookup.a(574228));

                    b1.WithOwner()
                        .HasForeignKey(StringLookup.a(574222));
                });

                b.Navigation(StringLookup.a(574073));

                b.Navigation(StringLookup.a(574013));

                b.Navigation(StringLookup.a(574276));

                b.Navigation(StringLookup.a(574206));

                b.Navigation(StringLookup.a(574092));

                b.Navigation(StringLookup.a(574299))
                    .IsRequired();
            });

            // One required ClientCascade relationship, one optional relationship, and three owned
            // values. The first owned value owns a nested value of its own.
            modelBuilder.Entity(StringLookup.a(533841), b =>
            {
                b.HasOne(StringLookup.a(574254), StringLookup.a(574407))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(574431))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                b.HasOne(StringLookup.a(574421), StringLookup.a(574348))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(574337));

                // An owned type holding only its key, with a required nested value one level down,
                // each level in its own table.
                b.OwnsOne(StringLookup.a(574352), StringLookup.a(580677), b1 =>
                {
                    b1.Property<Guid>(StringLookup.a(580810))
                        .HasColumnType(StringLookup.a(580802));

                    b1.HasKey(StringLookup.a(580810));

                    b1.ToTable(StringLookup.a(580831));

                    b1.WithOwner()
                        .HasForeignKey(StringLookup.a(580810));

                    b1.OwnsOne(StringLookup.a(580825), StringLookup.a(580736), b2 =>
                    {
                        b2.Property<Guid>(StringLookup.a(580765))
                            .HasColumnType(StringLookup.a(580780));

                        b2.Property<string>(StringLookup.a(580777))
                            .IsRequired()
                            .HasColumnType(StringLookup.a(580780));

                        b2.Property<string>(StringLookup.a(580772))
                            .IsRequired()
                            .HasColumnType(StringLookup.a(580780));

                        b2.HasKey(StringLookup.a(580765));

                        b2.ToTable(StringLookup.a(580771));

                        b2.WithOwner()
                            .HasForeignKey(StringLookup.a(580765));
                    });

                    b1.Navigation(StringLookup.a(580736))
                        .IsRequired();
                });

                // An optional owned value holding two nullable timestamps and a required string.
                // Its navigation below carries no IsRequired.
                b.OwnsOne(StringLookup.a(580701), StringLookup.a(580622), b1 =>
                {
                    b1.Property<Guid>(StringLookup.a(580797))
                        .HasColumnType(StringLookup.a(580789));

                    b1.Property<DateTime?>(StringLookup.a(580942))
                        .HasColumnType(StringLookup.a(580789));

                    b1.Property<DateTime?>(StringLookup.a(580930))
                        .HasColumnType(StringLookup.a(580789));

                    b1.Property<string>(StringLookup.a(580946))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(580789));

                    b1.HasKey(StringLookup.a(580797));

                    b1.ToTable(StringLookup.a(580975));

                    b1.WithOwner()
                        .HasForeignKey(StringLookup.a(580797));
                });

                // The third owned value of this entity. It is required and holds two required
                // strings.
                b.OwnsOne(StringLookup.a(580614), StringLookup.a(580657), b1 =>
                {
                    b1.Property<Guid>(StringLookup.a(580969))
                        .HasColumnType(StringLookup.a(580961));

                    b1.Property<string>(StringLookup.a(580986))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(580961));

                    b1.Property<string>(StringLookup.a(580985))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(580961));

                    b1.HasKey(StringLookup.a(580969));

                    b1.ToTable(StringLookup.a(580980));

                    b1.WithOwner()
                        .HasForeignKey(StringLookup.a(580969));
                });

                b.Navigation(StringLookup.a(580677))
                    .IsRequired();

                b.Navigation(StringLookup.a(574407));

                b.Navigation(StringLookup.a(574348));

                b.Navigation(StringLookup.a(580622));

                b.Navigation(StringLookup.a(580657))
                    .IsRequired();
            });

            // No relationships, one required owned value.
            modelBuilder.Entity(StringLookup.a(533768), b =>
            {
                b.OwnsOne(StringLookup.a(580878), StringLookup.a(580921), b1 =>
                {
                    b1.Property<Guid>(StringLookup.a(580914))
                        .HasColumnType(StringLookup.a(581069));

                    b1.Property<string>(StringLookup.a(581062))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(581069));

                    b1.Property<string>(StringLookup.a(581061))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(581069));

                    b1.HasKey(StringLookup.a(580914));

                    b1.ToTable(StringLookup.a(581056));

                    b1.WithOwner()
                        .HasForeignKey(StringLookup.a(580914));
                });

                b.Navigation(StringLookup.a(580921))
                    .IsRequired();
            });

            // A single required relationship with database cascade. Deleting the principal removes
            // these rows even when EF Core has not loaded them.
            modelBuilder.Entity(StringLookup.a(533794), b =>
            {
                b.HasOne(StringLookup.a(581085), StringLookup.a(581106))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(581002))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringLookup.a(581106));
            });

            // One required ClientCascade relationship and two required owned values. The first
            // owned value nests another one.
            modelBuilder.Entity(StringLookup.a(533903), b =>
            {
                b.HasOne(StringLookup.a(580992), StringLookup.a(581049))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(581041))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                b.OwnsOne(StringLookup.a(581191), StringLookup.a(581240), b1 =>
                {
                    b1.Property<Guid>(StringLookup.a(581172))
                        .HasColumnType(StringLookup.a(581320));

                    b1.HasKey(StringLookup.a(581172));

                    b1.ToTable(StringLookup.a(581317));

                    b1.WithOwner()
                        .HasForeignKey(StringLookup.a(581172));

                    // The nested owned value, keyed through the intermediate owned type and
                    // holding two required strings.
                    b1.OwnsOne(StringLookup.a(581339), StringLookup.a(581250), b2 =>
                    {
                        b2.Property<Guid>(StringLookup.a(581279))
                            .HasColumnType(StringLookup.a(581290));

                        b2.Property<string>(StringLookup.a(581287))
                            .IsRequired()
                            .HasColumnType(StringLookup.a(581290));

                        b2.Property<string>(StringLookup.a(581282))
                            .IsRequired()
                            .HasColumnType(StringLookup.a(581290));

                        b2.HasKey(StringLookup.a(581279));

                        b2.ToTable(StringLookup.a(581281));

                        b2.WithOwner()
                            .HasForeignKey(StringLookup.a(581279));
                    });

                    b1.Navigation(StringLookup.a(581250))
                        .IsRequired();
                });

                b.OwnsOne(StringLookup.a(581232), StringLookup.a(581179), b1 =>
                {
                    b1.Property<Guid>(StringLookup.a(581303))
                        .HasColumnType(StringLookup.a(581451));

                    b1.Property<string>(StringLookup.a(581444))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(581451));

                    b1.Property<string>(StringLookup.a(581443))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(581451));

                    b1.HasKey(StringLookup.a(581303));

                    b1.ToTable(StringLookup.a(581470));

                    b1.WithOwner()
                        .HasForeignKey(StringLookup.a(581303));
                });

                b.Navigation(StringLookup.a(581240))
                    .IsRequired();

                b.Navigation(StringLookup.a(581049));

                b.Navigation(StringLookup.a(581179))
                    .IsRequired();
            });

            // Two required relationships, each with a named collection on its principal, so both
            // principals can list these rows. Both use ClientCascade, so the rows are deleted with
            // a principal only when EF Core tracks them.
            modelBuilder.Entity(StringLookup.a(533922), b =>
            {
                b.HasOne(StringLookup.a(581460), StringLookup.a(581391))
                    .WithMany(StringLookup.a(581385))
                    .HasForeignKey(StringLookup.a(581396))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                b.HasOne(StringLookup.a(581420), StringLookup.a(581571))
                    .WithMany(StringLookup.a(581593))
                    .HasForeignKey(StringLookup.a(581584))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                b.Navigation(StringLookup.a(581391));

                b.Navigation(StringLookup.a(581571));
            });

            // One required relationship with database cascade.
            modelBuilder.Entity(StringLookup.a(534054), b =>
            {
                b.HasOne(StringLookup.a(581604), StringLookup.a(581533))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(581525))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringLookup.a(581533));
            });

            // A one-to-one relationship without an inverse navigation, plus one required owned
            // value.
            modelBuilder.Entity(StringLookup.a(534179), b =>
            {
                // WithOne() with no name means only this entity can reach the other end. The
                // two-argument HasForeignKey still decides which of the two types stores the key.
                b.HasOne(StringLookup.a(581547), StringLookup.a(579677))
                    .WithOne()
                    .HasForeignKey(StringLookup.a(579694), StringLookup.a(579624))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.OwnsOne(StringLookup.a(579623), StringLookup.a(579822), b1 =>
                {
                    b1.Property<Guid>(StringLookup.a(579819))
                        .HasColumnType(StringLookup.a(579829));

                    b1.Property<string>(StringLookup.a(579726))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(579829));

                    b1.Property<string>(StringLookup.a(579725))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(579829));

                    b1.HasKey(StringLookup.a(579819));

                    b1.ToTable(StringLookup.a(579720));

                    b1.WithOwner()
                        .HasForeignKey(StringLookup.a(579819));
                });

                b.Navigation(StringLookup.a(579822))
                    .IsRequired();

                b.Navigation(StringLookup.a(579677));
            });

            // Three relationships: the middle one is required and cascades in the database, and
            // the outer two are optional with EF Core's default delete behavior.
            modelBuilder.Entity(StringLookup.a(534332), b =>
            {
                b.HasOne(StringLookup.a(579732), StringLookup.a(579917))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(579909));

                b.HasOne(StringLookup.a(579931), StringLookup.a(579952))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(579848))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringLookup.a(579870), StringLookup.a(579892))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(580042));

                b.Navigation(StringLookup.a(579917));

                b.Navigation(StringLookup.a(579952));

                b.Navigation(StringLookup.a(579892));
            });

            // No navigation on either side, which is why null is passed as the name. Both keys are
            // required with cascade: these rows only link two principals, and the database removes
            // a link row when either principal is deleted.
            modelBuilder.Entity(StringLookup.a(532600), b =>
            {
                b.HasOne(StringLookup.a(580062), null)
                    .WithMany()
                    .HasForeignKey(StringLookup.a(580087))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringLookup.a(579979), null)
                    .WithMany()
                    .HasForeignKey(StringLookup.a(580005))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            // The same setup for the long and Guid pair table: two required cascading
            // relationships with no navigations.
            modelBuilder.Entity(StringLookup.a(532492), b =>
            {
                b.HasOne(StringLookup.a(580028), null)
                    .WithMany()
                    .HasForeignKey(StringLookup.a(580183))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringLookup.a(580207), null)
                    .WithMany()
                    .HasForeignKey(StringLookup.a(580102))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            });

            // Both owned values of this derived type use long keys. The derived type declares no
            // key of its own and takes one from its base type, and owned keys must match their
            // owner's key type.
            modelBuilder.Entity(StringLookup.a(532682), b =>
            {
                b.OwnsOne(StringLookup.a(580126), StringLookup.a(580298), b1 =>
                {
                    b1.Property<long>(StringLookup.a(580290))
                        .HasColumnType(StringLookup.a(580305));

                    b1.Property<string>(StringLookup.a(580329))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(580350));

                    b1.Property<DateTime>(StringLookup.a(580347))
                        .HasColumnType(StringLookup.a(580350));

                    b1.HasKey(StringLookup.a(580290));

                    b1.ToTable(StringLookup.a(580343));

                    b1.WithOwner()
                        .HasForeignKey(StringLookup.a(580290));
                });

                // The second use of the same owned type. It is also required, so every row of this
                // derived type has both owned values.
                b.OwnsOne(StringLookup.a(580126), StringLookup.a(580295), b1 =>
                {
                    b1.Property<long>(StringLookup.a(580337))
                        .HasColumnType(StringLookup.a(580252));

                    b1.Property<string>(StringLookup.a(580244))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(580269));

                    b1.Property<DateTime>(StringLookup.a(580262))
                        .HasColumnType(StringLookup.a(580269));

                    b1.HasKey(StringLookup.a(580337));

                    b1.ToTable(StringLookup.a(580258));

                    b1.WithOwner()
                        .HasForeignKey(StringLookup.a(580337));
                });

                b.Navigation(StringLookup.a(580298))
                    .IsRequired();

                b.Navigation(StringLookup.a(580295))
                    .IsRequired();
            });

            // The third pass configures only navigations. Navigation can configure only a
            // navigation that the model already knows, which is why these blocks come after every
            // relationship above. None of them is marked required.
            modelBuilder.Entity(StringLookup.a(534842), b =>
            {
                // Two navigations on this entity are configured here rather than in its
                // second-pass block.
                b.Navigation(StringLookup.a(580284));

                b.Navigation(StringLookup.a(580422));
            });

            // One more navigation configured on this entity after all relationships exist.
            modelBuilder.Entity(StringLookup.a(534995), b =>
            {
                b.Navigation(StringLookup.a(580441));
            });

            // A single navigation configured on this entity in the final pass.
            modelBuilder.Entity(StringLookup.a(535080), b =>
            {
                b.Navigation(StringLookup.a(580459));
            });

            // Final-pass navigation for this entity, left optional like the rest.
            modelBuilder.Entity(StringLookup.a(533560), b =>
            {
                b.Navigation(StringLookup.a(580474));
            });

            // Two navigations on this entity are configured in the final pass.
            modelBuilder.Entity(StringLookup.a(533841), b =>
            {
                b.Navigation(StringLookup.a(580467));

                b.Navigation(StringLookup.a(580361));
            });

            // The last navigation of the model, left optional. BuildTargetModel ends here without
            // a return value, having only populated the builder.
            modelBuilder.Entity(StringLookup.a(533903), b =>
            {
                b.Navigation(StringLookup.a(580372));
            });
        }
    }
}
