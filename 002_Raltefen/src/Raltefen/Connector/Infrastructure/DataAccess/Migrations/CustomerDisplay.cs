/*
 * Defines an Entity Framework Core migration for ConnectorDbContext that adds a single table,
 * BaseCustomerDisplays, with a Guid primary key and five further non-null columns, and removes it
 * again on rollback. Up and Down mirror each other: Up creates the table and its key constraint,
 * and Down drops the table together with any rows it holds. BuildTargetModel stands apart from
 * both. Using string names only, it rebuilds the whole model the context has once this migration
 * is in place. It first declares each entity's properties, keys, indexes and tables, then reopens
 * entities to add relationships, owned types and navigations. Because Up touches only one table
 * while the target model covers everything, the two must stay consistent by hand.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;
#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    /// <summary>
    /// Binds the migration to ConnectorDbContext. It is listed and applied only when migrating that
    /// context, and migration runs for any other context type in the assembly pass over it.
    /// </summary>
    [DbContext(typeof(ConnectorDbContext))]
    [Migration("20241106121848_CustomerDisplay")]
    public class CustomerDisplay : Migration
    {
        /// <summary>
        /// Runs when the database moves forward past this migration. It only creates the new table
        /// and leaves every other table in the model untouched. All six columns are declared
        /// nullable: false, so an insert that leaves Brand, Type or any other column without a
        /// value is rejected by the database.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Store types are given directly. Guid and string columns use TEXT, and bool and int
            // columns use INTEGER, so the Guid key is held in a text column and IsActive in an
            // integer column. If the CLR type of a column changes, this store type no longer
            // follows it automatically.
            migrationBuilder.CreateTable(
                name: "BaseCustomerDisplays",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Brand = table.Column<string>(type: "TEXT", nullable: false),
                    IsActive = table.Column<bool>(type: "INTEGER", nullable: false),
                    LineColumnsCount = table.Column<int>(type: "INTEGER", nullable: false),
                    LineRowsCount = table.Column<int>(type: "INTEGER", nullable: false),
                    Type = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    // Names the primary key constraint on Id explicitly. Dropping the table in
                    // Down removes the constraint with it, so Down needs no separate step for the
                    // key.
                    table.PrimaryKey("PK_BaseCustomerDisplays", x => x.Id);
                });
        }

        /// <summary>
        /// Undoes Up when the database is rolled back to a migration before this one. Dropping the
        /// table deletes every row in it, so a rollback followed by a new Up leaves an empty table
        /// rather than the earlier data.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The name must match the one used in Up exactly. Otherwise Down targets a table that
            // does not exist and leaves the real one behind.
            migrationBuilder.DropTable(
                name: "BaseCustomerDisplays");
        }

        /// <summary>
        /// Describes the model as it stands once this migration has been applied. Entities are
        /// identified by string names, not CLR types, so later edits to the entity classes do not
        /// change it. EF Core reads it through the migration's TargetModel rather than from the
        /// live classes. ModelBuilder.Entity called with a name already in use returns the same
        /// entity type, so the blocks further down extend the entities declared here instead of
        /// creating duplicates.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "9.0.0");

            // Entity names, property names, column types and table names in this method are all
            // passed as StringLookup.a calls, so no readable name appears in the text. The blocks
            // after the scalar declarations reopen entities using the same arguments, which is how
            // a later block adds to an entity declared here.
            modelBuilder.Entity(StringLookup.a(256629), b =>
                {
                    // Property<T> declares a property by name with its CLR type. Guid is a value
                    // type, so the column is non-null without IsRequired. A string property only
                    // becomes non-null when IsRequired is added, as on the next property.
                    b.Property<Guid>(StringLookup.a(261325))
                        .HasColumnType(StringLookup.a(261320));

                    // IsRequired makes this string column NOT NULL. Strings declared without it,
                    // such as several in the next entity, map to nullable columns that accept
                    // missing values.
                    b.Property<string>(StringLookup.a(261317))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(261320));

                    // HasKey uses the same argument as the Guid property above, so that property
                    // becomes the primary key. The owned type attached to this entity further down
                    // points its foreign key at this key.
                    b.HasKey(StringLookup.a(261325));

                    // ToTable takes the table name and then the schema. Passing null for the
                    // schema leaves the table in the provider's default schema, and every ToTable
                    // call at entity level in this method does so.
                    b.ToTable(StringLookup.a(261313), (string)null);
                });

            // An entity with a Guid key, a decimal amount, several strings of which only two are
            // required, a nullable Guid and a non-null DateTime. The nullable Guid is the only
            // property with an index.
            modelBuilder.Entity(StringLookup.a(256559), b =>
                {
                    b.Property<Guid>(StringLookup.a(261338))
                        .HasColumnType(StringLookup.a(261337));

                    // HasPrecision(19, 2) allows 19 significant digits, 2 of them after the point.
                    // The largest magnitude is therefore 99999999999999999.99, which has 17 digits
                    // before the point. Every decimal property in this model, nullable or not,
                    // uses the same precision and scale.
                    b.Property<decimal>(StringLookup.a(261330))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(261337));

                    // Declared without IsRequired, this string and the next one map to nullable
                    // columns, unlike the two required strings further down in this entity.
                    b.Property<string>(StringLookup.a(261354))
                        .HasColumnType(StringLookup.a(261337));

                    b.Property<string>(StringLookup.a(261351))
                        .HasColumnType(StringLookup.a(261337));

                    // Guid? maps to a nullable column, so rows may leave it empty. This is the
                    // property indexed further down in this block.
                    b.Property<Guid?>(StringLookup.a(261375))
                        .HasColumnType(StringLookup.a(261337));

                    // DateTime is a value type, so this column is non-null and a row always
                    // carries a value, even if it is only the type's default.
                    b.Property<DateTime>(StringLookup.a(261365))
                        .HasColumnType(StringLookup.a(261337));

                    b.Property<string>(StringLookup.a(261254))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(261337));

                    b.Property<string>(StringLookup.a(261276))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(261337));

                    b.Property<string>(StringLookup.a(261449))
                        .HasColumnType(StringLookup.a(261337));

                    // The key uses the same argument as the first Guid property in this block,
                    // making it the primary key.
                    b.HasKey(StringLookup.a(261338));

                    // HasIndex with one property builds a non-unique index. Several rows may share
                    // the value, and rows where the nullable Guid is empty are indexed as well.
                    b.HasIndex(StringLookup.a(261375));

                    b.ToTable(StringLookup.a(261459), (string)null);
                });

            // An entity with a Guid key, two further non-null Guid columns that each get their own
            // index, a bool, and a nullable DateTime. The bool uses a column-type argument
            // different from the one shared by the Guid and DateTime properties.
            modelBuilder.Entity(StringLookup.a(256710), b =>
                {
                    b.Property<Guid>(StringLookup.a(261556))
                        .HasColumnType(StringLookup.a(261555));

                    b.Property<Guid>(StringLookup.a(261708))
                        .HasColumnType(StringLookup.a(261555));

                    // In most entity blocks, bool, int and long properties share one column-type
                    // argument, while Guid, string, DateTime and decimal properties share another.
                    // The block starting with a long key (the one declaring the discriminator) is
                    // the exception: there the Guid and string share one argument and the long and
                    // bool the other. Each block has its own pair of arguments.
                    b.Property<bool>(StringLookup.a(261698))
                        .HasColumnType(StringLookup.a(261712));

                    // DateTime? maps to a nullable column, so a row can have no value here.
                    // Contrast the non-null DateTime columns of other entities.
                    b.Property<DateTime?>(StringLookup.a(261736))
                        .HasColumnType(StringLookup.a(261555));

                    b.Property<Guid>(StringLookup.a(261751))
                        .HasColumnType(StringLookup.a(261555));

                    b.HasKey(StringLookup.a(261556));

                    // Two separate single-column indexes, one for each non-null Guid. A query
                    // filtering on both can use either index, but no index covers the pair
                    // together.
                    b.HasIndex(StringLookup.a(261708));

                    b.HasIndex(StringLookup.a(261751));

                    b.ToTable(StringLookup.a(261647), (string)null);
                });

            // An entity shaped much like the previous one: a Guid key, one non-null and one
            // nullable Guid with separate indexes, and a bool.
            modelBuilder.Entity(StringLookup.a(256767), b =>
                {
                    b.Property<Guid>(StringLookup.a(261639))
                        .HasColumnType(StringLookup.a(261634));

                    b.Property<Guid>(StringLookup.a(261663))
                        .HasColumnType(StringLookup.a(261634));

                    b.Property<bool>(StringLookup.a(261653))
                        .HasColumnType(StringLookup.a(261677));

                    // This nullable Guid is indexed below like the non-null one. Its relationship
                    // is declared later for this entity and is the only one of that entity's two
                    // relationships without IsRequired.
                    b.Property<Guid?>(StringLookup.a(261669))
                        .HasColumnType(StringLookup.a(261634));

                    b.HasKey(StringLookup.a(261639));

                    b.HasIndex(StringLookup.a(261663));

                    b.HasIndex(StringLookup.a(261669));

                    b.ToTable(StringLookup.a(261690), (string)null);
                });

            // An entity with only scalar columns: a Guid key, a bool, an int and a required
            // string. It declares no index. Three required owned types are attached to it later.
            modelBuilder.Entity(StringLookup.a(256661), b =>
                {
                    b.Property<Guid>(StringLookup.a(261683))
                        .HasColumnType(StringLookup.a(261838));

                    b.Property<bool>(StringLookup.a(261835))
                        .HasColumnType(StringLookup.a(261825));

                    // An int is a value type, so this column is non-null. It shares its
                    // column-type argument with the bool above.
                    b.Property<int>(StringLookup.a(261849))
                        .HasColumnType(StringLookup.a(261825));

                    b.Property<string>(StringLookup.a(261871))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(261838));

                    b.HasKey(StringLookup.a(261683));

                    b.ToTable(StringLookup.a(261867), (string)null);
                });

            // A wide entity with a Guid key and many Guid, string, DateTime and decimal columns.
            // Only the key is declared for it here; none of its Guid columns gets an index in this
            // model.
            modelBuilder.Entity(StringLookup.a(256842), b =>
                {
                    b.Property<Guid>(StringLookup.a(261859))
                        .HasColumnType(StringLookup.a(261883));

                    b.Property<Guid?>(StringLookup.a(261876))
                        .HasColumnType(StringLookup.a(261883));

                    b.Property<Guid>(StringLookup.a(261774))
                        .HasColumnType(StringLookup.a(261883));

                    b.Property<string>(StringLookup.a(261766))
                        .HasColumnType(StringLookup.a(261883));

                    b.Property<Guid>(StringLookup.a(261790))
                        .HasColumnType(StringLookup.a(261883));

                    b.Property<Guid>(StringLookup.a(261782))
                        .HasColumnType(StringLookup.a(261883));

                    b.Property<bool>(StringLookup.a(261807))
                        .HasColumnType(StringLookup.a(261797));

                    b.Property<string>(StringLookup.a(261821))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(261883));

                    b.Property<string>(StringLookup.a(261812))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(261883));

                    b.Property<string>(StringLookup.a(261965))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(261883));

                    b.Property<Guid>(StringLookup.a(261955))
                        .HasColumnType(StringLookup.a(261883));

                    b.Property<Guid>(StringLookup.a(261981))
                        .HasColumnType(StringLookup.a(261883));

                    b.Property<DateTime>(StringLookup.a(261975))
                        .HasColumnType(StringLookup.a(261883));

                    // A non-nullable decimal column. Every row must hold a value, 0 included,
                    // within the 19,2 range.
                    b.Property<decimal>(StringLookup.a(261994))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(261883));

                    // The same precision on a decimal?, so this column is nullable and can hold no
                    // value at all, which differs from holding 0.
                    b.Property<decimal?>(StringLookup.a(261988))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(261883));

                    b.Property<string>(StringLookup.a(262007))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(261883));

                    // One of two nullable Guid properties in this entity. The other Guid columns
                    // are non-null and must always carry a value, even an all-zero Guid if none is
                    // set.
                    b.Property<Guid?>(StringLookup.a(261890))
                        .HasColumnType(StringLookup.a(261883));

                    b.Property<Guid>(StringLookup.a(261912))
                        .HasColumnType(StringLookup.a(261883));

                    b.HasKey(StringLookup.a(261859));

                    b.ToTable(StringLookup.a(261934), (string)null);
                });

            // Another wide entity with a Guid key. It has two nullable Guids, several decimals
            // (two of them nullable), a bool and an int. As in the entity just before it, no index
            // besides the key is declared.
            modelBuilder.Entity(StringLookup.a(256780), b =>
                {
                    b.Property<Guid>(StringLookup.a(262088))
                        .HasColumnType(StringLookup.a(262111));

                    b.Property<Guid?>(StringLookup.a(262041))
                        .HasColumnType(StringLookup.a(262111));

                    b.Property<Guid>(StringLookup.a(260426))
                        .HasColumnType(StringLookup.a(262111));

                    b.Property<decimal?>(StringLookup.a(260442))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(262111));

                    b.Property<string>(StringLookup.a(260353))
                        .HasColumnType(StringLookup.a(262111));

                    b.Property<Guid>(StringLookup.a(260624))
                        .HasColumnType(StringLookup.a(262111));

                    b.Property<Guid>(StringLookup.a(260648))
                        .HasColumnType(StringLookup.a(262111));

                    b.Property<bool>(StringLookup.a(260641))
                        .HasColumnType(StringLookup.a(260663));

                    b.Property<string>(StringLookup.a(260815))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(262111));

                    b.Property<string>(StringLookup.a(260806))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(262111));

                    b.Property<string>(StringLookup.a(260831))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(262111));

                    // This int shares its column-type argument with the bool above, not with the
                    // Guid and string columns of this entity.
                    b.Property<int>(StringLookup.a(260821))
                        .HasColumnType(StringLookup.a(260663));

                    b.Property<Guid>(StringLookup.a(260840))
                        .HasColumnType(StringLookup.a(262111));

                    b.Property<Guid>(StringLookup.a(260834))
                        .HasColumnType(StringLookup.a(262111));

                    b.Property<DateTime>(StringLookup.a(260860))
                        .HasColumnType(StringLookup.a(262111));

                    b.Property<decimal>(StringLookup.a(260851))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(262111));

                    b.Property<decimal>(StringLookup.a(260744))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(262111));

                    b.Property<decimal?>(StringLookup.a(260738))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(262111));

                    b.Property<string>(StringLookup.a(260757))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(262111));

                    b.Property<Guid?>(StringLookup.a(260768))
                        .HasColumnType(StringLookup.a(262111));

                    b.Property<Guid>(StringLookup.a(260790))
                        .HasColumnType(StringLookup.a(262111));

                    b.HasKey(StringLookup.a(262088));

                    b.ToTable(StringLookup.a(260940), (string)null);
                });

            // An entity with a Guid key, a non-null Guid, a required string, a bool, a nullable
            // DateTime and two nullable Guids. Three of its Guid columns get their own indexes
            // below.
            modelBuilder.Entity(StringLookup.a(256820), b =>
                {
                    b.Property<Guid>(StringLookup.a(260953))
                        .HasColumnType(StringLookup.a(260895));

                    b.Property<Guid>(StringLookup.a(260888))
                        .HasColumnType(StringLookup.a(260895));

                    b.Property<string>(StringLookup.a(260910))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(260895));

                    b.Property<bool>(StringLookup.a(260903))
                        .HasColumnType(StringLookup.a(260925));

                    b.Property<DateTime?>(StringLookup.a(260917))
                        .HasColumnType(StringLookup.a(260895));

                    b.Property<Guid?>(StringLookup.a(261061))
                        .HasColumnType(StringLookup.a(260895));

                    b.Property<Guid?>(StringLookup.a(261084))
                        .HasColumnType(StringLookup.a(260895));

                    b.HasKey(StringLookup.a(260953));

                    // Three single-column indexes: one on the non-null Guid and one on each
                    // nullable Guid. Rows with an empty nullable value are indexed as well.
                    b.HasIndex(StringLookup.a(260888));

                    b.HasIndex(StringLookup.a(261061));

                    b.HasIndex(StringLookup.a(261084));

                    b.ToTable(StringLookup.a(261079), (string)null);
                });

            // An entity with a Guid key, a bool, two ints and two required strings. It has no
            // index besides the key.
            modelBuilder.Entity(StringLookup.a(257002), b =>
                {
                    b.Property<Guid>(StringLookup.a(261100))
                        .HasColumnType(StringLookup.a(261099));

                    b.Property<bool>(StringLookup.a(261092))
                        .HasColumnType(StringLookup.a(261114));

                    b.Property<int>(StringLookup.a(261106))
                        .HasColumnType(StringLookup.a(261114));

                    b.Property<string>(StringLookup.a(261004))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(261099));

                    b.Property<string>(StringLookup.a(261001))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(261099));

                    b.Property<int>(StringLookup.a(261014))
                        .HasColumnType(StringLookup.a(261114));

                    b.HasKey(StringLookup.a(261100));

                    b.ToTable(StringLookup.a(261011), (string)null);
                });

            // An entity with a Guid key, a bool, two required strings and two ints. Like the
            // previous one, it declares no index besides its key.
            modelBuilder.Entity(StringLookup.a(256916), b =>
                {
                    b.Property<Guid>(StringLookup.a(261052))
                        .HasColumnType(StringLookup.a(261044));

                    b.Property<bool>(StringLookup.a(261041))
                        .HasColumnType(StringLookup.a(259163));

                    b.Property<string>(StringLookup.a(259155))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(261044));

                    b.Property<int>(StringLookup.a(259180))
                        .HasColumnType(StringLookup.a(259163));

                    b.Property<int>(StringLookup.a(259168))
                        .HasColumnType(StringLookup.a(259163));

                    b.Property<string>(StringLookup.a(259195))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(261044));

                    b.HasKey(StringLookup.a(261052));

                    b.ToTable(StringLookup.a(259080), (string)null);
                });

            // An entity whose properties include a byte. The byte uses the same column-type
            // argument as the int in this block, so both fall in the group apart from the Guid and
            // string columns.
            modelBuilder.Entity(StringLookup.a(255046), b =>
                {
                    b.Property<Guid>(StringLookup.a(259101))
                        .HasColumnType(StringLookup.a(259417));

                    // A byte holds 0 through 255. A value outside that range in the database
                    // cannot be read into this property.
                    b.Property<byte>(StringLookup.a(259410))
                        .HasColumnType(StringLookup.a(259436));

                    b.Property<string>(StringLookup.a(259428))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(259417));

                    b.Property<int>(StringLookup.a(259425))
                        .HasColumnType(StringLookup.a(259436));

                    b.Property<string>(StringLookup.a(259447))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(259417));

                    b.HasKey(StringLookup.a(259101));

                    b.ToTable(StringLookup.a(259332), (string)null);
                });

            // An entity with a Guid key, strings of which one is nullable, a nullable Guid, two
            // non-null Guids, a DateTime, a bool and three decimals, one of them nullable. Three
            // of its Guid columns are indexed, matching the three relationships added to it later.
            modelBuilder.Entity(StringLookup.a(255098), b =>
                {
                    b.Property<Guid>(StringLookup.a(259503))
                        .HasColumnType(StringLookup.a(259490));

                    b.Property<string>(StringLookup.a(259519))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(259490));

                    b.Property<string>(StringLookup.a(259648))
                        .HasColumnType(StringLookup.a(259490));

                    b.Property<string>(StringLookup.a(259697))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(259490));

                    b.Property<Guid?>(StringLookup.a(259607))
                        .HasColumnType(StringLookup.a(259490));

                    b.Property<Guid>(StringLookup.a(259626))
                        .HasColumnType(StringLookup.a(259490));

                    b.Property<DateTime>(StringLookup.a(259616))
                        .HasColumnType(StringLookup.a(259490));

                    b.Property<bool>(StringLookup.a(259637))
                        .HasColumnType(StringLookup.a(259789));

                    b.Property<string>(StringLookup.a(259781))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(259490));

                    b.Property<decimal>(StringLookup.a(259804))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(259490));

                    b.Property<decimal>(StringLookup.a(259822))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(259490));

                    b.Property<Guid>(StringLookup.a(259812))
                        .HasColumnType(StringLookup.a(259490));

                    b.Property<decimal?>(StringLookup.a(259839))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(259490));

                    b.HasKey(StringLookup.a(259503));

                    // One index for each Guid column used as a foreign key by this entity's
                    // relationships further down. The nullable one belongs to the relationship
                    // without IsRequired.
                    b.HasIndex(StringLookup.a(259607));

                    b.HasIndex(StringLookup.a(259626));

                    b.HasIndex(StringLookup.a(259812));

                    b.ToTable(StringLookup.a(259831), (string)null);
                });

            // An entity with a Guid key, an int, two nullable Guids, one non-null Guid and a bool.
            // Only two of its three non-key Guids are indexed.
            modelBuilder.Entity(StringLookup.a(255020), b =>
                {
                    b.Property<Guid>(StringLookup.a(259720))
                        .HasColumnType(StringLookup.a(259719));

                    b.Property<int>(StringLookup.a(259712))
                        .HasColumnType(StringLookup.a(259736));

                    b.Property<Guid?>(StringLookup.a(259728))
                        .HasColumnType(StringLookup.a(259719));

                    b.Property<Guid?>(StringLookup.a(259750))
                        .HasColumnType(StringLookup.a(259719));

                    b.Property<Guid>(StringLookup.a(259745))
                        .HasColumnType(StringLookup.a(259719));

                    b.Property<bool>(StringLookup.a(259767))
                        .HasColumnType(StringLookup.a(259736));

                    b.HasKey(StringLookup.a(259720));

                    b.HasIndex(StringLookup.a(259750));

                    b.HasIndex(StringLookup.a(259745));

                    b.ToTable(StringLookup.a(259915), (string)null);
                });

            // The root of an inheritance hierarchy mapped with one table for every type in it. Its
            // key is a long and it has a Guid foreign key with an index. The required string
            // declared here doubles as the discriminator column.
            modelBuilder.Entity(StringLookup.a(255199), b =>
                {
                    // This long key has no ValueGeneratedOnAdd, unlike the long keys of several
                    // entities below. The model therefore expects the application to supply the
                    // key rather than the database.
                    b.Property<long>(StringLookup.a(259933))
                        .HasColumnType(StringLookup.a(259928));

                    b.Property<Guid>(StringLookup.a(259920))
                        .HasColumnType(StringLookup.a(259942));

                    // The same argument is passed to HasDiscriminator below, so this required
                    // string is the column that tells the types of the hierarchy apart. A row
                    // needs a value that maps to a known type in order to be loaded.
                    b.Property<string>(StringLookup.a(259939))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(259942));

                    b.Property<bool>(StringLookup.a(259957))
                        .HasColumnType(StringLookup.a(259928));

                    b.HasKey(StringLookup.a(259933));

                    b.HasIndex(StringLookup.a(259920));

                    b.ToTable(StringLookup.a(259851), (string)null);

                    // The discriminator value for the root type uses the same StringLookup.a
                    // argument as the table name in ToTable. Each type in the hierarchy needs a
                    // discriminator value distinct from every other type's.
                    b.HasDiscriminator<string>(StringLookup.a(259939)).HasValue(StringLookup.a(259851));

                    // Table-per-hierarchy: the root and its derived types share one table, with
                    // one row per instance. Columns that belong only to a derived type are left
                    // empty for rows of the other types.
                    b.UseTphMappingStrategy();
                });

            // An entity with a Guid key, two bools, two required strings and a non-null Guid. A
            // one-to-one relationship is added to it later.
            modelBuilder.Entity(StringLookup.a(255222), b =>
                {
                    b.Property<Guid>(StringLookup.a(259845))
                        .HasColumnType(StringLookup.a(259840));

                    b.Property<bool>(StringLookup.a(259869))
                        .HasColumnType(StringLookup.a(259885));

                    b.Property<bool>(StringLookup.a(259877))
                        .HasColumnType(StringLookup.a(259885));

                    b.Property<string>(StringLookup.a(259891))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(259840));

                    b.Property<Guid>(StringLookup.a(260038))
                        .HasColumnType(StringLookup.a(259840));

                    b.Property<string>(StringLookup.a(260060))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(259840));

                    b.HasKey(StringLookup.a(259845));

                    b.ToTable(StringLookup.a(260053), (string)null);
                });

            // A minimal entity with a Guid key and a single required string. A required owned type
            // is attached to it later.
            modelBuilder.Entity(StringLookup.a(255142), b =>
                {
                    b.Property<Guid>(StringLookup.a(260068))
                        .HasColumnType(StringLookup.a(259984));

                    b.Property<string>(StringLookup.a(260013))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(259984));

                    b.HasKey(StringLookup.a(260068));

                    b.ToTable(StringLookup.a(260001), (string)null);
                });

            // An entity with a Guid key, a decimal, three non-null Guids, one nullable Guid, a
            // bool and a long. All four non-key Guids are indexed, one for each of the four
            // relationships added to it later.
            modelBuilder.Entity(StringLookup.a(255296), b =>
                {
                    b.Property<Guid>(StringLookup.a(260026))
                        .HasColumnType(StringLookup.a(260025));

                    b.Property<decimal>(StringLookup.a(260018))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(260025));

                    b.Property<Guid>(StringLookup.a(258116))
                        .HasColumnType(StringLookup.a(260025));

                    b.Property<Guid?>(StringLookup.a(258138))
                        .HasColumnType(StringLookup.a(260025));

                    b.Property<Guid>(StringLookup.a(258129))
                        .HasColumnType(StringLookup.a(260025));

                    b.Property<bool>(StringLookup.a(258151))
                        .HasColumnType(StringLookup.a(258173));

                    // A plain long value rather than a key, so nothing is generated for it. It
                    // shares its column-type argument with the bool.
                    b.Property<long>(StringLookup.a(258165))
                        .HasColumnType(StringLookup.a(258173));

                    b.Property<Guid>(StringLookup.a(258060))
                        .HasColumnType(StringLookup.a(260025));

                    b.HasKey(StringLookup.a(260026));

                    b.HasIndex(StringLookup.a(258116));

                    b.HasIndex(StringLookup.a(258138));

                    b.HasIndex(StringLookup.a(258129));

                    b.HasIndex(StringLookup.a(258060));

                    b.ToTable(StringLookup.a(258051), (string)null);
                });

            // An entity with a Guid key, one indexed non-null Guid, a bool and a nullable
            // DateTime.
            modelBuilder.Entity(StringLookup.a(255355), b =>
                {
                    b.Property<Guid>(StringLookup.a(258077))
                        .HasColumnType(StringLookup.a(258072));

                    b.Property<Guid>(StringLookup.a(258069))
                        .HasColumnType(StringLookup.a(258072));

                    b.Property<bool>(StringLookup.a(258091))
                        .HasColumnType(StringLookup.a(258081));

                    b.Property<DateTime?>(StringLookup.a(258105))
                        .HasColumnType(StringLookup.a(258072));

                    b.HasKey(StringLookup.a(258077));

                    b.HasIndex(StringLookup.a(258069));

                    b.ToTable(StringLookup.a(258249), (string)null);
                });

            // An entity with a Guid key, an int and a bool. It has no index. A required owned type
            // is attached to it later.
            modelBuilder.Entity(StringLookup.a(255250), b =>
                {
                    b.Property<Guid>(StringLookup.a(258243))
                        .HasColumnType(StringLookup.a(258270));

                    b.Property<int>(StringLookup.a(258267))
                        .HasColumnType(StringLookup.a(258260));

                    b.Property<bool>(StringLookup.a(258284))
                        .HasColumnType(StringLookup.a(258260));

                    b.HasKey(StringLookup.a(258243));

                    b.ToTable(StringLookup.a(258274), (string)null);
                });

            // An entity whose key is a long filled in by the database. It also has an indexed
            // Guid, a DateTime and a required string.
            modelBuilder.Entity(StringLookup.a(255436), b =>
                {
                    // ValueGeneratedOnAdd marks the key as produced on insert. An entity added
                    // with the long left at 0 receives its key from the database, and the new
                    // value is read back once SaveChanges completes.
                    b.Property<long>(StringLookup.a(258303))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(258298));

                    b.Property<Guid>(StringLookup.a(258290))
                        .HasColumnType(StringLookup.a(258184));

                    b.Property<DateTime>(StringLookup.a(258181))
                        .HasColumnType(StringLookup.a(258184));

                    b.Property<string>(StringLookup.a(258198))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(258184));

                    b.HasKey(StringLookup.a(258303));

                    b.HasIndex(StringLookup.a(258290));

                    b.ToTable(StringLookup.a(258195), (string)null);
                });

            // An entity with a Guid key, three required strings and a DateTime. It has no index
            // and no relationships.
            modelBuilder.Entity(StringLookup.a(255487), b =>
                {
                    b.Property<Guid>(StringLookup.a(258213))
                        .HasColumnType(StringLookup.a(258208));

                    b.Property<string>(StringLookup.a(258237))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(258208));

                    b.Property<string>(StringLookup.a(258226))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(258208));

                    b.Property<string>(StringLookup.a(258380))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(258208));

                    b.Property<DateTime>(StringLookup.a(258373))
                        .HasColumnType(StringLookup.a(258208));

                    b.HasKey(StringLookup.a(258213));

                    b.ToTable(StringLookup.a(258384), (string)null);
                });

            // An entity with a Guid key, one indexed non-null Guid and a bool. Two required owned
            // types are attached to it later.
            modelBuilder.Entity(StringLookup.a(255385), b =>
                {
                    b.Property<Guid>(StringLookup.a(258413))
                        .HasColumnType(StringLookup.a(258408));

                    b.Property<Guid>(StringLookup.a(258405))
                        .HasColumnType(StringLookup.a(258408));

                    b.Property<bool>(StringLookup.a(258427))
                        .HasColumnType(StringLookup.a(258417));

                    b.HasKey(StringLookup.a(258413));

                    b.HasIndex(StringLookup.a(258405));

                    b.ToTable(StringLookup.a(258313), (string)null);
                });

            // An entity keyed by a database-generated long, with a bool and two indexed Guid
            // foreign keys. Later, both relationships point from here to principals that list
            // these rows in a collection.
            modelBuilder.Entity(StringLookup.a(255564), b =>
                {
                    b.Property<long>(StringLookup.a(258325))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(258502));

                    b.Property<bool>(StringLookup.a(258526))
                        .HasColumnType(StringLookup.a(258502));

                    b.Property<Guid>(StringLookup.a(258543))
                        .HasColumnType(StringLookup.a(258555));

                    b.Property<Guid>(StringLookup.a(258464))
                        .HasColumnType(StringLookup.a(258555));

                    b.HasKey(StringLookup.a(258325));

                    b.HasIndex(StringLookup.a(258543));

                    b.HasIndex(StringLookup.a(258464));

                    b.ToTable(StringLookup.a(258481), (string)null);
                });

            // An entity keyed by a database-generated long, with an indexed Guid, a required
            // string and a second long.
            modelBuilder.Entity(StringLookup.a(255611), b =>
                {
                    b.Property<long>(StringLookup.a(258650))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(258660));

                    b.Property<Guid>(StringLookup.a(258603))
                        .HasColumnType(StringLookup.a(258617));

                    b.Property<string>(StringLookup.a(258610))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(258617));

                    // Unlike the key above, this long has no ValueGeneratedOnAdd, so its value
                    // comes from the application.
                    b.Property<long>(StringLookup.a(258767))
                        .HasColumnType(StringLookup.a(258660));

                    b.HasKey(StringLookup.a(258650));

                    b.HasIndex(StringLookup.a(258603));

                    b.ToTable(StringLookup.a(258761), (string)null);
                });

            // An entity keyed by a database-generated long, holding only two required strings. It
            // has no index and no relationships.
            modelBuilder.Entity(StringLookup.a(255545), b =>
                {
                    b.Property<long>(StringLookup.a(258777))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(258772));

                    b.Property<string>(StringLookup.a(258796))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(258792));

                    b.Property<string>(StringLookup.a(258789))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(258792));

                    b.HasKey(StringLookup.a(258777));

                    b.ToTable(StringLookup.a(258815), (string)null);
                });

            // An entity keyed by a database-generated long, with three non-null Guids (two of them
            // indexed), a required string, a DateTime, a nullable DateTime and an int.
            modelBuilder.Entity(StringLookup.a(255732), b =>
                {
                    b.Property<long>(StringLookup.a(258700))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(258699));

                    b.Property<Guid>(StringLookup.a(258691))
                        .HasColumnType(StringLookup.a(258713));

                    b.Property<Guid>(StringLookup.a(258706))
                        .HasColumnType(StringLookup.a(258713));

                    b.Property<string>(StringLookup.a(258728))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(258713));

                    b.Property<DateTime>(StringLookup.a(258746))
                        .HasColumnType(StringLookup.a(258713));

                    b.Property<Guid>(StringLookup.a(258738))
                        .HasColumnType(StringLookup.a(258713));

                    b.Property<DateTime?>(StringLookup.a(258891))
                        .HasColumnType(StringLookup.a(258713));

                    b.Property<int>(StringLookup.a(258884))
                        .HasColumnType(StringLookup.a(258699));

                    b.HasKey(StringLookup.a(258700));

                    b.HasIndex(StringLookup.a(258691));

                    b.HasIndex(StringLookup.a(258706));

                    b.ToTable(StringLookup.a(259049), (string)null);
                });

            // An entity keyed by a database-generated long, with two DateTimes, a Guid and a
            // required string. The key's column-type argument differs from the one shared by the
            // other four properties.
            modelBuilder.Entity(StringLookup.a(255667), b =>
                {
                    b.Property<long>(StringLookup.a(258963))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(232546));

                    b.Property<DateTime>(StringLookup.a(232570))
                        .HasColumnType(StringLookup.a(232562));

                    b.Property<DateTime>(StringLookup.a(232463))
                        .HasColumnType(StringLookup.a(232562));

                    b.Property<Guid>(StringLookup.a(232453))
                        .HasColumnType(StringLookup.a(232562));

                    b.Property<string>(StringLookup.a(232476))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(232562));

                    b.HasKey(StringLookup.a(258963));

                    b.ToTable(StringLookup.a(232470), (string)null);
                });

            // An entity keyed by a database-generated long, with three required strings and two
            // DateTimes. It has no index.
            modelBuilder.Entity(StringLookup.a(255792), b =>
                {
                    b.Property<long>(StringLookup.a(232699))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(232689));

                    b.Property<string>(StringLookup.a(232585))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(232605));

                    b.Property<DateTime>(StringLookup.a(232598))
                        .HasColumnType(StringLookup.a(232605));

                    b.Property<DateTime>(StringLookup.a(232622))
                        .HasColumnType(StringLookup.a(232605));

                    b.Property<string>(StringLookup.a(232612))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(232605));

                    b.Property<string>(StringLookup.a(232633))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(232605));

                    b.HasKey(StringLookup.a(232699));

                    b.ToTable(StringLookup.a(232751), (string)null);
                });

            // HasBaseType places this entity under another type in an inheritance hierarchy, so it
            // inherits the base type's properties and key. HasDiscriminator().HasValue sets the
            // discriminator written for its rows. That value must not collide with any other
            // type's value in the same hierarchy.
            modelBuilder.Entity(StringLookup.a(255886), b =>
                {
                    b.HasBaseType(StringLookup.a(233188));

                    b.ToTable(StringLookup.a(233287), (string)null);

                    b.HasDiscriminator().HasValue(StringLookup.a(233281));
                });

            // A second derived entity configured the same way: a base type, a table and its own
            // discriminator value. Two required owned types with long keys are attached to it
            // later.
            modelBuilder.Entity(StringLookup.a(255935), b =>
                {
                    b.HasBaseType(StringLookup.a(233300));

                    b.ToTable(StringLookup.a(233231), (string)null);

                    b.HasDiscriminator().HasValue(StringLookup.a(233225));
                });

            // Reopens the entity declared first, by the same argument, to attach an owned type.
            // From here on the blocks add relationships and owned types to entities whose scalar
            // properties are already declared above.
            modelBuilder.Entity(StringLookup.a(256629), b =>
                {
                    // OwnsOne takes the owned type, then the navigation on the owner, then its
                    // configuration. The owned data goes to its own table, is reachable only
                    // through the owner, and is deleted together with the owner.
                    b.OwnsOne(StringLookup.a(233245), StringLookup.a(233412), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(233409))
                                .HasColumnType(StringLookup.a(233432));

                            b1.Property<string>(StringLookup.a(233429))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(233432));

                            b1.Property<string>(StringLookup.a(233424))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(233432));

                            // The owned type's key, declared as its first property, is also its
                            // foreign key to the owner, as WithOwner below states. Each owner
                            // therefore has at most one row in this table, sharing the owner's key
                            // value.
                            b1.HasKey(StringLookup.a(233409));

                            b1.ToTable(StringLookup.a(233455));

                            // WithOwner().HasForeignKey reuses the key property, giving a
                            // one-to-one link keyed on the owner's primary key. The column type
                            // must match the owner's key, which is Guid here.
                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(233409));
                        });

                    // A required owned navigation: every owner is expected to have this object.
                    // The owned navigations left without IsRequired further down may be null and
                    // have no row.
                    b.Navigation(StringLookup.a(233412))
                        .IsRequired();
                });

            // An optional relationship to another entity, with no inverse collection. Without
            // OnDelete the default for an optional link applies: when the principal is deleted, EF
            // Core sets this foreign key to null on dependents it is tracking, and the database
            // constraint itself takes no action.
            modelBuilder.Entity(StringLookup.a(256559), b =>
                {
                    b.HasOne(StringLookup.a(233448), StringLookup.a(233345))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(233369));

                    b.Navigation(StringLookup.a(233345));
                });

            // Two required relationships and three owned types for this entity. Both relationships
            // use ClientCascade, and only the first two owned types have required strings.
            modelBuilder.Entity(StringLookup.a(256710), b =>
                {
                    // With ClientCascade, deleting the principal makes EF Core delete the
                    // dependents it is tracking, but the database constraint has no cascade. A
                    // delete while dependents are not loaded therefore fails on the foreign key
                    // instead of removing them.
                    b.HasOne(StringLookup.a(233391), StringLookup.a(231492))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(231516))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // WithMany with an argument names a collection navigation on the principal.
                    // The principal can then enumerate these rows, while the relationship declared
                    // just above has no such inverse.
                    b.HasOne(StringLookup.a(232374), StringLookup.a(230481))
                        .WithMany(StringLookup.a(230507))
                        .HasForeignKey(StringLookup.a(230497))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // An owned type with a nullable pair of DateTimes and a required string,
                    // stored in its own table. Its navigation is registered below without
                    // IsRequired, so an owner may have no such row.
                    b.OwnsOne(StringLookup.a(230521), StringLookup.a(230442), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(230547))
                                .HasColumnType(StringLookup.a(230569));

                            b1.Property<DateTime?>(StringLookup.a(230562))
                                .HasColumnType(StringLookup.a(230569));

                            b1.Property<DateTime?>(StringLookup.a(230582))
                                .HasColumnType(StringLookup.a(230569));

                            b1.Property<string>(StringLookup.a(230726))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(230569));

                            b1.HasKey(StringLookup.a(230547));

                            b1.ToTable(StringLookup.a(230723));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(230547));
                        });

                    // An owned type with two required strings. Its navigation is the only one of
                    // the three on this entity marked required.
                    b.OwnsOne(StringLookup.a(230434), StringLookup.a(230637), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(230747))
                                .HasColumnType(StringLookup.a(230737));

                            b1.Property<string>(StringLookup.a(230762))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(230737));

                            b1.Property<string>(StringLookup.a(230761))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(230737));

                            b1.HasKey(StringLookup.a(230747));

                            b1.ToTable(StringLookup.a(230691));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(230747));
                        });

                    // An owned type whose string has no IsRequired, so every non-key column here
                    // can be empty. Its navigation is also optional.
                    b.OwnsOne(StringLookup.a(230630), StringLookup.a(230555), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(231017))
                                .HasColumnType(StringLookup.a(230957));

                            b1.Property<DateTime?>(StringLookup.a(230950))
                                .HasColumnType(StringLookup.a(230957));

                            b1.Property<string>(StringLookup.a(230947))
                                .HasColumnType(StringLookup.a(230957));

                            b1.HasKey(StringLookup.a(231017));

                            b1.ToTable(StringLookup.a(230973));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(231017));
                        });

                    // Registers each reference navigation on this entity. Only the second owned
                    // type's navigation is marked required; the other owned ones may be null when
                    // loaded.
                    b.Navigation(StringLookup.a(230555));

                    b.Navigation(StringLookup.a(231492));

                    b.Navigation(StringLookup.a(230442));

                    b.Navigation(StringLookup.a(230637))
                        .IsRequired();

                    b.Navigation(StringLookup.a(230481));
                });

            // One required cascading relationship, one optional relationship with an inverse
            // collection, and a required owned type.
            modelBuilder.Entity(StringLookup.a(256767), b =>
                {
                    // DeleteBehavior.Cascade is enforced in the database as well. Deleting the
                    // principal removes these dependent rows even when EF Core has not loaded
                    // them.
                    b.HasOne(StringLookup.a(230965), StringLookup.a(231146))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(231138))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // No IsRequired and no OnDelete, so the foreign key is nullable and the
                    // optional default applies. Tracked dependents get their key set to null when
                    // the principal is deleted.
                    b.HasOne(StringLookup.a(231160), StringLookup.a(231086))
                        .WithMany(StringLookup.a(231081))
                        .HasForeignKey(StringLookup.a(231099));

                    b.OwnsOne(StringLookup.a(231088), StringLookup.a(231291), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(231284))
                                .HasColumnType(StringLookup.a(231179));

                            b1.Property<string>(StringLookup.a(231172))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(231179));

                            b1.Property<string>(StringLookup.a(231171))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(231179));

                            b1.HasKey(StringLookup.a(231284));

                            b1.ToTable(StringLookup.a(231198));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(231284));
                        });

                    b.Navigation(StringLookup.a(231146));

                    b.Navigation(StringLookup.a(231291))
                        .IsRequired();

                    b.Navigation(StringLookup.a(231086));
                });

            // Three required owned types for this entity, the first of which owns a further nested
            // type.
            modelBuilder.Entity(StringLookup.a(256661), b =>
                {
                    b.OwnsOne(StringLookup.a(231191), StringLookup.a(231368), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(229446))
                                .HasColumnType(StringLookup.a(229468));

                            b1.HasKey(StringLookup.a(229446));

                            b1.ToTable(StringLookup.a(229465));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(229446));

                            // An owned type nested inside another owned type. Its key is its
                            // foreign key to the outer owned type, whose key in turn is the
                            // owner's key. The result is a chain of three tables keyed by the same
                            // value, and deleting the owner removes all three rows.
                            b1.OwnsOne(StringLookup.a(229457), StringLookup.a(229400), b2 =>
                                {
                                    b2.Property<Guid>(StringLookup.a(229397))
                                        .HasColumnType(StringLookup.a(229410));

                                    b2.Property<string>(StringLookup.a(229439))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(229410));

                                    b2.Property<string>(StringLookup.a(229434))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(229410));

                                    b2.HasKey(StringLookup.a(229397));

                                    b2.ToTable(StringLookup.a(229433));

                                    b2.WithOwner()
                                        .HasForeignKey(StringLookup.a(229397));
                                });

                            // The nested owned object is required inside its parent, so a parent
                            // owned row is expected always to have one.
                            b1.Navigation(StringLookup.a(229400))
                                .IsRequired();
                        });

                    b.OwnsOne(StringLookup.a(231360), StringLookup.a(231307), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(229425))
                                .HasColumnType(StringLookup.a(229575));

                            b1.Property<string>(StringLookup.a(229568))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(229575));

                            b1.Property<string>(StringLookup.a(229599))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(229575));

                            b1.HasKey(StringLookup.a(229425));

                            b1.ToTable(StringLookup.a(229594));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(229425));
                        });

                    b.OwnsOne(StringLookup.a(231300), StringLookup.a(231345), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(229586))
                                .HasColumnType(StringLookup.a(229608));

                            // HasColumnName stores this property under a column name different
                            // from its property name. Renaming the property in code leaves the
                            // column alone, while changing this argument renames the column.
                            b1.Property<bool>(StringLookup.a(229605))
                                .HasColumnType(StringLookup.a(229518))
                                .HasColumnName(StringLookup.a(229510));

                            b1.Property<bool>(StringLookup.a(229521))
                                .HasColumnType(StringLookup.a(229518));

                            b1.Property<bool>(StringLookup.a(229566))
                                .HasColumnType(StringLookup.a(229518))
                                .HasColumnName(StringLookup.a(229557));

                            // These last two bools, like the one just before the second
                            // HasColumnName, keep the default column name taken from the property
                            // name.
                            b1.Property<bool>(StringLookup.a(229702))
                                .HasColumnType(StringLookup.a(229518));

                            b1.Property<bool>(StringLookup.a(229715))
                                .HasColumnType(StringLookup.a(229518));

                            b1.HasKey(StringLookup.a(229586));

                            b1.ToTable(StringLookup.a(229759));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(229586));
                        });

                    b.Navigation(StringLookup.a(231368))
                        .IsRequired();

                    b.Navigation(StringLookup.a(231307))
                        .IsRequired();

                    b.Navigation(StringLookup.a(231345))
                        .IsRequired();
                });

            // The first two OwnsOne calls here pass the same owned type argument with different
            // navigations. The one type is owned twice and each use gets its own table and key.
            // The first is required and the second may be null.
            modelBuilder.Entity(StringLookup.a(256842), b =>
                {
                    b.OwnsOne(StringLookup.a(229751), StringLookup.a(229667), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(229875))
                                .HasColumnType(StringLookup.a(229788));

                            b1.Property<string>(StringLookup.a(229785))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(229788));

                            b1.Property<DateTime>(StringLookup.a(229806))
                                .HasColumnType(StringLookup.a(229788));

                            b1.HasKey(StringLookup.a(229875));

                            b1.ToTable(StringLookup.a(229802));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(229875));
                        });

                    // The second use of the same owned type. Its navigation is registered below
                    // without IsRequired, so this part is optional.
                    b.OwnsOne(StringLookup.a(229751), StringLookup.a(229685), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(229817))
                                .HasColumnType(StringLookup.a(229954));

                            b1.Property<string>(StringLookup.a(229983))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(229954));

                            b1.Property<DateTime>(StringLookup.a(229972))
                                .HasColumnType(StringLookup.a(229954));

                            b1.HasKey(StringLookup.a(229817));

                            b1.ToTable(StringLookup.a(229968));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(229817));
                        });

                    // An owned type with a Guid and an int beside its key. Its navigation is the
                    // first marked required below.
                    b.OwnsOne(StringLookup.a(229835), StringLookup.a(229881), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(230015))
                                .HasColumnType(StringLookup.a(229896));

                            b1.Property<Guid>(StringLookup.a(229893))
                                .HasColumnType(StringLookup.a(229896));

                            b1.Property<int>(StringLookup.a(229888))
                                .HasColumnType(StringLookup.a(229917));

                            b1.HasKey(StringLookup.a(230015));

                            b1.ToTable(StringLookup.a(229909));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(230015));
                        });

                    b.Navigation(StringLookup.a(229881))
                        .IsRequired();

                    b.Navigation(StringLookup.a(229667))
                        .IsRequired();

                    b.Navigation(StringLookup.a(229685));
                });

            // The same owned type is used under two navigations, each mapped to its own table.
            // Only the first navigation is required.
            modelBuilder.Entity(StringLookup.a(256780), b =>
                {
                    b.OwnsOne(StringLookup.a(229920), StringLookup.a(230124), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(230132))
                                .HasColumnType(StringLookup.a(230023));

                            b1.Property<string>(StringLookup.a(230016))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(230023));

                            b1.Property<DateTime>(StringLookup.a(230041))
                                .HasColumnType(StringLookup.a(230023));

                            b1.HasKey(StringLookup.a(230132));

                            b1.ToTable(StringLookup.a(230037));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(230132));
                        });

                    b.OwnsOne(StringLookup.a(229920), StringLookup.a(230142), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(230054))
                                .HasColumnType(StringLookup.a(230073));

                            b1.Property<string>(StringLookup.a(230066))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(230073));

                            b1.Property<DateTime>(StringLookup.a(230219))
                                .HasColumnType(StringLookup.a(230073));

                            b1.HasKey(StringLookup.a(230054));

                            b1.ToTable(StringLookup.a(230215));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(230054));
                        });

                    b.Navigation(StringLookup.a(230124))
                        .IsRequired();

                    b.Navigation(StringLookup.a(230142));
                });

            // One required ClientCascade relationship and two optional ones without inverse
            // collections. The optional ones use the default behaviour of nulling tracked foreign
            // keys.
            modelBuilder.Entity(StringLookup.a(256820), b =>
                {
                    b.HasOne(StringLookup.a(230232), StringLookup.a(230257))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(230153))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(230175), StringLookup.a(230201))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(230194));

                    b.HasOne(StringLookup.a(230349), StringLookup.a(230375))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(230368));

                    b.Navigation(StringLookup.a(230257));

                    b.Navigation(StringLookup.a(230201));

                    b.Navigation(StringLookup.a(230375));
                });

            // Relationships here use Restrict. Neither EF Core nor the database removes or clears
            // the dependent rows, so deleting a principal that is still referenced fails instead
            // of touching them.
            modelBuilder.Entity(StringLookup.a(255098), b =>
                {
                    // The only relationship of the three without IsRequired, so its foreign key is
                    // nullable. Restrict still blocks deleting a principal that these rows
                    // reference.
                    b.HasOne(StringLookup.a(230395), StringLookup.a(230289))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(230310))
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(StringLookup.a(230333), StringLookup.a(236626))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(236650))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringLookup.a(236640), StringLookup.a(236570))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(236567))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // A required owned type with two required strings, stored in its own table.
                    b.OwnsOne(StringLookup.a(236590), StringLookup.a(236761), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(236754))
                                .HasColumnType(StringLookup.a(236768));

                            b1.Property<string>(StringLookup.a(236719))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(236768));

                            b1.Property<string>(StringLookup.a(236714))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(236768));

                            b1.HasKey(StringLookup.a(236754));

                            b1.ToTable(StringLookup.a(236713));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(236754));
                        });

                    b.Navigation(StringLookup.a(230289));

                    b.Navigation(StringLookup.a(236626));

                    b.Navigation(StringLookup.a(236761))
                        .IsRequired();

                    b.Navigation(StringLookup.a(236570));
                });

            // One optional and one required relationship, both ClientCascade, plus a required
            // owned type.
            modelBuilder.Entity(StringLookup.a(255020), b =>
                {
                    // ClientCascade on an optional relationship deletes tracked dependents rather
                    // than setting their foreign key to null. The database constraint does not
                    // cascade.
                    b.HasOne(StringLookup.a(236730), StringLookup.a(236884))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(236881))
                        .OnDelete(DeleteBehavior.ClientCascade);

                    b.HasOne(StringLookup.a(236904), StringLookup.a(236801))
                        .WithMany(StringLookup.a(236825))
                        .HasForeignKey(StringLookup.a(236840))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(236862), StringLookup.a(237033), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(237026))
                                .HasColumnType(StringLookup.a(237042));

                            b1.Property<string>(StringLookup.a(236943))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(237042));

                            b1.Property<string>(StringLookup.a(236938))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(237042));

                            b1.HasKey(StringLookup.a(237026));

                            b1.ToTable(StringLookup.a(236937));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(237026));
                        });

                    b.Navigation(StringLookup.a(236884));

                    b.Navigation(StringLookup.a(236801));

                    b.Navigation(StringLookup.a(237033))
                        .IsRequired();
                });

            // The hierarchy root gets a required cascading relationship and a required owned type.
            modelBuilder.Entity(StringLookup.a(255199), b =>
                {
                    b.HasOne(StringLookup.a(236955), StringLookup.a(236976))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(237149))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(237139), StringLookup.a(237082), b1 =>
                        {
                            // The owned key is a long, matching the owner's long key, because it
                            // is also the foreign key to that key. Its column-type argument
                            // differs from the one used by the strings beside it.
                            b1.Property<long>(StringLookup.a(237079))
                                .HasColumnType(StringLookup.a(237103));

                            b1.Property<string>(StringLookup.a(237095))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(237246));

                            b1.Property<string>(StringLookup.a(237243))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(237246));

                            b1.HasKey(StringLookup.a(237079));

                            b1.ToTable(StringLookup.a(237238));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(237079));
                        });

                    b.Navigation(StringLookup.a(236976));

                    b.Navigation(StringLookup.a(237082))
                        .IsRequired();
                });

            // A one-to-one relationship. It is required and cascades in the database, and the
            // principal has a reference navigation back to this entity.
            modelBuilder.Entity(StringLookup.a(255222), b =>
                {
                    // In a one-to-one, EF Core cannot infer which side holds the foreign key.
                    // HasForeignKey's first argument names the dependent entity type, and the
                    // second names its key property.
                    b.HasOne(StringLookup.a(237232), StringLookup.a(237414))
                        .WithOne(StringLookup.a(237439))
                        .HasForeignKey(StringLookup.a(237323), StringLookup.a(237363))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(237414));
                });

            // A single required owned type with two required strings.
            modelBuilder.Entity(StringLookup.a(255142), b =>
                {
                    b.OwnsOne(StringLookup.a(237508), StringLookup.a(237440), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(237469))
                                .HasColumnType(StringLookup.a(237473));

                            b1.Property<string>(StringLookup.a(237498))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(237473));

                            b1.Property<string>(StringLookup.a(237491))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(237473));

                            b1.HasKey(StringLookup.a(237469));

                            b1.ToTable(StringLookup.a(235598));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(237469));
                        });

                    b.Navigation(StringLookup.a(237440))
                        .IsRequired();
                });

            // Four relationships. The second and fourth point at the same principal type through
            // different navigations and foreign keys. The first and third are required with
            // ClientCascade.
            modelBuilder.Entity(StringLookup.a(255296), b =>
                {
                    b.HasOne(StringLookup.a(235595), StringLookup.a(235616))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(235639))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // Optional, with no OnDelete, so deleting this principal nulls the foreign key
                    // on tracked dependents. The later relationship to the same type instead
                    // cascades in the database.
                    b.HasOne(StringLookup.a(235526), StringLookup.a(235765))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(235658));

                    b.HasOne(StringLookup.a(235649), StringLookup.a(235702))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(235854))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // This second link to the same principal type is required and cascades in the
                    // database. Deleting the principal it references removes these rows whether or
                    // not they are loaded.
                    b.HasOne(StringLookup.a(235526), StringLookup.a(235844))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(235869))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The same owned type is used twice, each time with its own table. Of the two
                    // navigations below, only the second is required.
                    b.OwnsOne(StringLookup.a(235856), StringLookup.a(235804), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(235814))
                                .HasColumnType(StringLookup.a(235838));

                            b1.Property<string>(StringLookup.a(235835))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(235838));

                            b1.Property<DateTime>(StringLookup.a(235824))
                                .HasColumnType(StringLookup.a(235838));

                            b1.HasKey(StringLookup.a(235814));

                            b1.ToTable(StringLookup.a(235980));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(235814));
                        });

                    b.OwnsOne(StringLookup.a(235856), StringLookup.a(235795), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(235974))
                                .HasColumnType(StringLookup.a(235998));

                            b1.Property<string>(StringLookup.a(236008))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(235998));

                            b1.Property<DateTime>(StringLookup.a(236001))
                                .HasColumnType(StringLookup.a(235998));

                            b1.HasKey(StringLookup.a(235974));

                            b1.ToTable(StringLookup.a(236029));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(235974));
                        });

                    b.Navigation(StringLookup.a(235616));

                    b.Navigation(StringLookup.a(235765));

                    b.Navigation(StringLookup.a(235804));

                    b.Navigation(StringLookup.a(235702));

                    b.Navigation(StringLookup.a(235844));

                    b.Navigation(StringLookup.a(235795))
                        .IsRequired();
                });

            // A required ClientCascade relationship plus three owned types. The first owned type
            // nests another, and the remaining two are a pair of DateTime? values with a required
            // string and a pair of required strings.
            modelBuilder.Entity(StringLookup.a(255355), b =>
                {
                    b.HasOne(StringLookup.a(236018), StringLookup.a(236119))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(236135))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(236149), StringLookup.a(236069), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(236333))
                                .HasColumnType(StringLookup.a(236325));

                            b1.HasKey(StringLookup.a(236333));

                            b1.ToTable(StringLookup.a(236350));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(236333));

                            // A nested owned type whose key is the foreign key to the outer owned
                            // type. Deleting the owner removes the owner row, the outer owned row
                            // and this nested row.
                            b1.OwnsOne(StringLookup.a(236344), StringLookup.a(236515), b2 =>
                                {
                                    b2.Property<Guid>(StringLookup.a(236540))
                                        .HasColumnType(StringLookup.a(236431));

                                    b2.Property<string>(StringLookup.a(236424))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(236431));

                                    b2.Property<string>(StringLookup.a(236423))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(236431));

                                    b2.HasKey(StringLookup.a(236540));

                                    b2.ToTable(StringLookup.a(236418));

                                    b2.WithOwner()
                                        .HasForeignKey(StringLookup.a(236540));
                                });

                            b1.Navigation(StringLookup.a(236515))
                                .IsRequired();
                        });

                    b.OwnsOne(StringLookup.a(236220), StringLookup.a(236369), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(236444))
                                .HasColumnType(StringLookup.a(236436));

                            b1.Property<DateTime?>(StringLookup.a(236433))
                                .HasColumnType(StringLookup.a(236436));

                            b1.Property<DateTime?>(StringLookup.a(236453))
                                .HasColumnType(StringLookup.a(236436));

                            b1.Property<string>(StringLookup.a(234562))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(236436));

                            b1.HasKey(StringLookup.a(236444));

                            b1.ToTable(StringLookup.a(234591));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(236444));
                        });

                    b.OwnsOne(StringLookup.a(236393), StringLookup.a(236304), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(234585))
                                .HasColumnType(StringLookup.a(234577));

                            b1.Property<string>(StringLookup.a(234602))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(234577));

                            b1.Property<string>(StringLookup.a(234601))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(234577));

                            b1.HasKey(StringLookup.a(234585));

                            b1.ToTable(StringLookup.a(234596));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(234585));
                        });

                    b.Navigation(StringLookup.a(236069))
                        .IsRequired();

                    b.Navigation(StringLookup.a(236119));

                    b.Navigation(StringLookup.a(236369));

                    b.Navigation(StringLookup.a(236304))
                        .IsRequired();
                });

            // A single required owned type with two required strings.
            modelBuilder.Entity(StringLookup.a(255250), b =>
                {
                    b.OwnsOne(StringLookup.a(234622), StringLookup.a(234537), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(234530))
                                .HasColumnType(StringLookup.a(234557));

                            b1.Property<string>(StringLookup.a(234550))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(234557));

                            b1.Property<string>(StringLookup.a(234549))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(234557));

                            b1.HasKey(StringLookup.a(234530));

                            b1.ToTable(StringLookup.a(234544));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(234530));
                        });

                    b.Navigation(StringLookup.a(234537))
                        .IsRequired();
                });

            // A required relationship that cascades in the database, so these rows go when the
            // principal is deleted.
            modelBuilder.Entity(StringLookup.a(255436), b =>
                {
                    b.HasOne(StringLookup.a(234701), StringLookup.a(234722))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(234746))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(234722));
                });

            // A required ClientCascade relationship and two required owned types, the first of
            // them containing a required nested owned type.
            modelBuilder.Entity(StringLookup.a(255385), b =>
                {
                    b.HasOne(StringLookup.a(234736), StringLookup.a(234679))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(234831))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(234821), StringLookup.a(234870), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(234802))
                                .HasColumnType(StringLookup.a(234991));

                            b1.HasKey(StringLookup.a(234802));

                            b1.ToTable(StringLookup.a(234984));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(234802));

                            b1.OwnsOne(StringLookup.a(235029), StringLookup.a(235228), b2 =>
                                {
                                    b2.Property<Guid>(StringLookup.a(235225))
                                        .HasColumnType(StringLookup.a(235236));

                                    b2.Property<string>(StringLookup.a(235233))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(235236));

                                    b2.Property<string>(StringLookup.a(235260))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(235236));

                                    b2.HasKey(StringLookup.a(235225));

                                    b2.ToTable(StringLookup.a(235475));

                                    b2.WithOwner()
                                        .HasForeignKey(StringLookup.a(235225));
                                });

                            b1.Navigation(StringLookup.a(235228))
                                .IsRequired();
                        });

                    b.OwnsOne(StringLookup.a(234766), StringLookup.a(234809), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(235413))
                                .HasColumnType(StringLookup.a(235433));

                            b1.Property<string>(StringLookup.a(235426))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(235433));

                            b1.Property<string>(StringLookup.a(235425))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(235433));

                            b1.HasKey(StringLookup.a(235413));

                            b1.ToTable(StringLookup.a(235452));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(235413));
                        });

                    b.Navigation(StringLookup.a(234870))
                        .IsRequired();

                    b.Navigation(StringLookup.a(234679));

                    b.Navigation(StringLookup.a(234809))
                        .IsRequired();
                });

            // Two required ClientCascade relationships, each with an inverse collection. Each row
            // references one principal of each kind, and both principals list these rows. Deleting
            // either principal only removes rows that EF Core is tracking.
            modelBuilder.Entity(StringLookup.a(255564), b =>
                {
                    b.HasOne(StringLookup.a(235442), StringLookup.a(233576))
                        .WithMany(StringLookup.a(233570))
                        .HasForeignKey(StringLookup.a(233585))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(233481), StringLookup.a(233532))
                        .WithMany(StringLookup.a(233522))
                        .HasForeignKey(StringLookup.a(233677))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(233576));

                    b.Navigation(StringLookup.a(233532));
                });

            // A required relationship cascading in the database.
            modelBuilder.Entity(StringLookup.a(255611), b =>
                {
                    b.HasOne(StringLookup.a(233665), StringLookup.a(233769))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(233761))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(233769));
                });

            // Two required relationships, both cascading in the database. Deleting either
            // principal removes the rows that reference it.
            modelBuilder.Entity(StringLookup.a(255732), b =>
                {
                    b.HasOne(StringLookup.a(234065), StringLookup.a(233990))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(234014))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(234004), StringLookup.a(234189))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(234181))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(233990));

                    b.Navigation(StringLookup.a(234189));
                });

            // The second derived type owns one type twice, each copy in its own table. The owned
            // keys are long, so the key they reference on the owner is a long as well.
            modelBuilder.Entity(StringLookup.a(255935), b =>
                {
                    b.OwnsOne(StringLookup.a(234203), StringLookup.a(234119), b1 =>
                        {
                            b1.Property<long>(StringLookup.a(234143))
                                .HasColumnType(StringLookup.a(234154));

                            b1.Property<string>(StringLookup.a(234146))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(234171));

                            b1.Property<DateTime>(StringLookup.a(234164))
                                .HasColumnType(StringLookup.a(234171));

                            b1.HasKey(StringLookup.a(234143));

                            b1.ToTable(StringLookup.a(234160));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(234143));
                        });

                    b.OwnsOne(StringLookup.a(234203), StringLookup.a(234112), b1 =>
                        {
                            b1.Property<long>(StringLookup.a(234314))
                                .HasColumnType(StringLookup.a(234329));

                            b1.Property<string>(StringLookup.a(234321))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(234342));

                            b1.Property<DateTime>(StringLookup.a(234339))
                                .HasColumnType(StringLookup.a(234342));

                            b1.HasKey(StringLookup.a(234314));

                            b1.ToTable(StringLookup.a(234367));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(234314));
                        });

                    // Both owned navigations on this derived type are required, unlike the paired
                    // owned types on other entities, where the second was optional.
                    b.Navigation(StringLookup.a(234119))
                        .IsRequired();

                    b.Navigation(StringLookup.a(234112))
                        .IsRequired();
                });

            // These closing blocks reopen entities configured earlier only to register one
            // navigation each. Since Entity returns the existing entity for a known name, they
            // change nothing else.
            modelBuilder.Entity(StringLookup.a(256710), b =>
                {
                    b.Navigation(StringLookup.a(234361));
                });

            modelBuilder.Entity(StringLookup.a(256767), b =>
                {
                    b.Navigation(StringLookup.a(234248));
                });

            modelBuilder.Entity(StringLookup.a(256820), b =>
                {
                    b.Navigation(StringLookup.a(234266));
                });

            // Two navigations registered for this entity, which already has a relationship and
            // owned types configured above.
            modelBuilder.Entity(StringLookup.a(255355), b =>
                {
                    b.Navigation(StringLookup.a(234285));

                    b.Navigation(StringLookup.a(234275));
                });

            modelBuilder.Entity(StringLookup.a(255385), b =>
                {
                    b.Navigation(StringLookup.a(234446));
                });
#pragma warning restore 612, 618
        }
    }
}
