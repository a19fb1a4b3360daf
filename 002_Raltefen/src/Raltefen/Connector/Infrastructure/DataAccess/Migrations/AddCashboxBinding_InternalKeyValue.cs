/*
 * Defines an EF Core migration for ConnectorDbContext. Up adds two nullable columns to one
 * existing table and creates a new table with a long key and two required string columns; Down
 * drops a table and two columns. BuildTargetModel rebuilds the full entity model as it stands
 * after this migration, and EF Core treats that as the model belonging to this step rather than
 * reading the live DbContext. It builds the model in two passes. First, each entity gets its
 * scalar properties, column types, key, indexes and table. Then later blocks return to the same
 * entities to add relationships, owned types and navigations. Every table, column, type and
 * annotation name is passed as a StringLookup call rather than a literal.
 */
#nullable disable
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(ConnectorDbContext))]
    [Migration("20231212063208_AddCashboxBinding_InternalKeyValue")]
    public class AddCashboxBinding_InternalKeyValue : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Both added columns are nullable, so rows already in the table need no default value
            // and hold null in the new columns. The type argument is the non-nullable DateTime,
            // but the nullable: true argument, not the CLR type, decides whether the database
            // column accepts null.
            migrationBuilder.AddColumn<DateTime>(
                name: StringLookup.a(95339),
                table: StringLookup.a(95514),
                type: StringLookup.a(95506),
                nullable: true);

            // Same table argument as the column above, so both additions land in one table. This
            // string column is nullable for the same reason: existing rows get null instead of
            // needing a value.
            migrationBuilder.AddColumn<string>(
                name: StringLookup.a(95535),
                table: StringLookup.a(95514),
                type: StringLookup.a(95506),
                nullable: true);

            // The columns lambda returns one object holding the three column builders, and EF Core
            // passes that same object to the constraints lambda, which is how the key below can
            // pick a column through a member. The long column carries one extra annotation whose
            // value is true. The two string columns are non-nullable, which is safe here because a
            // freshly created table has no rows that could break NOT NULL.
            migrationBuilder.CreateTable(
                name: StringLookup.a(95521),
                columns: table => new OperationBuilderTriple<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>(
                    table.Column<long>(type: StringLookup.a(69596), nullable: false)
                        .Annotation(StringLookup.a(68355), true),
                    table.Column<string>(type: StringLookup.a(68396), nullable: false),
                    table.Column<string>(type: StringLookup.a(68396), nullable: false)),
                constraints: table =>
                {
                    // The primary key is named by the first argument, and its column is whichever
                    // builder the Id member of the column object returns. Moving or renaming that
                    // member changes which column becomes the key.
                    table.PrimaryKey(StringLookup.a(68393), x => x.Id);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down runs only when this migration is rolled back. Dropping the table deletes all of
            // its rows, and each DropColumn below discards the data stored in that column, so a
            // rollback loses anything written there after Up ran.
            migrationBuilder.DropTable(
                name: StringLookup.a(95694));

            // Each DropColumn names its column and table separately. If Up runs again afterwards,
            // the column comes back nullable and existing rows hold null in it.
            migrationBuilder.DropColumn(
                name: StringLookup.a(95711),
                table: StringLookup.a(95696));

            migrationBuilder.DropColumn(
                name: StringLookup.a(95720),
                table: StringLookup.a(95696));
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Model-level annotation stored with the target model; both its key and its value are
            // lookup arguments that appear nowhere else in this method.
            modelBuilder
                .HasAnnotation(StringLookup.a(95738), StringLookup.a(95629));

            // First pass begins. Each block names an entity type, lists its properties with store
            // column types, and sets its key and table. Relationships, owned types and navigations
            // for these entities are added by later blocks that call Entity again.
            modelBuilder.Entity(StringLookup.a(95641), b =>
                {
                    b.Property<Guid>(StringLookup.a(67219))
                        .HasColumnType(StringLookup.a(67246));

                    // IsRequired makes a string column non-nullable. Value types such as Guid,
                    // bool, int and DateTime are already non-nullable, so only strings and
                    // nullable forms such as Guid? or DateTime? can go either way.
                    b.Property<string>(StringLookup.a(67243))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(67246));

                    // The key is the Guid property declared first, so each row is identified by a
                    // Guid supplied with the entity rather than one generated by the database.
                    b.HasKey(StringLookup.a(67219));

                    // The explicit null second argument leaves the table in the database's default
                    // schema instead of a named one.
                    b.ToTable(StringLookup.a(67239), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(95817), b =>
                {
                    b.Property<Guid>(StringLookup.a(67551))
                        .HasColumnType(StringLookup.a(65790));

                    // Both non-key Guid properties are indexed below, so queries filtering on
                    // either one can use an index instead of scanning the table.
                    b.Property<Guid>(StringLookup.a(65885))
                        .HasColumnType(StringLookup.a(65790));

                    b.Property<Guid>(StringLookup.a(65899))
                        .HasColumnType(StringLookup.a(65790));

                    b.HasKey(StringLookup.a(67551));

                    b.HasIndex(StringLookup.a(65885));

                    b.HasIndex(StringLookup.a(65899));

                    b.ToTable(StringLookup.a(65891), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(95870), b =>
                {
                    b.Property<Guid>(StringLookup.a(65915))
                        .HasColumnType(StringLookup.a(65910));

                    b.Property<Guid>(StringLookup.a(65907))
                        .HasColumnType(StringLookup.a(65910));

                    // Guid? makes this column nullable, so rows may exist with no value in it,
                    // unlike the two Guid columns above.
                    b.Property<Guid?>(StringLookup.a(65801))
                        .HasColumnType(StringLookup.a(65910));

                    b.HasKey(StringLookup.a(65915));

                    b.HasIndex(StringLookup.a(65907));

                    b.HasIndex(StringLookup.a(65801));

                    b.ToTable(StringLookup.a(65822), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(95764), b =>
                {
                    b.Property<Guid>(StringLookup.a(65815))
                        .HasColumnType(StringLookup.a(65810));

                    // The bool and int properties share a store type argument that differs from
                    // the one used by the Guid and string properties, so one entity can mix
                    // several column types.
                    b.Property<bool>(StringLookup.a(65839))
                        .HasColumnType(StringLookup.a(65829));

                    b.Property<int>(StringLookup.a(65853))
                        .HasColumnType(StringLookup.a(65829));

                    b.Property<string>(StringLookup.a(65843))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(65810));

                    b.HasKey(StringLookup.a(65815));

                    b.ToTable(StringLookup.a(65999), (string)null);
                });

            // This entity has the most properties in the model: a Guid key, several Guid and Guid?
            // references, required and optional strings, fixed-precision decimals and a timestamp.
            // It declares no indexes, and its later block adds owned types to it but no HasOne
            // relationships.
            modelBuilder.Entity(StringLookup.a(95949), b =>
                {
                    b.Property<Guid>(StringLookup.a(65991))
                        .HasColumnType(StringLookup.a(65986));

                    b.Property<Guid?>(StringLookup.a(66365))
                        .HasColumnType(StringLookup.a(65986));

                    b.Property<Guid>(StringLookup.a(66359))
                        .HasColumnType(StringLookup.a(65986));

                    // HasPrecision(19, 2) allows up to 19 digits, 2 of them after the decimal
                    // point, leaving 17 for the integer part. For example, 12345.67 fits exactly,
                    // while 1.005 has one decimal too many to be stored as written.
                    b.Property<decimal?>(StringLookup.a(66511))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(65986));

                    b.Property<string>(StringLookup.a(66502))
                        .HasColumnType(StringLookup.a(65986));

                    b.Property<Guid>(StringLookup.a(66526))
                        .HasColumnType(StringLookup.a(65986));

                    b.Property<Guid>(StringLookup.a(66518))
                        .HasColumnType(StringLookup.a(65986));

                    b.Property<string>(StringLookup.a(66543))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(65986));

                    b.Property<string>(StringLookup.a(66534))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(65986));

                    b.Property<string>(StringLookup.a(66559))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(65986));

                    b.Property<Guid>(StringLookup.a(66549))
                        .HasColumnType(StringLookup.a(65986));

                    b.Property<Guid>(StringLookup.a(66447))
                        .HasColumnType(StringLookup.a(65986));

                    // A non-nullable DateTime means every row must carry a value, unlike the
                    // nullable decimal and Guid? properties beside it.
                    b.Property<DateTime>(StringLookup.a(66441))
                        .HasColumnType(StringLookup.a(65986));

                    // Both non-nullable amounts use the same 19,2 precision as the nullable ones,
                    // so all money-like decimals in this entity round to two decimal places in the
                    // database.
                    b.Property<decimal>(StringLookup.a(66460))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(65986));

                    b.Property<decimal>(StringLookup.a(66453))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(65986));

                    b.Property<decimal?>(StringLookup.a(66479))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(65986));

                    b.Property<Guid?>(StringLookup.a(66494))
                        .HasColumnType(StringLookup.a(65986));

                    b.Property<Guid>(StringLookup.a(66484))
                        .HasColumnType(StringLookup.a(65986));

                    b.HasKey(StringLookup.a(65991));

                    b.ToTable(StringLookup.a(72778), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(95989), b =>
                {
                    b.Property<Guid>(StringLookup.a(72799))
                        .HasColumnType(StringLookup.a(72786));

                    b.Property<Guid>(StringLookup.a(72815))
                        .HasColumnType(StringLookup.a(72786));

                    b.Property<string>(StringLookup.a(72805))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(72786));

                    // The bool column uses a different store type argument from the Guid and
                    // string columns of this entity.
                    b.Property<bool>(StringLookup.a(72826))
                        .HasColumnType(StringLookup.a(72816));

                    // Nullable Guid? that is indexed below; its later block ties it to an optional
                    // relationship, which is why rows may lack it.
                    b.Property<Guid?>(StringLookup.a(72712))
                        .HasColumnType(StringLookup.a(72786));

                    b.HasKey(StringLookup.a(72799));

                    b.HasIndex(StringLookup.a(72815));

                    b.HasIndex(StringLookup.a(72712));

                    b.ToTable(StringLookup.a(72707), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(95915), b =>
                {
                    b.Property<Guid>(StringLookup.a(72751))
                        .HasColumnType(StringLookup.a(72767));

                    b.Property<bool>(StringLookup.a(72760))
                        .HasColumnType(StringLookup.a(72897));

                    b.Property<string>(StringLookup.a(73208))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(72767));

                    // Two int properties and two required strings; in this block only the key is
                    // indexed, and the entity gets no relationships or owned types later.
                    b.Property<int>(StringLookup.a(73205))
                        .HasColumnType(StringLookup.a(72897));

                    b.Property<int>(StringLookup.a(73097))
                        .HasColumnType(StringLookup.a(72897));

                    b.Property<string>(StringLookup.a(73088))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(72767));

                    b.HasKey(StringLookup.a(72751));

                    b.ToTable(StringLookup.a(73105), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(96093), b =>
                {
                    b.Property<Guid>(StringLookup.a(73122))
                        .HasColumnType(StringLookup.a(73121));

                    // The byte property uses the same store type argument as the int property
                    // further down, not a separate one.
                    b.Property<byte>(StringLookup.a(73146))
                        .HasColumnType(StringLookup.a(73140));

                    b.Property<string>(StringLookup.a(73292))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(73121));

                    b.Property<int>(StringLookup.a(73289))
                        .HasColumnType(StringLookup.a(73140));

                    b.Property<string>(StringLookup.a(73311))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(73121));

                    b.HasKey(StringLookup.a(73122));

                    b.ToTable(StringLookup.a(73324), (string)null);
                });

            // Three of this entity's Guid properties are indexed below. Its later block sets
            // Restrict on all three of its relationships, so principals it points to cannot be
            // deleted while rows here still refer to them.
            modelBuilder.Entity(StringLookup.a(96113), b =>
                {
                    b.Property<Guid>(StringLookup.a(73315))
                        .HasColumnType(StringLookup.a(73342));

                    b.Property<string>(StringLookup.a(73339))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(73342));

                    b.Property<string>(StringLookup.a(73222))
                        .HasColumnType(StringLookup.a(73342));

                    b.Property<string>(StringLookup.a(73246))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(73342));

                    // Nullable Guid?; the first relationship in this entity's later block is the
                    // only one of its three without IsRequired.
                    b.Property<Guid?>(StringLookup.a(73238))
                        .HasColumnType(StringLookup.a(73342));

                    b.Property<Guid>(StringLookup.a(73461))
                        .HasColumnType(StringLookup.a(73342));

                    b.Property<DateTime>(StringLookup.a(73355))
                        .HasColumnType(StringLookup.a(73342));

                    // Both optional decimals keep the 19,2 precision, so a null stays null, while
                    // a set value is held to two decimal places.
                    b.Property<decimal?>(StringLookup.a(73372))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(73342));

                    b.Property<Guid>(StringLookup.a(73390))
                        .HasColumnType(StringLookup.a(73342));

                    b.Property<decimal?>(StringLookup.a(73385))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(73342));

                    b.HasKey(StringLookup.a(73315));

                    b.HasIndex(StringLookup.a(73238));

                    b.HasIndex(StringLookup.a(73461));

                    b.HasIndex(StringLookup.a(73390));

                    b.ToTable(StringLookup.a(73377), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(96035), b =>
                {
                    b.Property<Guid>(StringLookup.a(73496))
                        .HasColumnType(StringLookup.a(73670));

                    // The int and bool properties share a store type argument that differs from
                    // the one used by the Guid properties.
                    b.Property<int>(StringLookup.a(73667))
                        .HasColumnType(StringLookup.a(73691));

                    b.Property<Guid?>(StringLookup.a(73683))
                        .HasColumnType(StringLookup.a(73670));

                    b.Property<Guid>(StringLookup.a(73706))
                        .HasColumnType(StringLookup.a(73670));

                    b.Property<bool>(StringLookup.a(73696))
                        .HasColumnType(StringLookup.a(73691));

                    b.HasKey(StringLookup.a(73496));

                    b.HasIndex(StringLookup.a(73683));

                    b.HasIndex(StringLookup.a(73706));

                    b.ToTable(StringLookup.a(73716), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(96210), b =>
                {
                    b.Property<Guid>(StringLookup.a(73661))
                        .HasColumnType(StringLookup.a(71787));

                    b.Property<Guid>(StringLookup.a(71780))
                        .HasColumnType(StringLookup.a(71787));

                    // HasColumnName sets this bool's column name explicitly instead of deriving it
                    // from the property name.
                    b.Property<bool>(StringLookup.a(72325))
                        .HasColumnType(StringLookup.a(72348))
                        .HasColumnName(StringLookup.a(72340));

                    b.Property<Guid>(StringLookup.a(72364))
                        .HasColumnType(StringLookup.a(71787));

                    b.HasKey(StringLookup.a(73661));

                    b.HasIndex(StringLookup.a(71780));

                    b.HasIndex(StringLookup.a(72364));

                    b.ToTable(StringLookup.a(72356), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(96137), b =>
                {
                    b.Property<Guid>(StringLookup.a(72378))
                        .HasColumnType(StringLookup.a(72377));

                    b.Property<Guid>(StringLookup.a(72370))
                        .HasColumnType(StringLookup.a(72377));

                    // A required amount at 19,2 precision: every row has a value with at most 17
                    // integer digits.
                    b.Property<decimal>(StringLookup.a(72517))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(72377));

                    b.Property<Guid>(StringLookup.a(72543))
                        .HasColumnType(StringLookup.a(72377));

                    b.HasKey(StringLookup.a(72378));

                    b.HasIndex(StringLookup.a(72370));

                    b.HasIndex(StringLookup.a(72543));

                    b.ToTable(StringLookup.a(72531), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(96184), b =>
                {
                    // The long key is generated by the database on insert: EF Core sends the row
                    // without a key value and reads the generated one back into the entity after
                    // SaveChanges.
                    b.Property<long>(StringLookup.a(72549))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(72544));

                    b.Property<Guid>(StringLookup.a(72568))
                        .HasColumnType(StringLookup.a(72463));

                    b.Property<string>(StringLookup.a(72456))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(72463));

                    b.Property<Guid>(StringLookup.a(72450))
                        .HasColumnType(StringLookup.a(72463));

                    b.HasKey(StringLookup.a(72549));

                    b.HasIndex(StringLookup.a(72568));

                    b.HasIndex(StringLookup.a(72450));

                    b.ToTable(StringLookup.a(72477), (string)null);

                    // The required string property declared above also serves as the
                    // discriminator, so every row records which type in the hierarchy it belongs
                    // to. Because of this, the column can never be null.
                    b.HasDiscriminator<string>(StringLookup.a(72456));

                    // Table-per-hierarchy: this type and any type that names it as base type are
                    // stored in one table and told apart by the discriminator value.
                    b.UseTphMappingStrategy();
                });

            modelBuilder.Entity(StringLookup.a(94312), b =>
                {
                    b.Property<Guid>(StringLookup.a(72492))
                        .HasColumnType(StringLookup.a(72491));

                    b.Property<int>(StringLookup.a(72484))
                        .HasColumnType(StringLookup.a(72510));

                    b.Property<string>(StringLookup.a(72502))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(72491));

                    b.HasKey(StringLookup.a(72492));

                    b.ToTable(StringLookup.a(72650), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(94210), b =>
                {
                    b.Property<Guid>(StringLookup.a(72647))
                        .HasColumnType(StringLookup.a(72642));

                    b.Property<decimal>(StringLookup.a(72671))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(72642));

                    b.Property<Guid>(StringLookup.a(72657))
                        .HasColumnType(StringLookup.a(72642));

                    b.Property<Guid?>(StringLookup.a(72679))
                        .HasColumnType(StringLookup.a(72642));

                    b.Property<Guid>(StringLookup.a(72698))
                        .HasColumnType(StringLookup.a(72642));

                    // Plain long property without value generation, unlike the generated long keys
                    // elsewhere, so its value must be set before saving.
                    b.Property<long>(StringLookup.a(72688))
                        .HasColumnType(StringLookup.a(72587));

                    b.Property<Guid>(StringLookup.a(72579))
                        .HasColumnType(StringLookup.a(72642));

                    // Key plus four indexed Guid or Guid? properties. The later block for this
                    // entity declares four relationships, and it is the only entity with that
                    // many.
                    b.HasKey(StringLookup.a(72647));

                    b.HasIndex(StringLookup.a(72657));

                    b.HasIndex(StringLookup.a(72679));

                    b.HasIndex(StringLookup.a(72698));

                    b.HasIndex(StringLookup.a(72579));

                    b.ToTable(StringLookup.a(72598), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(94269), b =>
                {
                    b.Property<Guid>(StringLookup.a(72592))
                        .HasColumnType(StringLookup.a(72623));

                    b.Property<Guid>(StringLookup.a(72616))
                        .HasColumnType(StringLookup.a(72623));

                    b.Property<bool>(StringLookup.a(72638))
                        .HasColumnType(StringLookup.a(72628));

                    // Nullable DateTime? so the column may be empty. The bool beside it uses a
                    // separate store type argument.
                    b.Property<DateTime?>(StringLookup.a(70732))
                        .HasColumnType(StringLookup.a(72623));

                    b.HasKey(StringLookup.a(72592));

                    b.HasIndex(StringLookup.a(72616));

                    b.ToTable(StringLookup.a(70748), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(94420), b =>
                {
                    b.Property<Guid>(StringLookup.a(70742))
                        .HasColumnType(StringLookup.a(70741));

                    // The int and bool properties share one store type argument, different from
                    // the Guid key's.
                    b.Property<int>(StringLookup.a(70766))
                        .HasColumnType(StringLookup.a(70763));

                    b.Property<bool>(StringLookup.a(70755))
                        .HasColumnType(StringLookup.a(70763));

                    b.HasKey(StringLookup.a(70742));

                    b.ToTable(StringLookup.a(70777), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(94350), b =>
                {
                    b.Property<Guid>(StringLookup.a(70770))
                        .HasColumnType(StringLookup.a(70769));

                    b.Property<string>(StringLookup.a(70666))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(70769));

                    b.Property<string>(StringLookup.a(70659))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(70769));

                    b.Property<string>(StringLookup.a(70685))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(70769));

                    // Required DateTime alongside three required strings: none of this entity's
                    // columns accepts null.
                    b.Property<DateTime>(StringLookup.a(70674))
                        .HasColumnType(StringLookup.a(70769));

                    b.HasKey(StringLookup.a(70770));

                    b.ToTable(StringLookup.a(70689), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(94376), b =>
                {
                    b.Property<Guid>(StringLookup.a(70714))
                        .HasColumnType(StringLookup.a(70713));

                    b.Property<Guid>(StringLookup.a(70706))
                        .HasColumnType(StringLookup.a(70713));

                    b.Property<bool>(StringLookup.a(70856))
                        .HasColumnType(StringLookup.a(70878));

                    b.HasKey(StringLookup.a(70714));

                    b.HasIndex(StringLookup.a(70706));

                    b.ToTable(StringLookup.a(70870), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(94559), b =>
                {
                    // Database-generated long key, as in the other long-keyed entities. The bool
                    // right after it uses the same store type argument as this key.
                    b.Property<long>(StringLookup.a(70892))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(70891));

                    b.Property<bool>(StringLookup.a(70883))
                        .HasColumnType(StringLookup.a(70891));

                    b.Property<Guid>(StringLookup.a(70906))
                        .HasColumnType(StringLookup.a(70898));

                    b.Property<Guid>(StringLookup.a(70799))
                        .HasColumnType(StringLookup.a(70898));

                    b.HasKey(StringLookup.a(70892));

                    b.HasIndex(StringLookup.a(70906));

                    b.HasIndex(StringLookup.a(70799));

                    b.ToTable(StringLookup.a(70787), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(94608), b =>
                {
                    b.Property<long>(StringLookup.a(70828))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(70939));

                    b.Property<Guid>(StringLookup.a(70931))
                        .HasColumnType(StringLookup.a(70953));

                    b.Property<string>(StringLookup.a(70946))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(70953));

                    // A second long property with no value generation; only the key is generated
                    // on insert.
                    b.Property<long>(StringLookup.a(70975))
                        .HasColumnType(StringLookup.a(70939));

                    b.HasKey(StringLookup.a(70828));

                    b.HasIndex(StringLookup.a(70931));

                    b.ToTable(StringLookup.a(70969), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(94772), b =>
                {
                    // Generated long key with two required strings, no indexes, and no later
                    // relationships or owned types, so this entity stands alone in the model.
                    b.Property<long>(StringLookup.a(71113))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(71133));

                    b.Property<string>(StringLookup.a(71125))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(71121));

                    b.Property<string>(StringLookup.a(71146))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(71121));

                    b.HasKey(StringLookup.a(71113));

                    b.ToTable(StringLookup.a(71140), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(94963), b =>
                {
                    b.Property<long>(StringLookup.a(71157))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(71152));

                    // Two required DateTime values plus a Guid and a string; none of them is
                    // indexed, so queries on them scan the table.
                    b.Property<DateTime>(StringLookup.a(71048))
                        .HasColumnType(StringLookup.a(71040));

                    b.Property<DateTime>(StringLookup.a(71069))
                        .HasColumnType(StringLookup.a(71040));

                    b.Property<Guid>(StringLookup.a(71059))
                        .HasColumnType(StringLookup.a(71040));

                    b.Property<string>(StringLookup.a(71082))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(71040));

                    b.HasKey(StringLookup.a(71157));

                    b.ToTable(StringLookup.a(71076), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(95049), b =>
                {
                    b.Property<long>(StringLookup.a(71097))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(71092));

                    // Generated long key with two DateTimes and three required strings; like the
                    // entity above, it has no indexes or relationships.
                    b.Property<string>(StringLookup.a(71244))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(71232));

                    b.Property<DateTime>(StringLookup.a(71261))
                        .HasColumnType(StringLookup.a(71232));

                    b.Property<DateTime>(StringLookup.a(71253))
                        .HasColumnType(StringLookup.a(71232));

                    b.Property<string>(StringLookup.a(71275))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(71232));

                    b.Property<string>(StringLookup.a(71292))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(71232));

                    b.HasKey(StringLookup.a(71097));

                    b.ToTable(StringLookup.a(71282), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(94976), b =>
                {
                    // HasBaseType makes this a derived type: it inherits the base type's key and
                    // properties, and this block only adds one Guid property of its own.
                    b.HasBaseType(StringLookup.a(71170));

                    b.Property<Guid>(StringLookup.a(71217))
                        .HasColumnType(StringLookup.a(71369));

                    b.ToTable(StringLookup.a(71362), (string)null);

                    // HasValue sets the discriminator value for rows of this derived type. EF Core
                    // writes it on insert and filters on it when querying for this type.
                    b.HasDiscriminator().HasValue(StringLookup.a(71217));
                });

            modelBuilder.Entity(StringLookup.a(95119), b =>
                {
                    // Derived type that, unlike the other three derived types here, also indexes
                    // its own Guid property.
                    b.HasBaseType(StringLookup.a(71381));

                    b.Property<Guid>(StringLookup.a(71301))
                        .HasColumnType(StringLookup.a(71323));

                    b.HasIndex(StringLookup.a(71301));

                    b.ToTable(StringLookup.a(71316), (string)null);

                    b.HasDiscriminator().HasValue(StringLookup.a(71512));
                });

            modelBuilder.Entity(StringLookup.a(68713), b =>
                {
                    // Another derived type: one added Guid property, its own ToTable call and its
                    // own discriminator value.
                    b.HasBaseType(StringLookup.a(71535));

                    b.Property<Guid>(StringLookup.a(71601))
                        .HasColumnType(StringLookup.a(69771));

                    b.ToTable(StringLookup.a(69764), (string)null);

                    b.HasDiscriminator().HasValue(StringLookup.a(71601));
                });

            modelBuilder.Entity(StringLookup.a(68631), b =>
                {
                    // The last derived type follows the same pattern: a base type, one Guid
                    // property, a table and a discriminator value.
                    b.HasBaseType(StringLookup.a(69783));

                    b.Property<Guid>(StringLookup.a(69959))
                        .HasColumnType(StringLookup.a(69976));

                    b.ToTable(StringLookup.a(69973), (string)null);

                    b.HasDiscriminator().HasValue(StringLookup.a(69959));
                });

            // Second pass begins. This call repeats the argument of the first entity block, and
            // when Entity is called again with a name already in the model, EF Core adds to that
            // entity's configuration instead of creating a new type.
            modelBuilder.Entity(StringLookup.a(95641), b =>
                {
                    // OwnsOne takes the owned type, the navigation on the owner and a builder. The
                    // owned value has no identity of its own and is saved and loaded together with
                    // its owner.
                    b.OwnsOne(StringLookup.a(69988), StringLookup.a(69928), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(69925))
                                .HasColumnType(StringLookup.a(69948));

                            b1.Property<string>(StringLookup.a(69945))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(69948));

                            b1.Property<string>(StringLookup.a(69940))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(69948));

                            // The owned type's key is also its foreign key to the owner through
                            // WithOwner below, so each owner has at most one owned row and both
                            // share a key value. For example, an owner keyed G has its owned row
                            // stored under G.
                            b1.HasKey(StringLookup.a(69925));

                            // Mapping the owned type to its own table keeps its columns out of the
                            // owner's table; the two are joined on the shared key.
                            b1.ToTable(StringLookup.a(69939));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(69925));
                        });

                    // Navigation only works for a navigation that already exists, which is why it
                    // follows OwnsOne. IsRequired means every owner must carry this owned value.
                    b.Navigation(StringLookup.a(69928))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(95817), b =>
                {
                    // Required many-to-one reference with no inverse collection, since WithMany is
                    // empty. With ClientCascade, EF Core deletes tracked dependents when their
                    // principal is deleted, but the database constraint does not cascade, so
                    // deleting a principal whose dependents are not loaded fails in the database.
                    b.HasOne(StringLookup.a(70242), StringLookup.a(70178))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(70202))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // Same shape, but WithMany names an inverse collection on the principal, so
                    // the relationship can be navigated from both ends.
                    b.HasOne(StringLookup.a(70646), StringLookup.a(70545))
                        .WithMany(StringLookup.a(70571))
                        .HasForeignKey(StringLookup.a(70561))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // Owned type with two nullable DateTime values and a required string in its
                    // own table. Its navigation below has no IsRequired, so an owner may have
                    // none.
                    b.OwnsOne(StringLookup.a(70585), StringLookup.a(76906), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(77011))
                                .HasColumnType(StringLookup.a(77033));

                            b1.Property<DateTime?>(StringLookup.a(77026))
                                .HasColumnType(StringLookup.a(77033));

                            b1.Property<DateTime?>(StringLookup.a(77046))
                                .HasColumnType(StringLookup.a(77033));

                            b1.Property<string>(StringLookup.a(76934))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(77033));

                            b1.HasKey(StringLookup.a(77011));

                            b1.ToTable(StringLookup.a(76931));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(77011));
                        });

                    // A second owned type on the same owner; its navigation is marked required
                    // below, so this one must always be present.
                    b.OwnsOne(StringLookup.a(76898), StringLookup.a(76845), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(76955))
                                .HasColumnType(StringLookup.a(76945));

                            b1.Property<string>(StringLookup.a(76969))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(76945));

                            b1.Property<string>(StringLookup.a(76964))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(76945));

                            b1.HasKey(StringLookup.a(76955));

                            b1.ToTable(StringLookup.a(76963));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(76955));
                        });

                    b.OwnsOne(StringLookup.a(76838), StringLookup.a(77019), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(76980))
                                .HasColumnType(StringLookup.a(77121));

                            b1.Property<DateTime?>(StringLookup.a(77146))
                                .HasColumnType(StringLookup.a(77121));

                            b1.Property<string>(StringLookup.a(77143))
                                .HasColumnType(StringLookup.a(77121));

                            b1.HasKey(StringLookup.a(76980));

                            b1.ToTable(StringLookup.a(77137));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(76980));
                        });

                    // The Navigation calls come after every HasOne and OwnsOne in this block
                    // because each one names a navigation those calls created. Those without
                    // IsRequired leave the dependent optional.
                    b.Navigation(StringLookup.a(77019));

                    b.Navigation(StringLookup.a(70178));

                    b.Navigation(StringLookup.a(76906));

                    b.Navigation(StringLookup.a(76845))
                        .IsRequired();

                    b.Navigation(StringLookup.a(70545));
                });

            modelBuilder.Entity(StringLookup.a(95870), b =>
                {
                    // Cascade, unlike ClientCascade, puts a cascading delete on the database
                    // constraint, so the database removes dependents even when EF Core has not
                    // loaded them.
                    b.HasOne(StringLookup.a(77161), StringLookup.a(77086))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(77078))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Neither OnDelete nor IsRequired is called, so this relationship is optional
                    // and its foreign key may be null. A dependent can therefore exist without
                    // this principal.
                    b.HasOne(StringLookup.a(77100), StringLookup.a(77250))
                        .WithMany(StringLookup.a(77277))
                        .HasForeignKey(StringLookup.a(77295));

                    // Owned type with two required strings, keyed by its owner's key and required
                    // through the Navigation call below.
                    b.OwnsOne(StringLookup.a(77284), StringLookup.a(77231), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(77224))
                                .HasColumnType(StringLookup.a(77247));

                            b1.Property<string>(StringLookup.a(77240))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(77247));

                            b1.Property<string>(StringLookup.a(77239))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(77247));

                            b1.HasKey(StringLookup.a(77224));

                            b1.ToTable(StringLookup.a(77234));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(77224));
                        });

                    b.Navigation(StringLookup.a(77086));

                    b.Navigation(StringLookup.a(77231))
                        .IsRequired();

                    b.Navigation(StringLookup.a(77250));
                });

            modelBuilder.Entity(StringLookup.a(95764), b =>
                {
                    // Owned type whose own table holds only its key, while it owns a further type
                    // through b2. This forms a chain of owner, owned and nested owned, each in its
                    // own table and each keyed by its owner's key.
                    b.OwnsOne(StringLookup.a(77387), StringLookup.a(77436), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(77568))
                                .HasColumnType(StringLookup.a(77590));

                            b1.HasKey(StringLookup.a(77568));

                            b1.ToTable(StringLookup.a(77587));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(77568));

                            // Nested ownership: b2 configures a type owned by b1's type, keyed by
                            // b1's key, and required by the b1.Navigation call that follows it.
                            b1.OwnsOne(StringLookup.a(77611), StringLookup.a(77778), b2 =>
                                {
                                    b2.Property<Guid>(StringLookup.a(77807))
                                        .HasColumnType(StringLookup.a(77820));

                                    b2.Property<string>(StringLookup.a(77817))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(77820));

                                    b2.Property<string>(StringLookup.a(77812))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(77820));

                                    b2.HasKey(StringLookup.a(77807));

                                    b2.ToTable(StringLookup.a(77811));

                                    b2.WithOwner()
                                        .HasForeignKey(StringLookup.a(77807));
                                });

                            b1.Navigation(StringLookup.a(77778))
                                .IsRequired();
                        });

                    b.OwnsOne(StringLookup.a(77466), StringLookup.a(77637), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(77707))
                                .HasColumnType(StringLookup.a(77697));

                            b1.Property<string>(StringLookup.a(77722))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(77697));

                            b1.Property<string>(StringLookup.a(77721))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(77697));

                            b1.HasKey(StringLookup.a(77707));

                            b1.ToTable(StringLookup.a(77716));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(77707));
                        });

                    // Both bool properties of this owned type get explicit column names through
                    // HasColumnName.
                    b.OwnsOne(StringLookup.a(77662), StringLookup.a(77579), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(77739))
                                .HasColumnType(StringLookup.a(75879));

                            b1.Property<bool>(StringLookup.a(75894))
                                .HasColumnType(StringLookup.a(75779))
                                .HasColumnName(StringLookup.a(75803));

                            b1.Property<bool>(StringLookup.a(75810))
                                .HasColumnType(StringLookup.a(75779))
                                .HasColumnName(StringLookup.a(75833));

                            b1.HasKey(StringLookup.a(77739));

                            b1.ToTable(StringLookup.a(75978));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(77739));
                        });

                    // All three owned types of this entity are required, so saving the owner
                    // without any one of them is rejected.
                    b.Navigation(StringLookup.a(77436))
                        .IsRequired();

                    b.Navigation(StringLookup.a(77637))
                        .IsRequired();

                    b.Navigation(StringLookup.a(77579))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(95949), b =>
                {
                    // Owned type with a required string and a required DateTime, stored in its own
                    // table.
                    b.OwnsOne(StringLookup.a(75970), StringLookup.a(75910), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(75950))
                                .HasColumnType(StringLookup.a(75937));

                            b1.Property<string>(StringLookup.a(75962))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(75937));

                            b1.Property<DateTime>(StringLookup.a(75955))
                                .HasColumnType(StringLookup.a(75937));

                            b1.HasKey(StringLookup.a(75950));

                            b1.ToTable(StringLookup.a(76111));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(75950));
                        });

                    // The same owned-type argument appears again under a different navigation. EF
                    // Core keeps such owned types apart by the navigation that reaches them, so
                    // each gets its own key and table. As the Navigation calls show, one is
                    // required and the other optional.
                    b.OwnsOne(StringLookup.a(75970), StringLookup.a(75928), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(76096))
                                .HasColumnType(StringLookup.a(76115));

                            b1.Property<string>(StringLookup.a(76140))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(76115));

                            b1.Property<DateTime>(StringLookup.a(76133))
                                .HasColumnType(StringLookup.a(76115));

                            b1.HasKey(StringLookup.a(76096));

                            b1.ToTable(StringLookup.a(76129));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(76096));
                        });

                    b.Navigation(StringLookup.a(75910))
                        .IsRequired();

                    b.Navigation(StringLookup.a(75928));
                });

            modelBuilder.Entity(StringLookup.a(95989), b =>
                {
                    // Required reference with ClientCascade plus an optional one without OnDelete.
                    // Only the first is removed by EF Core when its principal is deleted.
                    b.HasOne(StringLookup.a(76146), StringLookup.a(76075))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(76067))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(76089), StringLookup.a(76243))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(76268));

                    b.Navigation(StringLookup.a(76075));

                    b.Navigation(StringLookup.a(76243));
                });

            modelBuilder.Entity(StringLookup.a(96113), b =>
                {
                    // Restrict means neither EF Core nor the database deletes these rows along
                    // with the principal, so deleting a principal that still has dependents here
                    // raises an error. This first relationship lacks IsRequired, so its foreign
                    // key may be null.
                    b.HasOne(StringLookup.a(76263), StringLookup.a(76332))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(76325))
                        .OnDelete(DeleteBehavior.Restrict);

                    // The next two relationships are required and also Restrict, so each row here
                    // blocks deletion of both principals it refers to.
                    b.HasOne(StringLookup.a(76344), StringLookup.a(76497))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(76521))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringLookup.a(76543), StringLookup.a(76441))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(76434))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(76461), StringLookup.a(76628), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(76625))
                                .HasColumnType(StringLookup.a(76640));

                            b1.Property<string>(StringLookup.a(76669))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(76640));

                            b1.Property<string>(StringLookup.a(76664))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(76640));

                            b1.HasKey(StringLookup.a(76625));

                            b1.ToTable(StringLookup.a(76663));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(76625));
                        });

                    b.Navigation(StringLookup.a(76332));

                    b.Navigation(StringLookup.a(76497));

                    b.Navigation(StringLookup.a(76628))
                        .IsRequired();

                    b.Navigation(StringLookup.a(76441));
                });

            modelBuilder.Entity(StringLookup.a(96035), b =>
                {
                    // Optional reference with ClientCascade: EF Core deletes only tracked
                    // dependents, and the foreign key may be null because IsRequired is not
                    // called.
                    b.HasOne(StringLookup.a(76552), StringLookup.a(76578))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(76607))
                        .OnDelete(DeleteBehavior.ClientCascade);

                    b.HasOne(StringLookup.a(76598), StringLookup.a(76783))
                        .WithMany(StringLookup.a(76775))
                        .HasForeignKey(StringLookup.a(76679))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // Required owned type with two required strings, keyed by the owner's key in
                    // its own table.
                    b.OwnsOne(StringLookup.a(76715), StringLookup.a(74834), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(74858))
                                .HasColumnType(StringLookup.a(74866));

                            b1.Property<string>(StringLookup.a(74767))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(74866));

                            b1.Property<string>(StringLookup.a(74762))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(74866));

                            b1.HasKey(StringLookup.a(74858));

                            b1.ToTable(StringLookup.a(74761));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(74858));
                        });

                    b.Navigation(StringLookup.a(76578));

                    b.Navigation(StringLookup.a(76783));

                    b.Navigation(StringLookup.a(74834))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(96210), b =>
                {
                    // This entity combines a database Cascade on one relationship with
                    // ClientCascade on the other, so whether the database removes its rows on its
                    // own depends on which principal is deleted.
                    b.HasOne(StringLookup.a(74779), StringLookup.a(74800))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(74952))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(74974), StringLookup.a(75001))
                        .WithMany(StringLookup.a(74995))
                        .HasForeignKey(StringLookup.a(74886))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // Required owned type with two required strings in its own table, sharing the
                    // owner's key.
                    b.OwnsOne(StringLookup.a(74910), StringLookup.a(75081), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(75074))
                                .HasColumnType(StringLookup.a(75094));

                            b1.Property<string>(StringLookup.a(75091))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(75094));

                            b1.Property<string>(StringLookup.a(75118))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(75094));

                            b1.HasKey(StringLookup.a(75074));

                            b1.ToTable(StringLookup.a(75117));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(75074));
                        });

                    b.Navigation(StringLookup.a(74800));

                    b.Navigation(StringLookup.a(75081))
                        .IsRequired();

                    b.Navigation(StringLookup.a(75001));
                });

            modelBuilder.Entity(StringLookup.a(96137), b =>
                {
                    // Two required references, both ClientCascade and neither with an inverse
                    // collection, so EF Core removes tracked rows here when either principal is
                    // deleted.
                    b.HasOne(StringLookup.a(75107), StringLookup.a(75044))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(75065))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(75205), StringLookup.a(75250))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(75144))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(75044));

                    b.Navigation(StringLookup.a(75250));
                });

            modelBuilder.Entity(StringLookup.a(96184), b =>
                {
                    // Relationships of the entity that defines the discriminator. The first names
                    // an inverse collection on its principal; the second does not.
                    b.HasOne(StringLookup.a(75164), StringLookup.a(75330))
                        .WithMany(StringLookup.a(75355))
                        .HasForeignKey(StringLookup.a(75344))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(75367), StringLookup.a(75265))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(75290))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(75330));

                    b.Navigation(StringLookup.a(75265));
                });

            modelBuilder.Entity(StringLookup.a(94312), b =>
                {
                    // The only addition to this entity is a required owned type, so every row must
                    // have it.
                    b.OwnsOne(StringLookup.a(75285), StringLookup.a(75483), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(75476))
                                .HasColumnType(StringLookup.a(75503));

                            b1.Property<string>(StringLookup.a(75496))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(75503));

                            b1.Property<string>(StringLookup.a(75495))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(75503));

                            b1.HasKey(StringLookup.a(75476));

                            b1.ToTable(StringLookup.a(75490));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(75476));
                        });

                    b.Navigation(StringLookup.a(75483))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(94210), b =>
                {
                    // First of four relationships on this entity: a required reference with
                    // ClientCascade.
                    b.HasOne(StringLookup.a(75519), StringLookup.a(75436))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(75428))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(75450), StringLookup.a(75600))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(75625));

                    b.HasOne(StringLookup.a(75644), StringLookup.a(75541))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(75565))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // This uses the same principal argument as the optional relationship two calls
                    // above, but with a different navigation and foreign key. This one is required
                    // with a database Cascade, so one principal type is linked twice with
                    // different delete rules.
                    b.HasOne(StringLookup.a(75450), StringLookup.a(75734))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(75706))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(75697), StringLookup.a(73848), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(73782))
                                .HasColumnType(StringLookup.a(73923));

                            b1.Property<string>(StringLookup.a(73948))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(73923));

                            b1.Property<DateTime>(StringLookup.a(73941))
                                .HasColumnType(StringLookup.a(73923));

                            b1.HasKey(StringLookup.a(73782));

                            b1.ToTable(StringLookup.a(73964));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(73782));
                        });

                    // The same owned-type argument as the OwnsOne above, reached through another
                    // navigation; each gets its own table, and only this one is marked required
                    // below.
                    b.OwnsOne(StringLookup.a(75697), StringLookup.a(73759), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(73871))
                                .HasColumnType(StringLookup.a(73887));

                            b1.Property<string>(StringLookup.a(73880))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(73887));

                            b1.Property<DateTime>(StringLookup.a(74131))
                                .HasColumnType(StringLookup.a(73887));

                            b1.HasKey(StringLookup.a(73871));

                            b1.ToTable(StringLookup.a(74159));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(73871));
                        });

                    b.Navigation(StringLookup.a(75436));

                    b.Navigation(StringLookup.a(75600));

                    b.Navigation(StringLookup.a(73848));

                    b.Navigation(StringLookup.a(75541));

                    b.Navigation(StringLookup.a(75734));

                    b.Navigation(StringLookup.a(73759))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(94269), b =>
                {
                    // Required reference with ClientCascade, followed by three owned types, one of
                    // which owns a nested type.
                    b.HasOne(StringLookup.a(74153), StringLookup.a(74334))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(74326))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(74348), StringLookup.a(74241), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(74374))
                                .HasColumnType(StringLookup.a(74398));

                            b1.HasKey(StringLookup.a(74374));

                            b1.ToTable(StringLookup.a(74395));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(74374));

                            // Nested owned type keyed by its owner's key and required by the
                            // b1.Navigation call that follows.
                            b1.OwnsOne(StringLookup.a(74389), StringLookup.a(74588), b2 =>
                                {
                                    b2.Property<Guid>(StringLookup.a(74585))
                                        .HasColumnType(StringLookup.a(74600));

                                    b2.Property<string>(StringLookup.a(74655))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(74600));

                                    b2.Property<string>(StringLookup.a(74650))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(74600));

                                    b2.HasKey(StringLookup.a(74585));

                                    b2.ToTable(StringLookup.a(74649));

                                    b2.WithOwner()
                                        .HasForeignKey(StringLookup.a(74585));
                                });

                            b1.Navigation(StringLookup.a(74588))
                                .IsRequired();
                        });

                    // Owned type with two nullable DateTime values and a required string. Its
                    // navigation below is not marked required, so an owner may lack it.
                    b.OwnsOne(StringLookup.a(74265), StringLookup.a(74442), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(74665))
                                .HasColumnType(StringLookup.a(80990));

                            b1.Property<DateTime?>(StringLookup.a(80987))
                                .HasColumnType(StringLookup.a(80990));

                            b1.Property<DateTime?>(StringLookup.a(81007))
                                .HasColumnType(StringLookup.a(80990));

                            b1.Property<string>(StringLookup.a(81023))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(80990));

                            b1.HasKey(StringLookup.a(74665));

                            b1.ToTable(StringLookup.a(81016));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(74665));
                        });

                    // Owned type with two required strings; its navigation is required below.
                    b.OwnsOne(StringLookup.a(74434), StringLookup.a(74381), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(81010))
                                .HasColumnType(StringLookup.a(80903));

                            b1.Property<string>(StringLookup.a(80896))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(80903));

                            b1.Property<string>(StringLookup.a(80927))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(80903));

                            b1.HasKey(StringLookup.a(81010));

                            b1.ToTable(StringLookup.a(80922));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(81010));
                        });

                    b.Navigation(StringLookup.a(74241))
                        .IsRequired();

                    b.Navigation(StringLookup.a(74334));

                    b.Navigation(StringLookup.a(74442));

                    b.Navigation(StringLookup.a(74381))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(94420), b =>
                {
                    // Single required owned type with two required strings, stored in its own
                    // table and keyed by the owner's key.
                    b.OwnsOne(StringLookup.a(80916), StringLookup.a(81119), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(81112))
                                .HasColumnType(StringLookup.a(81107));

                            b1.Property<string>(StringLookup.a(81132))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(81107));

                            b1.Property<string>(StringLookup.a(81131))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(81107));

                            b1.HasKey(StringLookup.a(81112));

                            b1.ToTable(StringLookup.a(81126));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(81112));
                        });

                    b.Navigation(StringLookup.a(81119))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(94376), b =>
                {
                    // Required reference with ClientCascade; the owned types after it follow the
                    // same nested pattern as earlier entities.
                    b.HasOne(StringLookup.a(81123), StringLookup.a(81048))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(81040))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // Owned type whose table holds only its key and which owns a nested type
                    // through b2; both levels are required.
                    b.OwnsOne(StringLookup.a(81062), StringLookup.a(81243), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(81175))
                                .HasColumnType(StringLookup.a(81209));

                            b1.HasKey(StringLookup.a(81175));

                            b1.ToTable(StringLookup.a(81202));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(81175));

                            b1.OwnsOne(StringLookup.a(81352), StringLookup.a(81663), b2 =>
                                {
                                    b2.Property<Guid>(StringLookup.a(81551))
                                        .HasColumnType(StringLookup.a(81559));

                                    b2.Property<string>(StringLookup.a(81552))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(81559));

                                    b2.Property<string>(StringLookup.a(81578))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(81559));

                                    b2.HasKey(StringLookup.a(81551));

                                    b2.ToTable(StringLookup.a(81572));

                                    b2.WithOwner()
                                        .HasForeignKey(StringLookup.a(81551));
                                });

                            b1.Navigation(StringLookup.a(81663))
                                .IsRequired();
                        });

                    // A second required owned type on the same owner, with two required strings.
                    b.OwnsOne(StringLookup.a(81235), StringLookup.a(81178), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(81587))
                                .HasColumnType(StringLookup.a(81735));

                            b1.Property<string>(StringLookup.a(81728))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(81735));

                            b1.Property<string>(StringLookup.a(81759))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(81735));

                            b1.HasKey(StringLookup.a(81587));

                            b1.ToTable(StringLookup.a(81754));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(81587));
                        });

                    b.Navigation(StringLookup.a(81243))
                        .IsRequired();

                    b.Navigation(StringLookup.a(81048));

                    b.Navigation(StringLookup.a(81178))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(94559), b =>
                {
                    // Both relationships name inverse collections, so each principal can list the
                    // rows of this entity. Both use ClientCascade, so deleting either principal
                    // removes only the rows EF Core is tracking.
                    b.HasOne(StringLookup.a(81744), StringLookup.a(81724))
                        .WithMany(StringLookup.a(79946))
                        .HasForeignKey(StringLookup.a(79961))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(79953), StringLookup.a(80106))
                        .WithMany(StringLookup.a(80120))
                        .HasForeignKey(StringLookup.a(80014))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // Navigations follow the relationships that created them, as Navigation
                    // requires.
                    b.Navigation(StringLookup.a(81724));

                    b.Navigation(StringLookup.a(80106));
                });

            modelBuilder.Entity(StringLookup.a(94608), b =>
                {
                    // Required reference with database Cascade, so the database deletes these rows
                    // when the principal is deleted, whether or not they are loaded.
                    b.HasOne(StringLookup.a(80026), StringLookup.a(80201))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(80193))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(80201));
                });

            // This entity was declared earlier with HasBaseType, so this relationship belongs to
            // this derived type only and not to its base type.
            modelBuilder.Entity(StringLookup.a(95119), b =>
                {
                    b.HasOne(StringLookup.a(80215), StringLookup.a(80170))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(80162))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(80170));
                });

            // The remaining blocks only declare navigations. Navigation fails for a name that no
            // relationship has created yet, so these must stay after all the HasOne calls above,
            // including those that name an inverse collection in WithMany.
            modelBuilder.Entity(StringLookup.a(95817), b =>
                {
                    b.Navigation(StringLookup.a(80184));
                });

            modelBuilder.Entity(StringLookup.a(95870), b =>
                {
                    // Declares one more navigation on an entity whose relationships and owned type
                    // were set up above.
                    b.Navigation(StringLookup.a(80331));
                });

            modelBuilder.Entity(StringLookup.a(95989), b =>
                {
                    b.Navigation(StringLookup.a(80349));
                });

            // Three navigations on one entity in a single block; as with the blocks around it,
            // each must already exist in the model by this point.
            modelBuilder.Entity(StringLookup.a(94269), b =>
                {
                    b.Navigation(StringLookup.a(80286));

                    b.Navigation(StringLookup.a(80276));

                    b.Navigation(StringLookup.a(80299));
                });

            modelBuilder.Entity(StringLookup.a(94376), b =>
                {
                    b.Navigation(StringLookup.a(80310));
                });
#pragma warning restore 612, 618
        }
    }
}
