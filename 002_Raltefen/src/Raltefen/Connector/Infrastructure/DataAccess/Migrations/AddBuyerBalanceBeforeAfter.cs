/*
 * Adds two decimal columns to Summary_record and two date-time columns to Payment_method_type in
 * the database behind ConnectorDbContext, and can remove them again. Up runs when the migration is
 * applied and Down when it is reverted; both work on the same four columns in the same order.
 * BuildTargetModel rebuilds the complete model as it stands once Up has run. It names entity types
 * and tables by string and does not use CLR types. The store types TEXT and INTEGER, with
 * decimals, Guids and dates kept as TEXT, are the ones EF Core's SQLite provider emits.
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
    [Migration("20250409070429_AddBuyerBalanceBeforeAfter")]
    public class AddBuyerBalanceBeforeAfter : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Debt is added as NOT NULL, so rows already in Summary_record need a value as soon as
            // the column appears. defaultValue 0m supplies that value, and those rows read back as
            // 0. Precision 19 with scale 2 allows up to 17 digits before the point and 2 after it.
            // So 12345678901234567.89 fits the declared shape, while 1.005 has one fractional
            // digit more than the scale.
            migrationBuilder.AddColumn<decimal>(
                name: "Debt",
                table: "Summary_record",
                type: "TEXT",
                precision: 19,
                scale: 2,
                nullable: false,
                defaultValue: 0m);

            // Column02 is declared exactly like Debt. After Up, a row that predates the migration
            // holds 0 in both decimal columns until application code writes other values. A 0 read
            // from either column therefore does not show whether the value was ever set.
            migrationBuilder.AddColumn<decimal>(
                name: "Column02",
                table: "Summary_record",
                type: "TEXT",
                precision: 19,
                scale: 2,
                nullable: false,
                defaultValue: 0m);

            // DeletedAt is also NOT NULL, so existing Payment_method_type rows take the default:
            // year 1, January 1, midnight, with DateTimeKind.Unspecified. That is the same instant
            // as DateTime.MinValue. Code that reads old rows has to expect that value, because
            // NULL cannot appear in this column.
            migrationBuilder.AddColumn<DateTime>(
                name: "DeletedAt",
                table: "Payment_method_type",
                type: "TEXT",
                nullable: false,
                defaultValue: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));

            // Column04 is nullable and has no default, so rows that exist when Up runs get NULL
            // here, unlike DeletedAt beside it. On the CLR side it is a DateTime?, and a missing
            // value comes back as null rather than as a sentinel date.
            migrationBuilder.AddColumn<DateTime>(
                name: "Column04",
                table: "Payment_method_type",
                type: "TEXT",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down reverses Up column by column, dropping the four columns in the order they were
            // added. Whatever the application stored in them is lost. Applying Up again restores
            // only the defaults (0 for the decimals, the year-1 date for DeletedAt, NULL for
            // Column04), not the earlier data.
            migrationBuilder.DropColumn(
                name: "Debt",
                table: "Summary_record");

            migrationBuilder.DropColumn(
                name: "Column02",
                table: "Summary_record");

            // From here Down works on Payment_method_type. Once both drops have run, neither table
            // has the columns that Up added.
            migrationBuilder.DropColumn(
                name: "DeletedAt",
                table: "Payment_method_type");

            migrationBuilder.DropColumn(
                name: "Column04",
                table: "Payment_method_type");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder.HasAnnotation("ProductVersion", "9.0.4");

            // The method runs in two passes. This first pass declares the entity types with their
            // scalar properties, keys, indexes and tables. Relationships and owned types come
            // later, starting with a second block for this same entity name. Because entity types
            // are named by string, building this model does not depend on the current CLR classes
            // still having these members.
            modelBuilder.Entity("Raltefen.Connector.Domain.Configuration.ConnectorConfiguration_entity", b =>
                {
                    // The Guid key is stored as TEXT. Unlike the long keys marked
                    // ValueGeneratedOnAdd further down, it has no value generation in this model,
                    // so EF Core inserts whatever Guid the entity already holds.
                    b.Property<Guid>("Id")
                        .HasColumnType("TEXT");

                    // FooterRelativeSize uses the same precision 19, scale 2 as the other decimals
                    // in this model and is stored as TEXT. A value such as 1.25 matches the
                    // declared scale exactly.
                    b.Property<decimal>("FooterRelativeSize")
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    // ReportProtoolId is a non-nullable Guid, so every Connector_configuration row
                    // holds one; the index declared below covers it.
                    b.Property<Guid>("ReportProtoolId")
                        .HasColumnType("TEXT");

                    // bool properties map to INTEGER columns in this model. That applies to
                    // EnableOptimizationLogging, ValidateStampAvailable and the other flags that
                    // follow.
                    b.Property<bool>("EnableOptimizationLogging")
                        .HasColumnType("INTEGER");

                    b.Property<int>("Property05")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("ValidateStampAvailable")
                        .HasColumnType("INTEGER");

                    // Id is the primary key, so two configuration rows cannot share the same Guid.
                    b.HasKey("Id");

                    // HasIndex without IsUnique creates a non-unique index, so several
                    // configuration rows may share one ReportProtoolId. The index serves lookups
                    // and joins on that column. No index in this model is marked unique.
                    b.HasIndex("ReportProtoolId");

                    // Passing null as the schema leaves the table in the provider's default
                    // schema. The same form recurs for the tables below.
                    b.ToTable("Connector_configuration", (string)null);
                });

            // Customer_display_message_entity keeps ordering and timing values in its own table.
            // Its required owned part is stored separately in OwnedTable02, as its second block
            // shows.
            modelBuilder.Entity("Raltefen.Connector.Domain.Configuration.Customer_display_message_entity", b =>
                {
                    b.Property<Guid>("Id")
                        .HasColumnType("TEXT");

                    // ItemIndex has no unique index, so the database accepts two messages with the
                    // same index value. Any ordering rule for it lives outside this model.
                    b.Property<int>("ItemIndex")
                        .HasColumnType("INTEGER");

                    // ScriptId is nullable, so a message row can exist with no Guid here. The
                    // index below still covers the column, rows with NULL included.
                    b.Property<Guid?>("ScriptId")
                        .HasColumnType("TEXT");

                    // ScrollInterval is a plain int. The model gives it no unit and no range, so
                    // the schema rejects neither 0 nor negative values.
                    b.Property<int>("ScrollInterval")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.HasIndex("ScriptId");

                    b.ToTable("Customer_display_message", (string)null);
                });

            // Device_role_entity keeps only its key and Description in Device_role. Its remaining
            // data sits in OwnedTable03, keyed by the role's Id.
            modelBuilder.Entity("Raltefen.Connector.Domain.Configuration.Device_role_entity", b =>
                {
                    b.Property<Guid>("Id")
                        .HasColumnType("TEXT");

                    // IsRequired turns the string into a NOT NULL column. Nullable reference types
                    // are disabled, so strings without IsRequired, such as several in the entities
                    // below, become nullable columns. An empty string still satisfies the
                    // constraint.
                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.ToTable("Device_role", (string)null);
                });

            // Entity04 mixes required and optional columns. Property09 and Property10 are NOT NULL
            // strings, while Property04, Property05 and Property11 may be NULL because they lack
            // IsRequired.
            modelBuilder.Entity("Entity04", b =>
                {
                    b.Property<Guid>("Id")
                        .HasColumnType("TEXT");

                    // Property02 is the only decimal in Entity04 and follows the shared 19,2
                    // shape.
                    b.Property<decimal>("Property02")
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("Property03")
                        .HasColumnType("TEXT");

                    b.Property<string>("Property04")
                        .HasColumnType("TEXT");

                    b.Property<string>("Property05")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("Property06")
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("Property07")
                        .HasColumnType("TEXT");

                    // Property08 is a DateTime?, so it may be NULL, while Property03 and
                    // Property07 must hold a date in every row.
                    b.Property<DateTime?>("Property08")
                        .HasColumnType("TEXT");

                    b.Property<string>("Property09")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Property10")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Property11")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    // The index on Property06 is non-unique, so many Entity04 rows may carry the
                    // same Guid there.
                    b.HasIndex("Property06");

                    b.ToTable("Table04", (string)null);
                });

            // Entity05 has four indexed Guid columns besides its key, each with its own
            // single-column index below. Property02 is the only nullable one of the four.
            modelBuilder.Entity("Entity05", b =>
                {
                    b.Property<Guid>("Id")
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("Property02")
                        .HasColumnType("TEXT");

                    b.Property<decimal>("Property03")
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    b.Property<decimal>("Property04")
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    b.Property<Guid>("Property05")
                        .HasColumnType("TEXT");

                    b.Property<string>("Property06")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("Property07")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("Property08")
                        .HasColumnType("TEXT");

                    // Property09 is Entity05's one int column. Like the three decimals around it,
                    // it has no range constraint in the schema.
                    b.Property<int>("Property09")
                        .HasColumnType("INTEGER");

                    b.Property<decimal>("Property10")
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("Property02");

                    b.HasIndex("Property05");

                    b.HasIndex("Property07");

                    b.HasIndex("Property08");

                    b.ToTable("Table05", (string)null);
                });

            // Entity06 has two required Guid columns, Property02 and Property05, both indexed, and
            // a nullable date in Property04.
            modelBuilder.Entity("Entity06", b =>
                {
                    b.Property<Guid>("Id")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("Property02")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Property03")
                        .HasColumnType("INTEGER");

                    b.Property<DateTime?>("Property04")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("Property05")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("Property02");

                    b.HasIndex("Property05");

                    b.ToTable("Table06", (string)null);
                });

            // Entity07 has one required and one nullable Guid column, Property02 and Property04.
            // Both are indexed, and Property04 accepts NULL.
            modelBuilder.Entity("Entity07", b =>
                {
                    b.Property<Guid>("Id")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("Property02")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Property03")
                        .HasColumnType("INTEGER");

                    b.Property<Guid?>("Property04")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("Property02");

                    b.HasIndex("Property04");

                    b.ToTable("Table07", (string)null);
                });

            // Entity08 has no index. Apart from three scalar columns, its data lives in three
            // required owned types configured in its second block.
            modelBuilder.Entity("Entity08", b =>
                {
                    b.Property<Guid>("Id")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Property02")
                        .HasColumnType("INTEGER");

                    b.Property<int>("Property03")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Property04")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.ToTable("Table08", (string)null);
                });

            // Entity09 is wide and declares no index. Property17 is a decimal? and may be NULL,
            // unlike Property16. Property02 and Property19 are its nullable Guids.
            modelBuilder.Entity("Entity09", b =>
                {
                    b.Property<Guid>("Id")
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("Property02")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("Property03")
                        .HasColumnType("TEXT");

                    b.Property<string>("Property04")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("Property05")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("Property06")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Property07")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("Property08")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Property09")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Property10")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Property11")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<int>("Property12")
                        .HasColumnType("INTEGER");

                    b.Property<Guid>("Property13")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("Property14")
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("Property15")
                        .HasColumnType("TEXT");

                    b.Property<decimal>("Property16")
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Property17")
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    b.Property<string>("Property18")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("Property19")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("Property20")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.ToTable("Table09", (string)null);
                });

            // Entity10 follows a similar pattern, with 25 properties and no index. Property04,
            // Property07 and Property22 are nullable decimals; Property20 and Property21 are
            // required decimals. All of them use precision 19 and scale 2.
            modelBuilder.Entity("Entity10", b =>
                {
                    b.Property<Guid>("Id")
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("Property02")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("Property03")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Property04")
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    b.Property<string>("Property05")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("Property06")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Property07")
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    b.Property<Guid>("Property08")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Property09")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("Property10")
                        .HasColumnType("INTEGER");

                    b.Property<DateTime?>("Property11")
                        .HasColumnType("TEXT");

                    b.Property<string>("Property12")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Property13")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Property14")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<int>("Property15")
                        .HasColumnType("INTEGER");

                    b.Property<int>("Property16")
                        .HasColumnType("INTEGER");

                    b.Property<Guid>("Property17")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("Property18")
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("Property19")
                        .HasColumnType("TEXT");

                    b.Property<decimal>("Property20")
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    b.Property<decimal>("Property21")
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Property22")
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    b.Property<string>("Property23")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("Property24")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("Property25")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.ToTable("Table10", (string)null);
                });

            // Entity11 has three indexed Guid columns: Property02 is required, while Property06
            // and Property07 are nullable.
            modelBuilder.Entity("Entity11", b =>
                {
                    b.Property<Guid>("Id")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("Property02")
                        .HasColumnType("TEXT");

                    b.Property<string>("Property03")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<bool>("Property04")
                        .HasColumnType("INTEGER");

                    b.Property<DateTime?>("Property05")
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("Property06")
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("Property07")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("Property02");

                    b.HasIndex("Property06");

                    b.HasIndex("Property07");

                    b.ToTable("Table11", (string)null);
                });

            // Entity12 has a required string, an int and a flag. Its one-to-one link is configured
            // in its second block.
            modelBuilder.Entity("Entity12", b =>
                {
                    b.Property<Guid>("Id")
                        .HasColumnType("TEXT");

                    b.Property<string>("Property02")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<int>("Property03")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("Property04")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.ToTable("Table12", (string)null);
                });

            // Entity13, Entity14, Entity15 and Entity19 are small tables of ints, flags, a byte
            // and required strings. None of them has an index or a relationship block of its own
            // in this model.
            modelBuilder.Entity("Entity13", b =>
                {
                    b.Property<Guid>("Id")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Property02")
                        .HasColumnType("INTEGER");

                    b.Property<int>("Property03")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Property04")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Property05")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<int>("Property06")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.ToTable("Table13", (string)null);
                });

            modelBuilder.Entity("Entity14", b =>
                {
                    b.Property<Guid>("Id")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Property02")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Property03")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<int>("Property04")
                        .HasColumnType("INTEGER");

                    b.Property<int>("Property05")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Property06")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.ToTable("Table14", (string)null);
                });

            // Property02 is a byte stored in an INTEGER column. The 0 to 255 range comes from the
            // CLR type, not from the column.
            modelBuilder.Entity("Entity15", b =>
                {
                    b.Property<Guid>("Id")
                        .HasColumnType("TEXT");

                    b.Property<byte>("Property02")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Property03")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<int>("Property04")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Property05")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.ToTable("Table15", (string)null);
                });

            modelBuilder.Entity("Entity16", b =>
                {
                    b.Property<Guid>("Id")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("Property02")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("Property03")
                        .HasColumnType("TEXT");

                    b.Property<string>("Property04")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("Property05")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("Property06")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Property07")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Property08")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<decimal>("Property09")
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("Property10")
                        .HasColumnType("TEXT");

                    b.Property<int>("Property11")
                        .HasColumnType("INTEGER");

                    b.Property<Guid?>("Property12")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("Property02");

                    b.HasIndex("Property03");

                    b.ToTable("Table16", (string)null);
                });

            modelBuilder.Entity("Entity17", b =>
                {
                    b.Property<Guid>("Id")
                        .HasColumnType("TEXT");

                    b.Property<string>("Property02")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Property03")
                        .HasColumnType("TEXT");

                    b.Property<string>("Property04")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("Property05")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("Property06")
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("Property07")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Property08")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Property09")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<decimal>("Property10")
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    b.Property<decimal>("Property11")
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    b.Property<Guid>("Property12")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Property13")
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("Property05");

                    b.HasIndex("Property06");

                    b.HasIndex("Property12");

                    b.ToTable("Table17", (string)null);
                });

            // Entity18 has two indexed Guid columns, Property04 (nullable) and Property05
            // (required). Property06 is an int? and may be NULL.
            modelBuilder.Entity("Entity18", b =>
                {
                    b.Property<Guid>("Id")
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("Property02")
                        .HasColumnType("TEXT");

                    // HasColumnName overrides the column name that would otherwise follow the
                    // property name. Renaming Property03 in code leaves the stored column named
                    // Column03.
                    b.Property<int>("Property03")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Column03");

                    b.Property<Guid?>("Property04")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("Property05")
                        .HasColumnType("TEXT");

                    b.Property<int?>("Property06")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("Property07")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.HasIndex("Property04");

                    b.HasIndex("Property05");

                    b.ToTable("Table18", (string)null);
                });

            modelBuilder.Entity("Entity19", b =>
                {
                    b.Property<Guid>("Id")
                        .HasColumnType("TEXT");

                    b.Property<int>("Property02")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Property03")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<int>("Property04")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Property05")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.ToTable("Table19", (string)null);
                });

            // Entity20 is the root of a table-per-hierarchy mapping. Its long key has no
            // ValueGeneratedOnAdd, so the value set on the entity is the value that gets inserted.
            modelBuilder.Entity("Entity20", b =>
                {
                    b.Property<long>("Id")
                        .HasColumnType("INTEGER");

                    b.Property<Guid>("Property02")
                        .HasColumnType("TEXT");

                    b.Property<string>("Property03")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<bool>("Property04")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.HasIndex("Property02");

                    b.ToTable("Table20", (string)null);

                    // Property03 doubles as the discriminator column. EF Core writes a string
                    // there that tells which type a row belongs to, and rows of Entity20 itself
                    // get the value Table20. Because Property03 is required, a row always carries
                    // such a value.
                    b.HasDiscriminator<string>("Property03").HasValue("Table20");

                    // UseTphMappingStrategy keeps the hierarchy under this root in a single table.
                    // Types derived from Entity20 therefore share Table20 and tell their rows
                    // apart by the discriminator, rather than each getting a table of its own.
                    b.UseTphMappingStrategy();
                });

            // Entity21 has two flags, two required strings and a Guid. Its one-to-one link is set
            // up in its second block.
            modelBuilder.Entity("Entity21", b =>
                {
                    b.Property<Guid>("Id")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Property02")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("Property03")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Property04")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<Guid>("Property05")
                        .HasColumnType("TEXT");

                    b.Property<string>("Property06")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.ToTable("Table21", (string)null);
                });

            // Entity22 stores only its key and one required string here. The rest of its data sits
            // in its required owned type in OwnedTable24.
            modelBuilder.Entity("Entity22", b =>
                {
                    b.Property<Guid>("Id")
                        .HasColumnType("TEXT");

                    b.Property<string>("Property02")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.ToTable("Table22", (string)null);
                });

            // Entity23 indexes four Guid columns, of which Property04 is the nullable one.
            // Property07 is a long stored as INTEGER.
            modelBuilder.Entity("Entity23", b =>
                {
                    b.Property<Guid>("Id")
                        .HasColumnType("TEXT");

                    b.Property<decimal>("Property02")
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    b.Property<Guid>("Property03")
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("Property04")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("Property05")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Property06")
                        .HasColumnType("INTEGER");

                    b.Property<long>("Property07")
                        .HasColumnType("INTEGER");

                    b.Property<Guid>("Property08")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("Property03");

                    b.HasIndex("Property04");

                    b.HasIndex("Property05");

                    b.HasIndex("Property08");

                    b.ToTable("Table23", (string)null);
                });

            // Entity24 has one indexed Guid, a flag and an optional date. Its owned types,
            // including a nested one, come in its second block.
            modelBuilder.Entity("Entity24", b =>
                {
                    b.Property<Guid>("Id")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("Property02")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Property03")
                        .HasColumnType("INTEGER");

                    b.Property<DateTime?>("Property04")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("Property02");

                    b.ToTable("Table24", (string)null);
                });

            // Entity25 holds an int and a flag. Its required owned type lives in OwnedTable31.
            modelBuilder.Entity("Entity25", b =>
                {
                    b.Property<Guid>("Id")
                        .HasColumnType("TEXT");

                    b.Property<int>("Property02")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("Property03")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.ToTable("Table25", (string)null);
                });

            // Entity26, like the other entities whose long key is marked ValueGeneratedOnAdd, lets
            // the database assign the key on insert. EF Core reads the new value back into the
            // entity during SaveChanges, so the entity does not hold its database key before that
            // call.
            modelBuilder.Entity("Entity26", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<Guid>("Property02")
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("Property03")
                        .HasColumnType("TEXT");

                    b.Property<string>("Property04")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("Property02");

                    b.ToTable("Table26", (string)null);
                });

            // Entity27 has no key generation, no index and no relationship: just three required
            // strings and a required date.
            modelBuilder.Entity("Entity27", b =>
                {
                    b.Property<Guid>("Id")
                        .HasColumnType("TEXT");

                    b.Property<string>("Property02")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Property03")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Property04")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("Property05")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.ToTable("Table27", (string)null);
                });

            // Entity28 has an indexed Guid and a flag. Its owned types are configured in its
            // second block.
            modelBuilder.Entity("Entity28", b =>
                {
                    b.Property<Guid>("Id")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("Property02")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Property03")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.HasIndex("Property02");

                    b.ToTable("Table28", (string)null);
                });

            // Entity29 has a generated long key, a flag and two indexed Guid columns. Its two
            // required relationships are declared in its second block.
            modelBuilder.Entity("Entity29", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<bool>("Property02")
                        .HasColumnType("INTEGER");

                    b.Property<Guid>("Property03")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("Property04")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("Property03");

                    b.HasIndex("Property04");

                    b.ToTable("Table29", (string)null);
                });

            // Entity30 has a generated long key, an indexed Guid, a required string and a long.
            modelBuilder.Entity("Entity30", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<Guid>("Property02")
                        .HasColumnType("TEXT");

                    b.Property<string>("Property03")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<long>("Property04")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.HasIndex("Property02");

                    b.ToTable("Table30", (string)null);
                });

            // Entity31 has a generated long key and two required strings, with no index.
            modelBuilder.Entity("Entity31", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<string>("Property02")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Property03")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.ToTable("Table31", (string)null);
                });

            // Entity32 has three indexed Guid columns, two of them nullable (Property02 and
            // Property06), plus an optional date in Property08.
            modelBuilder.Entity("Entity32", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<Guid?>("Property02")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("Property03")
                        .HasColumnType("TEXT");

                    b.Property<string>("Property04")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("Property05")
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("Property06")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("Property07")
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("Property08")
                        .HasColumnType("TEXT");

                    b.Property<int>("Property09")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.HasIndex("Property02");

                    b.HasIndex("Property03");

                    b.HasIndex("Property06");

                    b.ToTable("Table32", (string)null);
                });

            // Entity33 and Entity34 have generated long keys, dates and required strings, with no
            // index and no relationship block.
            modelBuilder.Entity("Entity33", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<DateTime>("Property02")
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("Property03")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("Property04")
                        .HasColumnType("TEXT");

                    b.Property<string>("Property05")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.ToTable("Table33", (string)null);
                });

            modelBuilder.Entity("Entity34", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<string>("Property02")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("Property03")
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("Property04")
                        .HasColumnType("TEXT");

                    b.Property<string>("Property05")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Property06")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.ToTable("Table34", (string)null);
                });

            // Entity35 declares no properties or key of its own. HasBaseType makes it inherit them
            // from BaseEntity01, and this block adds only a table name and a discriminator value.
            modelBuilder.Entity("Entity35", b =>
                {
                    b.HasBaseType("BaseEntity01");

                    b.ToTable("Table35", (string)null);

                    // HasDiscriminator without arguments reuses the discriminator configured for
                    // the base type. Rows of Entity35 are marked with Value35, and EF Core uses
                    // that value to materialize them as Entity35.
                    b.HasDiscriminator().HasValue("Value35");
                });

            // Entity36 follows the same pattern, with BaseEntity02 and the value Value36. Its
            // owned parts use a long OwnerId, which matches the type of the key it inherits.
            modelBuilder.Entity("Entity36", b =>
                {
                    b.HasBaseType("BaseEntity02");

                    b.ToTable("Table36", (string)null);

                    b.HasDiscriminator().HasValue("Value36");
                });

            // Second pass: from here on, blocks add relationships, owned types and navigations to
            // the entity types declared above. Calling Entity with a name already in the model
            // returns the existing builder, so nothing declared earlier is replaced.
            modelBuilder.Entity("Raltefen.Connector.Domain.Configuration.ConnectorConfiguration_entity", b =>
                {
                    // This is a required relationship with ClientCascade. When the principal is
                    // deleted through EF Core, dependents the context is tracking are deleted with
                    // it. The foreign key in the database has no cascade, though, so the database
                    // does not remove rows that are not loaded.
                    b.HasOne("PrincipalEntity01", "Navigation01")
                        .WithMany()
                        .HasForeignKey("ForeignKey01")
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // OwnsOne stores the owned part in its own table, OwnedTable01. Its key,
                    // OwnerId, is also the foreign key to the owner, and EF Core loads the owned
                    // part together with its owner.
                    b.OwnsOne("OwnedEntity01", "Navigation02", b1 =>
                        {
                            b1.Property<Guid>("OwnerId")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Property02")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>("Property03")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            // Keying the owned table by OwnerId, rather than by an Id of its own,
                            // is what limits an owner to one row in that table.
                            b1.HasKey("OwnerId");

                            // ToTable fixes a separate table for the owned part. Without it, the
                            // owned columns would be placed in the owner's table.
                            b1.ToTable("OwnedTable01");

                            // WithOwner().HasForeignKey("OwnerId") makes the owned row's key point
                            // at the owner's key. For a configuration with Id G, the owned row is
                            // stored with OwnerId G.
                            b1.WithOwner()
                                .HasForeignKey("OwnerId");
                        });

                    b.Navigation("Navigation01");

                    // IsRequired on an owned navigation marks the owned part as required. The
                    // model expects an OwnedTable01 row for each configuration, unlike the
                    // optional owned navigations further down, which may simply have no row.
                    b.Navigation("Navigation02")
                        .IsRequired();
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Configuration.Customer_display_message_entity", b =>
                {
                    // This relationship has no IsRequired and no OnDelete. Its foreign key is
                    // nullable, and the delete behaviour is EF Core's default for optional
                    // relationships, ClientSetNull: when the principal is deleted, the key is set
                    // to null on tracked dependents.
                    b.HasOne("PrincipalEntity02", "Navigation01")
                        .WithMany()
                        .HasForeignKey("ForeignKey01");

                    // Customer_display_message_entity owns one required part, stored in
                    // OwnedTable02. It has two required strings keyed by OwnerId.
                    b.OwnsOne("OwnedEntity02", "Navigation02", b1 =>
                        {
                            b1.Property<Guid>("OwnerId")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Property02")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>("Property03")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey("OwnerId");

                            b1.ToTable("OwnedTable02");

                            b1.WithOwner()
                                .HasForeignKey("OwnerId");
                        });

                    b.Navigation("Navigation01");

                    b.Navigation("Navigation02")
                        .IsRequired();
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Configuration.Device_role_entity", b =>
                {
                    // Device_role_entity declares no relationship, only this owned part.
                    // Navigation01 is required, so a role is expected to have its row in
                    // OwnedTable03.
                    b.OwnsOne("OwnedEntity03", "Navigation01", b1 =>
                        {
                            b1.Property<Guid>("OwnerId")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Property02")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>("Property03")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey("OwnerId");

                            b1.ToTable("OwnedTable03");

                            b1.WithOwner()
                                .HasForeignKey("OwnerId");
                        });

                    b.Navigation("Navigation01")
                        .IsRequired();
                });

            modelBuilder.Entity("Entity04", b =>
                {
                    // Cascade on a required relationship puts ON DELETE CASCADE on the database
                    // foreign key. Deleting the principal removes its Entity04 rows in the
                    // database, whether or not they are loaded.
                    b.HasOne("PrincipalEntity03", "Navigation01")
                        .WithMany()
                        .HasForeignKey("ForeignKey01")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Navigation01 is Entity04's reference to its principal. WithMany() left the
                    // principal with no collection back to Entity04.
                    b.Navigation("Navigation01");
                });

            modelBuilder.Entity("Entity05", b =>
                {
                    // Entity05 has four relationships. This optional one falls back to
                    // ClientSetNull, and the three that follow are required with Cascade, so
                    // deleting any of those three principals removes the Entity05 row.
                    b.HasOne("PrincipalEntity04", "Navigation01")
                        .WithMany()
                        .HasForeignKey("ForeignKey01");

                    b.HasOne("PrincipalEntity05", "Navigation02")
                        .WithMany()
                        .HasForeignKey("ForeignKey02")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("PrincipalEntity06", "Navigation03")
                        .WithMany()
                        .HasForeignKey("ForeignKey03")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("PrincipalEntity07", "Navigation04")
                        .WithMany()
                        .HasForeignKey("ForeignKey04")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // OwnedEntity04 holds a Guid and an int. Navigation05 is not marked required,
                    // so an Entity05 may have no row in OwnedTable04, and its navigation then
                    // reads back as null.
                    b.OwnsOne("OwnedEntity04", "Navigation05", b1 =>
                        {
                            b1.Property<Guid>("OwnerId")
                                .HasColumnType("TEXT");

                            b1.Property<Guid>("Property02")
                                .HasColumnType("TEXT");

                            b1.Property<int>("Property03")
                                .HasColumnType("INTEGER");

                            b1.HasKey("OwnerId");

                            b1.ToTable("OwnedTable04");

                            b1.WithOwner()
                                .HasForeignKey("OwnerId");
                        });

                    // OwnedEntity05, by contrast, is required (see Navigation06 below) and holds a
                    // required string and a date.
                    b.OwnsOne("OwnedEntity05", "Navigation06", b1 =>
                        {
                            b1.Property<Guid>("OwnerId")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Property02")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<DateTime>("Property03")
                                .HasColumnType("TEXT");

                            b1.HasKey("OwnerId");

                            b1.ToTable("OwnedTable05");

                            b1.WithOwner()
                                .HasForeignKey("OwnerId");
                        });

                    // These calls only register the navigations on Entity05; the relationships and
                    // owned types behind them were configured above. IsRequired on Navigation06 is
                    // the one extra setting among them.
                    b.Navigation("Navigation01");

                    b.Navigation("Navigation05");

                    b.Navigation("Navigation02");

                    b.Navigation("Navigation03");

                    b.Navigation("Navigation06")
                        .IsRequired();

                    b.Navigation("Navigation04");
                });

            modelBuilder.Entity("Entity06", b =>
                {
                    // Both relationships of Entity06 are required and use ClientCascade. The
                    // database does not cascade deletes into Table06; only dependents tracked by
                    // the context are deleted along with a principal.
                    b.HasOne("PrincipalEntity08", "Navigation01")
                        .WithMany()
                        .HasForeignKey("ForeignKey01")
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // WithMany("InverseNavigation01") gives the principal a collection navigation
                    // over its Entity06 rows. The bare WithMany() calls elsewhere leave the
                    // principal with no collection.
                    b.HasOne("PrincipalEntity09", "Navigation02")
                        .WithMany("InverseNavigation01")
                        .HasForeignKey("ForeignKey02")
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // Entity06 owns three parts in separate tables. OwnedEntity06 has two nullable
                    // dates and a required string.
                    b.OwnsOne("OwnedEntity06", "Navigation03", b1 =>
                        {
                            b1.Property<Guid>("OwnerId")
                                .HasColumnType("TEXT");

                            b1.Property<DateTime?>("Property02")
                                .HasColumnType("TEXT");

                            b1.Property<DateTime?>("Property03")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Property04")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey("OwnerId");

                            b1.ToTable("OwnedTable06");

                            b1.WithOwner()
                                .HasForeignKey("OwnerId");
                        });

                    // OwnedEntity07, with two required strings, is the one required owned part of
                    // Entity06 (see Navigation04 below).
                    b.OwnsOne("OwnedEntity07", "Navigation04", b1 =>
                        {
                            b1.Property<Guid>("OwnerId")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Property02")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>("Property03")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey("OwnerId");

                            b1.ToTable("OwnedTable07");

                            b1.WithOwner()
                                .HasForeignKey("OwnerId");
                        });

                    // OwnedEntity08 has a nullable date and a required string, and its navigation
                    // is optional.
                    b.OwnsOne("OwnedEntity08", "Navigation05", b1 =>
                        {
                            b1.Property<Guid>("OwnerId")
                                .HasColumnType("TEXT");

                            b1.Property<DateTime?>("Property02")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Property03")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey("OwnerId");

                            b1.ToTable("OwnedTable08");

                            b1.WithOwner()
                                .HasForeignKey("OwnerId");
                        });

                    b.Navigation("Navigation05");

                    b.Navigation("Navigation01");

                    b.Navigation("Navigation03");

                    // Of the three owned navigations, only Navigation04 is required; Navigation03
                    // and Navigation05 may have no row in their tables.
                    b.Navigation("Navigation04")
                        .IsRequired();

                    b.Navigation("Navigation02");
                });

            modelBuilder.Entity("Entity07", b =>
                {
                    // Entity07 has one required Cascade relationship and one optional relationship
                    // with an inverse collection. The optional one uses ClientSetNull, so deleting
                    // its principal through EF Core clears ForeignKey02 on tracked Entity07 rows
                    // instead of deleting them.
                    b.HasOne("PrincipalEntity10", "Navigation01")
                        .WithMany()
                        .HasForeignKey("ForeignKey01")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("PrincipalEntity11", "Navigation02")
                        .WithMany("InverseNavigation02")
                        .HasForeignKey("ForeignKey02");

                    b.OwnsOne("OwnedEntity09", "Navigation03", b1 =>
                        {
                            b1.Property<Guid>("OwnerId")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Property02")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>("Property03")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey("OwnerId");

                            b1.ToTable("OwnedTable09");

                            b1.WithOwner()
                                .HasForeignKey("OwnerId");
                        });

                    b.Navigation("Navigation01");

                    b.Navigation("Navigation03")
                        .IsRequired();

                    b.Navigation("Navigation02");
                });

            // Entity08 nests owned types. OwnedEntity10 has a table of its own that holds nothing
            // but OwnerId, and its required child, OwnedEntity11, holds the two strings. For an
            // Entity08 with Id G, OwnedTable10 stores a row with OwnerId G, and OwnedTable11 also
            // stores a row with OwnerId G, because each level is keyed by the key of the level
            // above.
            modelBuilder.Entity("Entity08", b =>
                {
                    b.OwnsOne("OwnedEntity10", "Navigation01", b1 =>
                        {
                            b1.Property<Guid>("OwnerId")
                                .HasColumnType("TEXT");

                            b1.HasKey("OwnerId");

                            b1.ToTable("OwnedTable10");

                            b1.WithOwner()
                                .HasForeignKey("OwnerId");

                            // The owner at this level is OwnedEntity10, so b2's OwnerId refers to
                            // OwnedTable10's OwnerId rather than directly to Entity08.
                            b1.OwnsOne("OwnedEntity11", "Navigation01", b2 =>
                                {
                                    b2.Property<Guid>("OwnerId")
                                        .HasColumnType("TEXT");

                                    b2.Property<string>("Property02")
                                        .IsRequired()
                                        .HasColumnType("TEXT");

                                    b2.Property<string>("Property03")
                                        .IsRequired()
                                        .HasColumnType("TEXT");

                                    b2.HasKey("OwnerId");

                                    b2.ToTable("OwnedTable11");

                                    b2.WithOwner()
                                        .HasForeignKey("OwnerId");
                                });

                            // IsRequired on the nested navigation means each OwnedTable10 row is
                            // expected to have its matching OwnedTable11 row.
                            b1.Navigation("Navigation01")
                                .IsRequired();
                        });

                    b.OwnsOne("OwnedEntity12", "Navigation02", b1 =>
                        {
                            b1.Property<Guid>("OwnerId")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Property02")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>("Property03")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey("OwnerId");

                            b1.ToTable("OwnedTable12");

                            b1.WithOwner()
                                .HasForeignKey("OwnerId");
                        });

                    // OwnedEntity13 maps each property to an explicit column name (Property02 to
                    // Column02, and so on), so these column names stay fixed when the properties
                    // are renamed.
                    b.OwnsOne("OwnedEntity13", "Navigation03", b1 =>
                        {
                            b1.Property<Guid>("OwnerId")
                                .HasColumnType("TEXT");

                            b1.Property<bool>("Property02")
                                .HasColumnType("INTEGER")
                                .HasColumnName("Column02");

                            b1.Property<bool>("Property03")
                                .HasColumnType("INTEGER")
                                .HasColumnName("Column03");

                            // Property04 is an int?, the one nullable value in this owned part.
                            b1.Property<int?>("Property04")
                                .HasColumnType("INTEGER")
                                .HasColumnName("Column04");

                            b1.Property<bool>("Property05")
                                .HasColumnType("INTEGER")
                                .HasColumnName("Column05");

                            b1.Property<bool>("Property06")
                                .HasColumnType("INTEGER")
                                .HasColumnName("Column06");

                            b1.Property<int>("Property07")
                                .HasColumnType("INTEGER")
                                .HasColumnName("Column07");

                            b1.Property<bool>("Property08")
                                .HasColumnType("INTEGER")
                                .HasColumnName("Column08");

                            b1.Property<bool>("Property09")
                                .HasColumnType("INTEGER")
                                .HasColumnName("Column09");

                            // Property10 has the shared decimal shape, precision 19 and scale 2,
                            // stored as TEXT.
                            b1.Property<decimal>("Property10")
                                .HasPrecision(19, 2)
                                .HasColumnType("TEXT")
                                .HasColumnName("Column10");

                            b1.HasKey("OwnerId");

                            b1.ToTable("OwnedTable13");

                            b1.WithOwner()
                                .HasForeignKey("OwnerId");
                        });

                    // All three owned navigations of Entity08 are required. A complete Entity08
                    // therefore spans Table08, OwnedTable10, OwnedTable11, OwnedTable12 and
                    // OwnedTable13.
                    b.Navigation("Navigation01")
                        .IsRequired();

                    b.Navigation("Navigation02")
                        .IsRequired();

                    b.Navigation("Navigation03")
                        .IsRequired();
                });

            modelBuilder.Entity("Entity09", b =>
                {
                    // Entity09 owns three parts. OwnedEntity14 holds a Guid and an int and is
                    // required.
                    b.OwnsOne("OwnedEntity14", "Navigation01", b1 =>
                        {
                            b1.Property<Guid>("OwnerId")
                                .HasColumnType("TEXT");

                            b1.Property<Guid>("Property02")
                                .HasColumnType("TEXT");

                            b1.Property<int>("Property03")
                                .HasColumnType("INTEGER");

                            b1.HasKey("OwnerId");

                            b1.ToTable("OwnedTable14");

                            b1.WithOwner()
                                .HasForeignKey("OwnerId");
                        });

                    b.OwnsOne("OwnedEntity15", "Navigation02", b1 =>
                        {
                            b1.Property<Guid>("OwnerId")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Property02")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<DateTime>("Property03")
                                .HasColumnType("TEXT");

                            b1.HasKey("OwnerId");

                            b1.ToTable("OwnedTable15");

                            b1.WithOwner()
                                .HasForeignKey("OwnerId");
                        });

                    // OwnedEntity15 appears twice, under Navigation02 and Navigation03. Each
                    // navigation gets its own table (OwnedTable15 and OwnedTable16), so the same
                    // CLR shape is stored in two places with separate rows. Only Navigation02 is
                    // required.
                    b.OwnsOne("OwnedEntity15", "Navigation03", b1 =>
                        {
                            b1.Property<Guid>("OwnerId")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Property02")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<DateTime>("Property03")
                                .HasColumnType("TEXT");

                            b1.HasKey("OwnerId");

                            b1.ToTable("OwnedTable16");

                            b1.WithOwner()
                                .HasForeignKey("OwnerId");
                        });

                    b.Navigation("Navigation01")
                        .IsRequired();

                    b.Navigation("Navigation02")
                        .IsRequired();

                    b.Navigation("Navigation03");
                });

            modelBuilder.Entity("Entity10", b =>
                {
                    // Entity10 repeats that pattern with OwnedEntity16. Navigation01 is required
                    // and stored in OwnedTable17; Navigation02 is optional and stored in
                    // OwnedTable18.
                    b.OwnsOne("OwnedEntity16", "Navigation01", b1 =>
                        {
                            b1.Property<Guid>("OwnerId")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Property02")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<DateTime>("Property03")
                                .HasColumnType("TEXT");

                            b1.HasKey("OwnerId");

                            b1.ToTable("OwnedTable17");

                            b1.WithOwner()
                                .HasForeignKey("OwnerId");
                        });

                    b.OwnsOne("OwnedEntity16", "Navigation02", b1 =>
                        {
                            b1.Property<Guid>("OwnerId")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Property02")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<DateTime>("Property03")
                                .HasColumnType("TEXT");

                            b1.HasKey("OwnerId");

                            b1.ToTable("OwnedTable18");

                            b1.WithOwner()
                                .HasForeignKey("OwnerId");
                        });

                    b.Navigation("Navigation01")
                        .IsRequired();

                    b.Navigation("Navigation02");
                });

            modelBuilder.Entity("Entity11", b =>
                {
                    // Entity11 has one required ClientCascade relationship and two optional ones
                    // that use ClientSetNull, so ForeignKey02 and ForeignKey03 may be null.
                    b.HasOne("PrincipalEntity12", "Navigation01")
                        .WithMany()
                        .HasForeignKey("ForeignKey01")
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne("PrincipalEntity13", "Navigation02")
                        .WithMany()
                        .HasForeignKey("ForeignKey02");

                    b.HasOne("PrincipalEntity14", "Navigation03")
                        .WithMany()
                        .HasForeignKey("ForeignKey03");

                    b.Navigation("Navigation01");

                    b.Navigation("Navigation02");

                    b.Navigation("Navigation03");
                });

            modelBuilder.Entity("Entity12", b =>
                {
                    // This is a one-to-one relationship. WithOne names the principal's reference
                    // navigation. Either side of a one-to-one could hold the key, so HasForeignKey
                    // names the dependent type, DependentEntity01, explicitly along with its key
                    // property. Cascade removes the dependent in the database when the principal
                    // is deleted.
                    b.HasOne("PrincipalEntity15", "Navigation01")
                        .WithOne("InverseNavigation03")
                        .HasForeignKey("DependentEntity01", "ForeignKey01")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Navigation01");
                });

            modelBuilder.Entity("Entity16", b =>
                {
                    // Both required relationships use Restrict. Deleting a principal that Entity16
                    // rows still reference is refused rather than cascaded, so those rows must be
                    // removed or pointed elsewhere first.
                    b.HasOne("PrincipalEntity16", "Navigation01")
                        .WithMany()
                        .HasForeignKey("ForeignKey01")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("PrincipalEntity17", "Navigation02")
                        .WithMany()
                        .HasForeignKey("ForeignKey02")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // OwnedEntity17 is owned twice, in OwnedTable19 (required) and OwnedTable20
                    // (optional), following the same two-table pattern as Entity09.
                    b.OwnsOne("OwnedEntity17", "Navigation03", b1 =>
                        {
                            b1.Property<Guid>("OwnerId")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Property02")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<DateTime>("Property03")
                                .HasColumnType("TEXT");

                            b1.HasKey("OwnerId");

                            b1.ToTable("OwnedTable19");

                            b1.WithOwner()
                                .HasForeignKey("OwnerId");
                        });

                    b.OwnsOne("OwnedEntity17", "Navigation04", b1 =>
                        {
                            b1.Property<Guid>("OwnerId")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Property02")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<DateTime>("Property03")
                                .HasColumnType("TEXT");

                            b1.HasKey("OwnerId");

                            b1.ToTable("OwnedTable20");

                            b1.WithOwner()
                                .HasForeignKey("OwnerId");
                        });

                    b.Navigation("Navigation01");

                    b.Navigation("Navigation02");

                    b.Navigation("Navigation03")
                        .IsRequired();

                    b.Navigation("Navigation04");
                });

            modelBuilder.Entity("Entity17", b =>
                {
                    // This relationship has Restrict but no IsRequired. ForeignKey01 may be null,
                    // yet deleting a principal that is still referenced is refused rather than
                    // nulling the key. The two relationships after it are required and also use
                    // Restrict.
                    b.HasOne("PrincipalEntity18", "Navigation01")
                        .WithMany()
                        .HasForeignKey("ForeignKey01")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("PrincipalEntity19", "Navigation02")
                        .WithMany()
                        .HasForeignKey("ForeignKey02")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("PrincipalEntity20", "Navigation03")
                        .WithMany()
                        .HasForeignKey("ForeignKey03")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Entity17's single owned part is required and stored in OwnedTable21, with
                    // two required strings.
                    b.OwnsOne("OwnedEntity18", "Navigation04", b1 =>
                        {
                            b1.Property<Guid>("OwnerId")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Property02")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>("Property03")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey("OwnerId");

                            b1.ToTable("OwnedTable21");

                            b1.WithOwner()
                                .HasForeignKey("OwnerId");
                        });

                    b.Navigation("Navigation01");

                    b.Navigation("Navigation02");

                    b.Navigation("Navigation04")
                        .IsRequired();

                    b.Navigation("Navigation03");
                });

            modelBuilder.Entity("Entity18", b =>
                {
                    // This is ClientCascade on an optional relationship. Tracked Entity18
                    // dependents are deleted with the principal even though ForeignKey01 could
                    // hold null, and the database key has no cascade.
                    b.HasOne("PrincipalEntity21", "Navigation01")
                        .WithMany()
                        .HasForeignKey("ForeignKey01")
                        .OnDelete(DeleteBehavior.ClientCascade);

                    // The required ClientCascade relationship also gives the principal a
                    // collection, InverseNavigation04, over its Entity18 rows.
                    b.HasOne("PrincipalEntity22", "Navigation02")
                        .WithMany("InverseNavigation04")
                        .HasForeignKey("ForeignKey02")
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne("OwnedEntity19", "Navigation03", b1 =>
                        {
                            b1.Property<Guid>("OwnerId")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Property02")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>("Property03")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey("OwnerId");

                            b1.ToTable("OwnedTable22");

                            b1.WithOwner()
                                .HasForeignKey("OwnerId");
                        });

                    b.Navigation("Navigation01");

                    b.Navigation("Navigation02");

                    b.Navigation("Navigation03")
                        .IsRequired();
                });

            modelBuilder.Entity("Entity20", b =>
                {
                    // Entity20 depends on its principal with Cascade, so deleting that principal
                    // removes the rows in Table20 that point at it.
                    b.HasOne("PrincipalEntity23", "Navigation01")
                        .WithMany()
                        .HasForeignKey("ForeignKey01")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // OwnerId is a long here, matching Entity20's long key; the type of the
                    // owner's key decides the type of OwnerId.
                    b.OwnsOne("OwnedEntity20", "Navigation02", b1 =>
                        {
                            b1.Property<long>("OwnerId")
                                .HasColumnType("INTEGER");

                            b1.Property<string>("Property02")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>("Property03")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey("OwnerId");

                            b1.ToTable("OwnedTable23");

                            b1.WithOwner()
                                .HasForeignKey("OwnerId");
                        });

                    b.Navigation("Navigation01");

                    b.Navigation("Navigation02")
                        .IsRequired();
                });

            modelBuilder.Entity("Entity21", b =>
                {
                    // Entity21's one-to-one follows the shape used for Entity12. The principal
                    // exposes InverseNavigation05, the key sits on DependentEntity02, and deletes
                    // cascade in the database.
                    b.HasOne("PrincipalEntity24", "Navigation01")
                        .WithOne("InverseNavigation05")
                        .HasForeignKey("DependentEntity02", "ForeignKey01")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Navigation01");
                });

            modelBuilder.Entity("Entity22", b =>
                {
                    // Entity22's required owned part, stored in OwnedTable24, holds two required
                    // strings.
                    b.OwnsOne("OwnedEntity21", "Navigation01", b1 =>
                        {
                            b1.Property<Guid>("OwnerId")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Property02")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>("Property03")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey("OwnerId");

                            b1.ToTable("OwnedTable24");

                            b1.WithOwner()
                                .HasForeignKey("OwnerId");
                        });

                    b.Navigation("Navigation01")
                        .IsRequired();
                });

            modelBuilder.Entity("Entity23", b =>
                {
                    // Entity23 has four relationships, two of them to the same type,
                    // PrincipalEntity26, through separate keys. ForeignKey02 is optional with
                    // ClientSetNull; ForeignKey04 is required with Cascade. Deleting a
                    // PrincipalEntity26 row therefore removes the Entity23 rows that point at it
                    // through ForeignKey04, while rows linked only through ForeignKey02 follow the
                    // client-side null rule.
                    b.HasOne("PrincipalEntity25", "Navigation01")
                        .WithMany()
                        .HasForeignKey("ForeignKey01")
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne("PrincipalEntity26", "Navigation02")
                        .WithMany()
                        .HasForeignKey("ForeignKey02");

                    b.HasOne("PrincipalEntity27", "Navigation03")
                        .WithMany()
                        .HasForeignKey("ForeignKey03")
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne("PrincipalEntity26", "Navigation04")
                        .WithMany()
                        .HasForeignKey("ForeignKey04")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // OwnedEntity22 is owned twice: in OwnedTable25 (optional, Navigation05) and
                    // in OwnedTable26 (required, Navigation06).
                    b.OwnsOne("OwnedEntity22", "Navigation05", b1 =>
                        {
                            b1.Property<Guid>("OwnerId")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Property02")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<DateTime>("Property03")
                                .HasColumnType("TEXT");

                            b1.HasKey("OwnerId");

                            b1.ToTable("OwnedTable25");

                            b1.WithOwner()
                                .HasForeignKey("OwnerId");
                        });

                    b.OwnsOne("OwnedEntity22", "Navigation06", b1 =>
                        {
                            b1.Property<Guid>("OwnerId")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Property02")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<DateTime>("Property03")
                                .HasColumnType("TEXT");

                            b1.HasKey("OwnerId");

                            b1.ToTable("OwnedTable26");

                            b1.WithOwner()
                                .HasForeignKey("OwnerId");
                        });

                    b.Navigation("Navigation01");

                    b.Navigation("Navigation02");

                    b.Navigation("Navigation05");

                    b.Navigation("Navigation03");

                    b.Navigation("Navigation04");

                    b.Navigation("Navigation06")
                        .IsRequired();
                });

            modelBuilder.Entity("Entity24", b =>
                {
                    // Entity24 has one required ClientCascade relationship and three owned parts,
                    // one of them nested.
                    b.HasOne("PrincipalEntity28", "Navigation01")
                        .WithMany()
                        .HasForeignKey("ForeignKey01")
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne("OwnedEntity23", "Navigation02", b1 =>
                        {
                            b1.Property<Guid>("OwnerId")
                                .HasColumnType("TEXT");

                            b1.HasKey("OwnerId");

                            b1.ToTable("OwnedTable27");

                            b1.WithOwner()
                                .HasForeignKey("OwnerId");

                            // As with Entity08, OwnedTable27 holds only OwnerId, and the nested
                            // OwnedTable28 holds the strings. The same Guid links the rows in
                            // Table24, OwnedTable27 and OwnedTable28.
                            b1.OwnsOne("OwnedEntity24", "Navigation01", b2 =>
                                {
                                    b2.Property<Guid>("OwnerId")
                                        .HasColumnType("TEXT");

                                    b2.Property<string>("Property02")
                                        .IsRequired()
                                        .HasColumnType("TEXT");

                                    b2.Property<string>("Property03")
                                        .IsRequired()
                                        .HasColumnType("TEXT");

                                    b2.HasKey("OwnerId");

                                    b2.ToTable("OwnedTable28");

                                    b2.WithOwner()
                                        .HasForeignKey("OwnerId");
                                });

                            b1.Navigation("Navigation01")
                                .IsRequired();
                        });

                    // OwnedEntity25 is optional (see Navigation03 below) and has two nullable
                    // dates and a required string.
                    b.OwnsOne("OwnedEntity25", "Navigation03", b1 =>
                        {
                            b1.Property<Guid>("OwnerId")
                                .HasColumnType("TEXT");

                            b1.Property<DateTime?>("Property02")
                                .HasColumnType("TEXT");

                            b1.Property<DateTime?>("Property03")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Property04")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey("OwnerId");

                            b1.ToTable("OwnedTable29");

                            b1.WithOwner()
                                .HasForeignKey("OwnerId");
                        });

                    b.OwnsOne("OwnedEntity26", "Navigation04", b1 =>
                        {
                            b1.Property<Guid>("OwnerId")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Property02")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>("Property03")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey("OwnerId");

                            b1.ToTable("OwnedTable30");

                            b1.WithOwner()
                                .HasForeignKey("OwnerId");
                        });

                    // Navigation02 and Navigation04 are required owned parts, Navigation03 is
                    // optional, and Navigation01 is the relationship to PrincipalEntity28.
                    b.Navigation("Navigation02")
                        .IsRequired();

                    b.Navigation("Navigation01");

                    b.Navigation("Navigation03");

                    b.Navigation("Navigation04")
                        .IsRequired();
                });

            modelBuilder.Entity("Entity25", b =>
                {
                    b.OwnsOne("OwnedEntity27", "Navigation01", b1 =>
                        {
                            b1.Property<Guid>("OwnerId")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Property02")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>("Property03")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey("OwnerId");

                            b1.ToTable("OwnedTable31");

                            b1.WithOwner()
                                .HasForeignKey("OwnerId");
                        });

                    b.Navigation("Navigation01")
                        .IsRequired();
                });

            modelBuilder.Entity("Entity26", b =>
                {
                    // Entity26 depends on its principal with Cascade, and its own long key is
                    // generated by the database.
                    b.HasOne("PrincipalEntity29", "Navigation01")
                        .WithMany()
                        .HasForeignKey("ForeignKey01")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Navigation01");
                });

            modelBuilder.Entity("Entity28", b =>
                {
                    // Entity28 repeats the Entity24 layout: a required ClientCascade relationship,
                    // plus a required owned part that only wraps a nested owned part.
                    b.HasOne("PrincipalEntity30", "Navigation01")
                        .WithMany()
                        .HasForeignKey("ForeignKey01")
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne("OwnedEntity28", "Navigation02", b1 =>
                        {
                            b1.Property<Guid>("OwnerId")
                                .HasColumnType("TEXT");

                            b1.HasKey("OwnerId");

                            b1.ToTable("OwnedTable32");

                            b1.WithOwner()
                                .HasForeignKey("OwnerId");

                            // The nested part in OwnedTable33 is keyed by OwnedTable32's OwnerId,
                            // which equals the Entity28 Id.
                            b1.OwnsOne("OwnedEntity29", "Navigation01", b2 =>
                                {
                                    b2.Property<Guid>("OwnerId")
                                        .HasColumnType("TEXT");

                                    b2.Property<string>("Property02")
                                        .IsRequired()
                                        .HasColumnType("TEXT");

                                    b2.Property<string>("Property03")
                                        .IsRequired()
                                        .HasColumnType("TEXT");

                                    b2.HasKey("OwnerId");

                                    b2.ToTable("OwnedTable33");

                                    b2.WithOwner()
                                        .HasForeignKey("OwnerId");
                                });

                            b1.Navigation("Navigation01")
                                .IsRequired();
                        });

                    b.OwnsOne("OwnedEntity30", "Navigation03", b1 =>
                        {
                            b1.Property<Guid>("OwnerId")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Property02")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>("Property03")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey("OwnerId");

                            b1.ToTable("OwnedTable34");

                            b1.WithOwner()
                                .HasForeignKey("OwnerId");
                        });

                    b.Navigation("Navigation02")
                        .IsRequired();

                    b.Navigation("Navigation01");

                    b.Navigation("Navigation03")
                        .IsRequired();
                });

            modelBuilder.Entity("Entity29", b =>
                {
                    // Entity29 links two principals, each through a required ClientCascade
                    // relationship with a collection on the principal side. Deleting either
                    // principal through EF Core removes the tracked Entity29 rows, while the
                    // database keys do not cascade.
                    b.HasOne("PrincipalEntity31", "Navigation01")
                        .WithMany("InverseNavigation06")
                        .HasForeignKey("ForeignKey01")
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne("PrincipalEntity32", "Navigation02")
                        .WithMany("InverseNavigation07")
                        .HasForeignKey("ForeignKey02")
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.Navigation("Navigation01");

                    b.Navigation("Navigation02");
                });

            modelBuilder.Entity("Entity30", b =>
                {
                    // Entity30 has a single required relationship with Cascade, so deleting its
                    // principal removes the matching Table30 rows in the database.
                    b.HasOne("PrincipalEntity33", "Navigation01")
                        .WithMany()
                        .HasForeignKey("ForeignKey01")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Navigation01");
                });

            modelBuilder.Entity("Entity32", b =>
                {
                    // Entity32 has one required Cascade relationship, ForeignKey02, between two
                    // optional ones that fall back to ClientSetNull.
                    b.HasOne("PrincipalEntity34", "Navigation01")
                        .WithMany()
                        .HasForeignKey("ForeignKey01");

                    b.HasOne("PrincipalEntity35", "Navigation02")
                        .WithMany()
                        .HasForeignKey("ForeignKey02")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("PrincipalEntity36", "Navigation03")
                        .WithMany()
                        .HasForeignKey("ForeignKey03");

                    b.Navigation("Navigation01");

                    b.Navigation("Navigation02");

                    b.Navigation("Navigation03");
                });

            modelBuilder.Entity("Entity36", b =>
                {
                    // Entity36's two owned parts share the type OwnedEntity31 but live in
                    // OwnedTable35 and OwnedTable36. Both are required, and their long OwnerId
                    // follows the long key that Entity36 inherits.
                    b.OwnsOne("OwnedEntity31", "Navigation01", b1 =>
                        {
                            b1.Property<long>("OwnerId")
                                .HasColumnType("INTEGER");

                            b1.Property<string>("Property02")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<DateTime>("Property03")
                                .HasColumnType("TEXT");

                            b1.HasKey("OwnerId");

                            b1.ToTable("OwnedTable35");

                            b1.WithOwner()
                                .HasForeignKey("OwnerId");
                        });

                    b.OwnsOne("OwnedEntity31", "Navigation02", b1 =>
                        {
                            b1.Property<long>("OwnerId")
                                .HasColumnType("INTEGER");

                            b1.Property<string>("Property02")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<DateTime>("Property03")
                                .HasColumnType("TEXT");

                            b1.HasKey("OwnerId");

                            b1.ToTable("OwnedTable36");

                            b1.WithOwner()
                                .HasForeignKey("OwnerId");
                        });

                    b.Navigation("Navigation01")
                        .IsRequired();

                    b.Navigation("Navigation02")
                        .IsRequired();
                });

            // Entity06 is named again, and the builder returned is the existing one, so this block
            // only adds Navigation06 and Navigation07 to that type. No relationship or owned type
            // is configured in this block.
            modelBuilder.Entity("Entity06", b =>
                {
                    b.Navigation("Navigation06");

                    b.Navigation("Navigation07");
                });

            // Entity07, Entity11 and Entity28 each get one more navigation in the same way, and
            // Entity24 gets two below.
            modelBuilder.Entity("Entity07", b =>
                {
                    b.Navigation("Navigation04");
                });

            modelBuilder.Entity("Entity11", b =>
                {
                    b.Navigation("Navigation04");
                });

            modelBuilder.Entity("Entity24", b =>
                {
                    b.Navigation("Navigation05");

                    b.Navigation("Navigation06");
                });

            modelBuilder.Entity("Entity28", b =>
                {
                    b.Navigation("Navigation04");
                });
        }
#pragma warning restore 612, 618
    }
}
