/*
 * Adds one nullable string column to an existing table when the migration is applied, drops it
 * again when the migration is reverted, and records the whole EF Core model as it stands after
 * that change. Up and Down are the only schema operations EF Core runs here. BuildTargetModel
 * issues no SQL; it rebuilds every entity, column type, key, index, owned type and relationship,
 * and EF Core reads the result through the migration's TargetModel. Every table, column, store
 * type and annotation name comes from StringLookup.a with a numeric key, so no name appears
 * literally. The target model is built in two passes: first the scalar shape of each entity, then
 * the relationships, owned types and navigations that link them.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
#nullable disable
namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(ConnectorDbContext))]
    [Migration("20260330063417_AddNtin")]
    public class AddNtin : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable, so rows already in the table receive NULL and the statement
            // needs no default value. A non-nullable column would need a value for every existing
            // row. The store type is passed as a looked-up string, so the provider writes that
            // exact type into the ALTER statement instead of choosing its own mapping for string.
            migrationBuilder.AddColumn<string>(
                name: StringLookup.a(504157),
                table: StringLookup.a(504150),
                type: StringLookup.a(504171),
                nullable: true);
        }
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any data written to it after Up ran, and nothing here
            // copies that data elsewhere. Reverting only undoes Up if these two lookups return the
            // same column name and table name that Up used.
            migrationBuilder.DropColumn(
                name: StringLookup.a(504164),
                table: StringLookup.a(504161));
        }
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation(StringLookup.a(504178), StringLookup.a(504069))
                .HasAnnotation(StringLookup.a(504092), false)
                .HasAnnotation(StringLookup.a(504103), false)
                .HasAnnotation(StringLookup.a(504113), true);

            // Entity is called with a type name rather than a CLR type, so this model description
            // compiles and builds without referring to the application's entity classes. The first
            // pass sets only scalar properties, the key, indexes and the table. This same entity
            // name is configured again further down, where its relationships and owned type are
            // added to the same entity builder.
            modelBuilder.Entity(StringLookup.a(504285), b =>
                {
                    // This Guid property becomes the primary key through the HasKey call below. No
                    // value generation is recorded for it, unlike the long keys further down that
                    // call ValueGeneratedOnAdd.
                    b.Property<Guid>(StringLookup.a(543226))
                        .HasColumnType(StringLookup.a(543225));

                    // HasPrecision(19, 2) allows 19 significant digits, 2 of them after the
                    // decimal point, which leaves 17 digits before it. The largest magnitude that
                    // fits is 99999999999999999.99. The other decimals in this model that call
                    // HasPrecision(19, 2) have the same range.
                    b.Property<decimal>(StringLookup.a(543218))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(543225));

                    // A non-nullable Guid that gets its own index below. Because it is not the
                    // key, several rows can hold the same value.
                    b.Property<Guid>(StringLookup.a(543114))
                        .HasColumnType(StringLookup.a(543225));

                    // The bool and int columns in this entity are non-nullable value types, so
                    // every row must hold a value for each of them.
                    b.Property<bool>(StringLookup.a(543104))
                        .HasColumnType(StringLookup.a(543147));

                    b.Property<int>(StringLookup.a(543139))
                        .HasColumnType(StringLookup.a(543147));

                    b.Property<bool>(StringLookup.a(543164))
                        .HasColumnType(StringLookup.a(543147));

                    // A key made of one property becomes a single-column primary key. Its values
                    // must be unique and can never be null.
                    b.HasKey(StringLookup.a(543226));

                    // The index has no IsUnique call, so it speeds up lookups by this column but
                    // does not stop two rows from sharing a value.
                    b.HasIndex(StringLookup.a(543114));

                    // The second argument is a null schema, so the table goes into the
                    // connection's default schema and no explicit schema is named.
                    b.ToTable(StringLookup.a(543307), (string)null);
                });

            // This entity has a Guid key, two int columns and one nullable Guid. Only the nullable
            // Guid gets a secondary index.
            modelBuilder.Entity(StringLookup.a(504306), b =>
                {
                    b.Property<Guid>(StringLookup.a(543299))
                        .HasColumnType(StringLookup.a(543326));

                    b.Property<int>(StringLookup.a(543323))
                        .HasColumnType(StringLookup.a(543313));

                    // Guid? maps to a nullable column, so a row can hold no value here. The index
                    // below still covers every row, including rows where this column is NULL.
                    b.Property<Guid?>(StringLookup.a(543337))
                        .HasColumnType(StringLookup.a(543326));

                    b.Property<int>(StringLookup.a(543359))
                        .HasColumnType(StringLookup.a(543313));

                    b.HasKey(StringLookup.a(543299));

                    b.HasIndex(StringLookup.a(543337));

                    b.ToTable(StringLookup.a(543345), (string)null);
                });

            // The smallest entity shape: a Guid key and one required string, with no secondary
            // index. Its owned type is added in the second pass.
            modelBuilder.Entity(StringLookup.a(504253), b =>
                {
                    b.Property<Guid>(StringLookup.a(543259))
                        .HasColumnType(StringLookup.a(543254));

                    // IsRequired makes the string column NOT NULL. Every string property in this
                    // model that omits IsRequired maps to a nullable column.
                    b.Property<string>(StringLookup.a(543251))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(543254));

                    b.HasKey(StringLookup.a(543259));

                    b.ToTable(StringLookup.a(543279), (string)null);
                });

            // Eleven properties, one secondary index. Two of the strings are required and three
            // are optional, and the DateTime columns include one that is nullable.
            modelBuilder.Entity(StringLookup.a(504407), b =>
                {
                    b.Property<Guid>(StringLookup.a(543272))
                        .HasColumnType(StringLookup.a(543271));

                    // This is the same precision and scale as the other monetary-style decimals,
                    // so its values are limited to 17 integer digits and 2 fractional digits.
                    b.Property<decimal>(StringLookup.a(543264))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(543271));

                    // DateTime is non-nullable, while the DateTime? further down in this entity
                    // can be NULL. Only the nullable one can be left empty on insert.
                    b.Property<DateTime>(StringLookup.a(543288))
                        .HasColumnType(StringLookup.a(543271));

                    // This string and the next one have no IsRequired call, so they map to
                    // nullable columns. The two strings that follow them do call IsRequired.
                    b.Property<string>(StringLookup.a(543431))
                        .HasColumnType(StringLookup.a(543271));

                    b.Property<string>(StringLookup.a(543424))
                        .HasColumnType(StringLookup.a(543271));

                    b.Property<Guid>(StringLookup.a(543448))
                        .HasColumnType(StringLookup.a(543271));

                    b.Property<DateTime>(StringLookup.a(543470))
                        .HasColumnType(StringLookup.a(543271));

                    b.Property<DateTime?>(StringLookup.a(543459))
                        .HasColumnType(StringLookup.a(543271));

                    // This string and the next one are required, so inserting or updating a row
                    // with either of them null fails at the database's NOT NULL constraint.
                    b.Property<string>(StringLookup.a(543375))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(543271));

                    b.Property<string>(StringLookup.a(543368))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(543271));

                    b.Property<string>(StringLookup.a(543388))
                        .HasColumnType(StringLookup.a(543271));

                    b.HasKey(StringLookup.a(543272));

                    // This is the only secondary index on the entity. Filtering on any other
                    // non-key column here needs a scan unless some other index covers it.
                    b.HasIndex(StringLookup.a(543448));

                    b.ToTable(StringLookup.a(543384), (string)null);
                });

            // Ten properties and four single-column secondary indexes, one of which is on a
            // nullable Guid. Three of the four decimals share the 19,2 precision.
            modelBuilder.Entity(StringLookup.a(504334), b =>
                {
                    b.Property<Guid>(StringLookup.a(543378))
                        .HasColumnType(StringLookup.a(543377));

                    // A nullable Guid. It is indexed below along with three non-nullable Guids.
                    b.Property<Guid?>(StringLookup.a(543402))
                        .HasColumnType(StringLookup.a(543377));

                    b.Property<decimal>(StringLookup.a(543392))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(543377));

                    b.Property<decimal>(StringLookup.a(543413))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(543377));

                    b.Property<Guid>(StringLookup.a(543559))
                        .HasColumnType(StringLookup.a(543377));

                    b.Property<string>(StringLookup.a(543583))
                        .HasColumnType(StringLookup.a(543377));

                    b.Property<Guid>(StringLookup.a(543575))
                        .HasColumnType(StringLookup.a(543377));

                    b.Property<Guid>(StringLookup.a(543597))
                        .HasColumnType(StringLookup.a(543377));

                    // The int column here uses a store type key that differs from the one used by
                    // the other properties of this entity.
                    b.Property<int>(StringLookup.a(543584))
                        .HasColumnType(StringLookup.a(543602));

                    b.Property<decimal>(StringLookup.a(543498))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(543377));

                    // The key is set before the indexes. Each index that follows covers one column
                    // only.
                    b.HasKey(StringLookup.a(543378));

                    // There are four separate single-column indexes. A query that filters on two
                    // of these columns at once can use at most one of them plus a further filter
                    // step, because no composite index is defined here.
                    b.HasIndex(StringLookup.a(543402));

                    b.HasIndex(StringLookup.a(543559));

                    b.HasIndex(StringLookup.a(543575));

                    b.HasIndex(StringLookup.a(543597));

                    // The table is registered in the default schema, because the schema argument
                    // is null.
                    b.ToTable(StringLookup.a(543494), (string)null);
                });

            // A Guid key, a nullable DateTime and two non-nullable Guids. Both non-nullable Guids
            // are indexed.
            modelBuilder.Entity(StringLookup.a(504380), b =>
                {
                    b.Property<Guid>(StringLookup.a(543511))
                        .HasColumnType(StringLookup.a(543506));

                    // DateTime? lets rows record no value. The column stays NULL until something
                    // writes a date into it.
                    b.Property<DateTime?>(StringLookup.a(543535))
                        .HasColumnType(StringLookup.a(543506));

                    b.Property<Guid>(StringLookup.a(543523))
                        .HasColumnType(StringLookup.a(543506));

                    b.Property<Guid>(StringLookup.a(543545))
                        .HasColumnType(StringLookup.a(543506));

                    // A single Guid key, followed by two independent secondary indexes.
                    b.HasKey(StringLookup.a(543511));

                    b.HasIndex(StringLookup.a(543523));

                    b.HasIndex(StringLookup.a(543545));

                    b.ToTable(StringLookup.a(543537), (string)null);
                });

            // A Guid key, a required Guid, a bool and a nullable Guid. The two non-key Guids each
            // get an index.
            modelBuilder.Entity(StringLookup.a(504533), b =>
                {
                    b.Property<Guid>(StringLookup.a(543689))
                        .HasColumnType(StringLookup.a(543684));

                    b.Property<Guid>(StringLookup.a(543681))
                        .HasColumnType(StringLookup.a(543684));

                    b.Property<bool>(StringLookup.a(543703))
                        .HasColumnType(StringLookup.a(543727));

                    // A nullable Guid that still receives an index below. Rows that hold NULL stay
                    // in the table and are still covered by the index.
                    b.Property<Guid?>(StringLookup.a(543719))
                        .HasColumnType(StringLookup.a(543684));

                    b.HasKey(StringLookup.a(543689));

                    b.HasIndex(StringLookup.a(543681));

                    b.HasIndex(StringLookup.a(543719));

                    b.ToTable(StringLookup.a(543740), (string)null);
                });

            // A Guid key, a bool, an int and one required string. No secondary indexes are
            // declared. In the second pass this entity gets three owned types, one of which
            // contains a further nested owned type.
            modelBuilder.Entity(StringLookup.a(504459), b =>
                {
                    b.Property<Guid>(StringLookup.a(543733))
                        .HasColumnType(StringLookup.a(543728));

                    b.Property<bool>(StringLookup.a(543629))
                        .HasColumnType(StringLookup.a(543619));

                    b.Property<int>(StringLookup.a(543643))
                        .HasColumnType(StringLookup.a(543619));

                    // The only string in this entity is required, so a row cannot be saved with it
                    // null.
                    b.Property<string>(StringLookup.a(543633))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(543728));

                    b.HasKey(StringLookup.a(543733));

                    b.ToTable(StringLookup.a(543661), (string)null);
                });

            // Twenty-one properties and no secondary index beyond the primary key. In the second
            // pass this entity gains only owned types and no relationships.
            modelBuilder.Entity(StringLookup.a(504480), b =>
                {
                    b.Property<Guid>(StringLookup.a(543653))
                        .HasColumnType(StringLookup.a(543648));

                    // The only nullable Guids in this entity are this one and one further down.
                    // All other Guids here are non-nullable.
                    b.Property<Guid?>(StringLookup.a(543677))
                        .HasColumnType(StringLookup.a(543648));

                    b.Property<Guid>(StringLookup.a(543671))
                        .HasColumnType(StringLookup.a(543648));

                    b.Property<string>(StringLookup.a(541775))
                        .HasColumnType(StringLookup.a(543648));

                    b.Property<Guid>(StringLookup.a(541767))
                        .HasColumnType(StringLookup.a(543648));

                    b.Property<Guid>(StringLookup.a(541791))
                        .HasColumnType(StringLookup.a(543648));

                    // ValueGeneratedOnAdd with HasDefaultValue(0) gives the column a database
                    // default of 0. EF Core treats the CLR default of int, which is 0, as unset
                    // and leaves the column out of the INSERT. Saving 0 therefore stores the
                    // database default 0, and saving 5 sends 5. Changing the default to a non-zero
                    // value would make an explicit 0 impossible to store on insert.
                    b.Property<int>(StringLookup.a(541780))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(541792))
                        .HasDefaultValue(0);

                    b.Property<bool>(StringLookup.a(541816))
                        .HasColumnType(StringLookup.a(541792));

                    // Four required strings are declared in a row here. Each maps to a NOT NULL
                    // column, so all four must be set before the entity is saved.
                    b.Property<string>(StringLookup.a(541702))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(543648));

                    b.Property<string>(StringLookup.a(541697))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(543648));

                    b.Property<string>(StringLookup.a(541718))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(543648));

                    b.Property<string>(StringLookup.a(541758))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(543648));

                    // A plain int with no default and no value generation. EF Core always sends
                    // its value on insert, even when that value is 0.
                    b.Property<int>(StringLookup.a(541748))
                        .HasColumnType(StringLookup.a(541792));

                    b.Property<Guid>(StringLookup.a(541890))
                        .HasColumnType(StringLookup.a(543648));

                    b.Property<Guid>(StringLookup.a(541916))
                        .HasColumnType(StringLookup.a(543648));

                    // A non-nullable DateTime, so every row must carry a date.
                    b.Property<DateTime>(StringLookup.a(541910))
                        .HasColumnType(StringLookup.a(543648));

                    // This decimal and the next share precision 19 and scale 2. Only the second
                    // one is nullable.
                    b.Property<decimal>(StringLookup.a(541933))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(543648));

                    // decimal? keeps the same 19,2 range but allows NULL, so a missing amount is
                    // stored as NULL and not as 0.
                    b.Property<decimal?>(StringLookup.a(541927))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(543648));

                    // This required string comes after the numeric columns. It maps to NOT NULL
                    // like the earlier required strings.
                    b.Property<string>(StringLookup.a(541942))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(543648));

                    b.Property<Guid?>(StringLookup.a(541829))
                        .HasColumnType(StringLookup.a(543648));

                    b.Property<Guid>(StringLookup.a(541851))
                        .HasColumnType(StringLookup.a(543648));

                    // The entity defines only its primary key here. None of its Guid columns is
                    // indexed in the target model.
                    b.HasKey(StringLookup.a(543653));

                    b.ToTable(StringLookup.a(541841), (string)null);
                });

            // Twenty-five properties and no secondary index. The mix includes three nullable
            // decimals, two nullable Guids and five required strings.
            modelBuilder.Entity(StringLookup.a(504674), b =>
                {
                    b.Property<Guid>(StringLookup.a(541884))
                        .HasColumnType(StringLookup.a(541883));

                    b.Property<Guid?>(StringLookup.a(541876))
                        .HasColumnType(StringLookup.a(541883));

                    b.Property<Guid>(StringLookup.a(542030))
                        .HasColumnType(StringLookup.a(541883));

                    // A nullable decimal with precision 19 and scale 2. Rows can leave it NULL
                    // instead of storing 0.
                    b.Property<decimal?>(StringLookup.a(542022))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(541883));

                    b.Property<string>(StringLookup.a(542017))
                        .HasColumnType(StringLookup.a(541883));

                    b.Property<Guid>(StringLookup.a(542041))
                        .HasColumnType(StringLookup.a(541883));

                    b.Property<decimal?>(StringLookup.a(542033))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(541883));

                    b.Property<Guid>(StringLookup.a(542058))
                        .HasColumnType(StringLookup.a(541883));

                    // This int and the bool after it use a store type key that differs from the
                    // one used by the Guid, decimal and string columns of this entity.
                    b.Property<int>(StringLookup.a(542051))
                        .HasColumnType(StringLookup.a(541967));

                    b.Property<bool>(StringLookup.a(541959))
                        .HasColumnType(StringLookup.a(541967));

                    // This is the first of four consecutive required strings. Each maps to a NOT
                    // NULL column.
                    b.Property<string>(StringLookup.a(541973))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(541883));

                    b.Property<string>(StringLookup.a(541996))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(541883));

                    b.Property<string>(StringLookup.a(541989))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(541883));

                    b.Property<string>(StringLookup.a(542157))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(541883));

                    // Two more non-nullable ints with no default. Their values are always sent on
                    // insert.
                    b.Property<int>(StringLookup.a(542147))
                        .HasColumnType(StringLookup.a(541967));

                    b.Property<int>(StringLookup.a(542161))
                        .HasColumnType(StringLookup.a(541967));

                    b.Property<Guid>(StringLookup.a(542180))
                        .HasColumnType(StringLookup.a(541883));

                    b.Property<Guid>(StringLookup.a(542206))
                        .HasColumnType(StringLookup.a(541883));

                    // A non-nullable DateTime. This entity has no nullable date column.
                    b.Property<DateTime>(StringLookup.a(542200))
                        .HasColumnType(StringLookup.a(541883));

                    // Two non-nullable decimals are followed by a nullable one, all with precision
                    // 19 and scale 2.
                    b.Property<decimal>(StringLookup.a(542095))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(541883));

                    b.Property<decimal>(StringLookup.a(542084))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(541883));

                    b.Property<decimal?>(StringLookup.a(542110))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(541883));

                    b.Property<string>(StringLookup.a(542097))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(541883));

                    // A nullable Guid near the end. No index is declared for it in this entity.
                    b.Property<Guid?>(StringLookup.a(542140))
                        .HasColumnType(StringLookup.a(541883));

                    b.Property<Guid>(StringLookup.a(542130))
                        .HasColumnType(StringLookup.a(541883));

                    // The Guid key is the only index this table gets.
                    b.HasKey(StringLookup.a(541884));

                    b.ToTable(StringLookup.a(542280), (string)null);
                });

            // A Guid key, one required Guid, a required string, a bool, a nullable DateTime and
            // two nullable Guids. There are three secondary indexes in all.
            modelBuilder.Entity(StringLookup.a(504618), b =>
                {
                    b.Property<Guid>(StringLookup.a(542301))
                        .HasColumnType(StringLookup.a(542296));

                    b.Property<Guid>(StringLookup.a(542293))
                        .HasColumnType(StringLookup.a(542296));

                    b.Property<string>(StringLookup.a(542315))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(542296));

                    b.Property<bool>(StringLookup.a(542304))
                        .HasColumnType(StringLookup.a(542326));

                    // DateTime? lets this column stay NULL until a date is recorded.
                    b.Property<DateTime?>(StringLookup.a(542222))
                        .HasColumnType(StringLookup.a(542296));

                    // Both nullable Guids below are indexed, so lookups by either one can use an
                    // index even though many rows may hold NULL.
                    b.Property<Guid?>(StringLookup.a(542238))
                        .HasColumnType(StringLookup.a(542296));

                    b.Property<Guid?>(StringLookup.a(542233))
                        .HasColumnType(StringLookup.a(542296));

                    b.HasKey(StringLookup.a(542301));

                    // There are three single-column indexes, each on a Guid column: one required
                    // and two nullable.
                    b.HasIndex(StringLookup.a(542293));

                    b.HasIndex(StringLookup.a(542238));

                    b.HasIndex(StringLookup.a(542233));

                    b.ToTable(StringLookup.a(542224), (string)null);
                });

            // A Guid key, a required string, an int and a bool. In the second pass this entity
            // takes part in a one-to-one relationship whose foreign key is set with a named
            // dependent type.
            modelBuilder.Entity(StringLookup.a(504768), b =>
                {
                    b.Property<Guid>(StringLookup.a(542249))
                        .HasColumnType(StringLookup.a(542244));

                    b.Property<string>(StringLookup.a(542241))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(542244));

                    // This int and the bool share a store type key that differs from the one used
                    // by the key and the string.
                    b.Property<int>(StringLookup.a(542413))
                        .HasColumnType(StringLookup.a(542427));

                    b.Property<bool>(StringLookup.a(542419))
                        .HasColumnType(StringLookup.a(542427));

                    b.HasKey(StringLookup.a(542249));

                    b.ToTable(StringLookup.a(542441), (string)null);
                });

            // A Guid key, a bool, two ints and two required strings, with no secondary index.
            modelBuilder.Entity(StringLookup.a(504715), b =>
                {
                    b.Property<Guid>(StringLookup.a(542451))
                        .HasColumnType(StringLookup.a(542350));

                    b.Property<bool>(StringLookup.a(542347))
                        .HasColumnType(StringLookup.a(542337));

                    b.Property<int>(StringLookup.a(542361))
                        .HasColumnType(StringLookup.a(542337));

                    b.Property<string>(StringLookup.a(542355))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(542350));

                    // A second required string. Together with the earlier one, both columns are
                    // NOT NULL.
                    b.Property<string>(StringLookup.a(542380))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(542350));

                    b.Property<int>(StringLookup.a(542397))
                        .HasColumnType(StringLookup.a(542337));

                    b.HasKey(StringLookup.a(542451));

                    b.ToTable(StringLookup.a(542390), (string)null);
                });

            // A Guid key, a bool, two ints and two required strings. It has no indexes and is not
            // configured again in the second pass.
            modelBuilder.Entity(StringLookup.a(504757), b =>
                {
                    b.Property<Guid>(StringLookup.a(542531))
                        .HasColumnType(StringLookup.a(542558));

                    b.Property<bool>(StringLookup.a(542555))
                        .HasColumnType(StringLookup.a(542545));

                    b.Property<string>(StringLookup.a(542569))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(542558));

                    b.Property<int>(StringLookup.a(542562))
                        .HasColumnType(StringLookup.a(542545));

                    b.Property<int>(StringLookup.a(542582))
                        .HasColumnType(StringLookup.a(542545));

                    b.Property<string>(StringLookup.a(542577))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(542558));

                    b.HasKey(StringLookup.a(542531));

                    b.ToTable(StringLookup.a(542494), (string)null);
                });

            // A Guid key, a byte, an int and two required strings, with no secondary index.
            modelBuilder.Entity(StringLookup.a(543847), b =>
                {
                    b.Property<Guid>(StringLookup.a(542483))
                        .HasColumnType(StringLookup.a(542510));

                    // A byte property holds 0 to 255, so a value such as 256 cannot even be
                    // assigned in .NET before it reaches the column.
                    b.Property<byte>(StringLookup.a(542507))
                        .HasColumnType(StringLookup.a(542501));

                    b.Property<string>(StringLookup.a(542525))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(542510));

                    b.Property<int>(StringLookup.a(542518))
                        .HasColumnType(StringLookup.a(542501));

                    b.Property<string>(StringLookup.a(542668))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(542510));

                    b.HasKey(StringLookup.a(542483));

                    b.ToTable(StringLookup.a(542685), (string)null);
                });

            // Eleven properties and two secondary indexes. In the second pass both of its
            // relationships use Restrict, and it gains two owned types of the same type.
            modelBuilder.Entity(StringLookup.a(543771), b =>
                {
                    b.Property<Guid>(StringLookup.a(542672))
                        .HasColumnType(StringLookup.a(542703));

                    b.Property<Guid>(StringLookup.a(542696))
                        .HasColumnType(StringLookup.a(542703));

                    b.Property<Guid>(StringLookup.a(542718))
                        .HasColumnType(StringLookup.a(542703));

                    // This string has no IsRequired call, so it is nullable. The required string
                    // comes further down in this entity.
                    b.Property<string>(StringLookup.a(542710))
                        .HasColumnType(StringLookup.a(542703));

                    b.Property<Guid>(StringLookup.a(542606))
                        .HasColumnType(StringLookup.a(542703));

                    b.Property<Guid>(StringLookup.a(542598))
                        .HasColumnType(StringLookup.a(542703));

                    b.Property<string>(StringLookup.a(542623))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(542703));

                    // A required decimal with precision 19 and scale 2.
                    b.Property<decimal>(StringLookup.a(542614))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(542703));

                    b.Property<DateTime>(StringLookup.a(542610))
                        .HasColumnType(StringLookup.a(542703));

                    b.Property<int>(StringLookup.a(542633))
                        .HasColumnType(StringLookup.a(542626));

                    // A nullable Guid that is not indexed, unlike the two Guids indexed below.
                    b.Property<Guid?>(StringLookup.a(542650))
                        .HasColumnType(StringLookup.a(542703));

                    b.HasKey(StringLookup.a(542672));

                    // Two single-column indexes, each on a non-nullable Guid.
                    b.HasIndex(StringLookup.a(542696));

                    b.HasIndex(StringLookup.a(542718));

                    b.ToTable(StringLookup.a(542640), (string)null);
                });

            // Seventeen properties and five secondary indexes. One of those indexes has an
            // explicit database name.
            modelBuilder.Entity(StringLookup.a(543939), b =>
                {
                    b.Property<Guid>(StringLookup.a(540763))
                        .HasColumnType(StringLookup.a(540758));

                    b.Property<string>(StringLookup.a(540755))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(540758));

                    // The first optional string of this entity. The strings on either side of it
                    // are required.
                    b.Property<string>(StringLookup.a(540798))
                        .HasColumnType(StringLookup.a(540758));

                    b.Property<string>(StringLookup.a(540790))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(540758));

                    // A nullable Guid that is indexed below.
                    b.Property<Guid?>(StringLookup.a(540686))
                        .HasColumnType(StringLookup.a(540758));

                    b.Property<Guid>(StringLookup.a(540677))
                        .HasColumnType(StringLookup.a(540758));

                    b.Property<DateTime>(StringLookup.a(540699))
                        .HasColumnType(StringLookup.a(540758));

                    // Three non-nullable bools share one store type key. Every row must hold true
                    // or false for each of them.
                    b.Property<bool>(StringLookup.a(540716))
                        .HasColumnType(StringLookup.a(540706));

                    b.Property<bool>(StringLookup.a(540730))
                        .HasColumnType(StringLookup.a(540706));

                    b.Property<bool>(StringLookup.a(540723))
                        .HasColumnType(StringLookup.a(540706));

                    b.Property<string>(StringLookup.a(540875))
                        .HasColumnType(StringLookup.a(540758));

                    b.Property<string>(StringLookup.a(540868))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(540758));

                    // Two non-nullable decimals and one nullable decimal, all with precision 19
                    // and scale 2.
                    b.Property<decimal>(StringLookup.a(540895))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(540758));

                    b.Property<Guid?>(StringLookup.a(540881))
                        .HasColumnType(StringLookup.a(540758));

                    b.Property<decimal>(StringLookup.a(540898))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(540758));

                    b.Property<Guid>(StringLookup.a(540920))
                        .HasColumnType(StringLookup.a(540758));

                    b.Property<decimal?>(StringLookup.a(540915))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(540758));

                    b.HasKey(StringLookup.a(540763));

                    // This index is on a required string and has a looked-up database name. The
                    // other indexes in this entity get EF Core's convention name, built from IX_
                    // followed by the table and column names. Changing this lookup renames the
                    // index in any later migration.
                    b.HasIndex(StringLookup.a(540790))
                        .HasDatabaseName(StringLookup.a(540811));

                    // There are four more single-column indexes, on one required Guid and on
                    // nullable Guids. None of them is unique.
                    b.HasIndex(StringLookup.a(540686));

                    b.HasIndex(StringLookup.a(540677));

                    b.HasIndex(StringLookup.a(540881));

                    b.HasIndex(StringLookup.a(540920));

                    b.ToTable(StringLookup.a(540819), (string)null);
                });

            // A Guid key, two nullable TimeOnly values, an indexed Guid and a decimal.
            modelBuilder.Entity(StringLookup.a(543989), b =>
                {
                    b.Property<Guid>(StringLookup.a(540836))
                        .HasColumnType(StringLookup.a(540835));

                    // TimeOnly holds a time of day with no date. The nullable form lets a row
                    // leave the time unset. The other TimeOnly? in this entity behaves the same
                    // way.
                    b.Property<TimeOnly?>(StringLookup.a(540860))
                        .HasColumnType(StringLookup.a(540835));

                    b.Property<Guid>(StringLookup.a(540852))
                        .HasColumnType(StringLookup.a(540835));

                    // A decimal with precision 19 and scale 2 in an entity that otherwise holds
                    // times and identifiers.
                    b.Property<decimal>(StringLookup.a(540999))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(540835));

                    b.Property<TimeOnly?>(StringLookup.a(541023))
                        .HasColumnType(StringLookup.a(540835));

                    b.HasKey(StringLookup.a(540836));

                    b.HasIndex(StringLookup.a(540852));

                    b.ToTable(StringLookup.a(541013), (string)null);
                });

            // A Guid key, nullable Guids, an int with an explicit column name, and a nullable int.
            // Two of the Guids are indexed.
            modelBuilder.Entity(StringLookup.a(543935), b =>
                {
                    b.Property<Guid>(StringLookup.a(541054))
                        .HasColumnType(StringLookup.a(541053));

                    b.Property<Guid?>(StringLookup.a(541046))
                        .HasColumnType(StringLookup.a(541053));

                    // HasColumnName gives the column a name taken from the lookup in place of the
                    // property name, so queries map this property to that column. Renaming the
                    // property alone does not change the column.
                    b.Property<int>(StringLookup.a(540940))
                        .HasColumnType(StringLookup.a(540928))
                        .HasColumnName(StringLookup.a(540952));

                    b.Property<Guid?>(StringLookup.a(540944))
                        .HasColumnType(StringLookup.a(541053));

                    b.Property<Guid>(StringLookup.a(540971))
                        .HasColumnType(StringLookup.a(541053));

                    // int? is nullable, so a row can hold NULL here. The non-nullable int above
                    // cannot.
                    b.Property<int?>(StringLookup.a(540961))
                        .HasColumnType(StringLookup.a(540928));

                    b.Property<Guid?>(StringLookup.a(541135))
                        .HasColumnType(StringLookup.a(541053));

                    b.HasKey(StringLookup.a(541054));

                    b.HasIndex(StringLookup.a(540944));

                    b.HasIndex(StringLookup.a(540971));

                    b.ToTable(StringLookup.a(541123), (string)null);
                });

            // A Guid key, two ints and two required strings, with no secondary index.
            modelBuilder.Entity(StringLookup.a(544110), b =>
                {
                    b.Property<Guid>(StringLookup.a(541141))
                        .HasColumnType(StringLookup.a(541136));

                    b.Property<int>(StringLookup.a(541165))
                        .HasColumnType(StringLookup.a(541180));

                    b.Property<string>(StringLookup.a(541172))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(541136));

                    b.Property<int>(StringLookup.a(541169))
                        .HasColumnType(StringLookup.a(541180));

                    b.Property<string>(StringLookup.a(541065))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(541136));

                    b.HasKey(StringLookup.a(541141));

                    b.ToTable(StringLookup.a(541078), (string)null);
                });

            // The root of an inheritance hierarchy. Its table holds this type and, through the
            // discriminator column declared below, its derived types as well.
            modelBuilder.Entity(StringLookup.a(544003), b =>
                {
                    // A long key that records no value generation, unlike the long keys further
                    // down that call ValueGeneratedOnAdd.
                    b.Property<long>(StringLookup.a(541098))
                        .HasColumnType(StringLookup.a(541097));

                    b.Property<Guid>(StringLookup.a(541089))
                        .HasColumnType(StringLookup.a(541111));

                    // This required string is the property that the HasDiscriminator call below
                    // uses as the discriminator. It must be required because every row has to say
                    // which type in the hierarchy it stores.
                    b.Property<string>(StringLookup.a(541104))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(541111));

                    b.Property<bool>(StringLookup.a(541250))
                        .HasColumnType(StringLookup.a(541097));

                    b.HasKey(StringLookup.a(541098));

                    // The non-nullable Guid gets the entity's only secondary index.
                    b.HasIndex(StringLookup.a(541089));

                    b.ToTable(StringLookup.a(541272), (string)null);

                    // The discriminator is the string property declared above. The root type's own
                    // discriminator value is produced by the same lookup key as the table name.
                    b.HasDiscriminator<string>(StringLookup.a(541104)).HasValue(StringLookup.a(541272));

                    // UseTphMappingStrategy maps the whole hierarchy to one table and uses the
                    // discriminator to tell rows apart. Columns that only derived types use must
                    // accept NULL for rows of the other types.
                    b.UseTphMappingStrategy();
                });

            // A Guid key, a required Guid and a nullable Guid, with both non-key columns indexed.
            // The second pass gives it a required cascading relationship and an optional SetNull
            // relationship.
            modelBuilder.Entity(StringLookup.a(544058), b =>
                {
                    b.Property<Guid>(StringLookup.a(541266))
                        .HasColumnType(StringLookup.a(541265));

                    b.Property<Guid>(StringLookup.a(541290))
                        .HasColumnType(StringLookup.a(541265));

                    // A nullable Guid, indexed below alongside the required Guid.
                    b.Property<Guid?>(StringLookup.a(541280))
                        .HasColumnType(StringLookup.a(541265));

                    b.HasKey(StringLookup.a(541266));

                    b.HasIndex(StringLookup.a(541290));

                    b.HasIndex(StringLookup.a(541280));

                    b.ToTable(StringLookup.a(541305), (string)null);
                });

            // A Guid key, two bools, two required strings and a Guid. In the second pass it is the
            // entity being configured for a one-to-one relationship that cascades on delete.
            modelBuilder.Entity(StringLookup.a(544238), b =>
                {
                    b.Property<Guid>(StringLookup.a(541196))
                        .HasColumnType(StringLookup.a(541195));

                    b.Property<bool>(StringLookup.a(541188))
                        .HasColumnType(StringLookup.a(541204));

                    b.Property<bool>(StringLookup.a(541228))
                        .HasColumnType(StringLookup.a(541204));

                    b.Property<string>(StringLookup.a(541242))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(541195));

                    b.Property<Guid>(StringLookup.a(541233))
                        .HasColumnType(StringLookup.a(541195));

                    b.Property<string>(StringLookup.a(541383))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(541195));

                    b.HasKey(StringLookup.a(541196));

                    b.ToTable(StringLookup.a(541404), (string)null);
                });

            // Only a Guid key and one required string. Its owned type is added in the second pass.
            modelBuilder.Entity(StringLookup.a(544158), b =>
                {
                    b.Property<Guid>(StringLookup.a(541423))
                        .HasColumnType(StringLookup.a(541418));

                    b.Property<string>(StringLookup.a(541415))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(541418));

                    b.HasKey(StringLookup.a(541423));

                    b.ToTable(StringLookup.a(541435), (string)null);
                });

            // A Guid key, a decimal, Guids, a nullable Guid and a non-key long, with four
            // secondary indexes.
            modelBuilder.Entity(StringLookup.a(544184), b =>
                {
                    b.Property<Guid>(StringLookup.a(541428))
                        .HasColumnType(StringLookup.a(541427));

                    b.Property<decimal>(StringLookup.a(541324))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(541427));

                    b.Property<Guid>(StringLookup.a(541342))
                        .HasColumnType(StringLookup.a(541427));

                    b.Property<Guid?>(StringLookup.a(541332))
                        .HasColumnType(StringLookup.a(541427));

                    b.Property<Guid>(StringLookup.a(541355))
                        .HasColumnType(StringLookup.a(541427));

                    // A non-key long. Its store type key differs from the one used by the Guid
                    // columns in this entity.
                    b.Property<long>(StringLookup.a(541345))
                        .HasColumnType(StringLookup.a(541368));

                    b.Property<Guid>(StringLookup.a(541360))
                        .HasColumnType(StringLookup.a(541427));

                    b.HasKey(StringLookup.a(541428));

                    // Four single-column indexes: three on required Guids and one on the nullable
                    // Guid.
                    b.HasIndex(StringLookup.a(541342));

                    b.HasIndex(StringLookup.a(541332));

                    b.HasIndex(StringLookup.a(541355));

                    b.HasIndex(StringLookup.a(541360));

                    b.ToTable(StringLookup.a(541511), (string)null);
                });

            // A Guid key, a Guid, a nullable long, a bool and a nullable DateTime. Two of these
            // are indexed.
            modelBuilder.Entity(StringLookup.a(544339), b =>
                {
                    b.Property<Guid>(StringLookup.a(541505))
                        .HasColumnType(StringLookup.a(541532));

                    b.Property<Guid>(StringLookup.a(541529))
                        .HasColumnType(StringLookup.a(541532));

                    // long? allows NULL and is still indexed below, so lookups by this value can
                    // use the index.
                    b.Property<long?>(StringLookup.a(541551))
                        .HasColumnType(StringLookup.a(541566));

                    b.Property<bool>(StringLookup.a(541558))
                        .HasColumnType(StringLookup.a(541566));

                    b.Property<DateTime?>(StringLookup.a(541452))
                        .HasColumnType(StringLookup.a(541532));

                    b.HasKey(StringLookup.a(541505));

                    b.HasIndex(StringLookup.a(541529));

                    b.HasIndex(StringLookup.a(541551));

                    b.ToTable(StringLookup.a(541468), (string)null);
                });

            // A Guid key, an int, a bool and a decimal whose database default is 1.
            modelBuilder.Entity(StringLookup.a(544266), b =>
                {
                    b.Property<Guid>(StringLookup.a(541462))
                        .HasColumnType(StringLookup.a(541461));

                    b.Property<int>(StringLookup.a(541486))
                        .HasColumnType(StringLookup.a(541483));

                    b.Property<bool>(StringLookup.a(541475))
                        .HasColumnType(StringLookup.a(541483));

                    // ValueGeneratedOnAdd with HasDefaultValue(1m) means EF Core leaves the column
                    // out of the INSERT when the CLR value is 0, the default for decimal. The
                    // database then stores 1. Inserting 0m therefore yields 1, while 2.5m is
                    // stored as 2.5. An explicit zero cannot be saved on insert. No HasPrecision
                    // is set here, so the looked-up column type alone decides the scale.
                    b.Property<decimal>(StringLookup.a(541497))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(541461))
                        .HasDefaultValue(1m);

                    b.HasKey(StringLookup.a(541462));

                    b.ToTable(StringLookup.a(541644), (string)null);
                });

            // A generated long key, an indexed Guid, a DateTime and a required string.
            modelBuilder.Entity(StringLookup.a(544292), b =>
                {
                    // ValueGeneratedOnAdd on a long key lets the database assign the value on
                    // insert. EF Core reads that value back after SaveChanges, and until then the
                    // tracked entity holds a temporary key.
                    b.Property<long>(StringLookup.a(541641))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(541636));

                    b.Property<Guid>(StringLookup.a(541660))
                        .HasColumnType(StringLookup.a(541650));

                    b.Property<DateTime>(StringLookup.a(541679))
                        .HasColumnType(StringLookup.a(541650));

                    b.Property<string>(StringLookup.a(541664))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(541650));

                    b.HasKey(StringLookup.a(541641));

                    b.HasIndex(StringLookup.a(541660));

                    b.ToTable(StringLookup.a(541693), (string)null);
                });

            // A Guid key, three required strings and a DateTime, with no secondary index.
            modelBuilder.Entity(StringLookup.a(544471), b =>
                {
                    b.Property<Guid>(StringLookup.a(541583))
                        .HasColumnType(StringLookup.a(541578));

                    b.Property<string>(StringLookup.a(541575))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(541578));

                    b.Property<string>(StringLookup.a(541596))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(541578));

                    b.Property<string>(StringLookup.a(541590))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(541578));

                    b.Property<DateTime>(StringLookup.a(541615))
                        .HasColumnType(StringLookup.a(541578));

                    b.HasKey(StringLookup.a(541583));

                    b.ToTable(StringLookup.a(541626), (string)null);
                });

            // A Guid key, an indexed Guid and a bool.
            modelBuilder.Entity(StringLookup.a(544497), b =>
                {
                    b.Property<Guid>(StringLookup.a(541623))
                        .HasColumnType(StringLookup.a(541618));

                    b.Property<Guid>(StringLookup.a(547919))
                        .HasColumnType(StringLookup.a(541618));

                    b.Property<bool>(StringLookup.a(547909))
                        .HasColumnType(StringLookup.a(547931));

                    b.HasKey(StringLookup.a(541623));

                    b.HasIndex(StringLookup.a(547919));

                    b.ToTable(StringLookup.a(547923), (string)null);
                });

            // A generated long key, a bool and two indexed Guids. In the second pass both Guids
            // become required foreign keys whose principals expose collections of these rows.
            modelBuilder.Entity(StringLookup.a(544420), b =>
                {
                    b.Property<long>(StringLookup.a(547945))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(547940));

                    // This bool uses the same store type key as the long key, while the Guids use
                    // a different one.
                    b.Property<bool>(StringLookup.a(547964))
                        .HasColumnType(StringLookup.a(547940));

                    b.Property<Guid>(StringLookup.a(547959))
                        .HasColumnType(StringLookup.a(547855));

                    b.Property<Guid>(StringLookup.a(547848))
                        .HasColumnType(StringLookup.a(547855));

                    b.HasKey(StringLookup.a(547945));

                    b.HasIndex(StringLookup.a(547959));

                    b.HasIndex(StringLookup.a(547848));

                    b.ToTable(StringLookup.a(547868), (string)null);
                });

            // A generated long key, a DateTime, a required string and two Guids, with no secondary
            // index.
            modelBuilder.Entity(StringLookup.a(544595), b =>
                {
                    b.Property<long>(StringLookup.a(547882))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(547881));

                    b.Property<DateTime>(StringLookup.a(547873))
                        .HasColumnType(StringLookup.a(547897));

                    b.Property<string>(StringLookup.a(547890))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(547897));

                    b.Property<Guid>(StringLookup.a(548041))
                        .HasColumnType(StringLookup.a(547897));

                    b.Property<Guid>(StringLookup.a(548062))
                        .HasColumnType(StringLookup.a(547897));

                    b.HasKey(StringLookup.a(547882));

                    b.ToTable(StringLookup.a(548055), (string)null);
                });

            // A generated long key, an indexed Guid, a required string and a non-key long.
            modelBuilder.Entity(StringLookup.a(544552), b =>
                {
                    b.Property<long>(StringLookup.a(548094))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(548093));

                    b.Property<Guid>(StringLookup.a(548085))
                        .HasColumnType(StringLookup.a(547979));

                    b.Property<string>(StringLookup.a(547972))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(547979));

                    // This non-key long has no value generation, so the application must set it on
                    // insert.
                    b.Property<long>(StringLookup.a(547969))
                        .HasColumnType(StringLookup.a(548093));

                    b.HasKey(StringLookup.a(548094));

                    b.HasIndex(StringLookup.a(548085));

                    b.ToTable(StringLookup.a(547995), (string)null);
                });

            // A generated long key and two required strings. This entity has no relationships.
            modelBuilder.Entity(StringLookup.a(544742), b =>
                {
                    b.Property<long>(StringLookup.a(548011))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(548006));

                    b.Property<string>(StringLookup.a(548030))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(548026));

                    b.Property<string>(StringLookup.a(548023))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(548026));

                    b.HasKey(StringLookup.a(548011));

                    b.ToTable(StringLookup.a(548017), (string)null);
                });

            // A Guid key and a nullable string. In the second pass it becomes one side of a
            // one-to-one relationship with no inverse navigation, and gains an owned type.
            modelBuilder.Entity(StringLookup.a(544677), b =>
                {
                    b.Property<Guid>(StringLookup.a(548190))
                        .HasColumnType(StringLookup.a(548189));

                    b.Property<string>(StringLookup.a(548182))
                        .HasColumnType(StringLookup.a(548189));

                    b.HasKey(StringLookup.a(548190));

                    b.ToTable(StringLookup.a(548206), (string)null);
                });

            // A generated long key and nine other properties: a DateTime, Guids, an int, nullable
            // Guids and a nullable string. There is no secondary index.
            modelBuilder.Entity(StringLookup.a(542847), b =>
                {
                    b.Property<long>(StringLookup.a(548218))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(548217));

                    b.Property<DateTime>(StringLookup.a(548209))
                        .HasColumnType(StringLookup.a(548105));

                    b.Property<Guid>(StringLookup.a(548098))
                        .HasColumnType(StringLookup.a(548105));

                    b.Property<Guid>(StringLookup.a(548121))
                        .HasColumnType(StringLookup.a(548105));

                    b.Property<int>(StringLookup.a(548142))
                        .HasColumnType(StringLookup.a(548217));

                    b.Property<Guid>(StringLookup.a(548132))
                        .HasColumnType(StringLookup.a(548105));

                    b.Property<Guid?>(StringLookup.a(548151))
                        .HasColumnType(StringLookup.a(548105));

                    b.Property<string>(StringLookup.a(548294))
                        .HasColumnType(StringLookup.a(548105));

                    b.Property<Guid?>(StringLookup.a(548318))
                        .HasColumnType(StringLookup.a(548105));

                    b.HasKey(StringLookup.a(548218));

                    b.ToTable(StringLookup.a(548310), (string)null);
                });

            // A generated long key, Guids and nullable Guids, a required string, DateTimes and an
            // int, with three secondary indexes.
            modelBuilder.Entity(StringLookup.a(542782), b =>
                {
                    b.Property<long>(StringLookup.a(548331))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(548326));

                    b.Property<Guid?>(StringLookup.a(548350))
                        .HasColumnType(StringLookup.a(548340));

                    b.Property<Guid>(StringLookup.a(548337))
                        .HasColumnType(StringLookup.a(548340));

                    b.Property<string>(StringLookup.a(548231))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(548340));

                    b.Property<DateTime>(StringLookup.a(548249))
                        .HasColumnType(StringLookup.a(548340));

                    b.Property<Guid?>(StringLookup.a(548241))
                        .HasColumnType(StringLookup.a(548340));

                    b.Property<Guid>(StringLookup.a(548261))
                        .HasColumnType(StringLookup.a(548340));

                    // A nullable DateTime next to a non-nullable one. Only this one can be left
                    // unset.
                    b.Property<DateTime?>(StringLookup.a(548282))
                        .HasColumnType(StringLookup.a(548340));

                    b.Property<int>(StringLookup.a(548279))
                        .HasColumnType(StringLookup.a(548326));

                    b.HasKey(StringLookup.a(548331));

                    // Three single-column indexes: two on nullable Guids and one on a required
                    // Guid.
                    b.HasIndex(StringLookup.a(548350));

                    b.HasIndex(StringLookup.a(548337));

                    b.HasIndex(StringLookup.a(548241));

                    b.ToTable(StringLookup.a(548272), (string)null);
                });

            // A generated long key, two DateTimes, a Guid and a required string, with no secondary
            // index.
            modelBuilder.Entity(StringLookup.a(542973), b =>
                {
                    b.Property<long>(StringLookup.a(548417))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(548444));

                    b.Property<DateTime>(StringLookup.a(548436))
                        .HasColumnType(StringLookup.a(548460));

                    b.Property<DateTime>(StringLookup.a(548457))
                        .HasColumnType(StringLookup.a(548460));

                    b.Property<Guid>(StringLookup.a(548479))
                        .HasColumnType(StringLookup.a(548460));

                    b.Property<string>(StringLookup.a(548470))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(548460));

                    b.HasKey(StringLookup.a(548417));

                    b.ToTable(StringLookup.a(548464), (string)null);
                });

            // A generated long key, three required strings and two DateTimes, with no
            // relationships.
            modelBuilder.Entity(StringLookup.a(542908), b =>
                {
                    b.Property<long>(StringLookup.a(548357))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(548352));

                    b.Property<string>(StringLookup.a(548376))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(548396));

                    b.Property<DateTime>(StringLookup.a(548393))
                        .HasColumnType(StringLookup.a(548396));

                    b.Property<DateTime>(StringLookup.a(548385))
                        .HasColumnType(StringLookup.a(548396));

                    b.Property<string>(StringLookup.a(548407))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(548396));

                    b.Property<string>(StringLookup.a(548552))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(548396));

                    b.HasKey(StringLookup.a(548357));

                    b.ToTable(StringLookup.a(548574), (string)null);
                });

            // An entity keyed by two Guids. In the second pass each Guid becomes a required
            // cascading foreign key and no navigations are added, so each row is a link between
            // two other rows.
            modelBuilder.Entity(StringLookup.a(543098), b =>
                {
                    b.Property<Guid>(StringLookup.a(548590))
                        .HasColumnType(StringLookup.a(548578));

                    b.Property<Guid>(StringLookup.a(548607))
                        .HasColumnType(StringLookup.a(548578));

                    // The composite primary key is ordered. The first column leads, so lookups by
                    // the first column alone can use the key's index, while lookups by the second
                    // column alone cannot.
                    b.HasKey(StringLookup.a(548590), StringLookup.a(548607));

                    // Only the second key column gets its own index, because the primary key
                    // already serves lookups that start with the first column.
                    b.HasIndex(StringLookup.a(548607));

                    // ToTable without a schema argument has the same effect as passing a null
                    // schema: the table goes into the default schema.
                    b.ToTable(StringLookup.a(548598));
                });

            // A composite key of a long and a Guid. Like the Guid pair above, each part later
            // becomes a required cascading foreign key with no navigation.
            modelBuilder.Entity(StringLookup.a(542990), b =>
                {
                    b.Property<long>(StringLookup.a(548490))
                        .HasColumnType(StringLookup.a(548482));

                    b.Property<Guid>(StringLookup.a(548506))
                        .HasColumnType(StringLookup.a(548498));

                    // The long column leads the key, so the extra index below covers lookups by
                    // the Guid alone.
                    b.HasKey(StringLookup.a(548490), StringLookup.a(548506));

                    b.HasIndex(StringLookup.a(548506));

                    b.ToTable(StringLookup.a(548527));
                });

            // HasBaseType makes this type inherit the key and properties of the named base type,
            // so it declares no properties of its own here.
            modelBuilder.Entity(StringLookup.a(543007), b =>
                {
                    b.HasBaseType(StringLookup.a(548540));

                    b.ToTable(StringLookup.a(548695), (string)null);

                    // HasDiscriminator without arguments reuses the hierarchy's existing
                    // discriminator property. HasValue sets the string stored for rows of this
                    // type.
                    b.HasDiscriminator().HasValue(StringLookup.a(548689));
                });

            // A second derived type, configured the same way. In the second pass it owns two
            // values of the same owned type, and their long keys point at this type's inherited
            // key.
            modelBuilder.Entity(StringLookup.a(543180), b =>
                {
                    b.HasBaseType(StringLookup.a(548708));

                    b.ToTable(StringLookup.a(548639), (string)null);

                    b.HasDiscriminator().HasValue(StringLookup.a(548633));
                });

            // The second pass starts here. Calling Entity with a name that was already configured
            // returns the same entity builder, so the relationship and owned type below are added
            // to the entity defined in the first pass. Because every entity was declared first,
            // each relationship can name its target.
            modelBuilder.Entity(StringLookup.a(504285), b =>
                {
                    // HasOne names the principal type and this entity's navigation to it, and
                    // WithMany with no argument gives the principal no collection back.
                    // ClientCascade makes EF Core delete tracked dependents when the principal is
                    // deleted, while the database constraint does not cascade. A principal with
                    // untracked dependent rows therefore fails to delete.
                    b.HasOne(StringLookup.a(548653), StringLookup.a(548802))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(548826))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // OwnsOne gives this entity an owned value that is stored in its own table.
                    // The owned type has no separate identity and is loaded and saved with its
                    // owner.
                    b.OwnsOne(StringLookup.a(548816), StringLookup.a(548763), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(548756))
                                .HasColumnType(StringLookup.a(548778));

                            b1.Property<string>(StringLookup.a(548775))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(548778));

                            b1.Property<string>(StringLookup.a(548770))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(548778));

                            // The owned type's key is also its foreign key to the owner, so each
                            // owner row has at most one matching row here with the same key value.
                            // For example, an owner with key G has its owned row stored with key
                            // G.
                            b1.HasKey(StringLookup.a(548756));

                            b1.ToTable(StringLookup.a(548769));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(548756));
                        });

                    // Navigation marks the reference set up by the HasOne call above as a
                    // navigation on this entity.
                    b.Navigation(StringLookup.a(548802));

                    // IsRequired on an owned navigation marks the owned value as required for the
                    // owner. Owned navigations further down that omit it may be null, with no row
                    // in the owned table.
                    b.Navigation(StringLookup.a(548763))
                        .IsRequired();
                });

            // With neither IsRequired nor OnDelete, this relationship is optional and uses EF
            // Core's default for optional relationships, ClientSetNull. EF Core sets the foreign
            // key of tracked dependents to NULL when the principal is deleted, and the database
            // constraint takes no action.
            modelBuilder.Entity(StringLookup.a(504306), b =>
                {
                    b.HasOne(StringLookup.a(548793), StringLookup.a(546926))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(546918));

                    // An owned value with a Guid key and two required strings in a separate table.
                    // Its navigation is marked required below.
                    b.OwnsOne(StringLookup.a(546940), StringLookup.a(546855), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(546848))
                                .HasColumnType(StringLookup.a(547016));

                            b1.Property<string>(StringLookup.a(547013))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(547016));

                            b1.Property<string>(StringLookup.a(547008))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(547016));

                            b1.HasKey(StringLookup.a(546848));

                            b1.ToTable(StringLookup.a(547039));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(546848));
                        });

                    b.Navigation(StringLookup.a(546926));

                    b.Navigation(StringLookup.a(546855))
                        .IsRequired();
                });

            // This entity gains only an owned value in the second pass. It is keyed by the owner's
            // key and holds two required strings.
            modelBuilder.Entity(StringLookup.a(504253), b =>
                {
                    b.OwnsOne(StringLookup.a(547049), StringLookup.a(546960), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(546989))
                                .HasColumnType(StringLookup.a(546980));

                            b1.Property<string>(StringLookup.a(546977))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(546980));

                            b1.Property<string>(StringLookup.a(547004))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(546980));

                            b1.HasKey(StringLookup.a(546989));

                            b1.ToTable(StringLookup.a(547003));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(546989));
                        });

                    b.Navigation(StringLookup.a(546960))
                        .IsRequired();
                });

            // Cascade makes the database delete the rows here when their principal row is deleted.
            // The relationship is required, so the foreign key column cannot be NULL.
            modelBuilder.Entity(StringLookup.a(504407), b =>
                {
                    b.HasOne(StringLookup.a(546996), StringLookup.a(547181))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(547173))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(547181));
                });

            // This entity has four relationships: one optional with default delete handling and
            // three required ones that cascade. It also has two owned values, and only the second
            // of them is marked required.
            modelBuilder.Entity(StringLookup.a(504334), b =>
                {
                    b.HasOne(StringLookup.a(547195), StringLookup.a(547088))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(547112));

                    // Three required cascading relationships follow. Deleting any one of those
                    // three principals removes the dependent rows here at the database level.
                    b.HasOne(StringLookup.a(547134), StringLookup.a(547289))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(547283))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(547307), StringLookup.a(547200))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(547224))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(547246), StringLookup.a(547396))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(547421))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // An owned value whose table holds two Guids and an int besides the shared
                    // key. Its navigation is not marked required, so it may be absent.
                    b.OwnsOne(StringLookup.a(547408), StringLookup.a(547358), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(547545))
                                .HasColumnType(StringLookup.a(547556));

                            b1.Property<Guid>(StringLookup.a(547553))
                                .HasColumnType(StringLookup.a(547556));

                            b1.Property<int>(StringLookup.a(547580))
                                .HasColumnType(StringLookup.a(547577));

                            b1.HasKey(StringLookup.a(547545));

                            b1.ToTable(StringLookup.a(547569));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(547545));
                        });

                    // An owned value holding a required string and a DateTime. Its navigation is
                    // the only one marked required on this entity.
                    b.OwnsOne(StringLookup.a(547344), StringLookup.a(547548), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(547486))
                                .HasColumnType(StringLookup.a(547501));

                            b1.Property<string>(StringLookup.a(547494))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(547501));

                            b1.Property<DateTime>(StringLookup.a(547519))
                                .HasColumnType(StringLookup.a(547501));

                            b1.HasKey(StringLookup.a(547486));

                            b1.ToTable(StringLookup.a(547515));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(547486));
                        });

                    b.Navigation(StringLookup.a(547088));

                    b.Navigation(StringLookup.a(547358));

                    b.Navigation(StringLookup.a(547289));

                    b.Navigation(StringLookup.a(547200));

                    b.Navigation(StringLookup.a(547548))
                        .IsRequired();

                    b.Navigation(StringLookup.a(547396));
                });

            // This entity has two required ClientCascade relationships and three owned values. Two
            // of those owned values are marked required.
            modelBuilder.Entity(StringLookup.a(504380), b =>
                {
                    b.HasOne(StringLookup.a(547656), StringLookup.a(547681))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(547705))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // WithMany with a name gives the principal a collection navigation listing
                    // these dependents. The earlier relationship has no such collection.
                    b.HasOne(StringLookup.a(547599), StringLookup.a(547622))
                        .WithMany(StringLookup.a(547616))
                        .HasForeignKey(StringLookup.a(547638))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // An owned value with two nullable DateTimes and a required string. Its
                    // navigation is left optional, so an owner can exist with no row in this owned
                    // table.
                    b.OwnsOne(StringLookup.a(547790), StringLookup.a(547811), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(545889))
                                .HasColumnType(StringLookup.a(545911));

                            b1.Property<DateTime?>(StringLookup.a(545904))
                                .HasColumnType(StringLookup.a(545911));

                            b1.Property<DateTime?>(StringLookup.a(545796))
                                .HasColumnType(StringLookup.a(545911));

                            b1.Property<string>(StringLookup.a(545812))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(545911));

                            b1.HasKey(StringLookup.a(545889));

                            b1.ToTable(StringLookup.a(545809));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(545889));
                        });

                    // An owned value with two required strings. It is marked required below.
                    b.OwnsOne(StringLookup.a(547835), StringLookup.a(547746), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(545833))
                                .HasColumnType(StringLookup.a(545855));

                            b1.Property<string>(StringLookup.a(545848))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(545855));

                            b1.Property<string>(StringLookup.a(545847))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(545855));

                            b1.HasKey(StringLookup.a(545833));

                            b1.ToTable(StringLookup.a(545842));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(545833));
                        });

                    // An owned value of three bools, each mapped to a column name from the lookup
                    // instead of its property name.
                    b.OwnsOne(StringLookup.a(547775), StringLookup.a(545896), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(545994))
                                .HasColumnType(StringLookup.a(545984));

                            b1.Property<bool>(StringLookup.a(546013))
                                .HasColumnType(StringLookup.a(546024))
                                .HasColumnName(StringLookup.a(546016));

                            b1.Property<bool>(StringLookup.a(545933))
                                .HasColumnType(StringLookup.a(546024))
                                .HasColumnName(StringLookup.a(545946));

                            b1.Property<bool>(StringLookup.a(545961))
                                .HasColumnType(StringLookup.a(546024))
                                .HasColumnName(StringLookup.a(545976));

                            b1.HasKey(StringLookup.a(545994));

                            b1.ToTable(StringLookup.a(546121));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(545994));
                        });

                    b.Navigation(StringLookup.a(547681));

                    b.Navigation(StringLookup.a(547811));

                    b.Navigation(StringLookup.a(547746))
                        .IsRequired();

                    b.Navigation(StringLookup.a(545896))
                        .IsRequired();

                    b.Navigation(StringLookup.a(547622));
                });

            // A required cascading relationship, an optional SetNull relationship with an inverse
            // collection, and one required owned value.
            modelBuilder.Entity(StringLookup.a(504533), b =>
                {
                    b.HasOne(StringLookup.a(546113), StringLookup.a(546166))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(546062))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // SetNull makes the database set the foreign key to NULL when the principal is
                    // deleted, so the dependent rows stay. This only works because the
                    // relationship is optional and its foreign key column is nullable.
                    b.HasOne(StringLookup.a(546052), StringLookup.a(546106))
                        .WithMany(StringLookup.a(546101))
                        .HasForeignKey(StringLookup.a(546247))
                        .OnDelete(DeleteBehavior.SetNull);

                    b.OwnsOne(StringLookup.a(546268), StringLookup.a(546183), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(546176))
                                .HasColumnType(StringLookup.a(546199));

                            b1.Property<string>(StringLookup.a(546192))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(546199));

                            b1.Property<string>(StringLookup.a(546223))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(546199));

                            b1.HasKey(StringLookup.a(546176));

                            b1.ToTable(StringLookup.a(546218));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(546176));
                        });

                    b.Navigation(StringLookup.a(546166));

                    b.Navigation(StringLookup.a(546183))
                        .IsRequired();

                    b.Navigation(StringLookup.a(546106));
                });

            // Three owned values, all marked required. The first one contains a further owned
            // value of its own.
            modelBuilder.Entity(StringLookup.a(504459), b =>
                {
                    b.OwnsOne(StringLookup.a(546211), StringLookup.a(546388), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(546514))
                                .HasColumnType(StringLookup.a(546536));

                            b1.HasKey(StringLookup.a(546514));

                            b1.ToTable(StringLookup.a(546533));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(546514));

                            // A nested owned value. Its key is the first-level owned value's key,
                            // which is itself the root's key, so all three tables share one key
                            // value per owner. For example, root key G gives an outer owned row G
                            // and an inner row G.
                            b1.OwnsOne(StringLookup.a(546557), StringLookup.a(546468), b2 =>
                                {
                                    b2.Property<Guid>(StringLookup.a(546465))
                                        .HasColumnType(StringLookup.a(546638));

                                    b2.Property<string>(StringLookup.a(546635))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(546638));

                                    b2.Property<string>(StringLookup.a(546630))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(546638));

                                    b2.HasKey(StringLookup.a(546465));

                                    b2.ToTable(StringLookup.a(546629));

                                    b2.WithOwner()
                                        .HasForeignKey(StringLookup.a(546465));
                                });

                            // This marks the nested owned value as required inside its parent
                            // owned value, so a parent owned instance is expected to carry one.
                            b1.Navigation(StringLookup.a(546468))
                                .IsRequired();
                        });

                    b.OwnsOne(StringLookup.a(546412), StringLookup.a(546327), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(546653))
                                .HasColumnType(StringLookup.a(546643));

                            b1.Property<string>(StringLookup.a(546668))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(546643));

                            b1.Property<string>(StringLookup.a(546667))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(546643));

                            b1.HasKey(StringLookup.a(546653));

                            b1.ToTable(StringLookup.a(546662));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(546653));
                        });

                    // An owned value with eleven non-key properties, each mapped to an explicit
                    // column name. They are bools, an int, a nullable int and a decimal.
                    b.OwnsOne(StringLookup.a(546320), StringLookup.a(546525), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(546686))
                                .HasColumnType(StringLookup.a(546676));

                            b1.Property<bool>(StringLookup.a(546673))
                                .HasColumnType(StringLookup.a(546586))
                                .HasColumnName(StringLookup.a(546578));

                            b1.Property<bool>(StringLookup.a(546621))
                                .HasColumnType(StringLookup.a(546586))
                                .HasColumnName(StringLookup.a(546762));

                            // The only nullable value in this owned group. A row can leave it NULL
                            // while the bools and the plain int must hold values.
                            b1.Property<int?>(StringLookup.a(546777))
                                .HasColumnType(StringLookup.a(546586))
                                .HasColumnName(StringLookup.a(546787));

                            b1.Property<bool>(StringLookup.a(546699))
                                .HasColumnType(StringLookup.a(546586))
                                .HasColumnName(StringLookup.a(546733));

                            b1.Property<bool>(StringLookup.a(544845))
                                .HasColumnType(StringLookup.a(546586))
                                .HasColumnName(StringLookup.a(544853));

                            b1.Property<bool>(StringLookup.a(544891))
                                .HasColumnType(StringLookup.a(546586))
                                .HasColumnName(StringLookup.a(544782));

                            b1.Property<int>(StringLookup.a(544771))
                                .HasColumnType(StringLookup.a(546586))
                                .HasColumnName(StringLookup.a(544785));

                            b1.Property<bool>(StringLookup.a(544829))
                                .HasColumnType(StringLookup.a(546586))
                                .HasColumnName(StringLookup.a(544966));

                            b1.Property<bool>(StringLookup.a(544977))
                                .HasColumnType(StringLookup.a(546586))
                                .HasColumnName(StringLookup.a(545021));

                            b1.Property<bool>(StringLookup.a(544903))
                                .HasColumnType(StringLookup.a(546586))
                                .HasColumnName(StringLookup.a(544942));

                            // A decimal with precision 19 and scale 2 inside the owned table. It
                            // uses an explicit column name like its siblings.
                            b1.Property<decimal>(StringLookup.a(544951))
                                .HasPrecision(19, 2)
                                .HasColumnType(StringLookup.a(546676))
                                .HasColumnName(StringLookup.a(545089));

                            b1.HasKey(StringLookup.a(546686));

                            b1.ToTable(StringLookup.a(545129));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(546686));
                        });

                    b.Navigation(StringLookup.a(546388))
                        .IsRequired();

                    b.Navigation(StringLookup.a(546327))
                        .IsRequired();

                    b.Navigation(StringLookup.a(546525))
                        .IsRequired();
                });

            // Three owned values. The second and third use the same owned type under different
            // navigations, each stored in a separate table.
            modelBuilder.Entity(StringLookup.a(504480), b =>
                {
                    b.OwnsOne(StringLookup.a(545121), StringLookup.a(545071), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(545277))
                                .HasColumnType(StringLookup.a(545158));

                            b1.Property<Guid>(StringLookup.a(545155))
                                .HasColumnType(StringLookup.a(545158));

                            b1.Property<int>(StringLookup.a(545182))
                                .HasColumnType(StringLookup.a(545179));

                            b1.HasKey(StringLookup.a(545277));

                            b1.ToTable(StringLookup.a(545171));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(545277));
                        });

                    // The same owned type appears twice, under different navigations and tables.
                    // This owner can have one row in each table, both keyed by the owner's key.
                    b.OwnsOne(StringLookup.a(545065), StringLookup.a(545237), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(545214))
                                .HasColumnType(StringLookup.a(545355));

                            b1.Property<string>(StringLookup.a(545348))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(545355));

                            b1.Property<DateTime>(StringLookup.a(545373))
                                .HasColumnType(StringLookup.a(545355));

                            b1.HasKey(StringLookup.a(545214));

                            b1.ToTable(StringLookup.a(545369));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(545214));
                        });

                    b.OwnsOne(StringLookup.a(545065), StringLookup.a(545255), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(545380))
                                .HasColumnType(StringLookup.a(545393));

                            b1.Property<string>(StringLookup.a(545290))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(545393));

                            b1.Property<DateTime>(StringLookup.a(545283))
                                .HasColumnType(StringLookup.a(545393));

                            b1.HasKey(StringLookup.a(545380));

                            b1.ToTable(StringLookup.a(545311));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(545380));
                        });

                    b.Navigation(StringLookup.a(545071))
                        .IsRequired();

                    b.Navigation(StringLookup.a(545237))
                        .IsRequired();

                    // The second use of the shared owned type is not marked required, so its table
                    // may have no row for a given owner.
                    b.Navigation(StringLookup.a(545255));
                });

            // Two owned values of the same type, stored in separate tables. Only the first is
            // marked required.
            modelBuilder.Entity(StringLookup.a(504674), b =>
                {
                    b.OwnsOne(StringLookup.a(545322), StringLookup.a(545494), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(545534))
                                .HasColumnType(StringLookup.a(545521));

                            b1.Property<string>(StringLookup.a(545418))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(545521));

                            b1.Property<DateTime>(StringLookup.a(545411))
                                .HasColumnType(StringLookup.a(545521));

                            b1.HasKey(StringLookup.a(545534));

                            b1.ToTable(StringLookup.a(545439));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(545534));
                        });

                    b.OwnsOne(StringLookup.a(545322), StringLookup.a(545512), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(545424))
                                .HasColumnType(StringLookup.a(545443));

                            b1.Property<string>(StringLookup.a(545468))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(545443));

                            b1.Property<DateTime>(StringLookup.a(545461))
                                .HasColumnType(StringLookup.a(545443));

                            b1.HasKey(StringLookup.a(545424));

                            b1.ToTable(StringLookup.a(545457));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(545424));
                        });

                    b.Navigation(StringLookup.a(545494))
                        .IsRequired();

                    b.Navigation(StringLookup.a(545512));
                });

            // Three relationships: one required with ClientCascade and two optional ones with
            // default delete handling.
            modelBuilder.Entity(StringLookup.a(504618), b =>
                {
                    b.HasOne(StringLookup.a(545602), StringLookup.a(545659))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(545651))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // An optional relationship with no OnDelete. It gets ClientSetNull, so only
                    // tracked dependents have their foreign key cleared when the principal is
                    // deleted.
                    b.HasOne(StringLookup.a(545545), StringLookup.a(545571))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(545596));

                    b.HasOne(StringLookup.a(545591), StringLookup.a(545745))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(545770));

                    b.Navigation(StringLookup.a(545659));

                    b.Navigation(StringLookup.a(545571));

                    b.Navigation(StringLookup.a(545745));
                });

            // A one-to-one relationship that cascades. It is required, so a dependent row cannot
            // exist without its principal.
            modelBuilder.Entity(StringLookup.a(504768), b =>
                {
                    // WithOne with a name gives the other side a reference back. Either side of a
                    // one-to-one relationship could hold the foreign key, so HasForeignKey names
                    // the dependent type first and then the foreign key property.
                    b.HasOne(StringLookup.a(545765), StringLookup.a(545690))
                        .WithOne(StringLookup.a(545682))
                        .HasForeignKey(StringLookup.a(545724), StringLookup.a(552039))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(545690));
                });

            // Two required relationships that use Restrict, and two owned values of one type
            // stored in separate tables.
            modelBuilder.Entity(StringLookup.a(543771), b =>
                {
                    // Restrict stops a principal from being deleted while rows here still refer to
                    // it. Those dependents must be deleted or pointed at another principal first,
                    // or the delete fails.
                    b.HasOne(StringLookup.a(552034), StringLookup.a(551963))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(551955))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringLookup.a(551977), StringLookup.a(552144))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(552170))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // The first of two owned values of the same type. It is the required one of
                    // the pair.
                    b.OwnsOne(StringLookup.a(552162), StringLookup.a(552110), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(552118))
                                .HasColumnType(StringLookup.a(552287));

                            b1.Property<string>(StringLookup.a(552280))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(552287));

                            b1.Property<DateTime>(StringLookup.a(552273))
                                .HasColumnType(StringLookup.a(552287));

                            b1.HasKey(StringLookup.a(552118));

                            b1.ToTable(StringLookup.a(552301));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(552118));
                        });

                    b.OwnsOne(StringLookup.a(552162), StringLookup.a(552096), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(552308))
                                .HasColumnType(StringLookup.a(552221));

                            b1.Property<string>(StringLookup.a(552214))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(552221));

                            b1.Property<DateTime>(StringLookup.a(552239))
                                .HasColumnType(StringLookup.a(552221));

                            b1.HasKey(StringLookup.a(552308));

                            b1.ToTable(StringLookup.a(552235));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(552308));
                        });

                    b.Navigation(StringLookup.a(551963));

                    b.Navigation(StringLookup.a(552144));

                    b.Navigation(StringLookup.a(552110))
                        .IsRequired();

                    b.Navigation(StringLookup.a(552096));
                });

            // Four relationships: two optional ones that use SetNull and two required ones that
            // use Restrict. It also has one required owned value.
            modelBuilder.Entity(StringLookup.a(543939), b =>
                {
                    // SetNull on an optional reference keeps this row when the principal is
                    // deleted and clears its foreign key.
                    b.HasOne(StringLookup.a(552242), StringLookup.a(552424))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(552417))
                        .OnDelete(DeleteBehavior.SetNull);

                    // Restrict on a required reference means the principal cannot be deleted while
                    // this row points at it.
                    b.HasOne(StringLookup.a(552436), StringLookup.a(552365))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(552357))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringLookup.a(552379), StringLookup.a(552559))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(552546))
                        .OnDelete(DeleteBehavior.SetNull);

                    b.HasOne(StringLookup.a(552567), StringLookup.a(552465))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(552490))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(552485), StringLookup.a(552684), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(552681))
                                .HasColumnType(StringLookup.a(552696));

                            b1.Property<string>(StringLookup.a(552693))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(552696));

                            b1.Property<string>(StringLookup.a(552688))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(552696));

                            b1.HasKey(StringLookup.a(552681));

                            b1.ToTable(StringLookup.a(552591));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(552681));
                        });

                    b.Navigation(StringLookup.a(552424));

                    b.Navigation(StringLookup.a(552365));

                    b.Navigation(StringLookup.a(552684))
                        .IsRequired();

                    b.Navigation(StringLookup.a(552559));

                    b.Navigation(StringLookup.a(552465));
                });

            // A required cascading relationship and two owned values of one type. The second owned
            // value is required and the first is optional.
            modelBuilder.Entity(StringLookup.a(543989), b =>
                {
                    b.HasOne(StringLookup.a(552576), StringLookup.a(552626))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(552775))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(552790), StringLookup.a(552706), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(552720))
                                .HasColumnType(StringLookup.a(552763));

                            b1.Property<string>(StringLookup.a(552756))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(552763));

                            b1.Property<DateTime>(StringLookup.a(552909))
                                .HasColumnType(StringLookup.a(552763));

                            b1.HasKey(StringLookup.a(552720));

                            b1.ToTable(StringLookup.a(552905));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(552720));
                        });

                    b.OwnsOne(StringLookup.a(552790), StringLookup.a(552730), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(552914))
                                .HasColumnType(StringLookup.a(552957));

                            b1.Property<string>(StringLookup.a(552950))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(552957));

                            b1.Property<DateTime>(StringLookup.a(552847))
                                .HasColumnType(StringLookup.a(552957));

                            b1.HasKey(StringLookup.a(552914));

                            b1.ToTable(StringLookup.a(552843));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(552914));
                        });

                    b.Navigation(StringLookup.a(552706));

                    b.Navigation(StringLookup.a(552626));

                    b.Navigation(StringLookup.a(552730))
                        .IsRequired();
                });

            // This relationship uses ClientCascade but is optional. EF Core deletes tracked
            // dependents along with the principal instead of clearing their foreign key, and the
            // database constraint does not cascade.
            modelBuilder.Entity(StringLookup.a(543935), b =>
                {
                    b.HasOne(StringLookup.a(552852), StringLookup.a(550990))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(550987))
                        .OnDelete(DeleteBehavior.ClientCascade);

                    // A required ClientCascade relationship whose principal exposes a collection
                    // of these rows.
                    b.HasOne(StringLookup.a(550978), StringLookup.a(551035))
                        .WithMany(StringLookup.a(551027))
                        .HasForeignKey(StringLookup.a(550914))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(550936), StringLookup.a(551107), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(551132))
                                .HasColumnType(StringLookup.a(551148));

                            b1.Property<string>(StringLookup.a(551145))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(551148));

                            b1.Property<string>(StringLookup.a(551140))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(551148));

                            b1.HasKey(StringLookup.a(551132));

                            b1.ToTable(StringLookup.a(551139));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(551132));
                        });

                    b.Navigation(StringLookup.a(550990));

                    b.Navigation(StringLookup.a(551035));

                    b.Navigation(StringLookup.a(551107))
                        .IsRequired();
                });

            // A required cascading relationship and one required owned value.
            modelBuilder.Entity(StringLookup.a(544003), b =>
                {
                    b.HasOne(StringLookup.a(551157), StringLookup.a(551082))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(551074))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(551096), StringLookup.a(551267), b1 =>
                        {
                            // The owned key is a long because this owner's key is a long, and the
                            // owned value's foreign key to its owner uses the same property.
                            b1.Property<long>(StringLookup.a(551292))
                                .HasColumnType(StringLookup.a(551284));

                            b1.Property<string>(StringLookup.a(551180))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(551179));

                            b1.Property<string>(StringLookup.a(551172))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(551179));

                            b1.HasKey(StringLookup.a(551292));

                            b1.ToTable(StringLookup.a(551171));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(551292));
                        });

                    b.Navigation(StringLookup.a(551082));

                    b.Navigation(StringLookup.a(551267))
                        .IsRequired();
                });

            // One required cascading relationship and one optional SetNull relationship whose
            // principal exposes a collection.
            modelBuilder.Entity(StringLookup.a(544058), b =>
                {
                    b.HasOne(StringLookup.a(551197), StringLookup.a(551218))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(551370))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // If this principal is deleted, the database sets the foreign key here to NULL
                    // and keeps the row.
                    b.HasOne(StringLookup.a(551360), StringLookup.a(551412))
                        .WithMany(StringLookup.a(551311))
                        .HasForeignKey(StringLookup.a(551300))
                        .OnDelete(DeleteBehavior.SetNull);

                    b.OwnsOne(StringLookup.a(551325), StringLookup.a(551492), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(551489))
                                .HasColumnType(StringLookup.a(551506));

                            b1.Property<string>(StringLookup.a(551535))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(551506));

                            b1.Property<string>(StringLookup.a(551530))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(551506));

                            b1.HasKey(StringLookup.a(551489));

                            b1.ToTable(StringLookup.a(551529));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(551489));
                        });

                    b.Navigation(StringLookup.a(551218));

                    b.Navigation(StringLookup.a(551492))
                        .IsRequired();

                    b.Navigation(StringLookup.a(551412));
                });

            // A one-to-one relationship with navigations on both sides. HasForeignKey names which
            // type holds the foreign key, and deleting the principal cascades to it.
            modelBuilder.Entity(StringLookup.a(544238), b =>
                {
                    b.HasOne(StringLookup.a(551548), StringLookup.a(551442))
                        .WithOne(StringLookup.a(551467))
                        .HasForeignKey(StringLookup.a(551482), StringLookup.a(551658))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(551442));
                });

            // Only an owned value with two required strings, and it is marked required.
            modelBuilder.Entity(StringLookup.a(544158), b =>
                {
                    b.OwnsOne(StringLookup.a(551657), StringLookup.a(551568), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(551597))
                                .HasColumnType(StringLookup.a(551588));

                            b1.Property<string>(StringLookup.a(551585))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(551588));

                            b1.Property<string>(StringLookup.a(551612))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(551588));

                            b1.HasKey(StringLookup.a(551597));

                            b1.ToTable(StringLookup.a(551611));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(551597));
                        });

                    b.Navigation(StringLookup.a(551568))
                        .IsRequired();
                });

            // Four relationships and two owned values of one type. Two of the relationships point
            // at the same principal type through different foreign keys and navigations: one is
            // optional and the other is required with Cascade.
            modelBuilder.Entity(StringLookup.a(544184), b =>
                {
                    b.HasOne(StringLookup.a(551604), StringLookup.a(551789))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(551781))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(551803), StringLookup.a(551697))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(551718));

                    // A required ClientCascade relationship. EF Core deletes tracked rows here
                    // when the principal is deleted.
                    b.HasOne(StringLookup.a(551741), StringLookup.a(551890))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(551914))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // This second link to the same principal type cascades in the database, unlike
                    // the optional link to it above.
                    b.HasOne(StringLookup.a(551803), StringLookup.a(551904))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(551929))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The first of two owned values of the same type. Only the second is marked
                    // required below.
                    b.OwnsOne(StringLookup.a(551820), StringLookup.a(551864), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(549954))
                                .HasColumnType(StringLookup.a(549978));

                            b1.Property<string>(StringLookup.a(549975))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(549978));

                            b1.Property<DateTime>(StringLookup.a(549996))
                                .HasColumnType(StringLookup.a(549978));

                            b1.HasKey(StringLookup.a(549954));

                            b1.ToTable(StringLookup.a(549992));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(549954));
                        });

                    b.OwnsOne(StringLookup.a(551820), StringLookup.a(549967), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(549986))
                                .HasColumnType(StringLookup.a(550010));

                            b1.Property<string>(StringLookup.a(550007))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(550010));

                            b1.Property<DateTime>(StringLookup.a(549900))
                                .HasColumnType(StringLookup.a(550010));

                            b1.HasKey(StringLookup.a(549986));

                            b1.ToTable(StringLookup.a(549896));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(549986));
                        });

                    b.Navigation(StringLookup.a(551789));

                    b.Navigation(StringLookup.a(551697));

                    b.Navigation(StringLookup.a(551864));

                    b.Navigation(StringLookup.a(551890));

                    b.Navigation(StringLookup.a(551904));

                    b.Navigation(StringLookup.a(549967))
                        .IsRequired();
                });

            // A required ClientCascade relationship, an optional relationship, and three owned
            // values. The first owned value nests a further owned value.
            modelBuilder.Entity(StringLookup.a(544339), b =>
                {
                    b.HasOne(StringLookup.a(549890), StringLookup.a(549947))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(549939))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(550089), StringLookup.a(550112))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(550133));

                    b.OwnsOne(StringLookup.a(550020), StringLookup.a(550073), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(550206))
                                .HasColumnType(StringLookup.a(550198));

                            b1.HasKey(StringLookup.a(550206));

                            b1.ToTable(StringLookup.a(550195));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(550206));

                            // A nested owned value, keyed by the outer owned value's key and so by
                            // this entity's key as well.
                            b1.OwnsOne(StringLookup.a(550349), StringLookup.a(550388), b2 =>
                                {
                                    b2.Property<Guid>(StringLookup.a(550385))
                                        .HasColumnType(StringLookup.a(550272));

                                    b2.Property<string>(StringLookup.a(550301))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(550272));

                                    b2.Property<string>(StringLookup.a(550296))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(550272));

                                    b2.HasKey(StringLookup.a(550385));

                                    b2.ToTable(StringLookup.a(550295));

                                    b2.WithOwner()
                                        .HasForeignKey(StringLookup.a(550385));
                                });

                            b1.Navigation(StringLookup.a(550388))
                                .IsRequired();
                        });

                    // An owned value with two nullable DateTimes and a required string. Its
                    // navigation is not marked required.
                    b.OwnsOne(StringLookup.a(550065), StringLookup.a(550242), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(550289))
                                .HasColumnType(StringLookup.a(550313));

                            b1.Property<DateTime?>(StringLookup.a(550306))
                                .HasColumnType(StringLookup.a(550313));

                            b1.Property<DateTime?>(StringLookup.a(550326))
                                .HasColumnType(StringLookup.a(550313));

                            b1.Property<string>(StringLookup.a(550470))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(550313));

                            b1.HasKey(StringLookup.a(550289));

                            b1.ToTable(StringLookup.a(550467));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(550289));
                        });

                    // An owned value with two required strings, marked required below.
                    b.OwnsOne(StringLookup.a(550266), StringLookup.a(550181), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(550493))
                                .HasColumnType(StringLookup.a(550485));

                            b1.Property<string>(StringLookup.a(550510))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(550485));

                            b1.Property<string>(StringLookup.a(550509))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(550485));

                            b1.HasKey(StringLookup.a(550493));

                            b1.ToTable(StringLookup.a(550504));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(550493));
                        });

                    b.Navigation(StringLookup.a(550073))
                        .IsRequired();

                    b.Navigation(StringLookup.a(549947));

                    b.Navigation(StringLookup.a(550112));

                    b.Navigation(StringLookup.a(550242));

                    b.Navigation(StringLookup.a(550181))
                        .IsRequired();
                });

            // Only an owned value with two required strings. It is marked required.
            modelBuilder.Entity(StringLookup.a(544266), b =>
                {
                    b.OwnsOne(StringLookup.a(550498), StringLookup.a(550445), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(550438))
                                .HasColumnType(StringLookup.a(550433));

                            b1.Property<string>(StringLookup.a(550458))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(550433));

                            b1.Property<string>(StringLookup.a(550457))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(550433));

                            b1.HasKey(StringLookup.a(550438));

                            b1.ToTable(StringLookup.a(550452));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(550438));
                        });

                    b.Navigation(StringLookup.a(550445))
                        .IsRequired();
                });

            // A required relationship with Cascade, so deleting the principal removes these rows
            // in the database.
            modelBuilder.Entity(StringLookup.a(544292), b =>
                {
                    b.HasOne(StringLookup.a(550449), StringLookup.a(550630))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(550654))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(550630));
                });

            // A required ClientCascade relationship, an owned value that contains a nested owned
            // value, and a second owned value. Both top-level owned values are marked required.
            modelBuilder.Entity(StringLookup.a(544497), b =>
                {
                    b.HasOne(StringLookup.a(550644), StringLookup.a(550573))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(550565))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(550587), StringLookup.a(550764), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(550696))
                                .HasColumnType(StringLookup.a(550716));

                            b1.HasKey(StringLookup.a(550696));

                            b1.ToTable(StringLookup.a(550713));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(550696));

                            // The nested owned value is keyed by its parent owned value's key, so
                            // it is stored with the same key value as the root owner.
                            b1.OwnsOne(StringLookup.a(550863), StringLookup.a(550902), b2 =>
                                {
                                    b2.Property<Guid>(StringLookup.a(550899))
                                        .HasColumnType(StringLookup.a(550814));

                                    b2.Property<string>(StringLookup.a(550811))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(550814));

                                    b2.Property<string>(StringLookup.a(550806))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(550814));

                                    b2.HasKey(StringLookup.a(550899));

                                    b2.ToTable(StringLookup.a(550805));

                                    b2.WithOwner()
                                        .HasForeignKey(StringLookup.a(550899));
                                });

                            b1.Navigation(StringLookup.a(550902))
                                .IsRequired();
                        });

                    b.OwnsOne(StringLookup.a(550756), StringLookup.a(550703), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(550827))
                                .HasColumnType(StringLookup.a(550847));

                            b1.Property<string>(StringLookup.a(550840))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(550847));

                            b1.Property<string>(StringLookup.a(550839))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(550847));

                            b1.HasKey(StringLookup.a(550827));

                            b1.ToTable(StringLookup.a(550834));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(550827));
                        });

                    b.Navigation(StringLookup.a(550764))
                        .IsRequired();

                    b.Navigation(StringLookup.a(550573));

                    b.Navigation(StringLookup.a(550703))
                        .IsRequired();
                });

            // Two required ClientCascade relationships, each with a collection on the principal.
            // Each row references exactly one principal of each type.
            modelBuilder.Entity(StringLookup.a(544420), b =>
                {
                    b.HasOne(StringLookup.a(548936), StringLookup.a(548963))
                        .WithMany(StringLookup.a(548989))
                        .HasForeignKey(StringLookup.a(548872))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(548864), StringLookup.a(548919))
                        .WithMany(StringLookup.a(549069))
                        .HasForeignKey(StringLookup.a(549060))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(548963));

                    b.Navigation(StringLookup.a(548919));
                });

            // A required cascading relationship with no collection on the principal.
            modelBuilder.Entity(StringLookup.a(544552), b =>
                {
                    b.HasOne(StringLookup.a(549080), StringLookup.a(549105))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(549001))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(549105));
                });

            // A one-to-one relationship that cascades, plus a required owned value.
            modelBuilder.Entity(StringLookup.a(544677), b =>
                {
                    // WithOne with no name leaves the other side without a navigation back.
                    // HasForeignKey still names the dependent type, because a one-to-one
                    // relationship does not fix which side holds the key.
                    b.HasOne(StringLookup.a(549023), StringLookup.a(549041))
                        .WithOne()
                        .HasForeignKey(StringLookup.a(549186), StringLookup.a(549148))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(549147), StringLookup.a(549314), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(549343))
                                .HasColumnType(StringLookup.a(549353));

                            b1.Property<string>(StringLookup.a(549346))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(549353));

                            b1.Property<string>(StringLookup.a(549345))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(549353));

                            b1.HasKey(StringLookup.a(549343));

                            b1.ToTable(StringLookup.a(549372));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(549343));
                        });

                    b.Navigation(StringLookup.a(549314))
                        .IsRequired();

                    b.Navigation(StringLookup.a(549041));
                });

            // Three relationships: two optional ones with default delete handling and one required
            // one that cascades.
            modelBuilder.Entity(StringLookup.a(542782), b =>
                {
                    b.HasOne(StringLookup.a(549256), StringLookup.a(549281))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(549305));

                    b.HasOne(StringLookup.a(549455), StringLookup.a(549476))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(549500))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(549490), StringLookup.a(549416))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(549438));

                    b.Navigation(StringLookup.a(549281));

                    b.Navigation(StringLookup.a(549476));

                    b.Navigation(StringLookup.a(549416));
                });

            // This configures the entity keyed by two Guids. Both relationships pass null for the
            // navigation and use WithMany with no collection, so neither side can navigate through
            // this entity.
            modelBuilder.Entity(StringLookup.a(543098), b =>
                {
                    // Both foreign keys are required and cascade, so deleting either principal
                    // deletes every link row that refers to it.
                    b.HasOne(StringLookup.a(549426), null)
                        .WithMany()
                        .HasForeignKey(StringLookup.a(549611))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(549631), null)
                        .WithMany()
                        .HasForeignKey(StringLookup.a(549529))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // The long-and-Guid keyed entity is configured the same way: two required cascading
            // foreign keys with no navigations.
            modelBuilder.Entity(StringLookup.a(542990), b =>
                {
                    b.HasOne(StringLookup.a(549520), null)
                        .WithMany()
                        .HasForeignKey(StringLookup.a(549707))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(549699), null)
                        .WithMany()
                        .HasForeignKey(StringLookup.a(549754))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // This derived type owns two values of one type. Their long keys point at the key
            // inherited from the base type named in its earlier HasBaseType call.
            modelBuilder.Entity(StringLookup.a(543180), b =>
                {
                    b.OwnsOne(StringLookup.a(549746), StringLookup.a(549694), b1 =>
                        {
                            // The long owned key is also its foreign key to the owner, so the
                            // owner's inherited key must be a compatible long.
                            b1.Property<long>(StringLookup.a(549686))
                                .HasColumnType(StringLookup.a(549829));

                            b1.Property<string>(StringLookup.a(549853))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(549842));

                            b1.Property<DateTime>(StringLookup.a(549871))
                                .HasColumnType(StringLookup.a(549842));

                            b1.HasKey(StringLookup.a(549686));

                            b1.ToTable(StringLookup.a(549867));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(549686));
                        });

                    b.OwnsOne(StringLookup.a(549746), StringLookup.a(549691), b1 =>
                        {
                            b1.Property<long>(StringLookup.a(549861))
                                .HasColumnType(StringLookup.a(549872));

                            b1.Property<string>(StringLookup.a(549768))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(549761));

                            b1.Property<DateTime>(StringLookup.a(549786))
                                .HasColumnType(StringLookup.a(549761));

                            b1.HasKey(StringLookup.a(549861));

                            b1.ToTable(StringLookup.a(549782));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(549861));
                        });

                    // Both owned values of this derived type are marked required.
                    b.Navigation(StringLookup.a(549694))
                        .IsRequired();

                    b.Navigation(StringLookup.a(549691))
                        .IsRequired();
                });

            // The remaining blocks only set navigations. They come after every relationship has
            // been defined, because Navigation configures a navigation that a relationship must
            // already have created.
            modelBuilder.Entity(StringLookup.a(504380), b =>
                {
                    b.Navigation(StringLookup.a(549776));

                    b.Navigation(StringLookup.a(549818));
                });

            modelBuilder.Entity(StringLookup.a(504533), b =>
                {
                    // A single navigation is set on an entity whose relationships and owned value
                    // were configured above.
                    b.Navigation(StringLookup.a(556109));
                });

            modelBuilder.Entity(StringLookup.a(504618), b =>
                {
                    b.Navigation(StringLookup.a(556127));
                });

            modelBuilder.Entity(StringLookup.a(544058), b =>
                {
                    b.Navigation(StringLookup.a(556142));
                });

            modelBuilder.Entity(StringLookup.a(544339), b =>
                {
                    // Two navigations are set on an entity that was given relationships and owned
                    // values earlier in the second pass.
                    b.Navigation(StringLookup.a(556135));

                    b.Navigation(StringLookup.a(556157));
                });

            modelBuilder.Entity(StringLookup.a(544497), b =>
                {
                    // The last navigation of the target model, set after all relationships exist.
                    b.Navigation(StringLookup.a(556040));
                });
#pragma warning restore 612, 618
        }
    }
}
