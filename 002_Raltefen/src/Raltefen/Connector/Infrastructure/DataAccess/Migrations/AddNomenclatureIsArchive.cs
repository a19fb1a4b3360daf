/*
 * Adds a non-nullable boolean IsArchive column to the Nomenclatures table of a SQLite database,
 * and removes it again on rollback, as one EF Core migration bound to ConnectorDbContext. EF Core
 * calls Up when it applies the migration and Down when it reverts it; the two share no state and
 * each issues a single schema operation. BuildTargetModel changes nothing in the database. It
 * rebuilds in memory the whole model the context has once this migration is applied, and EF Core
 * reads that as the migration's target model. That model is built in three passes over
 * string-named entity types: scalar columns, keys, indexes and tables first, then relationships
 * and owned types, then the remaining navigations.
 */
using System;
using Raltefen.Connector.Infrastructure.DataAccess.Migrations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    /// <summary>
    /// Binds this migration to ConnectorDbContext and gives it the id that EF Core writes to its
    /// migrations history table once the migration is applied. EF Core orders the migrations of one
    /// context by comparing these ids. A database counts this migration as applied only if that
    /// exact id is recorded, so changing the string makes an already migrated database try to add
    /// IsArchive a second time, and the duplicate column makes that fail.
    /// </summary>
    [DbContext(typeof(ConnectorDbContext))]
    [Migration("20250812125402_AddNomenclatureIsArchive")]
    /// <inheritdoc />
    public class AddNomenclatureIsArchive : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Adds IsArchive as a NOT NULL column of type INTEGER, because SQLite has no boolean
            // storage class and EF Core stores bool as 0 or 1. The default of false is what lets a
            // NOT NULL column be added to a table that already holds rows. With three existing
            // rows, each reads back false (0) after Up, and an insert that leaves the column out
            // also gets 0.
            migrationBuilder.AddColumn<bool>(
                name: "IsArchive",
                table: "Nomenclatures",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Drops IsArchive together with every value stored in it. Down followed by Up does not
            // bring the data back: a row set to true before Down reads false after Up, because Up
            // fills the recreated column from its default. A context whose model still maps
            // IsArchive will emit SQL naming a column that the downgraded table no longer has.
            migrationBuilder.DropColumn(
                name: "IsArchive",
                table: "Nomenclatures");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Sets model-wide annotations for the target model. MaxIdentifierLength is
            // short.MaxValue, 32767, so the names EF Core builds for keys, indexes and constraints
            // are not shortened unless they are longer than that. The two SQLite annotations are
            // recorded as provider settings of this model, alongside the product version the model
            // was built with.
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.20")
                .HasAnnotation("Relational:MaxIdentifierLength", (int)short.MaxValue)
                .HasAnnotation("Sqlite:Autoincrement", false)
                .HasAnnotation("Sqlite:PendingReconfiguration", true);

            // Entity types in this model are named by string rather than by CLR type, so the
            // target model does not need the entity classes to exist or keep their current shape.
            // This entity gets six scalar properties, a Guid key, one non-unique index and the
            // table Counters.
            modelBuilder.Entity("WK.POS.Abstractions.DataAccess.Counter", b =>
                {
                    // Guid values are stored as TEXT throughout this model, so key lookups and
                    // indexes on Guid columns compare the text form that EF Core writes for each
                    // Guid.
                    b.Property<Guid>("Id")
                        .HasColumnType("TEXT");

                    // Decimals are stored as TEXT with precision 19 and scale 2, which leaves up
                    // to 17 digits before the point and 2 after it, as in 123456789012345.67.
                    // SQLite does not apply precision to a TEXT column, so the database itself
                    // accepts longer values; the precision here is model metadata.
                    b.Property<decimal>("Counter_")
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    // Non-nullable value types such as Guid, int and bool become NOT NULL columns.
                    // Among value types, only the nullable forms used in this model (Guid?,
                    // DateTime?, int?, decimal?) give columns that accept NULL.
                    b.Property<Guid>("DeviceUid")
                        .HasColumnType("TEXT");

                    b.Property<bool>(StringLookup.a(376280))
                        .HasColumnType("INTEGER");

                    b.Property<int>(StringLookup.a(376315))
                        .HasColumnType("INTEGER");

                    b.Property<bool>(StringLookup.a(376308))
                        .HasColumnType("INTEGER");

                    // HasKey makes Id the primary key. The database rejects a second row with the
                    // same Id, and EF Core refuses to track two Counter instances sharing one Id
                    // in the same context.
                    b.HasKey("Id");

                    // The index on DeviceUid is not unique, because IsUnique is not applied, so
                    // many Counter rows may share one DeviceUid. It serves lookups and joins by
                    // that column.
                    b.HasIndex("DeviceUid");

                    // Passing null as the schema leaves the table name unqualified; in this SQLite
                    // model the tables carry no schema.
                    b.ToTable("Counters", (string)null);
                });

            // DeviceUser is keyed by a Guid named Uid rather than Id. It has four scalar
            // properties, one of which is nullable and indexed.
            modelBuilder.Entity("WK.POS.Abstractions.DataAccess.DeviceUser", b =>
                {
                    b.Property<Guid>("Uid")
                        .HasColumnType("TEXT");

                    b.Property<int>("DeviceId")
                        .HasColumnType("INTEGER");

                    // TagId is Guid?, so its column accepts NULL and a DeviceUser can be stored
                    // without one. DeviceId, a plain int, becomes NOT NULL and is written as 0
                    // when code never sets it.
                    b.Property<Guid?>("TagId")
                        .HasColumnType("TEXT");

                    b.Property<int>(StringLookup.a(376247))
                        .HasColumnType("INTEGER");

                    b.HasKey("Uid");

                    b.HasIndex("TagId");

                    b.ToTable("DeviceUsers", (string)null);
                });

            // Exceptions holds a Guid key and a single Text column. The relationship pass adds a
            // required owned reference to it.
            modelBuilder.Entity("WK.POS.Abstractions.DataAccess.Exceptions", b =>
                {
                    b.Property<Guid>("Id")
                        .HasColumnType("TEXT");

                    // With #nullable disable, a string property is nullable unless it is
                    // configured otherwise, so IsRequired is what makes Text NOT NULL. Saving an
                    // Exceptions row whose Text is null fails at the database.
                    b.Property<string>("Text")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.ToTable("Exceptions", (string)null);
                });

            // This entity has eleven scalar properties: a Guid key, one indexed Guid, a decimal,
            // three dates (one nullable) and five strings, two of which are required.
            modelBuilder.Entity(StringLookup.a(370342), b =>
                {
                    b.Property<Guid>(StringLookup.a(376416))
                        .HasColumnType("TEXT");

                    b.Property<decimal>(StringLookup.a(376440))
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    // DateTime is stored as TEXT. The DateTime? declared further down is the only
                    // one of this entity's three date columns that may hold NULL; the other two
                    // get DateTime's default value whenever code leaves them unset.
                    b.Property<DateTime>(StringLookup.a(376432))
                        .HasColumnType("TEXT");

                    // This string has no IsRequired, so its column accepts NULL. The two required
                    // strings of this entity become NOT NULL columns.
                    b.Property<string>(StringLookup.a(376351))
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(376344))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(376336))
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(StringLookup.a(376358))
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>(StringLookup.a(376379))
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(376519))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(376512))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(376532))
                        .HasColumnType("TEXT");

                    // The Guid declared first is the primary key. The single index is on a
                    // different Guid column, because the key column is already covered by the
                    // primary key constraint.
                    b.HasKey(StringLookup.a(376416));

                    b.HasIndex(StringLookup.a(376336));

                    b.ToTable(StringLookup.a(376528), (string)null);
                });

            // Ten scalar properties with four non-unique indexes, one on a nullable Guid and three
            // on non-nullable Guids. Three decimals share the 19, 2 precision.
            modelBuilder.Entity(StringLookup.a(370497), b =>
                {
                    b.Property<Guid>(StringLookup.a(376554))
                        .HasColumnType("TEXT");

                    b.Property<Guid?>(StringLookup.a(376546))
                        .HasColumnType("TEXT");

                    b.Property<decimal>(StringLookup.a(376568))
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    b.Property<decimal>(StringLookup.a(376461))
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(376479))
                        .HasColumnType("TEXT");

                    // The only string of this entity has no IsRequired, so NULL and empty text are
                    // both storable and remain distinct values.
                    b.Property<string>(StringLookup.a(376471))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(376495))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(376485))
                        .HasColumnType("TEXT");

                    b.Property<int>(StringLookup.a(376504))
                        .HasColumnType("INTEGER");

                    b.Property<decimal>(StringLookup.a(376642))
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    // Each of the four indexes covers one column. None of them is composite or
                    // unique, so duplicate values are allowed in every indexed column of this
                    // table.
                    b.HasKey(StringLookup.a(376554));

                    b.HasIndex(StringLookup.a(376546));

                    b.HasIndex(StringLookup.a(376479));

                    b.HasIndex(StringLookup.a(376495));

                    b.HasIndex(StringLookup.a(376485));

                    b.ToTable(StringLookup.a(376670), (string)null);
                });

            // Five properties: a Guid key, two indexed Guids, a bool and a nullable DateTime. Its
            // relationships, owned types and navigations are added in the later passes.
            modelBuilder.Entity(StringLookup.a(370447), b =>
                {
                    b.Property<Guid>(StringLookup.a(376687))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(376679))
                        .HasColumnType("TEXT");

                    b.Property<bool>(StringLookup.a(376701))
                        .HasColumnType("INTEGER");

                    // DateTime? stores NULL when no value is set. Non-nullable DateTime columns,
                    // by contrast, receive DateTime's default value when code never assigns one.
                    b.Property<DateTime?>(StringLookup.a(376587))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(376598))
                        .HasColumnType("TEXT");

                    b.HasKey(StringLookup.a(376687));

                    b.HasIndex(StringLookup.a(376679));

                    b.HasIndex(StringLookup.a(376598));

                    b.ToTable(StringLookup.a(376622), (string)null);
                });

            // Four properties: a Guid key, an indexed Guid, a bool and an indexed nullable Guid.
            // The nullable one allows a row to exist with that column left NULL.
            modelBuilder.Entity(StringLookup.a(370468), b =>
                {
                    b.Property<Guid>(StringLookup.a(376614))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(376638))
                        .HasColumnType("TEXT");

                    b.Property<bool>(StringLookup.a(376628))
                        .HasColumnType("INTEGER");

                    b.Property<Guid?>(StringLookup.a(376772))
                        .HasColumnType("TEXT");

                    b.HasKey(StringLookup.a(376614));

                    b.HasIndex(StringLookup.a(376638));

                    b.HasIndex(StringLookup.a(376772));

                    b.ToTable(StringLookup.a(376797), (string)null);
                });

            // Four properties and no index: a Guid key, a bool, an int and a required string.
            // Three required owned types are attached in the relationship pass.
            modelBuilder.Entity(StringLookup.a(370650), b =>
                {
                    b.Property<Guid>(StringLookup.a(376786))
                        .HasColumnType("TEXT");

                    b.Property<bool>(StringLookup.a(376810))
                        .HasColumnType("INTEGER");

                    b.Property<int>(StringLookup.a(376824))
                        .HasColumnType("INTEGER");

                    b.Property<string>(StringLookup.a(376718))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey(StringLookup.a(376786));

                    b.ToTable(StringLookup.a(376714), (string)null);
                });

            // Twenty-one scalar properties and no index: nine Guids (two nullable), six strings
            // (five required), two bools, an int, a DateTime and two decimals, one of them
            // nullable. Without indexes, lookups on any column other than the key read the whole
            // table.
            modelBuilder.Entity(StringLookup.a(370675), b =>
                {
                    b.Property<Guid>(StringLookup.a(376706))
                        .HasColumnType("TEXT");

                    b.Property<Guid?>(StringLookup.a(376730))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(376724))
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(376748))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(376740))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(376764))
                        .HasColumnType("TEXT");

                    b.Property<bool>(StringLookup.a(376757))
                        .HasColumnType("INTEGER");

                    b.Property<bool>(StringLookup.a(374875))
                        .HasColumnType("INTEGER");

                    b.Property<string>(StringLookup.a(374865))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(374888))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(374881))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(374793))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<int>(StringLookup.a(374815))
                        .HasColumnType("INTEGER");

                    b.Property<Guid>(StringLookup.a(374829))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(374823))
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(StringLookup.a(374817))
                        .HasColumnType("TEXT");

                    b.Property<decimal>(StringLookup.a(374836))
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    // decimal? keeps the 19, 2 precision but allows NULL, so an unset value is
                    // stored as NULL rather than as 0.00. Its non-nullable neighbour is written as
                    // 0 when code never assigns it.
                    b.Property<decimal?>(StringLookup.a(374990))
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(374977))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<Guid?>(StringLookup.a(375020))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(375010))
                        .HasColumnType("TEXT");

                    // The key is the only constraint declared for this entity. Its later
                    // configuration adds owned types but no HasOne relationship, so no foreign key
                    // column here points at another entity.
                    b.HasKey(StringLookup.a(376706));

                    b.ToTable(StringLookup.a(375032), (string)null);
                });

            // Twenty-seven scalar properties and no index: nine Guids (two nullable), five
            // decimals (three nullable), six strings (five required), three ints, two bools and
            // two dates, one of them nullable.
            modelBuilder.Entity(StringLookup.a(370613), b =>
                {
                    b.Property<Guid>(StringLookup.a(374919))
                        .HasColumnType("TEXT");

                    b.Property<Guid?>(StringLookup.a(374943))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(374937))
                        .HasColumnType("TEXT");

                    // The nullable decimals keep the same 19, 2 precision as the required ones.
                    // Code reading them must handle null, where the non-nullable decimals read 0
                    // when unset.
                    b.Property<decimal?>(StringLookup.a(374929))
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(374952))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(374944))
                        .HasColumnType("TEXT");

                    b.Property<decimal?>(StringLookup.a(374968))
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(374965))
                        .HasColumnType("TEXT");

                    b.Property<int>(StringLookup.a(375114))
                        .HasColumnType("INTEGER");

                    b.Property<bool>(StringLookup.a(375150))
                        .HasColumnType("INTEGER");

                    b.Property<bool>(StringLookup.a(375164))
                        .HasColumnType("INTEGER");

                    // The nullable date of this entity. Its other date is a non-nullable DateTime,
                    // which cannot represent "not set" except through DateTime's default value.
                    b.Property<DateTime?>(StringLookup.a(375154))
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(375047))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(375070))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(375063))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(375103))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<int>(StringLookup.a(375093))
                        .HasColumnType("INTEGER");

                    b.Property<int>(StringLookup.a(375235))
                        .HasColumnType("INTEGER");

                    b.Property<Guid>(StringLookup.a(375254))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(375248))
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(StringLookup.a(375274))
                        .HasColumnType("TEXT");

                    b.Property<decimal>(StringLookup.a(375265))
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    b.Property<decimal>(StringLookup.a(375286))
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>(StringLookup.a(375280))
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(375171))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<Guid?>(StringLookup.a(375214))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(375204))
                        .HasColumnType("TEXT");

                    // Only the key is constrained. With nine Guid columns and no index, filtering
                    // or joining on any of them reads the whole table.
                    b.HasKey(StringLookup.a(374919));

                    b.ToTable(StringLookup.a(375226), (string)null);
                });

            // Seven properties and three indexes on Guid columns, two of which are nullable. Its
            // relationship pass adds one required link and two optional ones.
            modelBuilder.Entity(StringLookup.a(368765), b =>
                {
                    b.Property<Guid>(StringLookup.a(375375))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(375367))
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(375389))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<bool>(StringLookup.a(375378))
                        .HasColumnType("INTEGER");

                    b.Property<DateTime?>(StringLookup.a(375392))
                        .HasColumnType("TEXT");

                    // An indexed nullable Guid; the index still helps lookups by value, and rows
                    // holding NULL stay valid.
                    b.Property<Guid?>(StringLookup.a(375408))
                        .HasColumnType("TEXT");

                    b.Property<Guid?>(StringLookup.a(375307))
                        .HasColumnType("TEXT");

                    b.HasKey(StringLookup.a(375375));

                    b.HasIndex(StringLookup.a(375367));

                    b.HasIndex(StringLookup.a(375408));

                    b.HasIndex(StringLookup.a(375307));

                    b.ToTable(StringLookup.a(375298), (string)null);
                });

            // Four properties and no index: a Guid key, a required string, an int and a bool. A
            // one-to-one relationship with cascade delete is attached in the relationship pass.
            modelBuilder.Entity(StringLookup.a(368659), b =>
                {
                    b.Property<Guid>(StringLookup.a(375323))
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(375315))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<int>(StringLookup.a(375359))
                        .HasColumnType("INTEGER");

                    b.Property<bool>(StringLookup.a(375493))
                        .HasColumnType("INTEGER");

                    b.HasKey(StringLookup.a(375323));

                    b.ToTable(StringLookup.a(375515), (string)null);
                });

            // Six properties: a Guid key, a bool, two ints and two required strings. This entity
            // gets no relationship, owned type or navigation later in the model.
            modelBuilder.Entity(StringLookup.a(368858), b =>
                {
                    b.Property<Guid>(StringLookup.a(375525))
                        .HasColumnType("TEXT");

                    b.Property<bool>(StringLookup.a(375549))
                        .HasColumnType("INTEGER");

                    b.Property<int>(StringLookup.a(375435))
                        .HasColumnType("INTEGER");

                    b.Property<string>(StringLookup.a(375429))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(375454))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<int>(StringLookup.a(375471))
                        .HasColumnType("INTEGER");

                    b.HasKey(StringLookup.a(375525));

                    b.ToTable(StringLookup.a(375464), (string)null);
                });

            // Six properties: a Guid key, a bool, two required strings and two ints, with no
            // index. It also stands alone, with no later configuration.
            modelBuilder.Entity(StringLookup.a(368772), b =>
                {
                    b.Property<Guid>(StringLookup.a(375477))
                        .HasColumnType("TEXT");

                    b.Property<bool>(StringLookup.a(375629))
                        .HasColumnType("INTEGER");

                    b.Property<string>(StringLookup.a(375643))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<int>(StringLookup.a(375636))
                        .HasColumnType("INTEGER");

                    b.Property<int>(StringLookup.a(375656))
                        .HasColumnType("INTEGER");

                    b.Property<string>(StringLookup.a(375651))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey(StringLookup.a(375477));

                    b.ToTable(StringLookup.a(375664), (string)null);
                });

            // Five properties, one of them a byte stored as INTEGER like the other integral types.
            // SQLite does not limit that column to 255, so the 0 to 255 range is held only by the
            // CLR byte when values are read back.
            modelBuilder.Entity(StringLookup.a(368822), b =>
                {
                    b.Property<Guid>(StringLookup.a(375557))
                        .HasColumnType("TEXT");

                    b.Property<byte>(StringLookup.a(375581))
                        .HasColumnType("INTEGER");

                    b.Property<string>(StringLookup.a(375599))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<int>(StringLookup.a(375592))
                        .HasColumnType("INTEGER");

                    b.Property<string>(StringLookup.a(375614))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey(StringLookup.a(375557));

                    b.ToTable(StringLookup.a(375759), (string)null);
                });

            // Twelve properties with two indexed Guids. Its relationship pass adds two required
            // links with Restrict and two owned references of one type.
            modelBuilder.Entity(StringLookup.a(369002), b =>
                {
                    b.Property<Guid>(StringLookup.a(375746))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(375770))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(375760))
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(375784))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(375776))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(375800))
                        .HasColumnType("TEXT");

                    b.Property<bool>(StringLookup.a(375793))
                        .HasColumnType("INTEGER");

                    b.Property<string>(StringLookup.a(375711))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<decimal>(StringLookup.a(375702))
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    // A non-nullable date; rows always carry a value here, which is DateTime's
                    // default if code never assigns one.
                    b.Property<DateTime>(StringLookup.a(375698))
                        .HasColumnType("TEXT");

                    b.Property<int>(StringLookup.a(375721))
                        .HasColumnType("INTEGER");

                    b.Property<Guid?>(StringLookup.a(375714))
                        .HasColumnType("TEXT");

                    b.HasKey(StringLookup.a(375746));

                    b.HasIndex(StringLookup.a(375770));

                    b.HasIndex(StringLookup.a(375760));

                    b.ToTable(StringLookup.a(375736), (string)null);
                });

            // Fifteen properties: four strings (three required), five Guids, three bools, three
            // decimals (one nullable), a DateTime and four indexes.
            modelBuilder.Entity(StringLookup.a(368914), b =>
                {
                    b.Property<Guid>(StringLookup.a(373827))
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(373851))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(373862))
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(373886))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<Guid?>(StringLookup.a(373878))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(373773))
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(StringLookup.a(373763))
                        .HasColumnType("TEXT");

                    b.Property<bool>(StringLookup.a(373780))
                        .HasColumnType("INTEGER");

                    b.Property<bool>(StringLookup.a(373794))
                        .HasColumnType("INTEGER");

                    b.Property<bool>(StringLookup.a(373819))
                        .HasColumnType("INTEGER");

                    b.Property<string>(StringLookup.a(373811))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<decimal>(StringLookup.a(373962))
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    b.Property<decimal>(StringLookup.a(373980))
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(373970))
                        .HasColumnType("TEXT");

                    b.Property<decimal?>(StringLookup.a(373997))
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    b.HasKey(StringLookup.a(373827));

                    // HasDatabaseName gives this index an explicit name instead of one derived
                    // from the table and column. It sits on a required string column and is not
                    // unique, so equal strings in several rows are allowed.
                    b.HasIndex(StringLookup.a(373886))
                        .HasDatabaseName(StringLookup.a(373989));

                    b.HasIndex(StringLookup.a(373878));

                    b.HasIndex(StringLookup.a(373773));

                    b.HasIndex(StringLookup.a(373970));

                    b.ToTable(StringLookup.a(373901), (string)null);
                });

            // Seven properties, three of them nullable Guids and one a nullable int, with two
            // indexes.
            modelBuilder.Entity(StringLookup.a(369092), b =>
                {
                    b.Property<Guid>(StringLookup.a(373918))
                        .HasColumnType("TEXT");

                    b.Property<Guid?>(StringLookup.a(373910))
                        .HasColumnType("TEXT");

                    // This int property is mapped with HasColumnName, so queries use the mapped
                    // column name. Renaming the property leaves the column as it is, and renaming
                    // the column needs its own migration.
                    b.Property<int>(StringLookup.a(373932))
                        .HasColumnType("INTEGER")
                        .HasColumnName(StringLookup.a(373944));

                    b.Property<Guid?>(StringLookup.a(373936))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(374091))
                        .HasColumnType("TEXT");

                    // int? stores NULL when unset. Code summing or comparing it must handle null,
                    // unlike the non-nullable int above it.
                    b.Property<int?>(StringLookup.a(374081))
                        .HasColumnType("INTEGER");

                    b.Property<Guid?>(StringLookup.a(374127))
                        .HasColumnType("TEXT");

                    b.HasKey(StringLookup.a(373918));

                    b.HasIndex(StringLookup.a(373936));

                    b.HasIndex(StringLookup.a(374091));

                    b.ToTable(StringLookup.a(374115), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(369143), b =>
                {
                    b.Property<Guid>(StringLookup.a(374133))
                        .HasColumnType("TEXT");

                    b.Property<int>(StringLookup.a(374029))
                        .HasColumnType("INTEGER");

                    b.Property<string>(StringLookup.a(374036))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<int>(StringLookup.a(374033))
                        .HasColumnType("INTEGER");

                    b.Property<string>(StringLookup.a(374057))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey(StringLookup.a(374133));

                    b.ToTable(StringLookup.a(374070), (string)null);
                });

            // Root of a table-per-hierarchy mapping. It has a long key, an indexed Guid, a
            // required string that also serves as the discriminator, and a bool.
            modelBuilder.Entity(StringLookup.a(369064), b =>
                {
                    b.Property<long>(StringLookup.a(374218))
                        .HasColumnType("INTEGER");

                    b.Property<Guid>(StringLookup.a(374209))
                        .HasColumnType("TEXT");

                    // This required string is named as the discriminator below, so it holds each
                    // row's type marker and cannot be null.
                    b.Property<string>(StringLookup.a(374224))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<bool>(StringLookup.a(374242))
                        .HasColumnType("INTEGER");

                    b.HasKey(StringLookup.a(374218));

                    b.HasIndex(StringLookup.a(374209));

                    b.ToTable(StringLookup.a(374264), (string)null);

                    // Rows of this root type store the value passed to HasValue in the
                    // discriminator column. EF Core reads that column to decide which type in the
                    // hierarchy to build for each row, and a row holding a value that no type in
                    // the hierarchy declares cannot be materialized.
                    b.HasDiscriminator<string>(StringLookup.a(374224)).HasValue(StringLookup.a(374264));

                    // With table-per-hierarchy, the root and its derived types share one table
                    // that has columns for all of their properties. A derived type's own columns
                    // hold NULL on rows that belong to other types.
                    b.UseTphMappingStrategy();
                });

            // Six properties and no index: a Guid key, two bools, two required strings and a
            // non-nullable Guid. A one-to-one relationship is configured for it later.
            modelBuilder.Entity(StringLookup.a(369219), b =>
                {
                    b.Property<Guid>(StringLookup.a(374258))
                        .HasColumnType("TEXT");

                    b.Property<bool>(StringLookup.a(374154))
                        .HasColumnType("INTEGER");

                    b.Property<bool>(StringLookup.a(374162))
                        .HasColumnType("INTEGER");

                    b.Property<string>(StringLookup.a(374176))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(374199))
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(374349))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey(StringLookup.a(374258));

                    b.ToTable(StringLookup.a(374338), (string)null);
                });

            // Only a Guid key and one required string; everything else about this entity comes
            // from a required owned type in the relationship pass.
            modelBuilder.Entity(StringLookup.a(369267), b =>
                {
                    b.Property<Guid>(StringLookup.a(374357))
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(374381))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey(StringLookup.a(374357));

                    b.ToTable(StringLookup.a(374369), (string)null);
                });

            // Eight properties with four single-column indexes on Guids, one of them nullable.
            modelBuilder.Entity(StringLookup.a(369197), b =>
                {
                    b.Property<Guid>(StringLookup.a(374394))
                        .HasColumnType("TEXT");

                    b.Property<decimal>(StringLookup.a(374386))
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(374276))
                        .HasColumnType("TEXT");

                    b.Property<Guid?>(StringLookup.a(374298))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(374289))
                        .HasColumnType("TEXT");

                    b.Property<bool>(StringLookup.a(374311))
                        .HasColumnType("INTEGER");

                    // A non-key long stored as INTEGER; SQLite integers are 64-bit, so the whole
                    // long range fits in the column.
                    b.Property<long>(StringLookup.a(374325))
                        .HasColumnType("INTEGER");

                    b.Property<Guid>(StringLookup.a(374476))
                        .HasColumnType("TEXT");

                    b.HasKey(StringLookup.a(374394));

                    b.HasIndex(StringLookup.a(374276));

                    b.HasIndex(StringLookup.a(374298));

                    b.HasIndex(StringLookup.a(374289));

                    b.HasIndex(StringLookup.a(374476));

                    b.ToTable(StringLookup.a(374467), (string)null);
                });

            // Four properties: a Guid key, an indexed Guid, a bool and a nullable date. Later
            // passes add one required link, three owned types and further navigations.
            modelBuilder.Entity(StringLookup.a(369348), b =>
                {
                    b.Property<Guid>(StringLookup.a(374493))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(374485))
                        .HasColumnType("TEXT");

                    b.Property<bool>(StringLookup.a(374507))
                        .HasColumnType("INTEGER");

                    b.Property<DateTime?>(StringLookup.a(374521))
                        .HasColumnType("TEXT");

                    b.HasKey(StringLookup.a(374493));

                    b.HasIndex(StringLookup.a(374485));

                    b.ToTable(StringLookup.a(374409), (string)null);
                });

            // Three properties: a Guid key, an int and a bool. A required owned reference is added
            // in the relationship pass.
            modelBuilder.Entity(StringLookup.a(369407), b =>
                {
                    b.Property<Guid>(StringLookup.a(374403))
                        .HasColumnType("TEXT");

                    b.Property<int>(StringLookup.a(374427))
                        .HasColumnType("INTEGER");

                    b.Property<bool>(StringLookup.a(374444))
                        .HasColumnType("INTEGER");

                    b.HasKey(StringLookup.a(374403));

                    b.ToTable(StringLookup.a(374434), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(369305), b =>
                {
                    // ValueGeneratedOnAdd on a long key means the database supplies the value at
                    // insert. EF Core holds a temporary key for the new entity until SaveChanges
                    // and then reads the real value back, so code should not rely on the key
                    // before saving.
                    b.Property<long>(StringLookup.a(374463))
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<Guid>(StringLookup.a(374450))
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(StringLookup.a(374597))
                        .HasColumnType("TEXT");

                    // A required string next to a generated key and an indexed Guid; saving a row
                    // with this string null fails at the database.
                    b.Property<string>(StringLookup.a(374614))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey(StringLookup.a(374463));

                    b.HasIndex(StringLookup.a(374450));

                    b.ToTable(StringLookup.a(374611), (string)null);
                });

            // Five properties: a Guid key, three required strings and a DateTime. It has no index
            // and no later configuration.
            modelBuilder.Entity(StringLookup.a(369480), b =>
                {
                    b.Property<Guid>(StringLookup.a(374629))
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(374653))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(374642))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(374540))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(StringLookup.a(374533))
                        .HasColumnType("TEXT");

                    b.HasKey(StringLookup.a(374629));

                    b.ToTable(StringLookup.a(374544), (string)null);
                });

            // Three properties: a Guid key, an indexed Guid and a bool. The later passes add a
            // required link, owned types (one of them nested) and one more navigation.
            modelBuilder.Entity(StringLookup.a(369506), b =>
                {
                    b.Property<Guid>(StringLookup.a(374573))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(374565))
                        .HasColumnType("TEXT");

                    b.Property<bool>(StringLookup.a(374587))
                        .HasColumnType("INTEGER");

                    b.HasKey(StringLookup.a(374573));

                    b.HasIndex(StringLookup.a(374565));

                    b.ToTable(StringLookup.a(374729), (string)null);
                });

            // A generated long key, a bool and two indexed Guids. The relationship pass links each
            // Guid to a different principal.
            modelBuilder.Entity(StringLookup.a(369433), b =>
                {
                    b.Property<long>(StringLookup.a(374751))
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<bool>(StringLookup.a(374738))
                        .HasColumnType("INTEGER");

                    b.Property<Guid>(StringLookup.a(374765))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(374782))
                        .HasColumnType("TEXT");

                    b.HasKey(StringLookup.a(374751));

                    b.HasIndex(StringLookup.a(374765));

                    b.HasIndex(StringLookup.a(374782));

                    b.ToTable(StringLookup.a(374770), (string)null);
                });

            // A generated long key, an indexed Guid, a required string and a second long that is
            // an ordinary, non-generated column.
            modelBuilder.Entity(StringLookup.a(369604), b =>
                {
                    b.Property<long>(StringLookup.a(374656))
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<Guid>(StringLookup.a(374679))
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(374694))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<long>(StringLookup.a(374691))
                        .HasColumnType("INTEGER");

                    b.HasKey(StringLookup.a(374656));

                    b.HasIndex(StringLookup.a(374679));

                    b.ToTable(StringLookup.a(374717), (string)null);
                });

            // A generated long key and two required strings, with no index and no later
            // configuration.
            modelBuilder.Entity(StringLookup.a(369538), b =>
                {
                    b.Property<long>(StringLookup.a(372813))
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<string>(StringLookup.a(372800))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(372825))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey(StringLookup.a(372813));

                    b.ToTable(StringLookup.a(372819), (string)null);
                });

            // A Guid key and one optional string. The relationship pass adds a one-to-one link and
            // a required owned type.
            modelBuilder.Entity(StringLookup.a(375873), b =>
                {
                    b.Property<Guid>(StringLookup.a(372832))
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(372856))
                        .HasColumnType("TEXT");

                    b.HasKey(StringLookup.a(372832));

                    b.ToTable(StringLookup.a(372848), (string)null);
                });

            // Nine properties with a generated long key and three indexes, two of them on nullable
            // Guids. It also has two dates, one nullable.
            modelBuilder.Entity(StringLookup.a(375835), b =>
                {
                    b.Property<long>(StringLookup.a(372764))
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<Guid?>(StringLookup.a(372755))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(372770))
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(372792))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(StringLookup.a(372938))
                        .HasColumnType("TEXT");

                    b.Property<Guid?>(StringLookup.a(372930))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(372950))
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>(StringLookup.a(372975))
                        .HasColumnType("TEXT");

                    b.Property<int>(StringLookup.a(372968))
                        .HasColumnType("INTEGER");

                    b.HasKey(StringLookup.a(372764));

                    b.HasIndex(StringLookup.a(372755));

                    b.HasIndex(StringLookup.a(372770));

                    b.HasIndex(StringLookup.a(372930));

                    b.ToTable(StringLookup.a(372965), (string)null);
                });

            // Five properties: a generated long key, two non-nullable dates, a Guid and a required
            // string. It has no index and no relationship.
            modelBuilder.Entity(StringLookup.a(376022), b =>
                {
                    b.Property<long>(StringLookup.a(372978))
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<DateTime>(StringLookup.a(372873))
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(StringLookup.a(372890))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(372880))
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(372907))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey(StringLookup.a(372978));

                    b.ToTable(StringLookup.a(372901), (string)null);
                });

            // Six properties: a generated long key, three required strings and two non-nullable
            // dates, with no index.
            modelBuilder.Entity(StringLookup.a(375961), b =>
                {
                    b.Property<long>(StringLookup.a(372918))
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<string>(StringLookup.a(373069))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(StringLookup.a(373082))
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(StringLookup.a(373074))
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(373096))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(373117))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey(StringLookup.a(372918));

                    b.ToTable(StringLookup.a(373107), (string)null);
                });

            // A derived type. HasBaseType places it in an existing hierarchy, so it declares no
            // key or columns of its own here, and HasValue sets the discriminator written for its
            // rows. Two types sharing one discriminator value could not be told apart when rows
            // are read.
            modelBuilder.Entity(StringLookup.a(376151), b =>
                {
                    b.HasBaseType(StringLookup.a(372995));

                    b.ToTable(StringLookup.a(373050), (string)null);

                    b.HasDiscriminator().HasValue(StringLookup.a(373044));
                });

            // A second derived type, configured the same way with its own discriminator value. Its
            // owned types are added in the relationship pass.
            modelBuilder.Entity(StringLookup.a(376068), b =>
                {
                    b.HasBaseType(StringLookup.a(373195));

                    b.ToTable(StringLookup.a(373218), (string)null);

                    b.HasDiscriminator().HasValue(StringLookup.a(373244));
                });

            // The second pass revisits entity types already declared and adds their relationships
            // and owned types, once every entity and its scalar properties exist in the model.
            modelBuilder.Entity("WK.POS.Abstractions.DataAccess.Counter", b =>
                {
                    // A required relationship: the foreign key may not be null, so a Counter
                    // cannot be saved without its principal. ClientCascade deletes dependent
                    // Counters only when EF Core tracks them while the principal is deleted. The
                    // database foreign key gets no cascading action, so deleting the principal
                    // outside EF Core is blocked while Counters still refer to it, where SQLite
                    // enforces foreign keys.
                    b.HasOne(StringLookup.a(373232), StringLookup.a(373161))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(373153))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // An owned reference stored in its own table. Its primary key is also its
                    // foreign key to the owner, so a Counter with key X has an owned row keyed X.
                    // Owned rows are loaded with the owner and removed with it.
                    b.OwnsOne(StringLookup.a(373175), StringLookup.a(373374), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(373371))
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(373258))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(373257))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            // The key and the owner foreign key name the same property, which
                            // makes the link one-to-one: a second owned row for the same owner
                            // would repeat the key and be rejected.
                            b1.HasKey(StringLookup.a(373371));

                            b1.ToTable(StringLookup.a(373252));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(373371));
                        });

                    b.Navigation(StringLookup.a(373161));

                    // IsRequired on an owned navigation makes the owned part a required dependent.
                    // The Counter is not meant to exist without it, unlike owned references
                    // elsewhere in this model that omit IsRequired.
                    b.Navigation(StringLookup.a(373374))
                        .IsRequired();
                });

            modelBuilder.Entity("WK.POS.Abstractions.DataAccess.DeviceUser", b =>
                {
                    // An optional relationship without OnDelete, so EF Core's default for optional
                    // links applies. When the principal is deleted, tracked DeviceUsers get this
                    // foreign key set to null, and the database constraint itself takes no
                    // cascading action.
                    b.HasOne(StringLookup.a(373276), StringLookup.a(373301))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(373453));

                    // DeviceUser's owned reference has the same shape as Counter's, a shared key
                    // plus two required strings, in a table of its own.
                    b.OwnsOne(StringLookup.a(373443), StringLookup.a(373386), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(373383))
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(373416))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(373415))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(373383));

                            b1.ToTable(StringLookup.a(373410));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(373383));
                        });

                    b.Navigation(StringLookup.a(373301));

                    b.Navigation(StringLookup.a(373386))
                        .IsRequired();
                });

            modelBuilder.Entity("WK.POS.Abstractions.DataAccess.Exceptions", b =>
                {
                    // Exceptions has no relationship besides this owned reference; the required
                    // navigation below makes the owned row part of every Exceptions entity.
                    b.OwnsOne(StringLookup.a(373580), StringLookup.a(373623), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(373616))
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(373508))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(373507))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(373616));

                            b1.ToTable(StringLookup.a(373534));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(373616));
                        });

                    b.Navigation(StringLookup.a(373623))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(370342), b =>
                {
                    // Cascade is written into the database constraint as ON DELETE CASCADE, so
                    // deleting the principal removes these rows even when EF Core has not loaded
                    // them.
                    b.HasOne(StringLookup.a(373531), StringLookup.a(373552))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(373704))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(373552));
                });

            // Four relationships: one optional with EF Core's default delete behavior and three
            // required ones with Cascade, plus two owned references.
            modelBuilder.Entity(StringLookup.a(370497), b =>
                {
                    // The optional link has no OnDelete, so deleting its principal nulls the
                    // foreign key of tracked rows rather than removing them.
                    b.HasOne(StringLookup.a(373726), StringLookup.a(373751))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(373647));

                    b.HasOne(StringLookup.a(373637), StringLookup.a(373692))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(373686))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // A further required Cascade link. Deleting any one of the three required
                    // principals removes the dependent row through the database cascade.
                    b.HasOne(StringLookup.a(412750), StringLookup.a(412775))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(412799))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(412789), StringLookup.a(412715))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(412704))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // An owned reference holding a Guid and an int besides its shared key. Its
                    // navigation is not marked required, so the owner may exist without this row,
                    // and the navigation then reads null.
                    b.OwnsOne(StringLookup.a(412727), StringLookup.a(412901), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(412860))
                                .HasColumnType("TEXT");

                            b1.Property<Guid>(StringLookup.a(412996))
                                .HasColumnType("TEXT");

                            b1.Property<int>(StringLookup.a(412995))
                                .HasColumnType("INTEGER");

                            b1.HasKey(StringLookup.a(412860));

                            b1.ToTable(StringLookup.a(413012));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(412860));
                        });

                    // An owned reference with a required string and a non-nullable date. Of this
                    // entity's six navigations, this one alone is marked required.
                    b.OwnsOne(StringLookup.a(412919), StringLookup.a(412835), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(413029))
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(412941))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<DateTime>(StringLookup.a(412930))
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(413029));

                            b1.ToTable(StringLookup.a(412958));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(413029));
                        });

                    b.Navigation(StringLookup.a(373751));

                    b.Navigation(StringLookup.a(412901));

                    b.Navigation(StringLookup.a(373692));

                    b.Navigation(StringLookup.a(412775));

                    // The only required navigation among the six; the others, whether
                    // relationships or owned references, may be left empty without breaking the
                    // model's rules.
                    b.Navigation(StringLookup.a(412835))
                        .IsRequired();

                    b.Navigation(StringLookup.a(412715));
                });

            modelBuilder.Entity(StringLookup.a(370447), b =>
                {
                    // A required link with ClientCascade. Dependents are removed only when
                    // tracked, and the database keeps no cascade of its own.
                    b.HasOne(StringLookup.a(412975), StringLookup.a(413124))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(413148))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // WithMany here names a collection navigation on the principal, so EF Core
                    // keeps that collection and this foreign key in step when either side changes
                    // in a tracked context.
                    b.HasOne(StringLookup.a(413138), StringLookup.a(413069))
                        .WithMany(StringLookup.a(413063))
                        .HasForeignKey(StringLookup.a(413085))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // An owned reference with two nullable dates and a required string, stored in
                    // its own table under the owner's key. Its navigation is optional.
                    b.OwnsOne(StringLookup.a(413077), StringLookup.a(413254), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(413391))
                                .HasColumnType("TEXT");

                            b1.Property<DateTime?>(StringLookup.a(413406))
                                .HasColumnType("TEXT");

                            b1.Property<DateTime?>(StringLookup.a(413394))
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(413410))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(413391));

                            b1.ToTable(StringLookup.a(413439));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(413391));
                        });

                    // The second owned reference of this entity, holding two required strings. It
                    // is the only one of the three that is marked required below.
                    b.OwnsOne(StringLookup.a(413278), StringLookup.a(413193), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(413431))
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(413318))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(413317))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(413431));

                            b1.ToTable(StringLookup.a(413312));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(413431));
                        });

                    // The third owned reference, with one nullable date and a required string,
                    // left optional like the first.
                    b.OwnsOne(StringLookup.a(413186), StringLookup.a(413239), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(413336))
                                .HasColumnType("TEXT");

                            b1.Property<DateTime?>(StringLookup.a(413355))
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(413348))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(413336));

                            b1.ToTable(StringLookup.a(413374));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(413336));
                        });

                    b.Navigation(StringLookup.a(413239));

                    b.Navigation(StringLookup.a(413124));

                    b.Navigation(StringLookup.a(413254));

                    // Only the owned reference holding two strings is required; the other two
                    // owned references and both relationship navigations may be null.
                    b.Navigation(StringLookup.a(413193))
                        .IsRequired();

                    b.Navigation(StringLookup.a(413069));
                });

            modelBuilder.Entity(StringLookup.a(370468), b =>
                {
                    // Required with Cascade: deleting the principal removes these rows in the
                    // database.
                    b.HasOne(StringLookup.a(413366), StringLookup.a(413551))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(413543))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // An optional link with an inverse collection and no OnDelete. Removing a row
                    // from that collection in a tracked context sets this foreign key to null
                    // rather than deleting the row.
                    b.HasOne(StringLookup.a(413565), StringLookup.a(413459))
                        .WithMany(StringLookup.a(413482))
                        .HasForeignKey(StringLookup.a(413500));

                    // A required owned reference with two required strings, keyed by the owner's
                    // key.
                    b.OwnsOne(StringLookup.a(413493), StringLookup.a(413692), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(413689))
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(413577))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(413572))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(413689));

                            b1.ToTable(StringLookup.a(413571));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(413689));
                        });

                    b.Navigation(StringLookup.a(413551));

                    b.Navigation(StringLookup.a(413692))
                        .IsRequired();

                    b.Navigation(StringLookup.a(413459));
                });

            modelBuilder.Entity(StringLookup.a(370650), b =>
                {
                    // An owned reference whose table carries only the shared key, plus a nested
                    // owned type of its own.
                    b.OwnsOne(StringLookup.a(413592), StringLookup.a(411725), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(411851))
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(411851));

                            b1.ToTable(StringLookup.a(411866));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(411851));

                            // A nested owned type. It belongs to the outer owned type, not
                            // directly to the entity, and its foreign key points at the outer key,
                            // which is itself the entity's key, so all three rows share one key
                            // value.
                            b1.OwnsOne(StringLookup.a(411858), StringLookup.a(411805), b2 =>
                                {
                                    b2.Property<Guid>(StringLookup.a(411798))
                                        .HasColumnType("TEXT");

                                    b2.Property<string>(StringLookup.a(411808))
                                        .IsRequired()
                                        .HasColumnType("TEXT");

                                    b2.Property<string>(StringLookup.a(411839))
                                        .IsRequired()
                                        .HasColumnType("TEXT");

                                    b2.HasKey(StringLookup.a(411798));

                                    b2.ToTable(StringLookup.a(411834));

                                    b2.WithOwner()
                                        .HasForeignKey(StringLookup.a(411798));
                                });

                            // The nested owned reference is required within its outer owned type,
                            // and the outer one is required on the entity, so a complete entity
                            // has all three rows.
                            b1.Navigation(StringLookup.a(411805))
                                .IsRequired();
                        });

                    // A second owned reference with two required strings, required on the entity
                    // like the first.
                    b.OwnsOne(StringLookup.a(411717), StringLookup.a(411660), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(411826))
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(411973))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(411968))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(411826));

                            b1.ToTable(StringLookup.a(411999));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(411826));
                        });

                    // An owned type with eleven value properties, each mapped to an explicit
                    // column name with HasColumnName. Renaming any of these properties leaves its
                    // column unchanged.
                    b.OwnsOne(StringLookup.a(411657), StringLookup.a(411698), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(411991))
                                .HasColumnType("TEXT");

                            b1.Property<bool>(StringLookup.a(412006))
                                .HasColumnType("INTEGER")
                                .HasColumnName(StringLookup.a(411915));

                            b1.Property<bool>(StringLookup.a(411922))
                                .HasColumnType("INTEGER")
                                .HasColumnName(StringLookup.a(411939));

                            // The only nullable one of these mapped properties, so its column
                            // accepts NULL while the other ten are NOT NULL.
                            b1.Property<int?>(StringLookup.a(412110))
                                .HasColumnType("INTEGER")
                                .HasColumnName(StringLookup.a(412120));

                            b1.Property<bool>(StringLookup.a(412128))
                                .HasColumnType("INTEGER")
                                .HasColumnName(StringLookup.a(412034));

                            b1.Property<bool>(StringLookup.a(412066))
                                .HasColumnType("INTEGER")
                                .HasColumnName(StringLookup.a(412234));

                            b1.Property<bool>(StringLookup.a(412240))
                                .HasColumnType("INTEGER")
                                .HasColumnName(StringLookup.a(412263));

                            b1.Property<int>(StringLookup.a(412280))
                                .HasColumnType("INTEGER")
                                .HasColumnName(StringLookup.a(412166));

                            b1.Property<bool>(StringLookup.a(412178))
                                .HasColumnType("INTEGER")
                                .HasColumnName(StringLookup.a(412223));

                            b1.Property<bool>(StringLookup.a(412358))
                                .HasColumnType("INTEGER")
                                .HasColumnName(StringLookup.a(412370));

                            b1.Property<bool>(StringLookup.a(412412))
                                .HasColumnType("INTEGER")
                                .HasColumnName(StringLookup.a(412295));

                            // A decimal with the usual 19, 2 precision and an explicit column
                            // name, stored as TEXT.
                            b1.Property<decimal>(StringLookup.a(412332))
                                .HasPrecision(19, 2)
                                .HasColumnType("TEXT")
                                .HasColumnName(StringLookup.a(412342));

                            b1.HasKey(StringLookup.a(411991));

                            b1.ToTable(StringLookup.a(412510));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(411991));
                        });

                    // All three owned references of this entity are required, so none of them may
                    // be missing when the entity is saved.
                    b.Navigation(StringLookup.a(411725))
                        .IsRequired();

                    b.Navigation(StringLookup.a(411660))
                        .IsRequired();

                    b.Navigation(StringLookup.a(411698))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(370675), b =>
                {
                    // An owned reference holding a Guid and an int next to its shared key.
                    b.OwnsOne(StringLookup.a(412502), StringLookup.a(412420), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(412626))
                                .HasColumnType("TEXT");

                            b1.Property<Guid>(StringLookup.a(412664))
                                .HasColumnType("TEXT");

                            b1.Property<int>(StringLookup.a(412663))
                                .HasColumnType("INTEGER");

                            b1.HasKey(StringLookup.a(412626));

                            b1.ToTable(StringLookup.a(412552));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(412626));
                        });

                    // The same owned type is used here and in the next block under two
                    // navigations, each with its own table. EF Core treats the two as separate
                    // entity types, so rows under one navigation never appear under the other.
                    b.OwnsOne(StringLookup.a(412446), StringLookup.a(412618), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(412567))
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(412605))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<DateTime>(StringLookup.a(412594))
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(412567));

                            b1.ToTable(StringLookup.a(410702));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(412567));
                        });

                    // The second use of that owned type. It gets its own key property and table,
                    // and below it is left optional while the first use is required.
                    b.OwnsOne(StringLookup.a(412446), StringLookup.a(412636), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(410717))
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(410723))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<DateTime>(StringLookup.a(410744))
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(410717));

                            b1.ToTable(StringLookup.a(410740));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(410717));
                        });

                    // Two of the three owned references are required; the last may be missing, in
                    // which case its navigation reads null.
                    b.Navigation(StringLookup.a(412420))
                        .IsRequired();

                    b.Navigation(StringLookup.a(412618))
                        .IsRequired();

                    b.Navigation(StringLookup.a(412636));
                });

            modelBuilder.Entity(StringLookup.a(370613), b =>
                {
                    // Two owned references of one type, each with a required string and a
                    // non-nullable date, each in its own table.
                    b.OwnsOne(StringLookup.a(410627), StringLookup.a(410831), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(410839))
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(410851))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<DateTime>(StringLookup.a(410872))
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(410839));

                            b1.ToTable(StringLookup.a(410868));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(410839));
                        });

                    b.OwnsOne(StringLookup.a(410627), StringLookup.a(410817), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(410761))
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(410773))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<DateTime>(StringLookup.a(410794))
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(410761));

                            b1.ToTable(StringLookup.a(410790));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(410761));
                        });

                    // The first of the two uses of this owned type is required and the second is
                    // optional, so queries must allow for the second reading null.
                    b.Navigation(StringLookup.a(410831))
                        .IsRequired();

                    b.Navigation(StringLookup.a(410817));
                });

            modelBuilder.Entity(StringLookup.a(368765), b =>
                {
                    // A required ClientCascade link. The two links that follow are optional with
                    // EF Core's default behavior, so tracked rows get those foreign keys nulled
                    // when their principal goes.
                    b.HasOne(StringLookup.a(410811), StringLookup.a(410960))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(410984))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(411006), StringLookup.a(410904))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(410901));

                    b.HasOne(StringLookup.a(410924), StringLookup.a(411078))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(411075));

                    b.Navigation(StringLookup.a(410960));

                    b.Navigation(StringLookup.a(410904));

                    b.Navigation(StringLookup.a(411078));
                });

            modelBuilder.Entity(StringLookup.a(368659), b =>
                {
                    // A one-to-one relationship. HasForeignKey takes the dependent type name
                    // first, so the foreign key lives on that named type, and Cascade removes the
                    // dependent row in the database when its principal is deleted.
                    b.HasOne(StringLookup.a(411098), StringLookup.a(411123))
                        .WithOne(StringLookup.a(411019))
                        .HasForeignKey(StringLookup.a(411029), StringLookup.a(411228))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(411123));
                });

            modelBuilder.Entity(StringLookup.a(369002), b =>
                {
                    // Restrict: the database refuses to delete the principal while rows here still
                    // refer to it, and EF Core neither cascades nor nulls tracked dependents.
                    // Callers must remove or reassign these rows first.
                    b.HasOne(StringLookup.a(411227), StringLookup.a(411248))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(411144))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // A second required Restrict link, so each of the two principals blocks its
                    // own deletion while it has rows here.
                    b.HasOne(StringLookup.a(411166), StringLookup.a(411337))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(411331))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Two owned references of one type follow, each with a required string and a
                    // date. The first is required on the entity.
                    b.OwnsOne(StringLookup.a(411355), StringLookup.a(411271), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(411311))
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(411313))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<DateTime>(StringLookup.a(411462))
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(411311));

                            b1.ToTable(StringLookup.a(411458));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(411311));
                        });

                    // The second use of the owned type; it gets its own table and key, and its
                    // navigation stays optional.
                    b.OwnsOne(StringLookup.a(411355), StringLookup.a(411289), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(411501))
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(411407))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<DateTime>(StringLookup.a(411396))
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(411501));

                            b1.ToTable(StringLookup.a(411392));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(411501));
                        });

                    b.Navigation(StringLookup.a(411248));

                    b.Navigation(StringLookup.a(411337));

                    b.Navigation(StringLookup.a(411271))
                        .IsRequired();

                    b.Navigation(StringLookup.a(411289));
                });

            modelBuilder.Entity(StringLookup.a(368914), b =>
                {
                    // An optional link that still uses Restrict. The foreign key may be null, yet
                    // deleting a referenced principal fails rather than setting this key to null.
                    b.HasOne(StringLookup.a(411435), StringLookup.a(411585))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(411606))
                        .OnDelete(DeleteBehavior.Restrict);

                    // Required with Restrict, like the link after it; all three links of this
                    // entity block deletion of a principal that is still referenced.
                    b.HasOne(StringLookup.a(411629), StringLookup.a(411522))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(411546))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringLookup.a(411536), StringLookup.a(409674))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(409671))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // A required owned reference with two required strings, in its own table keyed
                    // by the owner's key.
                    b.OwnsOne(StringLookup.a(409694), StringLookup.a(409609), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(409602))
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(409646))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(409645))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(409602));

                            b1.ToTable(StringLookup.a(409640));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(409602));
                        });

                    b.Navigation(StringLookup.a(411585));

                    b.Navigation(StringLookup.a(411522));

                    b.Navigation(StringLookup.a(409609))
                        .IsRequired();

                    b.Navigation(StringLookup.a(409674));
                });

            modelBuilder.Entity(StringLookup.a(369092), b =>
                {
                    // An optional link with ClientCascade. Tracked dependents are deleted, not
                    // nulled, when the principal is deleted, even though the foreign key itself
                    // may be null.
                    b.HasOne(StringLookup.a(409661), StringLookup.a(409815))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(409808))
                        .OnDelete(DeleteBehavior.ClientCascade);

                    // A required ClientCascade link that also names an inverse collection on the
                    // principal.
                    b.HasOne(StringLookup.a(409835), StringLookup.a(409728))
                        .WithMany(StringLookup.a(409752))
                        .HasForeignKey(StringLookup.a(409771))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(409761), StringLookup.a(409960), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(409957))
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(409870))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(409869))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(409957));

                            b1.ToTable(StringLookup.a(409864));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(409957));
                        });

                    b.Navigation(StringLookup.a(409815));

                    b.Navigation(StringLookup.a(409728));

                    b.Navigation(StringLookup.a(409960))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(369064), b =>
                {
                    // The hierarchy root depends on a required principal with Cascade, so deleting
                    // that principal removes root and derived rows alike from the shared table.
                    b.HasOne(StringLookup.a(409882), StringLookup.a(409907))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(410059))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // An owned type keyed by a long, because its key is also the foreign key to a
                    // long-keyed owner and the two must have the same type.
                    b.OwnsOne(StringLookup.a(410049), StringLookup.a(409992), b1 =>
                        {
                            b1.Property<long>(StringLookup.a(409989))
                                .HasColumnType("INTEGER");

                            b1.Property<string>(StringLookup.a(410005))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(410029))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(409989));

                            b1.ToTable(StringLookup.a(410024));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(409989));
                        });

                    b.Navigation(StringLookup.a(409907));

                    b.Navigation(StringLookup.a(409992))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(369219), b =>
                {
                    // A one-to-one link with inverse navigations on both ends; the dependent type
                    // name given to HasForeignKey decides which table holds the key.
                    b.HasOne(StringLookup.a(410018), StringLookup.a(410200))
                        .WithOne(StringLookup.a(410193))
                        .HasForeignKey(StringLookup.a(410208), StringLookup.a(410128))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(410200));
                });

            modelBuilder.Entity(StringLookup.a(369267), b =>
                {
                    // A required owned reference, which provides the two required strings this
                    // two-column entity does not hold itself.
                    b.OwnsOne(StringLookup.a(410159), StringLookup.a(410326), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(410323))
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(410343))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(410338))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(410323));

                            b1.ToTable(StringLookup.a(410337));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(410323));
                        });

                    b.Navigation(StringLookup.a(410326))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(369197), b =>
                {
                    // A required ClientCascade link, the first of four relationships on this
                    // entity.
                    b.HasOne(StringLookup.a(410362), StringLookup.a(410259))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(410283))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // This link and the Cascade link further down use the same principal type
                    // through different foreign keys. This one is optional with the default
                    // behavior, while the other is required and cascades in the database.
                    b.HasOne(StringLookup.a(410273), StringLookup.a(410455))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(410476));

                    b.HasOne(StringLookup.a(410467), StringLookup.a(410392))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(410384))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // A required link with database Cascade to the same principal type as the
                    // optional link above; deleting a principal removes rows that refer to it
                    // through this key.
                    b.HasOne(StringLookup.a(410273), StringLookup.a(410406))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(410431))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Two owned references of one type with a required string and a date each;
                    // only the second is marked required below.
                    b.OwnsOne(StringLookup.a(410418), StringLookup.a(410622), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(410504))
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(410525))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<DateTime>(StringLookup.a(410514))
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(410504));

                            b1.ToTable(StringLookup.a(410542));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(410504));
                        });

                    b.OwnsOne(StringLookup.a(410418), StringLookup.a(410613), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(410536))
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(410557))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<DateTime>(StringLookup.a(410546))
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(410536));

                            b1.ToTable(StringLookup.a(416846));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(410536));
                        });

                    // Six navigations, of which only the second owned reference is required.
                    b.Navigation(StringLookup.a(410259));

                    b.Navigation(StringLookup.a(410455));

                    b.Navigation(StringLookup.a(410622));

                    b.Navigation(StringLookup.a(410392));

                    b.Navigation(StringLookup.a(410406));

                    b.Navigation(StringLookup.a(410613))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(369348), b =>
                {
                    // A required link with ClientCascade, leaving the database constraint without
                    // cascade.
                    b.HasOne(StringLookup.a(416840), StringLookup.a(416865))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(416889))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // An owned reference with only its key column, wrapping a required nested
                    // owned type of two required strings; all three rows share the entity's key.
                    b.OwnsOne(StringLookup.a(416783), StringLookup.a(416800), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(416937))
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(416937));

                            b1.ToTable(StringLookup.a(416954));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(416937));

                            b1.OwnsOne(StringLookup.a(416948), StringLookup.a(417151), b2 =>
                                {
                                    b2.Property<Guid>(StringLookup.a(417144))
                                        .HasColumnType("TEXT");

                                    b2.Property<string>(StringLookup.a(417028))
                                        .IsRequired()
                                        .HasColumnType("TEXT");

                                    b2.Property<string>(StringLookup.a(417027))
                                        .IsRequired()
                                        .HasColumnType("TEXT");

                                    b2.HasKey(StringLookup.a(417144));

                                    b2.ToTable(StringLookup.a(417054));

                                    b2.WithOwner()
                                        .HasForeignKey(StringLookup.a(417144));
                                });

                            b1.Navigation(StringLookup.a(417151))
                                .IsRequired();
                        });

                    // An owned reference with two nullable dates and a required string; its
                    // navigation is optional.
                    b.OwnsOne(StringLookup.a(416824), StringLookup.a(417005), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(417048))
                                .HasColumnType("TEXT");

                            b1.Property<DateTime?>(StringLookup.a(417069))
                                .HasColumnType("TEXT");

                            b1.Property<DateTime?>(StringLookup.a(417057))
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(417073))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(417048));

                            b1.ToTable(StringLookup.a(417226));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(417048));
                        });

                    // A further owned reference with two required strings, required on the entity
                    // like the nested one.
                    b.OwnsOne(StringLookup.a(416997), StringLookup.a(416940), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(417220))
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(417241))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(417236))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(417220));

                            b1.ToTable(StringLookup.a(417235));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(417220));
                        });

                    // Two owned references are required and one is optional, and the relationship
                    // navigation may also be null.
                    b.Navigation(StringLookup.a(416800))
                        .IsRequired();

                    b.Navigation(StringLookup.a(416865));

                    b.Navigation(StringLookup.a(417005));

                    b.Navigation(StringLookup.a(416940))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(369407), b =>
                {
                    // A required owned reference with two required strings; it is the only later
                    // configuration of this entity.
                    b.OwnsOne(StringLookup.a(417261), StringLookup.a(417172), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(417169))
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(417189))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(417184))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(417169));

                            b1.ToTable(StringLookup.a(417215));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(417169));
                        });

                    b.Navigation(StringLookup.a(417172))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(369305), b =>
                {
                    // Required with Cascade: deleting the principal deletes these rows, generated
                    // long keys included.
                    b.HasOne(StringLookup.a(417208), StringLookup.a(417361))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(417385))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(417361));
                });

            modelBuilder.Entity(StringLookup.a(369506), b =>
                {
                    // A required ClientCascade link, followed by a nested owned reference and a
                    // second owned reference, both required.
                    b.HasOne(StringLookup.a(417407), StringLookup.a(417300))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(417324))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(417314), StringLookup.a(417495), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(417427))
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(417427));

                            b1.ToTable(StringLookup.a(417440));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(417427));

                            // The nested owned type sits under an outer owned type that holds only
                            // a key, so reading it always goes through that outer row.
                            b1.OwnsOne(StringLookup.a(417462), StringLookup.a(417633), b2 =>
                                {
                                    b2.Property<Guid>(StringLookup.a(417658))
                                        .HasColumnType("TEXT");

                                    b2.Property<string>(StringLookup.a(417538))
                                        .IsRequired()
                                        .HasColumnType("TEXT");

                                    b2.Property<string>(StringLookup.a(417537))
                                        .IsRequired()
                                        .HasColumnType("TEXT");

                                    b2.HasKey(StringLookup.a(417658));

                                    b2.ToTable(StringLookup.a(417564));

                                    b2.WithOwner()
                                        .HasForeignKey(StringLookup.a(417658));
                                });

                            b1.Navigation(StringLookup.a(417633))
                                .IsRequired();
                        });

                    // The second owned reference with two required strings, required below as
                    // well.
                    b.OwnsOne(StringLookup.a(417519), StringLookup.a(417430), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(417554))
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(417571))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(417598))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(417554));

                            b1.ToTable(StringLookup.a(417597));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(417554));
                        });

                    b.Navigation(StringLookup.a(417495))
                        .IsRequired();

                    b.Navigation(StringLookup.a(417300));

                    b.Navigation(StringLookup.a(417430))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(369433), b =>
                {
                    // Two required ClientCascade links, each naming a collection on its principal,
                    // so a row here ties one instance of each principal together and shows up in
                    // both collections.
                    b.HasOne(StringLookup.a(417587), StringLookup.a(417770))
                        .WithMany(StringLookup.a(417764))
                        .HasForeignKey(StringLookup.a(417779))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // The second principal's collection works like the first; removing a row from
                    // either collection in a tracked context deletes the row, since both links are
                    // required.
                    b.HasOne(StringLookup.a(417675), StringLookup.a(417726))
                        .WithMany(StringLookup.a(417716))
                        .HasForeignKey(StringLookup.a(415823))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(417770));

                    b.Navigation(StringLookup.a(417726));
                });

            modelBuilder.Entity(StringLookup.a(369604), b =>
                {
                    // Required with Cascade; deleting the principal removes these rows in the
                    // database.
                    b.HasOne(StringLookup.a(415811), StringLookup.a(415864))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(415856))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(415864));
                });

            modelBuilder.Entity(StringLookup.a(375873), b =>
                {
                    // A one-to-one link declared with WithOne() and no navigation on the other
                    // end. The first argument to HasForeignKey names the dependent type that holds
                    // the key.
                    b.HasOne(StringLookup.a(415750), StringLookup.a(415800))
                        .WithOne()
                        .HasForeignKey(StringLookup.a(415949), StringLookup.a(415879))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // A required owned reference with two required strings, keyed by this entity's
                    // key.
                    b.OwnsOne(StringLookup.a(415874), StringLookup.a(416077), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(416070))
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(416109))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(416104))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(416070));

                            b1.ToTable(StringLookup.a(416103));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(416070));
                        });

                    b.Navigation(StringLookup.a(416077))
                        .IsRequired();

                    b.Navigation(StringLookup.a(415800));
                });

            modelBuilder.Entity(StringLookup.a(375835), b =>
                {
                    // Two optional links with the default behavior surround one required Cascade
                    // link, so only the middle principal deletes these rows in the database.
                    b.HasOne(StringLookup.a(416115), StringLookup.a(416040))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(416032));

                    b.HasOne(StringLookup.a(416054), StringLookup.a(416239))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(416231))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(416253), StringLookup.a(416147))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(416169));

                    b.Navigation(StringLookup.a(416040));

                    b.Navigation(StringLookup.a(416239));

                    b.Navigation(StringLookup.a(416147));
                });

            modelBuilder.Entity(StringLookup.a(376068), b =>
                {
                    // The derived type owns two references of one type, each keyed by a long that
                    // is also the foreign key to its long-keyed owner.
                    b.OwnsOne(StringLookup.a(416189), StringLookup.a(416361), b1 =>
                        {
                            b1.Property<long>(StringLookup.a(416353))
                                .HasColumnType("INTEGER");

                            b1.Property<string>(StringLookup.a(416260))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<DateTime>(StringLookup.a(416278))
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(416353));

                            b1.ToTable(StringLookup.a(416274));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(416353));
                        });

                    // The second use of the owned type gets its own table and key property; both
                    // uses are required below.
                    b.OwnsOne(StringLookup.a(416189), StringLookup.a(416354), b1 =>
                        {
                            b1.Property<long>(StringLookup.a(416300))
                                .HasColumnType("INTEGER");

                            b1.Property<string>(StringLookup.a(416307))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<DateTime>(StringLookup.a(416453))
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(416300));

                            b1.ToTable(StringLookup.a(416449));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(416300));
                        });

                    b.Navigation(StringLookup.a(416361))
                        .IsRequired();

                    b.Navigation(StringLookup.a(416354))
                        .IsRequired();
                });

            // The last pass only names navigations on entity types already configured. It adds no
            // columns, keys or constraints.
            modelBuilder.Entity(StringLookup.a(370447), b =>
                {
                    b.Navigation(StringLookup.a(416475));

                    b.Navigation(StringLookup.a(416485));
                });

            // A single navigation for this entity, configured after its relationships above.
            modelBuilder.Entity(StringLookup.a(370468), b =>
                {
                    b.Navigation(StringLookup.a(416500));
                });

            // One more navigation for this entity, which already has three relationships.
            modelBuilder.Entity(StringLookup.a(368765), b =>
                {
                    b.Navigation(StringLookup.a(416390));
                });

            // Two more navigations for this entity, following its owned types and relationship.
            modelBuilder.Entity(StringLookup.a(369348), b =>
                {
                    b.Navigation(StringLookup.a(416409));

                    b.Navigation(StringLookup.a(416431));
                });

            // One more navigation for this entity, which closes the target model.
            modelBuilder.Entity(StringLookup.a(369506), b =>
                {
                    b.Navigation(StringLookup.a(416442));
                });
        }
    }
}
