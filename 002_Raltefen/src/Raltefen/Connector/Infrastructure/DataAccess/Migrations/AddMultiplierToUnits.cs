/*
 * Adds a non-nullable decimal Multiplier column to the Units table with a default of 1, inserts
 * one fixed unit row unless a row with that key already exists, and then runs one further raw SQL
 * statement. Down removes the column again. Entity Framework Core picks this migration up through
 * the DbContext and Migration attributes, runs Up when migrating forward and Down when reverting.
 * BuildTargetModel changes no schema: it rebuilds the full model as it stands after this migration
 * and exposes it as the migration's target model. In BuildTargetModel, each entity is declared
 * first with its scalar properties, key, indexes and table, and later blocks for the same entity
 * names add relationships, owned types and navigations.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(ConnectorDbContext))]
    [Migration("20251124073628_AddMultiplierToUnits")]
    public class AddMultiplierToUnits : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is non-nullable and has a default of 1, every Units row that
            // already exists when this runs gets 1 instead of violating NOT NULL. Later inserts
            // that leave the column out also get 1. The store type is TEXT, which is how the
            // SQLite provider keeps decimal values, so the number is held in text form. The C#
            // type stays decimal.
            migrationBuilder.AddColumn<decimal>(
                name: "Multiplier",
                table: "Units",
                type: "TEXT",
                nullable: false,
                defaultValue: 1m);

            // INSERT OR IGNORE is SQLite syntax: when the row would break the primary key or
            // another uniqueness constraint, the statement skips it and does not fail. Running it
            // against a database that already holds this Id leaves the existing row as it is. It
            // has to run after AddColumn because it writes the Multiplier column, which does not
            // exist before that step. Booleans are written as 1 and 0 because SQLite has no
            // boolean type. PackUnitId NULL means the row points at no other unit. The Id is an
            // uppercase GUID string, the text form in which the SQLite provider stores Guid keys.
            migrationBuilder.Sql(@"
                INSERT OR IGNORE INTO Units (Id, Name, Multiplier, IsStandard, IsPack, PackQuantity, PackUnitId, IsCountingUnit)
                VALUES ('81158BCD-0F32-49FE-AB37-64E38529F85B', 'MU', 1.0, 1, 0, 0, NULL, 1);
            ");

            // Runs a second raw SQL statement whose text is the value of StringLookup.a(477930).
            // It executes after the new column exists and after the fixed row has been inserted.
            // Anything it reads or changes therefore already sees both.
            migrationBuilder.Sql(StringLookup.a(477930));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverses only the AddColumn step: the Multiplier column and every value in it are
            // dropped. Nothing in this method deletes the row that Up inserted or undoes the
            // second SQL statement, so after a revert both of their effects stay in the Units
            // table.
            migrationBuilder.DropColumn(
                name: "Multiplier",
                table: "Units");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation(StringLookup.a(478023), StringLookup.a(478038))
                .HasAnnotation(StringLookup.a(478033), false)
                .HasAnnotation(StringLookup.a(478072), false)
                .HasAnnotation(StringLookup.a(477954), true);

            // First block for the entity named StringLookup.a(477998). It declares only scalar
            // properties, the key, one index and the table. A second block further down with the
            // same name adds its relationship and owned type. Entity Framework merges repeated
            // Entity calls with the same name into one entity type, so both blocks must keep
            // passing the same name.
            modelBuilder.Entity(StringLookup.a(477998), b =>
                {
                    // This Guid property is the primary key, because HasKey below names the same
                    // value. Its column type value is shared with the decimal and the other Guid.
                    // The int and the two bools share a second column type value.
                    b.Property<Guid>(StringLookup.a(475700))
                        .HasColumnType(StringLookup.a(475699));

                    // HasPrecision(19, 2) records 19 significant digits with 2 after the decimal
                    // point. The widest value it describes has 17 integer digits plus two
                    // decimals, for example 12345678901234567.89. Whether the store enforces this
                    // limit depends on the provider and the column type; the model only records
                    // it.
                    b.Property<decimal>(StringLookup.a(475852))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(475699));

                    // Indexed below. HasIndex is not followed by IsUnique, so the index is
                    // non-unique and several rows may hold the same value.
                    b.Property<Guid>(StringLookup.a(475844))
                        .HasColumnType(StringLookup.a(475699));

                    // The two bools and the int between them share one column type value, which
                    // differs from the one used by the Guids and the decimal.
                    b.Property<bool>(StringLookup.a(475866))
                        .HasColumnType(StringLookup.a(475877));

                    b.Property<int>(StringLookup.a(475901))
                        .HasColumnType(StringLookup.a(475877));

                    b.Property<bool>(StringLookup.a(475894))
                        .HasColumnType(StringLookup.a(475877));

                    // The key is a single column, the first Guid property. No ValueGeneratedOnAdd
                    // is configured for it, so the model does not expect the database to create
                    // its values.
                    b.HasKey(StringLookup.a(475700));

                    b.HasIndex(StringLookup.a(475844));

                    // The second argument of ToTable is the schema. Null means the table name is
                    // used with no schema qualifier; every table in this model is declared the
                    // same way.
                    b.ToTable(StringLookup.a(475781), (string)null);
                });

            // Entity with a Guid key, two ints and an indexed nullable Guid. Its later block gives
            // it an optional reference with no IsRequired and no OnDelete, so Entity Framework's
            // default delete behaviour for optional relationships applies, plus one required owned
            // type.
            modelBuilder.Entity(StringLookup.a(478151), b =>
                {
                    b.Property<Guid>(StringLookup.a(475805))
                        .HasColumnType(StringLookup.a(475800));

                    b.Property<int>(StringLookup.a(475797))
                        .HasColumnType(StringLookup.a(475819));

                    // Nullable Guid, so the column accepts NULL and rows may leave it empty. The
                    // index below on it is non-unique.
                    b.Property<Guid?>(StringLookup.a(475811))
                        .HasColumnType(StringLookup.a(475800));

                    // Both int properties use a column type value different from the one shared by
                    // the Guid properties.
                    b.Property<int>(StringLookup.a(475833))
                        .HasColumnType(StringLookup.a(475819));

                    b.HasKey(StringLookup.a(475805));

                    b.HasIndex(StringLookup.a(475811));

                    b.ToTable(StringLookup.a(475979), (string)null);
                });

            // Holds only a Guid key and one required string. IsRequired makes that column NOT
            // NULL, so saving a null string fails. The later block adds a required owned type that
            // is stored in its own table.
            modelBuilder.Entity(StringLookup.a(478094), b =>
                {
                    b.Property<Guid>(StringLookup.a(475989))
                        .HasColumnType(StringLookup.a(475984));

                    b.Property<string>(StringLookup.a(476013))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(475984));

                    b.HasKey(StringLookup.a(475989));

                    b.ToTable(StringLookup.a(476009), (string)null);
                });

            // Every property here uses the same column type value, whatever its CLR type: Guid,
            // decimal, DateTime or string. The strings without IsRequired and the nullable
            // DateTime may hold NULL; the three strings marked IsRequired may not.
            modelBuilder.Entity(StringLookup.a(478120), b =>
                {
                    b.Property<Guid>(StringLookup.a(476002))
                        .HasColumnType(StringLookup.a(476001));

                    // Decimal with the same 19/2 precision as the other decimals in this model. It
                    // shares its column type value with the Guid, DateTime and string properties
                    // of this entity.
                    b.Property<decimal>(StringLookup.a(476026))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(476001));

                    b.Property<DateTime>(StringLookup.a(476018))
                        .HasColumnType(StringLookup.a(476001));

                    b.Property<string>(StringLookup.a(475905))
                        .HasColumnType(StringLookup.a(476001));

                    b.Property<string>(StringLookup.a(475930))
                        .HasColumnType(StringLookup.a(476001));

                    b.Property<Guid>(StringLookup.a(475922))
                        .HasColumnType(StringLookup.a(476001));

                    b.Property<DateTime>(StringLookup.a(475944))
                        .HasColumnType(StringLookup.a(476001));

                    // Nullable DateTime: its column accepts NULL, unlike the two non-nullable
                    // DateTime properties above, whose columns must always hold a value.
                    b.Property<DateTime?>(StringLookup.a(475965))
                        .HasColumnType(StringLookup.a(476001));

                    // The first of three required strings in a row. Each becomes a NOT NULL
                    // column, while the string properties declared before them and after them stay
                    // nullable.
                    b.Property<string>(StringLookup.a(476105))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(476001));

                    b.Property<string>(StringLookup.a(476098))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(476001));

                    b.Property<string>(StringLookup.a(476118))
                        .HasColumnType(StringLookup.a(476001));

                    b.HasKey(StringLookup.a(476002));

                    // This entity's only index, on a Guid property. The later block adds one
                    // required relationship with cascade delete.
                    b.HasIndex(StringLookup.a(475922));

                    b.ToTable(StringLookup.a(476114), (string)null);
                });

            // Entity with four indexes on Guid or nullable Guid properties. Its later block
            // declares four HasOne relationships: the first is optional and the other three are
            // required with Cascade. It also declares two owned types, only one of which is
            // required.
            modelBuilder.Entity(StringLookup.a(476227), b =>
                {
                    b.Property<Guid>(StringLookup.a(476140))
                        .HasColumnType(StringLookup.a(476139));

                    // Nullable Guid, indexed below. Rows may leave it empty.
                    b.Property<Guid?>(StringLookup.a(476132))
                        .HasColumnType(StringLookup.a(476139));

                    // Three decimals with precision 19 and scale 2 follow each other here, and a
                    // fourth comes at the end of the block. All four share the column type value
                    // of the Guid and string properties.
                    b.Property<decimal>(StringLookup.a(476154))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(476139));

                    b.Property<decimal>(StringLookup.a(476047))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(476139));

                    b.Property<Guid>(StringLookup.a(476033))
                        .HasColumnType(StringLookup.a(476139));

                    b.Property<string>(StringLookup.a(476057))
                        .HasColumnType(StringLookup.a(476139));

                    b.Property<Guid>(StringLookup.a(476049))
                        .HasColumnType(StringLookup.a(476139));

                    b.Property<Guid>(StringLookup.a(476071))
                        .HasColumnType(StringLookup.a(476139));

                    // The only property of this entity with its own column type value; every other
                    // property shares a single one.
                    b.Property<int>(StringLookup.a(476090))
                        .HasColumnType(StringLookup.a(482380));

                    b.Property<decimal>(StringLookup.a(482372))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(476139));

                    b.HasKey(StringLookup.a(476140));

                    // Four non-unique indexes follow, one for each Guid or nullable Guid property
                    // other than the key. Each speeds up lookups on that column, and duplicate
                    // values are allowed.
                    b.HasIndex(StringLookup.a(476132));

                    b.HasIndex(StringLookup.a(476033));

                    b.HasIndex(StringLookup.a(476049));

                    b.HasIndex(StringLookup.a(476071));

                    b.ToTable(StringLookup.a(482368), (string)null);
                });

            // Entity with two indexed Guid properties besides its key, a bool and a nullable
            // DateTime. Its later block adds two required relationships with ClientCascade, and
            // the second one also gives the principal a collection navigation. It also adds four
            // owned types, two of them required.
            modelBuilder.Entity(StringLookup.a(476273), b =>
                {
                    b.Property<Guid>(StringLookup.a(482385))
                        .HasColumnType(StringLookup.a(482412));

                    b.Property<Guid>(StringLookup.a(482409))
                        .HasColumnType(StringLookup.a(482412));

                    // The bool has its own column type value; the Guid and the nullable DateTime
                    // share a different one.
                    b.Property<bool>(StringLookup.a(482431))
                        .HasColumnType(StringLookup.a(482421));

                    // Nullable DateTime: the column accepts NULL, so rows may have no value here.
                    b.Property<DateTime?>(StringLookup.a(482317))
                        .HasColumnType(StringLookup.a(482412));

                    b.Property<Guid>(StringLookup.a(482328))
                        .HasColumnType(StringLookup.a(482412));

                    b.HasKey(StringLookup.a(482385));

                    // Two non-unique indexes, one on each non-key Guid property.
                    b.HasIndex(StringLookup.a(482409));

                    b.HasIndex(StringLookup.a(482328));

                    b.ToTable(StringLookup.a(482320), (string)null);
                });

            // Entity with a Guid key, an indexed Guid, a bool and an indexed nullable Guid. Its
            // later block adds a required relationship with Cascade, an optional relationship that
            // the principal can also navigate as a collection, and one required owned type.
            modelBuilder.Entity(StringLookup.a(476198), b =>
                {
                    b.Property<Guid>(StringLookup.a(482344))
                        .HasColumnType(StringLookup.a(482343));

                    b.Property<Guid>(StringLookup.a(482336))
                        .HasColumnType(StringLookup.a(482343));

                    b.Property<bool>(StringLookup.a(482358))
                        .HasColumnType(StringLookup.a(482510));

                    // Nullable Guid, indexed below. Rows may leave it empty, and the index
                    // tolerates repeated values.
                    b.Property<Guid?>(StringLookup.a(482502))
                        .HasColumnType(StringLookup.a(482343));

                    b.HasKey(StringLookup.a(482344));

                    b.HasIndex(StringLookup.a(482336));

                    b.HasIndex(StringLookup.a(482502));

                    b.ToTable(StringLookup.a(482527), (string)null);
                });

            // Holds a Guid key, a bool, an int and a required string, with no index. Its later
            // block adds three required owned types, and the first of them owns a further nested
            // type.
            modelBuilder.Entity(StringLookup.a(476380), b =>
                {
                    b.Property<Guid>(StringLookup.a(482516))
                        .HasColumnType(StringLookup.a(482515));

                    // The bool and the int share one column type value; the key and the required
                    // string share another.
                    b.Property<bool>(StringLookup.a(482540))
                        .HasColumnType(StringLookup.a(482530));

                    b.Property<int>(StringLookup.a(482554))
                        .HasColumnType(StringLookup.a(482530));

                    b.Property<string>(StringLookup.a(482544))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(482515));

                    b.HasKey(StringLookup.a(482516));

                    b.ToTable(StringLookup.a(482444), (string)null);
                });

            // Entity with twenty-one properties and no index. Its own later block configures only
            // owned types: one with no IsRequired on its navigation and two that share the same
            // owned CLR type.
            modelBuilder.Entity(StringLookup.a(476405), b =>
                {
                    b.Property<Guid>(StringLookup.a(482436))
                        .HasColumnType(StringLookup.a(482435));

                    // Nullable Guid: the column may be NULL. No index is declared for it on this
                    // entity.
                    b.Property<Guid?>(StringLookup.a(482460))
                        .HasColumnType(StringLookup.a(482435));

                    b.Property<Guid>(StringLookup.a(482454))
                        .HasColumnType(StringLookup.a(482435));

                    b.Property<string>(StringLookup.a(482478))
                        .HasColumnType(StringLookup.a(482435));

                    b.Property<Guid>(StringLookup.a(482470))
                        .HasColumnType(StringLookup.a(482435));

                    b.Property<Guid>(StringLookup.a(482494))
                        .HasColumnType(StringLookup.a(482435));

                    // The two bools and the int further down share one column type value; the
                    // Guid, string, DateTime and decimal properties share another.
                    b.Property<bool>(StringLookup.a(482487))
                        .HasColumnType(StringLookup.a(482629));

                    b.Property<bool>(StringLookup.a(482653))
                        .HasColumnType(StringLookup.a(482629));

                    // Four required strings in a row. Each column is NOT NULL, so every one of
                    // them needs a value on save.
                    b.Property<string>(StringLookup.a(482643))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(482435));

                    b.Property<string>(StringLookup.a(482666))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(482435));

                    b.Property<string>(StringLookup.a(482659))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(482435));

                    b.Property<string>(StringLookup.a(482571))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(482435));

                    b.Property<int>(StringLookup.a(482561))
                        .HasColumnType(StringLookup.a(482629));

                    b.Property<Guid>(StringLookup.a(482607))
                        .HasColumnType(StringLookup.a(482435));

                    b.Property<Guid>(StringLookup.a(482601))
                        .HasColumnType(StringLookup.a(482435));

                    b.Property<DateTime>(StringLookup.a(482595))
                        .HasColumnType(StringLookup.a(482435));

                    // A non-nullable decimal followed by a nullable one, both with precision 19
                    // and scale 2. Only the second column accepts NULL.
                    b.Property<decimal>(StringLookup.a(482614))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(482435));

                    b.Property<decimal?>(StringLookup.a(482608))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(482435));

                    b.Property<string>(StringLookup.a(482755))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(482435));

                    // Nullable Guid with no index. The non-nullable Guid on the next line has no
                    // index either.
                    b.Property<Guid?>(StringLookup.a(482798))
                        .HasColumnType(StringLookup.a(482435));

                    b.Property<Guid>(StringLookup.a(482788))
                        .HasColumnType(StringLookup.a(482435));

                    // The key is a single Guid property, and this entity declares no secondary
                    // index.
                    b.HasKey(StringLookup.a(482436));

                    b.ToTable(StringLookup.a(482810), (string)null);
                });

            // The entity with the most properties in this model, twenty-seven, and no index. Like
            // the previous entity, its later block adds only owned types: two with the same CLR
            // type, one required and one optional.
            modelBuilder.Entity(StringLookup.a(476343), b =>
                {
                    b.Property<Guid>(StringLookup.a(482697))
                        .HasColumnType(StringLookup.a(482692));

                    b.Property<Guid?>(StringLookup.a(482689))
                        .HasColumnType(StringLookup.a(482692));

                    b.Property<Guid>(StringLookup.a(482715))
                        .HasColumnType(StringLookup.a(482692));

                    // Nullable decimal with precision 19 and scale 2. The column accepts NULL, so
                    // a missing value stays NULL and does not become 0.
                    b.Property<decimal?>(StringLookup.a(482707))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(482692));

                    b.Property<string>(StringLookup.a(482730))
                        .HasColumnType(StringLookup.a(482692));

                    b.Property<Guid>(StringLookup.a(482722))
                        .HasColumnType(StringLookup.a(482692));

                    b.Property<decimal?>(StringLookup.a(482746))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(482692));

                    b.Property<Guid>(StringLookup.a(482743))
                        .HasColumnType(StringLookup.a(482692));

                    // The int and bool properties share one column type value; the Guid, decimal,
                    // DateTime and string properties share another.
                    b.Property<int>(StringLookup.a(482892))
                        .HasColumnType(StringLookup.a(482904));

                    b.Property<bool>(StringLookup.a(482896))
                        .HasColumnType(StringLookup.a(482904));

                    b.Property<bool>(StringLookup.a(482942))
                        .HasColumnType(StringLookup.a(482904));

                    // Nullable DateTime among the non-nullable properties; it is the only date
                    // column here that may be NULL.
                    b.Property<DateTime?>(StringLookup.a(482932))
                        .HasColumnType(StringLookup.a(482692));

                    // Four required strings in a row. Each is NOT NULL, and saving a null in any
                    // of them fails.
                    b.Property<string>(StringLookup.a(482825))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(482692));

                    b.Property<string>(StringLookup.a(482816))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(482692));

                    b.Property<string>(StringLookup.a(482841))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(482692));

                    b.Property<string>(StringLookup.a(482849))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(482692));

                    b.Property<int>(StringLookup.a(482871))
                        .HasColumnType(StringLookup.a(482904));

                    b.Property<int>(StringLookup.a(483013))
                        .HasColumnType(StringLookup.a(482904));

                    b.Property<Guid>(StringLookup.a(483032))
                        .HasColumnType(StringLookup.a(482692));

                    b.Property<Guid>(StringLookup.a(483026))
                        .HasColumnType(StringLookup.a(482692));

                    b.Property<DateTime>(StringLookup.a(483052))
                        .HasColumnType(StringLookup.a(482692));

                    // Two non-nullable decimals and then a nullable one, all with 19/2 precision.
                    // Only the third column may hold NULL.
                    b.Property<decimal>(StringLookup.a(483043))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(482692));

                    b.Property<decimal>(StringLookup.a(483064))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(482692));

                    b.Property<decimal?>(StringLookup.a(483058))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(482692));

                    b.Property<string>(StringLookup.a(482949))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(482692));

                    // Nullable Guid without an index. The key of this entity is the first Guid
                    // property, as HasKey below shows.
                    b.Property<Guid?>(StringLookup.a(482960))
                        .HasColumnType(StringLookup.a(482692));

                    b.Property<Guid>(StringLookup.a(482982))
                        .HasColumnType(StringLookup.a(482692));

                    b.HasKey(StringLookup.a(482697));

                    b.ToTable(StringLookup.a(483004), (string)null);
                });

            // Entity with three indexes: one on a Guid and two on nullable Guids. Its later block
            // adds one required relationship with ClientCascade and two optional ones that use the
            // default delete behaviour.
            modelBuilder.Entity(StringLookup.a(476543), b =>
                {
                    b.Property<Guid>(StringLookup.a(482993))
                        .HasColumnType(StringLookup.a(483148));

                    b.Property<Guid>(StringLookup.a(483145))
                        .HasColumnType(StringLookup.a(483148));

                    // Required string: the column is NOT NULL.
                    b.Property<string>(StringLookup.a(483167))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(483148));

                    b.Property<bool>(StringLookup.a(483156))
                        .HasColumnType(StringLookup.a(483178));

                    // Nullable DateTime: rows may leave it empty.
                    b.Property<DateTime?>(StringLookup.a(483170))
                        .HasColumnType(StringLookup.a(483148));

                    b.Property<Guid?>(StringLookup.a(483186))
                        .HasColumnType(StringLookup.a(483148));

                    b.Property<Guid?>(StringLookup.a(483085))
                        .HasColumnType(StringLookup.a(483148));

                    b.HasKey(StringLookup.a(482993));

                    // The three non-unique indexes cover the non-key Guid and the two nullable
                    // Guids.
                    b.HasIndex(StringLookup.a(483145));

                    b.HasIndex(StringLookup.a(483186));

                    b.HasIndex(StringLookup.a(483085));

                    b.ToTable(StringLookup.a(483076), (string)null);
                });

            // Holds a Guid key, a required string, an int and a bool. Its later block makes it
            // part of a required one-to-one relationship with cascade delete.
            modelBuilder.Entity(StringLookup.a(476437), b =>
                {
                    b.Property<Guid>(StringLookup.a(483101))
                        .HasColumnType(StringLookup.a(483096));

                    b.Property<string>(StringLookup.a(483093))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(483096));

                    // The int and the bool share one column type value; the Guid and the string
                    // share another.
                    b.Property<int>(StringLookup.a(483105))
                        .HasColumnType(StringLookup.a(483279));

                    b.Property<bool>(StringLookup.a(483271))
                        .HasColumnType(StringLookup.a(483279));

                    b.HasKey(StringLookup.a(483101));

                    b.ToTable(StringLookup.a(483293), (string)null);
                });

            // Holds a Guid key, a bool, two ints and two required strings. No later block in this
            // model configures relationships, owned types or navigations for it.
            modelBuilder.Entity(StringLookup.a(476636), b =>
                {
                    b.Property<Guid>(StringLookup.a(483303))
                        .HasColumnType(StringLookup.a(483298));

                    b.Property<bool>(StringLookup.a(483327))
                        .HasColumnType(StringLookup.a(483317));

                    b.Property<int>(StringLookup.a(483213))
                        .HasColumnType(StringLookup.a(483317));

                    // Two required strings in a row, both NOT NULL.
                    b.Property<string>(StringLookup.a(483207))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(483298));

                    b.Property<string>(StringLookup.a(483200))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(483298));

                    b.Property<int>(StringLookup.a(483217))
                        .HasColumnType(StringLookup.a(483317));

                    b.HasKey(StringLookup.a(483303));

                    b.ToTable(StringLookup.a(483242), (string)null);
                });

            // Holds a Guid key, a bool, two ints and two required strings. Like the previous
            // entity, no later block adds relationships or owned types to it.
            modelBuilder.Entity(StringLookup.a(476550), b =>
                {
                    b.Property<Guid>(StringLookup.a(483255))
                        .HasColumnType(StringLookup.a(483250));

                    b.Property<bool>(StringLookup.a(481359))
                        .HasColumnType(StringLookup.a(481349));

                    b.Property<string>(StringLookup.a(481373))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(483250));

                    // Both ints share the bool's column type value, which differs from the one
                    // used by the Guid key and the strings.
                    b.Property<int>(StringLookup.a(481366))
                        .HasColumnType(StringLookup.a(481349));

                    b.Property<int>(StringLookup.a(481386))
                        .HasColumnType(StringLookup.a(481349));

                    b.Property<string>(StringLookup.a(481381))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(483250));

                    b.HasKey(StringLookup.a(483255));

                    b.ToTable(StringLookup.a(481394), (string)null);
                });

            // The only entity with a byte property. No later block configures relationships or
            // owned types for it.
            modelBuilder.Entity(StringLookup.a(476600), b =>
                {
                    b.Property<Guid>(StringLookup.a(481287))
                        .HasColumnType(StringLookup.a(481282));

                    // The byte shares its column type value with the int further down, not with
                    // the Guid key or the strings.
                    b.Property<byte>(StringLookup.a(481311))
                        .HasColumnType(StringLookup.a(481305));

                    b.Property<string>(StringLookup.a(481297))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(481282));

                    b.Property<int>(StringLookup.a(481322))
                        .HasColumnType(StringLookup.a(481305));

                    b.Property<string>(StringLookup.a(481312))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(481282));

                    b.HasKey(StringLookup.a(481287));

                    b.ToTable(StringLookup.a(481329), (string)null);
                });

            // Entity with two indexed Guid properties among five Guids. Its later block adds two
            // required relationships with Restrict and two owned properties of the same CLR type,
            // only the first of which is required.
            modelBuilder.Entity(StringLookup.a(476780), b =>
                {
                    b.Property<Guid>(StringLookup.a(481476))
                        .HasColumnType(StringLookup.a(481475));

                    b.Property<Guid>(StringLookup.a(481500))
                        .HasColumnType(StringLookup.a(481475));

                    b.Property<Guid>(StringLookup.a(481490))
                        .HasColumnType(StringLookup.a(481475));

                    // String without IsRequired, so the column may be NULL, unlike the required
                    // string further down.
                    b.Property<string>(StringLookup.a(481514))
                        .HasColumnType(StringLookup.a(481475));

                    b.Property<Guid>(StringLookup.a(481506))
                        .HasColumnType(StringLookup.a(481475));

                    b.Property<Guid>(StringLookup.a(481530))
                        .HasColumnType(StringLookup.a(481475));

                    b.Property<bool>(StringLookup.a(481523))
                        .HasColumnType(StringLookup.a(481417));

                    b.Property<string>(StringLookup.a(481409))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(481475));

                    // Decimal with 19/2 precision that shares its column type value with the Guid,
                    // string and DateTime properties.
                    b.Property<decimal>(StringLookup.a(481432))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(481475));

                    b.Property<DateTime>(StringLookup.a(481428))
                        .HasColumnType(StringLookup.a(481475));

                    b.Property<int>(StringLookup.a(481451))
                        .HasColumnType(StringLookup.a(481417));

                    // Nullable Guid with no index; only the two Guids declared right after the key
                    // are indexed below.
                    b.Property<Guid?>(StringLookup.a(481444))
                        .HasColumnType(StringLookup.a(481475));

                    b.HasKey(StringLookup.a(481476));

                    b.HasIndex(StringLookup.a(481500));

                    b.HasIndex(StringLookup.a(481490));

                    b.ToTable(StringLookup.a(481466), (string)null);
                });

            // Entity with four indexes, one of them on a string and carrying an explicit database
            // name. Its later block adds three relationships with Restrict, the first optional and
            // the others required, plus one required owned type.
            modelBuilder.Entity(StringLookup.a(476692), b =>
                {
                    b.Property<Guid>(StringLookup.a(481605))
                        .HasColumnType(StringLookup.a(481600));

                    b.Property<string>(StringLookup.a(481629))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(481600));

                    // The only string in this entity without IsRequired, so its column may be
                    // NULL.
                    b.Property<string>(StringLookup.a(481640))
                        .HasColumnType(StringLookup.a(481600));

                    b.Property<string>(StringLookup.a(481632))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(481600));

                    b.Property<Guid?>(StringLookup.a(481656))
                        .HasColumnType(StringLookup.a(481600));

                    b.Property<Guid>(StringLookup.a(481551))
                        .HasColumnType(StringLookup.a(481600));

                    b.Property<DateTime>(StringLookup.a(481541))
                        .HasColumnType(StringLookup.a(481600));

                    // Three bools in a row that share one column type value, separate from the
                    // value used by every other property here.
                    b.Property<bool>(StringLookup.a(481558))
                        .HasColumnType(StringLookup.a(481580));

                    b.Property<bool>(StringLookup.a(481572))
                        .HasColumnType(StringLookup.a(481580));

                    b.Property<bool>(StringLookup.a(481597))
                        .HasColumnType(StringLookup.a(481580));

                    b.Property<string>(StringLookup.a(481589))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(481600));

                    // Two non-nullable decimals here and a nullable one further down, all with
                    // 19/2 precision. Only the last of the three may be NULL.
                    b.Property<decimal>(StringLookup.a(481740))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(481600));

                    b.Property<decimal>(StringLookup.a(481758))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(481600));

                    b.Property<Guid>(StringLookup.a(481748))
                        .HasColumnType(StringLookup.a(481600));

                    b.Property<decimal?>(StringLookup.a(481775))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(481600));

                    b.HasKey(StringLookup.a(481605));

                    // Index on a required string. HasDatabaseName replaces the index name Entity
                    // Framework would otherwise generate, so the database index carries exactly
                    // this name. The index is non-unique.
                    b.HasIndex(StringLookup.a(481632))
                        .HasDatabaseName(StringLookup.a(481767));

                    b.HasIndex(StringLookup.a(481656));

                    b.HasIndex(StringLookup.a(481551));

                    b.HasIndex(StringLookup.a(481748));

                    b.ToTable(StringLookup.a(481679), (string)null);
                });

            // Entity with an int that is mapped to an explicitly named column and an optional int.
            // Its later block adds an optional relationship and a required one with ClientCascade,
            // and the principal of the required one gets a collection navigation. It also adds one
            // required owned type.
            modelBuilder.Entity(StringLookup.a(476870), b =>
                {
                    b.Property<Guid>(StringLookup.a(481664))
                        .HasColumnType(StringLookup.a(481695));

                    b.Property<Guid?>(StringLookup.a(481688))
                        .HasColumnType(StringLookup.a(481695));

                    // HasColumnName sets the column's name directly, so the column name and the
                    // property name passed to Property may differ. Queries still refer to the
                    // property name.
                    b.Property<int>(StringLookup.a(481710))
                        .HasColumnType(StringLookup.a(481698))
                        .HasColumnName(StringLookup.a(481722));

                    b.Property<Guid?>(StringLookup.a(481714))
                        .HasColumnType(StringLookup.a(481695));

                    b.Property<Guid>(StringLookup.a(481869))
                        .HasColumnType(StringLookup.a(481695));

                    // Nullable int: the column accepts NULL, unlike the int above.
                    b.Property<int?>(StringLookup.a(481859))
                        .HasColumnType(StringLookup.a(481698));

                    b.Property<Guid?>(StringLookup.a(481873))
                        .HasColumnType(StringLookup.a(481695));

                    b.HasKey(StringLookup.a(481664));

                    // Two non-unique indexes: one on a nullable Guid and one on a Guid.
                    b.HasIndex(StringLookup.a(481714));

                    b.HasIndex(StringLookup.a(481869));

                    b.ToTable(StringLookup.a(481893), (string)null);
                });

            // Holds a Guid key, two ints and two required strings. No later block adds
            // relationships or owned types to it.
            modelBuilder.Entity(StringLookup.a(476921), b =>
                {
                    b.Property<Guid>(StringLookup.a(481911))
                        .HasColumnType(StringLookup.a(481906));

                    b.Property<int>(StringLookup.a(481807))
                        .HasColumnType(StringLookup.a(481822));

                    b.Property<string>(StringLookup.a(481814))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(481906));

                    b.Property<int>(StringLookup.a(481811))
                        .HasColumnType(StringLookup.a(481822));

                    b.Property<string>(StringLookup.a(481835))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(481906));

                    b.HasKey(StringLookup.a(481911));

                    b.ToTable(StringLookup.a(481848), (string)null);
                });

            // Root of a table-per-hierarchy mapping. All types in the hierarchy share one table,
            // and a string discriminator column says which type each row belongs to. Its later
            // block adds one required relationship with Cascade and one required owned type.
            modelBuilder.Entity(StringLookup.a(476842), b =>
                {
                    // The key is a long with no ValueGeneratedOnAdd, unlike the long keys declared
                    // with it further down, so the model does not expect the database to assign
                    // its values. The bool uses the same column type value as this key.
                    b.Property<long>(StringLookup.a(481996))
                        .HasColumnType(StringLookup.a(481995));

                    b.Property<Guid>(StringLookup.a(481987))
                        .HasColumnType(StringLookup.a(482009));

                    // Required string that is used below as the discriminator. Every row needs a
                    // value, because Entity Framework reads it to choose the CLR type when
                    // materialising a row.
                    b.Property<string>(StringLookup.a(482002))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(482009));

                    b.Property<bool>(StringLookup.a(482020))
                        .HasColumnType(StringLookup.a(481995));

                    b.HasKey(StringLookup.a(481996));

                    b.HasIndex(StringLookup.a(481987));

                    b.ToTable(StringLookup.a(482042), (string)null);

                    // The discriminator column is the required string above, and this root type's
                    // own discriminator value is the same value as its table name argument. Rows
                    // whose column holds that value are materialised as this type. Derived types
                    // in the hierarchy register their own values.
                    b.HasDiscriminator<string>(StringLookup.a(482002)).HasValue(StringLookup.a(482042));

                    // UseTphMappingStrategy makes the whole hierarchy map to this one table.
                    // Derived types add columns to it rather than getting tables of their own.
                    b.UseTphMappingStrategy();
                });

            // Holds a Guid key, two bools, two required strings and a Guid. Its later block makes
            // it part of a required one-to-one relationship with cascade delete.
            modelBuilder.Entity(StringLookup.a(476997), b =>
                {
                    b.Property<Guid>(StringLookup.a(482036))
                        .HasColumnType(StringLookup.a(482035));

                    b.Property<bool>(StringLookup.a(481932))
                        .HasColumnType(StringLookup.a(481948));

                    b.Property<bool>(StringLookup.a(481940))
                        .HasColumnType(StringLookup.a(481948));

                    b.Property<string>(StringLookup.a(481954))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(482035));

                    b.Property<Guid>(StringLookup.a(481977))
                        .HasColumnType(StringLookup.a(482035));

                    b.Property<string>(StringLookup.a(482127))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(482035));

                    b.HasKey(StringLookup.a(482036));

                    b.ToTable(StringLookup.a(482116), (string)null);
                });

            // Holds only a Guid key and one required string. Its later block adds a required owned
            // type, which is stored in its own table.
            modelBuilder.Entity(StringLookup.a(477045), b =>
                {
                    b.Property<Guid>(StringLookup.a(482135))
                        .HasColumnType(StringLookup.a(482130));

                    b.Property<string>(StringLookup.a(482159))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(482130));

                    b.HasKey(StringLookup.a(482135));

                    b.ToTable(StringLookup.a(482147), (string)null);
                });

            // Entity with four indexed Guid properties. Its later block declares four
            // relationships: three required and one optional. Two of them point at the same
            // principal type through different foreign keys. It also declares two owned properties
            // of the same CLR type.
            modelBuilder.Entity(StringLookup.a(476975), b =>
                {
                    b.Property<Guid>(StringLookup.a(482172))
                        .HasColumnType(StringLookup.a(482171));

                    b.Property<decimal>(StringLookup.a(482164))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(482171));

                    b.Property<Guid>(StringLookup.a(482054))
                        .HasColumnType(StringLookup.a(482171));

                    b.Property<Guid?>(StringLookup.a(482076))
                        .HasColumnType(StringLookup.a(482171));

                    b.Property<Guid>(StringLookup.a(482067))
                        .HasColumnType(StringLookup.a(482171));

                    b.Property<bool>(StringLookup.a(482089))
                        .HasColumnType(StringLookup.a(482111));

                    // This long property shares its column type value with the bool above, not
                    // with the Guid and decimal properties.
                    b.Property<long>(StringLookup.a(482103))
                        .HasColumnType(StringLookup.a(482111));

                    b.Property<Guid>(StringLookup.a(482254))
                        .HasColumnType(StringLookup.a(482171));

                    b.HasKey(StringLookup.a(482172));

                    b.HasIndex(StringLookup.a(482054));

                    b.HasIndex(StringLookup.a(482076));

                    b.HasIndex(StringLookup.a(482067));

                    // The last of four non-unique indexes. Together they cover every non-key Guid
                    // and nullable Guid property of the entity.
                    b.HasIndex(StringLookup.a(482254));

                    b.ToTable(StringLookup.a(482245), (string)null);
                });

            // Entity with an indexed Guid, a nullable long, a bool and a nullable DateTime. Its
            // later block adds one required relationship with ClientCascade and three owned types,
            // and the first owned type owns a nested one.
            modelBuilder.Entity(StringLookup.a(477126), b =>
                {
                    b.Property<Guid>(StringLookup.a(482271))
                        .HasColumnType(StringLookup.a(482266));

                    b.Property<Guid>(StringLookup.a(482263))
                        .HasColumnType(StringLookup.a(482266));

                    // Nullable long: the column accepts NULL. It shares its column type value with
                    // the bool.
                    b.Property<long?>(StringLookup.a(482285))
                        .HasColumnType(StringLookup.a(482300));

                    b.Property<bool>(StringLookup.a(482292))
                        .HasColumnType(StringLookup.a(482300));

                    b.Property<DateTime?>(StringLookup.a(482186))
                        .HasColumnType(StringLookup.a(482266));

                    b.HasKey(StringLookup.a(482271));

                    b.HasIndex(StringLookup.a(482263));

                    b.ToTable(StringLookup.a(482202), (string)null);
                });

            // Holds a Guid key, an int, a bool and a decimal. Its later block adds a required
            // owned type.
            modelBuilder.Entity(StringLookup.a(477153), b =>
                {
                    b.Property<Guid>(StringLookup.a(482196))
                        .HasColumnType(StringLookup.a(482195));

                    b.Property<int>(StringLookup.a(482220))
                        .HasColumnType(StringLookup.a(482217));

                    b.Property<bool>(StringLookup.a(482209))
                        .HasColumnType(StringLookup.a(482217));

                    // The only decimal in this model with no HasPrecision call, so no precision or
                    // scale is recorded for it. It shares its column type value with the Guid key.
                    b.Property<decimal>(StringLookup.a(482231))
                        .HasColumnType(StringLookup.a(482195));

                    b.HasKey(StringLookup.a(482196));

                    b.ToTable(StringLookup.a(480330), (string)null);
                });

            // Holds a generated long key, an indexed Guid, a DateTime and a required string. Its
            // later block adds one required relationship with Cascade.
            modelBuilder.Entity(StringLookup.a(477083), b =>
                {
                    // ValueGeneratedOnAdd: Entity Framework leaves this key unset on insert and
                    // reads back the value the database assigns.
                    b.Property<long>(StringLookup.a(480327))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(480322));

                    b.Property<Guid>(StringLookup.a(480346))
                        .HasColumnType(StringLookup.a(480336));

                    b.Property<DateTime>(StringLookup.a(480365))
                        .HasColumnType(StringLookup.a(480336));

                    b.Property<string>(StringLookup.a(480382))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(480336));

                    b.HasKey(StringLookup.a(480327));

                    b.HasIndex(StringLookup.a(480346));

                    b.ToTable(StringLookup.a(480379), (string)null);
                });

            // Holds a Guid key, three required strings and a DateTime. No later block adds
            // relationships or owned types to it.
            modelBuilder.Entity(StringLookup.a(475210), b =>
                {
                    b.Property<Guid>(StringLookup.a(480269))
                        .HasColumnType(StringLookup.a(480264));

                    b.Property<string>(StringLookup.a(480261))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(480264));

                    b.Property<string>(StringLookup.a(480282))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(480264));

                    b.Property<string>(StringLookup.a(480276))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(480264));

                    b.Property<DateTime>(StringLookup.a(480301))
                        .HasColumnType(StringLookup.a(480264));

                    b.HasKey(StringLookup.a(480269));

                    b.ToTable(StringLookup.a(480312), (string)null);
                });

            // Holds a Guid key, one indexed Guid and a bool. Its later block adds a required
            // relationship with ClientCascade and two required owned types, and the first of them
            // owns a nested type.
            modelBuilder.Entity(StringLookup.a(475236), b =>
                {
                    b.Property<Guid>(StringLookup.a(480309))
                        .HasColumnType(StringLookup.a(480304));

                    b.Property<Guid>(StringLookup.a(480461))
                        .HasColumnType(StringLookup.a(480304));

                    b.Property<bool>(StringLookup.a(480451))
                        .HasColumnType(StringLookup.a(480473));

                    b.HasKey(StringLookup.a(480309));

                    b.HasIndex(StringLookup.a(480461));

                    b.ToTable(StringLookup.a(480465), (string)null);
                });

            // Holds a generated long key, a bool and two indexed Guids. Its later block points
            // both Guids at principals through required relationships with ClientCascade, and each
            // principal also gets a collection navigation to these rows.
            modelBuilder.Entity(StringLookup.a(475163), b =>
                {
                    b.Property<long>(StringLookup.a(480487))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(480482));

                    // The bool shares its column type value with the long key; the two Guids share
                    // a different one.
                    b.Property<bool>(StringLookup.a(480506))
                        .HasColumnType(StringLookup.a(480482));

                    b.Property<Guid>(StringLookup.a(480501))
                        .HasColumnType(StringLookup.a(480397));

                    b.Property<Guid>(StringLookup.a(480390))
                        .HasColumnType(StringLookup.a(480397));

                    b.HasKey(StringLookup.a(480487));

                    b.HasIndex(StringLookup.a(480501));

                    b.HasIndex(StringLookup.a(480390));

                    b.ToTable(StringLookup.a(480410), (string)null);
                });

            // Holds a generated long key, an indexed Guid, a required string and a second long.
            // Its later block adds a required relationship with Cascade.
            modelBuilder.Entity(StringLookup.a(475334), b =>
                {
                    b.Property<long>(StringLookup.a(480424))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(480423));

                    b.Property<Guid>(StringLookup.a(480447))
                        .HasColumnType(StringLookup.a(480437));

                    b.Property<string>(StringLookup.a(480590))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(480437));

                    // Plain long column with the same column type value as the key, but with no
                    // value generation.
                    b.Property<long>(StringLookup.a(480587))
                        .HasColumnType(StringLookup.a(480423));

                    b.HasKey(StringLookup.a(480424));

                    b.HasIndex(StringLookup.a(480447));

                    b.ToTable(StringLookup.a(480581), (string)null);
                });

            // Holds a generated long key and two required strings, with no index. No later block
            // adds relationships to it.
            modelBuilder.Entity(StringLookup.a(475268), b =>
                {
                    b.Property<long>(StringLookup.a(480597))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(480592));

                    b.Property<string>(StringLookup.a(480616))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(480612));

                    b.Property<string>(StringLookup.a(480609))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(480612));

                    b.HasKey(StringLookup.a(480597));

                    b.ToTable(StringLookup.a(480635), (string)null);
                });

            // Holds a Guid key and one optional string. Its later block makes it the dependent of
            // a required one-to-one relationship with cascade delete and adds a required owned
            // type.
            modelBuilder.Entity(StringLookup.a(475459), b =>
                {
                    b.Property<Guid>(StringLookup.a(480520))
                        .HasColumnType(StringLookup.a(480519));

                    b.Property<string>(StringLookup.a(480512))
                        .HasColumnType(StringLookup.a(480519));

                    b.HasKey(StringLookup.a(480520));

                    b.ToTable(StringLookup.a(480536), (string)null);
                });

            // Entity with a generated long key and three indexed Guid properties, two of them
            // nullable. Its later block adds three relationships, and only the one on the
            // non-nullable Guid is required.
            modelBuilder.Entity(StringLookup.a(475421), b =>
                {
                    b.Property<long>(StringLookup.a(480548))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(480547));

                    b.Property<Guid?>(StringLookup.a(480571))
                        .HasColumnType(StringLookup.a(480561));

                    b.Property<Guid>(StringLookup.a(480714))
                        .HasColumnType(StringLookup.a(480561));

                    b.Property<string>(StringLookup.a(480704))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(480561));

                    b.Property<DateTime>(StringLookup.a(480722))
                        .HasColumnType(StringLookup.a(480561));

                    b.Property<Guid?>(StringLookup.a(480746))
                        .HasColumnType(StringLookup.a(480561));

                    b.Property<Guid>(StringLookup.a(480766))
                        .HasColumnType(StringLookup.a(480561));

                    b.Property<DateTime?>(StringLookup.a(480759))
                        .HasColumnType(StringLookup.a(480561));

                    // The int shares its column type value with the long key; the Guid, string and
                    // DateTime properties share another.
                    b.Property<int>(StringLookup.a(480752))
                        .HasColumnType(StringLookup.a(480547));

                    b.HasKey(StringLookup.a(480548));

                    b.HasIndex(StringLookup.a(480571));

                    b.HasIndex(StringLookup.a(480714));

                    b.HasIndex(StringLookup.a(480746));

                    b.ToTable(StringLookup.a(480653), (string)null);
                });

            // Holds a generated long key, two DateTimes, a Guid and a required string, with no
            // index and no later relationship block.
            modelBuilder.Entity(StringLookup.a(475608), b =>
                {
                    b.Property<long>(StringLookup.a(480666))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(480665));

                    b.Property<DateTime>(StringLookup.a(480657))
                        .HasColumnType(StringLookup.a(480681));

                    b.Property<DateTime>(StringLookup.a(480674))
                        .HasColumnType(StringLookup.a(480681));

                    b.Property<Guid>(StringLookup.a(480696))
                        .HasColumnType(StringLookup.a(480681));

                    b.Property<string>(StringLookup.a(480691))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(480681));

                    b.HasKey(StringLookup.a(480666));

                    b.ToTable(StringLookup.a(480845), (string)null);
                });

            // Holds a generated long key, three required strings and two DateTimes, with no index
            // and no later relationship block.
            modelBuilder.Entity(StringLookup.a(475547), b =>
                {
                    b.Property<long>(StringLookup.a(480862))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(480861));

                    b.Property<string>(StringLookup.a(480853))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(480873));

                    b.Property<DateTime>(StringLookup.a(480866))
                        .HasColumnType(StringLookup.a(480873));

                    b.Property<DateTime>(StringLookup.a(480890))
                        .HasColumnType(StringLookup.a(480873));

                    b.Property<string>(StringLookup.a(480880))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(480873));

                    b.Property<string>(StringLookup.a(480773))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(480873));

                    b.HasKey(StringLookup.a(480862));

                    b.ToTable(StringLookup.a(480795), (string)null);
                });

            // Derived entity: HasBaseType names its parent, so this type inherits the parent's key
            // and properties and declares none of its own. HasDiscriminator().HasValue sets the
            // value written to the parent's discriminator column for rows of this type.
            modelBuilder.Entity(StringLookup.a(475737), b =>
                {
                    b.HasBaseType(StringLookup.a(480811));

                    b.ToTable(StringLookup.a(480962), (string)null);

                    b.HasDiscriminator().HasValue(StringLookup.a(480988));
                });

            // A second derived entity, with its own discriminator value. Unlike the one before it,
            // it gets two required owned properties of the same CLR type in a later block.
            modelBuilder.Entity(StringLookup.a(475654), b =>
                {
                    b.HasBaseType(StringLookup.a(480979));

                    b.ToTable(StringLookup.a(480906), (string)null);

                    b.HasDiscriminator().HasValue(StringLookup.a(480900));
                });

            // Second block for the first entity in the model: it adds the relationship and owned
            // type to the properties declared earlier under the same name.
            modelBuilder.Entity(StringLookup.a(477998), b =>
                {
                    // Required many-to-one with no collection navigation on the principal, because
                    // WithMany has no argument. ClientCascade deletes dependents that Entity
                    // Framework is tracking when their principal is deleted, while the database
                    // foreign key does not cascade. Dependents that are not loaded are therefore
                    // not removed by the database.
                    b.HasOne(StringLookup.a(480920), StringLookup.a(480945))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(481097))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // Owned type mapped to a table of its own. Its Guid key is also its foreign
                    // key to the owner, so each owner row has at most one row there and both rows
                    // share the key value.
                    b.OwnsOne(StringLookup.a(481119), StringLookup.a(481030), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(481027))
                                .HasColumnType(StringLookup.a(481049));

                            b1.Property<string>(StringLookup.a(481042))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(481049));

                            b1.Property<string>(StringLookup.a(481041))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(481049));

                            b1.HasKey(StringLookup.a(481027));

                            b1.ToTable(StringLookup.a(481068));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(481027));
                        });

                    // The reference navigation gets no IsRequired. The owned navigation on the
                    // next statement is marked required, so an owner is expected to always have
                    // that owned value.
                    b.Navigation(StringLookup.a(480945));

                    b.Navigation(StringLookup.a(481030))
                        .IsRequired();
                });

            // Second block for the entity with the indexed nullable Guid. HasOne here has neither
            // IsRequired nor OnDelete, so the relationship is optional and uses Entity Framework's
            // default delete behaviour for optional relationships.
            modelBuilder.Entity(StringLookup.a(478151), b =>
                {
                    b.HasOne(StringLookup.a(481060), StringLookup.a(481245))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(481237));

                    // Required owned type in its own table, keyed by the owner's key as its
                    // foreign key. It holds two required strings.
                    b.OwnsOne(StringLookup.a(481259), StringLookup.a(481170), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(481199))
                                .HasColumnType(StringLookup.a(481207));

                            b1.Property<string>(StringLookup.a(481200))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(481207));

                            b1.Property<string>(StringLookup.a(479311))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(481207));

                            b1.HasKey(StringLookup.a(481199));

                            b1.ToTable(StringLookup.a(479306));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(481199));
                        });

                    b.Navigation(StringLookup.a(481245));

                    b.Navigation(StringLookup.a(481170))
                        .IsRequired();
                });

            // Adds only a required owned type with two required strings to the entity that holds a
            // Guid key and one string.
            modelBuilder.Entity(StringLookup.a(478094), b =>
                {
                    b.OwnsOne(StringLookup.a(479316), StringLookup.a(479263), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(479256))
                                .HasColumnType(StringLookup.a(479251));

                            b1.Property<string>(StringLookup.a(479276))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(479251));

                            b1.Property<string>(StringLookup.a(479275))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(479251));

                            b1.HasKey(StringLookup.a(479256));

                            b1.ToTable(StringLookup.a(479270));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(479256));
                        });

                    b.Navigation(StringLookup.a(479263))
                        .IsRequired();
                });

            // Cascade makes the database delete these rows when the referenced principal row is
            // deleted, and Entity Framework does the same for dependents it tracks.
            modelBuilder.Entity(StringLookup.a(478120), b =>
                {
                    b.HasOne(StringLookup.a(479267), StringLookup.a(479448))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(479440))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(479448));
                });

            // Four relationships on one entity. The first has no IsRequired, so its foreign key
            // may be empty. The other three are required and cascade deletes from their
            // principals.
            modelBuilder.Entity(StringLookup.a(476227), b =>
                {
                    b.HasOne(StringLookup.a(479462), StringLookup.a(479391))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(479383));

                    b.HasOne(StringLookup.a(479405), StringLookup.a(479556))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(479582))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(479574), StringLookup.a(479503))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(479495))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(479517), StringLookup.a(479539))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(479688))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Owned type with a Guid, an int and its key. Its navigation below is not
                    // marked required, so an owner may have no row in this owned table.
                    b.OwnsOne(StringLookup.a(479711), StringLookup.a(479629), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(479812))
                                .HasColumnType(StringLookup.a(479827));

                            b1.Property<Guid>(StringLookup.a(479852))
                                .HasColumnType(StringLookup.a(479827));

                            b1.Property<int>(StringLookup.a(479851))
                                .HasColumnType(StringLookup.a(479844));

                            b1.HasKey(StringLookup.a(479812));

                            b1.ToTable(StringLookup.a(479868));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(479812));
                        });

                    // Owned type with a required string and a DateTime. Its navigation is the only
                    // one of this entity marked IsRequired below.
                    b.OwnsOne(StringLookup.a(479647), StringLookup.a(479819), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(479757))
                                .HasColumnType(StringLookup.a(479768));

                            b1.Property<string>(StringLookup.a(479765))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(479768));

                            b1.Property<DateTime>(StringLookup.a(479786))
                                .HasColumnType(StringLookup.a(479768));

                            b1.HasKey(StringLookup.a(479757));

                            b1.ToTable(StringLookup.a(479782));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(479757));
                        });

                    b.Navigation(StringLookup.a(479391));

                    b.Navigation(StringLookup.a(479629));

                    b.Navigation(StringLookup.a(479556));

                    b.Navigation(StringLookup.a(479503));

                    b.Navigation(StringLookup.a(479819))
                        .IsRequired();

                    b.Navigation(StringLookup.a(479539));
                });

            // Two required relationships with ClientCascade and four owned types. Only the second
            // relationship names a collection navigation on its principal.
            modelBuilder.Entity(StringLookup.a(476273), b =>
                {
                    b.HasOne(StringLookup.a(479799), StringLookup.a(479980))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(479972))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // WithMany with an argument gives the principal a collection navigation to
                    // these rows. A bare WithMany() gives the principal no navigation back.
                    b.HasOne(StringLookup.a(479994), StringLookup.a(479893))
                        .WithMany(StringLookup.a(479919))
                        .HasForeignKey(StringLookup.a(479909))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // Owned type with two nullable DateTimes and a required string. Its navigation
                    // is not required, so an owner may have none.
                    b.OwnsOne(StringLookup.a(479933), StringLookup.a(480110), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(480153))
                                .HasColumnType(StringLookup.a(480175));

                            b1.Property<DateTime?>(StringLookup.a(480168))
                                .HasColumnType(StringLookup.a(480175));

                            b1.Property<DateTime?>(StringLookup.a(480188))
                                .HasColumnType(StringLookup.a(480175));

                            b1.Property<string>(StringLookup.a(486476))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(480175));

                            b1.HasKey(StringLookup.a(480153));

                            b1.ToTable(StringLookup.a(486473));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(480153));
                        });

                    b.OwnsOne(StringLookup.a(480102), StringLookup.a(480017), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(486465))
                                .HasColumnType(StringLookup.a(486487));

                            b1.Property<string>(StringLookup.a(486480))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(486487));

                            b1.Property<string>(StringLookup.a(486511))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(486487));

                            b1.HasKey(StringLookup.a(486465));

                            b1.ToTable(StringLookup.a(486506));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(486465));
                        });

                    b.OwnsOne(StringLookup.a(480042), StringLookup.a(480223), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(486498))
                                .HasColumnType(StringLookup.a(486520));

                            b1.Property<DateTime?>(StringLookup.a(486517))
                                .HasColumnType(StringLookup.a(486520));

                            b1.Property<string>(StringLookup.a(486414))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(486520));

                            b1.HasKey(StringLookup.a(486498));

                            b1.ToTable(StringLookup.a(486408));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(486498));
                        });

                    // Owned type whose three bools are mapped with HasColumnName, so their column
                    // names are set explicitly and not built by convention from the navigation and
                    // property names.
                    b.OwnsOne(StringLookup.a(480215), StringLookup.a(480128), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(486400))
                                .HasColumnType(StringLookup.a(486422));

                            b1.Property<bool>(StringLookup.a(486419))
                                .HasColumnType(StringLookup.a(486462))
                                .HasColumnName(StringLookup.a(486454));

                            b1.Property<bool>(StringLookup.a(486595))
                                .HasColumnType(StringLookup.a(486462))
                                .HasColumnName(StringLookup.a(486608));

                            b1.Property<bool>(StringLookup.a(486655))
                                .HasColumnType(StringLookup.a(486462))
                                .HasColumnName(StringLookup.a(486542));

                            b1.HasKey(StringLookup.a(486400));

                            b1.ToTable(StringLookup.a(486559));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(486400));
                        });

                    // Six navigations. Only the two owned ones with IsRequired must always be
                    // present.
                    b.Navigation(StringLookup.a(480223));

                    b.Navigation(StringLookup.a(479980));

                    b.Navigation(StringLookup.a(480110));

                    b.Navigation(StringLookup.a(480017))
                        .IsRequired();

                    b.Navigation(StringLookup.a(480128))
                        .IsRequired();

                    b.Navigation(StringLookup.a(479893));
                });

            // One required relationship with Cascade, one optional relationship with a collection
            // navigation on the principal, and one required owned type.
            modelBuilder.Entity(StringLookup.a(476198), b =>
                {
                    b.HasOne(StringLookup.a(486551), StringLookup.a(486732))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(486724))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // No IsRequired and no OnDelete, so the foreign key may be NULL and the
                    // default delete behaviour for optional relationships applies.
                    b.HasOne(StringLookup.a(486746), StringLookup.a(486768))
                        .WithMany(StringLookup.a(486667))
                        .HasForeignKey(StringLookup.a(486685));

                    b.OwnsOne(StringLookup.a(486674), StringLookup.a(486877), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(486870))
                                .HasColumnType(StringLookup.a(486893));

                            b1.Property<string>(StringLookup.a(486886))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(486893));

                            b1.Property<string>(StringLookup.a(486885))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(486893));

                            b1.HasKey(StringLookup.a(486870));

                            b1.ToTable(StringLookup.a(486880));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(486870));
                        });

                    b.Navigation(StringLookup.a(486732));

                    b.Navigation(StringLookup.a(486877))
                        .IsRequired();

                    b.Navigation(StringLookup.a(486768));
                });

            // Three required owned types. The first holds no scalar value of its own apart from
            // its key and wraps a nested owned type.
            modelBuilder.Entity(StringLookup.a(476380), b =>
                {
                    b.OwnsOne(StringLookup.a(486905), StringLookup.a(486826), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(486952))
                                .HasColumnType(StringLookup.a(486974));

                            b1.HasKey(StringLookup.a(486952));

                            b1.ToTable(StringLookup.a(486971));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(486952));

                            // Owned type inside an owned type. Its key is its foreign key to the
                            // outer owned row, and that row is itself keyed by the owner's key.
                            // One owner therefore maps to at most one row at each level.
                            b1.OwnsOne(StringLookup.a(486963), StringLookup.a(487162), b2 =>
                                {
                                    b2.Property<Guid>(StringLookup.a(487159))
                                        .HasColumnType(StringLookup.a(487044));

                                    b2.Property<string>(StringLookup.a(487041))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(487044));

                                    b2.Property<string>(StringLookup.a(487068))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(487044));

                                    b2.HasKey(StringLookup.a(487159));

                                    b2.ToTable(StringLookup.a(487067));

                                    b2.WithOwner()
                                        .HasForeignKey(StringLookup.a(487159));
                                });

                            // The nested owned value is required inside its outer owned type.
                            b1.Navigation(StringLookup.a(487162))
                                .IsRequired();
                        });

                    b.OwnsOne(StringLookup.a(486818), StringLookup.a(487021), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(487059))
                                .HasColumnType(StringLookup.a(487081));

                            b1.Property<string>(StringLookup.a(487074))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(487081));

                            b1.Property<string>(StringLookup.a(487073))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(487081));

                            b1.HasKey(StringLookup.a(487059));

                            b1.ToTable(StringLookup.a(487100));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(487059));
                        });

                    // Owned type whose properties all use HasColumnName. It mixes bools, a
                    // nullable int, an int and a decimal, which all share one column type value
                    // except the decimal.
                    b.OwnsOne(StringLookup.a(487014), StringLookup.a(486931), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(487092))
                                .HasColumnType(StringLookup.a(487242));

                            b1.Property<bool>(StringLookup.a(487239))
                                .HasColumnType(StringLookup.a(487248))
                                .HasColumnName(StringLookup.a(487272));

                            b1.Property<bool>(StringLookup.a(487283))
                                .HasColumnType(StringLookup.a(487248))
                                .HasColumnName(StringLookup.a(487168));

                            // Nullable int: the column accepts NULL, so the owned value can leave
                            // it empty.
                            b1.Property<int?>(StringLookup.a(487215))
                                .HasColumnType(StringLookup.a(487248))
                                .HasColumnName(StringLookup.a(487225));

                            b1.Property<bool>(StringLookup.a(487361))
                                .HasColumnType(StringLookup.a(487248))
                                .HasColumnName(StringLookup.a(487395));

                            b1.Property<bool>(StringLookup.a(487299))
                                .HasColumnType(StringLookup.a(487248))
                                .HasColumnName(StringLookup.a(487339));

                            b1.Property<bool>(StringLookup.a(487345))
                                .HasColumnType(StringLookup.a(487248))
                                .HasColumnName(StringLookup.a(485444));

                            b1.Property<int>(StringLookup.a(485465))
                                .HasColumnType(StringLookup.a(487248))
                                .HasColumnName(StringLookup.a(485479));

                            b1.Property<bool>(StringLookup.a(485491))
                                .HasColumnType(StringLookup.a(487248))
                                .HasColumnName(StringLookup.a(485404));

                            b1.Property<bool>(StringLookup.a(485415))
                                .HasColumnType(StringLookup.a(487248))
                                .HasColumnName(StringLookup.a(485427));

                            b1.Property<bool>(StringLookup.a(485597))
                                .HasColumnType(StringLookup.a(487248))
                                .HasColumnName(StringLookup.a(485604));

                            // The decimal keeps precision 19 and scale 2 and gets an explicit
                            // column name. Its column type value is the same as the owned key's,
                            // not the bools'.
                            b1.Property<decimal>(StringLookup.a(485517))
                                .HasPrecision(19, 2)
                                .HasColumnType(StringLookup.a(487242))
                                .HasColumnName(StringLookup.a(485527));

                            b1.HasKey(StringLookup.a(487092));

                            b1.ToTable(StringLookup.a(485567));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(487092));
                        });

                    // All three owned navigations are required, so every owner must have all three
                    // owned values.
                    b.Navigation(StringLookup.a(486826))
                        .IsRequired();

                    b.Navigation(StringLookup.a(487021))
                        .IsRequired();

                    b.Navigation(StringLookup.a(486931))
                        .IsRequired();
                });

            // Only owned types, three of them. The last two use the same owned CLR type under
            // different navigations.
            modelBuilder.Entity(StringLookup.a(476405), b =>
                {
                    // Owned type with two Guids and an int. It is stored in its own table keyed by
                    // the owner's key.
                    b.OwnsOne(StringLookup.a(485559), StringLookup.a(485733), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(485683))
                                .HasColumnType(StringLookup.a(485852));

                            b1.Property<Guid>(StringLookup.a(485849))
                                .HasColumnType(StringLookup.a(485852));

                            b1.Property<int>(StringLookup.a(485844))
                                .HasColumnType(StringLookup.a(485841));

                            b1.HasKey(StringLookup.a(485683));

                            b1.ToTable(StringLookup.a(485865));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(485683));
                        });

                    b.OwnsOne(StringLookup.a(485759), StringLookup.a(485675), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(485876))
                                .HasColumnType(StringLookup.a(485761));

                            b1.Property<string>(StringLookup.a(485786))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(485761));

                            b1.Property<DateTime>(StringLookup.a(485779))
                                .HasColumnType(StringLookup.a(485761));

                            b1.HasKey(StringLookup.a(485876));

                            b1.ToTable(StringLookup.a(485807));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(485876));
                        });

                    // Same owned CLR type as the previous OwnsOne but under a second navigation.
                    // Each navigation gets its own table, key and required flag, so the two values
                    // are stored and loaded independently.
                    b.OwnsOne(StringLookup.a(485759), StringLookup.a(485693), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(485818))
                                .HasColumnType(StringLookup.a(485959));

                            b1.Property<string>(StringLookup.a(485952))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(485959));

                            b1.Property<DateTime>(StringLookup.a(485977))
                                .HasColumnType(StringLookup.a(485959));

                            b1.HasKey(StringLookup.a(485818));

                            b1.ToTable(StringLookup.a(485973));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(485818));
                        });

                    // The first two owned navigations are required and the third is optional. The
                    // two uses of the same owned type therefore differ in whether an owner must
                    // have them.
                    b.Navigation(StringLookup.a(485733))
                        .IsRequired();

                    b.Navigation(StringLookup.a(485675))
                        .IsRequired();

                    b.Navigation(StringLookup.a(485693));
                });

            // Two owned properties of the same CLR type, each in its own table. Only the first is
            // required.
            modelBuilder.Entity(StringLookup.a(476343), b =>
                {
                    b.OwnsOne(StringLookup.a(485984), StringLookup.a(485932), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(485940))
                                .HasColumnType(StringLookup.a(486087));

                            b1.Property<string>(StringLookup.a(486080))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(486087));

                            b1.Property<DateTime>(StringLookup.a(486105))
                                .HasColumnType(StringLookup.a(486087));

                            b1.HasKey(StringLookup.a(485940));

                            b1.ToTable(StringLookup.a(486101));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(485940));
                        });

                    b.OwnsOne(StringLookup.a(485984), StringLookup.a(485950), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(486118))
                                .HasColumnType(StringLookup.a(486137));

                            b1.Property<string>(StringLookup.a(486130))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(486137));

                            b1.Property<DateTime>(StringLookup.a(486027))
                                .HasColumnType(StringLookup.a(486137));

                            b1.HasKey(StringLookup.a(486118));

                            b1.ToTable(StringLookup.a(486023));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(486118));
                        });

                    b.Navigation(StringLookup.a(485932))
                        .IsRequired();

                    b.Navigation(StringLookup.a(485950));
                });

            // Three relationships: the first is required with ClientCascade, the other two are
            // optional with default delete behaviour.
            modelBuilder.Entity(StringLookup.a(476543), b =>
                {
                    b.HasOne(StringLookup.a(486040), StringLookup.a(486065))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(486217))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // Optional relationship with no OnDelete, so the foreign key may be NULL.
                    b.HasOne(StringLookup.a(486239), StringLookup.a(486265))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(486258));

                    b.HasOne(StringLookup.a(486157), StringLookup.a(486183))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(486176));

                    b.Navigation(StringLookup.a(486065));

                    b.Navigation(StringLookup.a(486265));

                    b.Navigation(StringLookup.a(486183));
                });

            // Adds a single required one-to-one relationship to the entity with a required string,
            // an int and a bool.
            modelBuilder.Entity(StringLookup.a(476437), b =>
                {
                    // HasOne with WithOne is one-to-one. Either side could hold the key, so
                    // HasForeignKey takes the dependent entity type's name first and the key
                    // property name second. Cascade deletes the dependent row when the principal
                    // row is deleted.
                    b.HasOne(StringLookup.a(486203), StringLookup.a(486352))
                        .WithOne(StringLookup.a(486376))
                        .HasForeignKey(StringLookup.a(486386), StringLookup.a(486333))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(486352));
                });

            // Two required relationships with Restrict and two owned properties of the same CLR
            // type.
            modelBuilder.Entity(StringLookup.a(476780), b =>
                {
                    // Restrict refuses to delete the principal while rows here still reference it.
                    // Neither Entity Framework nor the database removes these rows for it, so they
                    // must be deleted or repointed first.
                    b.HasOne(StringLookup.a(486328), StringLookup.a(484433))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(484457))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringLookup.a(484479), StringLookup.a(484390))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(484384))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(484408), StringLookup.a(484580), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(484492))
                                .HasColumnType(StringLookup.a(484501));

                            b1.Property<string>(StringLookup.a(484526))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(484501));

                            b1.Property<DateTime>(StringLookup.a(484519))
                                .HasColumnType(StringLookup.a(484501));

                            b1.HasKey(StringLookup.a(484492));

                            b1.ToTable(StringLookup.a(484515));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(484492));
                        });

                    // Second owned property with the same CLR type as the one before. Its
                    // navigation below is not required, while the first one is.
                    b.OwnsOne(StringLookup.a(484408), StringLookup.a(484598), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(484682))
                                .HasColumnType(StringLookup.a(484691));

                            b1.Property<string>(StringLookup.a(484716))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(484691));

                            b1.Property<DateTime>(StringLookup.a(484709))
                                .HasColumnType(StringLookup.a(484691));

                            b1.HasKey(StringLookup.a(484682));

                            b1.ToTable(StringLookup.a(484705));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(484682));
                        });

                    b.Navigation(StringLookup.a(484433));

                    b.Navigation(StringLookup.a(484390));

                    b.Navigation(StringLookup.a(484580))
                        .IsRequired();

                    b.Navigation(StringLookup.a(484598));
                });

            // Three relationships with Restrict. The first has no IsRequired, so its foreign key
            // may be empty. The other two are required.
            modelBuilder.Entity(StringLookup.a(476692), b =>
                {
                    b.HasOne(StringLookup.a(484616), StringLookup.a(484670))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(484663))
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(StringLookup.a(484810), StringLookup.a(484835))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(484859))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringLookup.a(484849), StringLookup.a(484779))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(484772))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Required owned type with two required strings, stored in its own table.
                    b.OwnsOne(StringLookup.a(484799), StringLookup.a(484966), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(484963))
                                .HasColumnType(StringLookup.a(484978));

                            b1.Property<string>(StringLookup.a(484879))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(484978));

                            b1.Property<string>(StringLookup.a(484874))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(484978));

                            b1.HasKey(StringLookup.a(484963));

                            b1.ToTable(StringLookup.a(484873));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(484963));
                        });

                    b.Navigation(StringLookup.a(484670));

                    b.Navigation(StringLookup.a(484835));

                    b.Navigation(StringLookup.a(484966))
                        .IsRequired();

                    b.Navigation(StringLookup.a(484779));
                });

            // An optional relationship and a required relationship, both with ClientCascade. The
            // required one also gets a collection navigation on its principal.
            modelBuilder.Entity(StringLookup.a(476870), b =>
                {
                    // Optional relationship with ClientCascade: tracked dependents are deleted
                    // along with their principal by Entity Framework, and the foreign key itself
                    // may be NULL.
                    b.HasOne(StringLookup.a(484890), StringLookup.a(484916))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(484913))
                        .OnDelete(DeleteBehavior.ClientCascade);

                    b.HasOne(StringLookup.a(485064), StringLookup.a(485089))
                        .WithMany(StringLookup.a(485113))
                        .HasForeignKey(StringLookup.a(485000))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(485022), StringLookup.a(485193), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(485186))
                                .HasColumnType(StringLookup.a(485202));

                            b1.Property<string>(StringLookup.a(485231))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(485202));

                            b1.Property<string>(StringLookup.a(485226))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(485202));

                            b1.HasKey(StringLookup.a(485186));

                            b1.ToTable(StringLookup.a(485225));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(485186));
                        });

                    b.Navigation(StringLookup.a(484916));

                    b.Navigation(StringLookup.a(485089));

                    b.Navigation(StringLookup.a(485193))
                        .IsRequired();
                });

            // Relationship and owned type for the hierarchy root: a required relationship with
            // Cascade and a required owned type.
            modelBuilder.Entity(StringLookup.a(476842), b =>
                {
                    b.HasOne(StringLookup.a(485243), StringLookup.a(485136))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(485160))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The owned type's key is a long, matching the owner's long key, because the
                    // owned key is also its foreign key to the owner.
                    b.OwnsOne(StringLookup.a(485182), StringLookup.a(485353), b1 =>
                        {
                            b1.Property<long>(StringLookup.a(485346))
                                .HasColumnType(StringLookup.a(485370));

                            b1.Property<string>(StringLookup.a(485362))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(485361));

                            b1.Property<string>(StringLookup.a(485258))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(485361));

                            b1.HasKey(StringLookup.a(485346));

                            b1.ToTable(StringLookup.a(485257));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(485346));
                        });

                    b.Navigation(StringLookup.a(485136));

                    b.Navigation(StringLookup.a(485353))
                        .IsRequired();
                });

            // Adds a required one-to-one relationship with cascade delete. HasForeignKey names the
            // dependent type first because a one-to-one relationship has no fixed dependent side.
            modelBuilder.Entity(StringLookup.a(476997), b =>
                {
                    b.HasOne(StringLookup.a(485251), StringLookup.a(485305))
                        .WithOne(StringLookup.a(483406))
                        .HasForeignKey(StringLookup.a(483393), StringLookup.a(483441))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(485305));
                });

            // Required owned type with two required strings for the entity that holds only a key
            // and one string.
            modelBuilder.Entity(StringLookup.a(477045), b =>
                {
                    b.OwnsOne(StringLookup.a(483340), StringLookup.a(483383), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(483376))
                                .HasColumnType(StringLookup.a(483531));

                            b1.Property<string>(StringLookup.a(483524))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(483531));

                            b1.Property<string>(StringLookup.a(483523))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(483531));

                            b1.HasKey(StringLookup.a(483376));

                            b1.ToTable(StringLookup.a(483550));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(483376));
                        });

                    b.Navigation(StringLookup.a(483383))
                        .IsRequired();
                });

            // Four relationships: three required and one optional. The first and the third use
            // ClientCascade.
            modelBuilder.Entity(StringLookup.a(476975), b =>
                {
                    b.HasOne(StringLookup.a(483547), StringLookup.a(483568))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(483464))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(483486), StringLookup.a(483508))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(483661));

                    b.HasOne(StringLookup.a(483648), StringLookup.a(483705))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(483697))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // Second relationship to the same principal type as the optional one above,
                    // with a different navigation and foreign key. This one is required and uses
                    // Cascade, while the earlier one has neither.
                    b.HasOne(StringLookup.a(483486), StringLookup.a(483591))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(483612))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Two owned properties of the same CLR type follow. Each has a required string
                    // and a DateTime, and only the second navigation is marked required below.
                    b.OwnsOne(StringLookup.a(483603), StringLookup.a(483807), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(483817))
                                .HasColumnType(StringLookup.a(483809));

                            b1.Property<string>(StringLookup.a(483834))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(483809));

                            b1.Property<DateTime>(StringLookup.a(483827))
                                .HasColumnType(StringLookup.a(483809));

                            b1.HasKey(StringLookup.a(483817));

                            b1.ToTable(StringLookup.a(483727));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(483817));
                        });

                    b.OwnsOne(StringLookup.a(483603), StringLookup.a(483794), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(483721))
                                .HasColumnType(StringLookup.a(483713));

                            b1.Property<string>(StringLookup.a(483738))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(483713));

                            b1.Property<DateTime>(StringLookup.a(483731))
                                .HasColumnType(StringLookup.a(483713));

                            b1.HasKey(StringLookup.a(483721));

                            b1.ToTable(StringLookup.a(483759));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(483721));
                        });

                    b.Navigation(StringLookup.a(483568));

                    b.Navigation(StringLookup.a(483508));

                    b.Navigation(StringLookup.a(483807));

                    b.Navigation(StringLookup.a(483705));

                    b.Navigation(StringLookup.a(483591));

                    b.Navigation(StringLookup.a(483794))
                        .IsRequired();
                });

            // One required relationship with ClientCascade and three owned types. The first owned
            // type wraps a nested one.
            modelBuilder.Entity(StringLookup.a(477126), b =>
                {
                    b.HasOne(StringLookup.a(483753), StringLookup.a(483934))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(483926))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(483948), StringLookup.a(483841), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(483974))
                                .HasColumnType(StringLookup.a(483998));

                            b1.HasKey(StringLookup.a(483974));

                            b1.ToTable(StringLookup.a(483995));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(483974));

                            // Nested owned type with two required strings. Its key is its foreign
                            // key to the outer owned row.
                            b1.OwnsOne(StringLookup.a(483989), StringLookup.a(484188), b2 =>
                                {
                                    b2.Property<Guid>(StringLookup.a(484185))
                                        .HasColumnType(StringLookup.a(484200));

                                    b2.Property<string>(StringLookup.a(484197))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(484200));

                                    b2.Property<string>(StringLookup.a(484192))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(484200));

                                    b2.HasKey(StringLookup.a(484185));

                                    b2.ToTable(StringLookup.a(484223));

                                    b2.WithOwner()
                                        .HasForeignKey(StringLookup.a(484185));
                                });

                            b1.Navigation(StringLookup.a(484188))
                                .IsRequired();
                        });

                    // Owned type with two nullable DateTimes and a required string. Its navigation
                    // is not required below.
                    b.OwnsOne(StringLookup.a(483865), StringLookup.a(484042), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(484217))
                                .HasColumnType(StringLookup.a(484209));

                            b1.Property<DateTime?>(StringLookup.a(484106))
                                .HasColumnType(StringLookup.a(484209));

                            b1.Property<DateTime?>(StringLookup.a(484126))
                                .HasColumnType(StringLookup.a(484209));

                            b1.Property<string>(StringLookup.a(484142))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(484209));

                            b1.HasKey(StringLookup.a(484217));

                            b1.ToTable(StringLookup.a(484139));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(484217));
                        });

                    b.OwnsOne(StringLookup.a(484034), StringLookup.a(483981), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(484133))
                                .HasColumnType(StringLookup.a(484157));

                            b1.Property<string>(StringLookup.a(484150))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(484157));

                            b1.Property<string>(StringLookup.a(484149))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(484157));

                            b1.HasKey(StringLookup.a(484133));

                            b1.ToTable(StringLookup.a(484144));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(484133));
                        });

                    // The outer owned navigation and the last owned navigation are required. The
                    // relationship navigation and the owned type with the nullable dates are not.
                    b.Navigation(StringLookup.a(483841))
                        .IsRequired();

                    b.Navigation(StringLookup.a(483934));

                    b.Navigation(StringLookup.a(484042));

                    b.Navigation(StringLookup.a(483981))
                        .IsRequired();
                });

            // Adds a required owned type with two required strings to the entity that holds the
            // decimal without recorded precision.
            modelBuilder.Entity(StringLookup.a(477153), b =>
                {
                    b.OwnsOne(StringLookup.a(484298), StringLookup.a(484341), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(484238))
                                .HasColumnType(StringLookup.a(484233));

                            b1.Property<string>(StringLookup.a(484226))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(484233));

                            b1.Property<string>(StringLookup.a(484225))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(484233));

                            b1.HasKey(StringLookup.a(484238));

                            b1.ToTable(StringLookup.a(484252));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(484238));
                        });

                    b.Navigation(StringLookup.a(484341))
                        .IsRequired();
                });

            // Required relationship with Cascade for the entity with the generated long key and
            // the indexed Guid.
            modelBuilder.Entity(StringLookup.a(477083), b =>
                {
                    b.HasOne(StringLookup.a(484249), StringLookup.a(490574))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(490566))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(490574));
                });

            // One required relationship with ClientCascade and two required owned types. The first
            // owned type wraps a nested required one.
            modelBuilder.Entity(StringLookup.a(475236), b =>
                {
                    b.HasOne(StringLookup.a(490588), StringLookup.a(490613))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(490509))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(490499), StringLookup.a(490548), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(490736))
                                .HasColumnType(StringLookup.a(490628));

                            b1.HasKey(StringLookup.a(490736));

                            b1.ToTable(StringLookup.a(490625));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(490736));

                            // Nested owned type two levels below the entity. Each level's key is
                            // its foreign key to the level above it.
                            b1.OwnsOne(StringLookup.a(490647), StringLookup.a(490846), b2 =>
                                {
                                    b2.Property<Guid>(StringLookup.a(490843))
                                        .HasColumnType(StringLookup.a(490854));

                                    b2.Property<string>(StringLookup.a(490851))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(490854));

                                    b2.Property<string>(StringLookup.a(490878))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(490854));

                                    b2.HasKey(StringLookup.a(490843));

                                    b2.ToTable(StringLookup.a(490877));

                                    b2.WithOwner()
                                        .HasForeignKey(StringLookup.a(490843));
                                });

                            b1.Navigation(StringLookup.a(490846))
                                .IsRequired();
                        });

                    b.OwnsOne(StringLookup.a(490700), StringLookup.a(490743), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(490867))
                                .HasColumnType(StringLookup.a(490759));

                            b1.Property<string>(StringLookup.a(490752))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(490759));

                            b1.Property<string>(StringLookup.a(490783))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(490759));

                            b1.HasKey(StringLookup.a(490867));

                            b1.ToTable(StringLookup.a(490778));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(490867));
                        });

                    b.Navigation(StringLookup.a(490548))
                        .IsRequired();

                    b.Navigation(StringLookup.a(490613));

                    b.Navigation(StringLookup.a(490743))
                        .IsRequired();
                });

            // Two required relationships with ClientCascade, and each principal also gets a named
            // collection navigation to these rows.
            modelBuilder.Entity(StringLookup.a(475163), b =>
                {
                    b.HasOne(StringLookup.a(490768), StringLookup.a(490955))
                        .WithMany(StringLookup.a(490949))
                        .HasForeignKey(StringLookup.a(490960))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(490984), StringLookup.a(490911))
                        .WithMany(StringLookup.a(490901))
                        .HasForeignKey(StringLookup.a(490924))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(490955));

                    b.Navigation(StringLookup.a(490911));
                });

            // Required relationship with Cascade for the entity with the generated long key and a
            // second long column.
            modelBuilder.Entity(StringLookup.a(475334), b =>
                {
                    b.HasOne(StringLookup.a(490912), StringLookup.a(491097))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(491089))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(491097));
                });

            // Required one-to-one relationship plus a required owned type.
            modelBuilder.Entity(StringLookup.a(475459), b =>
                {
                    // WithOne() without an argument gives the other side no navigation back, so
                    // the one-to-one can be navigated only from this entity.
                    b.HasOne(StringLookup.a(491111), StringLookup.a(491033))
                        .WithOne()
                        .HasForeignKey(StringLookup.a(491050), StringLookup.a(491236))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(491235), StringLookup.a(491178), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(491175))
                                .HasColumnType(StringLookup.a(491185));

                            b1.Property<string>(StringLookup.a(491338))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(491185));

                            b1.Property<string>(StringLookup.a(491337))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(491185));

                            b1.HasKey(StringLookup.a(491175));

                            b1.ToTable(StringLookup.a(491332));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(491175));
                        });

                    b.Navigation(StringLookup.a(491178))
                        .IsRequired();

                    b.Navigation(StringLookup.a(491033));
                });

            // Three relationships. Only the second is required and cascades, and the other two may
            // have empty foreign keys.
            modelBuilder.Entity(StringLookup.a(475421), b =>
                {
                    b.HasOne(StringLookup.a(491344), StringLookup.a(491273))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(491265));

                    b.HasOne(StringLookup.a(491287), StringLookup.a(491468))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(491460))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(491482), StringLookup.a(491504))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(491398));

                    b.Navigation(StringLookup.a(491273));

                    b.Navigation(StringLookup.a(491468));

                    b.Navigation(StringLookup.a(491504));
                });

            // Owned types for the second derived entity. They use the same owned CLR type twice,
            // and both navigations are required.
            modelBuilder.Entity(StringLookup.a(475654), b =>
                {
                    b.OwnsOne(StringLookup.a(491418), StringLookup.a(489542), b1 =>
                        {
                            // The owned key is a long. Since it doubles as the foreign key to the
                            // owner, the owning type's key must also be a long.
                            b1.Property<long>(StringLookup.a(489566))
                                .HasColumnType(StringLookup.a(489581));

                            b1.Property<string>(StringLookup.a(489573))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(489594));

                            b1.Property<DateTime>(StringLookup.a(489591))
                                .HasColumnType(StringLookup.a(489594));

                            b1.HasKey(StringLookup.a(489566));

                            b1.ToTable(StringLookup.a(489587));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(489566));
                        });

                    b.OwnsOne(StringLookup.a(491418), StringLookup.a(489539), b1 =>
                        {
                            b1.Property<long>(StringLookup.a(489485))
                                .HasColumnType(StringLookup.a(489496));

                            b1.Property<string>(StringLookup.a(489488))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(489513));

                            b1.Property<DateTime>(StringLookup.a(489506))
                                .HasColumnType(StringLookup.a(489513));

                            b1.HasKey(StringLookup.a(489485));

                            b1.ToTable(StringLookup.a(489534));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(489485));
                        });

                    b.Navigation(StringLookup.a(489542))
                        .IsRequired();

                    b.Navigation(StringLookup.a(489539))
                        .IsRequired();
                });

            // The remaining blocks go back to entities that are already configured and only
            // register more navigations by name. Entity Framework merges them into the
            // configuration those entities already have.
            modelBuilder.Entity(StringLookup.a(476273), b =>
                {
                    b.Navigation(StringLookup.a(489528));

                    b.Navigation(StringLookup.a(489666));
                });

            // Registers one more navigation on the entity that has one required and one optional
            // relationship.
            modelBuilder.Entity(StringLookup.a(476198), b =>
                {
                    b.Navigation(StringLookup.a(489685));
                });

            // Registers one more navigation on the entity with three relationships.
            modelBuilder.Entity(StringLookup.a(476543), b =>
                {
                    b.Navigation(StringLookup.a(489703));
                });

            // Registers two more navigations on the entity with the nested owned type.
            modelBuilder.Entity(StringLookup.a(477126), b =>
                {
                    b.Navigation(StringLookup.a(489718));

                    b.Navigation(StringLookup.a(489612));
                });

            // Registers one more navigation on the entity with the nested owned type and the
            // ClientCascade relationship. This is the last statement of the model.
            modelBuilder.Entity(StringLookup.a(475236), b =>
                {
                    b.Navigation(StringLookup.a(489627));
                });
#pragma warning restore 612, 618
        }
    }
}
