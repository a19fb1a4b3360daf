/*
 * Defines a schema migration for ConnectorDbContext using Entity Framework Core. Up removes two
 * tables, adds four non-nullable columns to one existing table, and creates a new table with one
 * index. Down drops a table, removes four columns, and recreates two tables with four indexes.
 * Every table, column, store type and index name is read from StringLookup.a by number, and the
 * column and key layouts of created tables come from callbacks on the shared
 * DelegateCache.Instance. BuildTargetModel records the whole model as it stands after this
 * migration: it first declares entity types, then adds relationships and navigations to them by
 * the same names.
 */
using Raltefen.Connector.Infrastructure.DataAccess.Migrations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(ConnectorDbContext))]
    [Migration("20240816044102_AlterNomenclature")]
    public partial class AlterNomenclature : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // MigrationBuilder queues each operation and emits SQL in call order, so the drops run
            // before the new columns and the new table are added.
            migrationBuilder.DropTable(
                name: StringLookup.a(137476));

            migrationBuilder.DropTable(
                name: StringLookup.a(137494));

            // The column is non-nullable and the table may already hold rows, so a default is
            // needed to fill those rows; here each existing row gets false.
            migrationBuilder.AddColumn<bool>(
                name: StringLookup.a(137516),
                table: StringLookup.a(137508),
                type: StringLookup.a(137529),
                nullable: false,
                defaultValue: false);

            // This non-nullable text column is also filled on existing rows, with the default
            // string read from StringLookup.a rather than left null.
            migrationBuilder.AddColumn<string>(
                name: StringLookup.a(137521),
                table: StringLookup.a(137508),
                type: StringLookup.a(137672),
                nullable: false,
                defaultValue: StringLookup.a(137669));

            // Precision 19 with scale 2 allows 17 digits before the point and 2 after, so
            // 12345678901234567.89 fits but an 18-digit whole part does not; existing rows start
            // at 0.
            migrationBuilder.AddColumn<decimal>(
                name: StringLookup.a(137664),
                table: StringLookup.a(137508),
                type: StringLookup.a(137672),
                precision: 19,
                scale: 2,
                nullable: false,
                defaultValue: 0m);

            // This second money-style column uses the same precision, scale and zero default as
            // the previous one, so both columns accept the same range of values.
            migrationBuilder.AddColumn<decimal>(
                name: StringLookup.a(137682),
                table: StringLookup.a(137508),
                type: StringLookup.a(137672),
                precision: 19,
                scale: 2,
                nullable: false,
                defaultValue: 0m);

            // EF calls the columns callback to define the table's columns and the constraints
            // callback to add its keys. Both callbacks are cached delegates, so every call reuses
            // the same instances.
            migrationBuilder.CreateTable(
                name: StringLookup.a(137704),
                columns: DelegateCache.Instance.DefineTableColumns,
                constraints: DelegateCache.Instance.ConfigureKeys);

            // The index must come after CreateTable because it refers to a table and column that
            // only exist once the table has been created.
            migrationBuilder.CreateIndex(
                name: StringLookup.a(137698),
                table: StringLookup.a(137704),
                column: StringLookup.a(137713));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down runs only when this migration is reverted and does its work in the reverse
            // direction, starting by dropping a table.
            migrationBuilder.DropTable(
                name: StringLookup.a(137607));

            // The four column drops all target one table; dropping the columns discards whatever
            // values they held.
            migrationBuilder.DropColumn(
                name: StringLookup.a(137601),
                table: StringLookup.a(137625));

            migrationBuilder.DropColumn(
                name: StringLookup.a(137642),
                table: StringLookup.a(137625));

            migrationBuilder.DropColumn(
                name: StringLookup.a(137637),
                table: StringLookup.a(137625));

            migrationBuilder.DropColumn(
                name: StringLookup.a(137655),
                table: StringLookup.a(137625));

            // The two tables must be recreated before the four CreateIndex calls below, since each
            // index names one of these tables.
            migrationBuilder.CreateTable(
                name: StringLookup.a(137805),
                columns: DelegateCache.Instance.DefineColumns,
                constraints: DelegateCache.Instance.AddKeys);

            // This table is created after the previous one, so any foreign key that its
            // constraints callback declares to that table already has a target.
            migrationBuilder.CreateTable(
                name: StringLookup.a(137795),
                columns: DelegateCache.Instance.DefineColumns2,
                constraints: DelegateCache.Instance.AddPrimaryAndForeignKeys);

            // The first two indexes go on the table created first, each on a different column.
            migrationBuilder.CreateIndex(
                name: StringLookup.a(137813),
                table: StringLookup.a(137805),
                column: StringLookup.a(137852));

            migrationBuilder.CreateIndex(
                name: StringLookup.a(137842),
                table: StringLookup.a(137805),
                column: StringLookup.a(137759));

            // The last two indexes go on the second recreated table.
            migrationBuilder.CreateIndex(
                name: StringLookup.a(137751),
                table: StringLookup.a(137795),
                column: StringLookup.a(137783));

            migrationBuilder.CreateIndex(
                name: StringLookup.a(137926),
                table: StringLookup.a(137795),
                column: StringLookup.a(137963));
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Warnings 612 and 618 report use of obsolete members; they are silenced only for this
            // generated model block. The annotation set here is stored on the model as a plain
            // key-value pair.
            modelBuilder.HasAnnotation(StringLookup.a(137983), StringLookup.a(137870));

            // In this first pass, each call declares one entity type by name and configures its
            // properties and keys through a DelegateCache callback.
            modelBuilder.Entity(StringLookup.a(137865), DelegateCache.Instance.ConfigureKeyedEntity);

            modelBuilder.Entity(StringLookup.a(137891), DelegateCache.Instance.ConfigurePricedEntity);

            modelBuilder.Entity(StringLookup.a(138074), DelegateCache.Instance.ConfigureIndexedEntity);

            modelBuilder.Entity(StringLookup.a(138099), DelegateCache.Instance.ConfigureGuidReferenceEntity);

            modelBuilder.Entity(StringLookup.a(138025), DelegateCache.Instance.ConfigureFlaggedEntity);

            modelBuilder.Entity(StringLookup.a(138206), DelegateCache.Instance.ConfigureLargeEntity);

            modelBuilder.Entity(StringLookup.a(138112), DelegateCache.Instance.ConfigureQuantityEntity);

            modelBuilder.Entity(StringLookup.a(136264), DelegateCache.Instance.ConfigureDatedEntity);

            modelBuilder.Entity(StringLookup.a(136318), DelegateCache.Instance.ConfigureCountedEntity);

            modelBuilder.Entity(StringLookup.a(136208), DelegateCache.Instance.ConfigureByteEntity);

            modelBuilder.Entity(StringLookup.a(136388), DelegateCache.Instance.ConfigureCatalogItemEntity);

            modelBuilder.Entity(StringLookup.a(136438), DelegateCache.Instance.ConfigureLinkEntity);

            modelBuilder.Entity(StringLookup.a(136361), DelegateCache.Instance.ConfigureSimpleLookupEntity);

            modelBuilder.Entity(StringLookup.a(136537), DelegateCache.Instance.ConfigureMinimalEntity);

            modelBuilder.Entity(StringLookup.a(136563), DelegateCache.Instance.ConfigurePricedEntity2);

            modelBuilder.Entity(StringLookup.a(136490), DelegateCache.Instance.ConfigureDatedEntity2);

            modelBuilder.Entity(StringLookup.a(136645), DelegateCache.Instance.ConfigureCounterEntity);

            modelBuilder.Entity(StringLookup.a(136703), DelegateCache.Instance.ConfigureDocumentEntity);

            modelBuilder.Entity(StringLookup.a(136601), DelegateCache.Instance.ConfigureFlaggedEntity2);

            modelBuilder.Entity(StringLookup.a(136780), DelegateCache.Instance.ConfigureSequencedEntity);

            modelBuilder.Entity(StringLookup.a(136827), DelegateCache.Instance.ConfigureNumberedEntity);

            modelBuilder.Entity(StringLookup.a(136761), DelegateCache.Instance.ConfigureCodedEntity);

            modelBuilder.Entity(StringLookup.a(136948), DelegateCache.Instance.ConfigureTrackedEntity);

            modelBuilder.Entity(StringLookup.a(136883), DelegateCache.Instance.ConfigureDatedRecordEntity);

            modelBuilder.Entity(StringLookup.a(137074), DelegateCache.Instance.ConfigureStatusEntity);

            // From here on, the names repeat ones declared above. ModelBuilder.Entity with the
            // same name returns the same entity type, so these calls add relationships and owned
            // navigations to existing types instead of creating new ones.
            modelBuilder.Entity(StringLookup.a(137865), DelegateCache.Instance.ConfigureOwnedDetailsNavigation);

            modelBuilder.Entity(StringLookup.a(137891), DelegateCache.Instance.ConfigureSingleRelationship);

            modelBuilder.Entity(StringLookup.a(138074), DelegateCache.Instance.ConfigureRelationships);

            modelBuilder.Entity(StringLookup.a(138099), DelegateCache.Instance.ConfigureRelatedEntities);

            modelBuilder.Entity(StringLookup.a(138025), DelegateCache.Instance.ConfigureOwnedCollections);

            modelBuilder.Entity(StringLookup.a(138206), DelegateCache.Instance.ConfigureFirstEntityOwnedNavigations);

            modelBuilder.Entity(StringLookup.a(138112), DelegateCache.Instance.ConfigureSecondEntityOwnedNavigations);

            modelBuilder.Entity(StringLookup.a(136264), DelegateCache.Instance.ConfigureRequiredForeignKeyRelationships);

            // Relationships are configured only after every entity type exists, so a navigation
            // can point at any type without depending on declaration order.
            modelBuilder.Entity(StringLookup.a(136388), DelegateCache.Instance.ConfigureCascadeRelationships);

            modelBuilder.Entity(StringLookup.a(136438), DelegateCache.Instance.ConfigureRelationshipsWithOwnedChild);

            modelBuilder.Entity(StringLookup.a(136361), DelegateCache.Instance.ConfigureOneToOneRelationship);

            modelBuilder.Entity(StringLookup.a(136537), DelegateCache.Instance.ConfigureOwnedChildNavigation);

            modelBuilder.Entity(StringLookup.a(136563), DelegateCache.Instance.ConfigureMultiRelationshipsAndOwned);

            modelBuilder.Entity(StringLookup.a(136490), DelegateCache.Instance.ConfigureMultipleOwnedNavigations);

            modelBuilder.Entity(StringLookup.a(136645), DelegateCache.Instance.ConfigureSingleOwnedNavigation);

            modelBuilder.Entity(StringLookup.a(136601), DelegateCache.Instance.ConfigureRelationshipsWithOwnedPart);

            modelBuilder.Entity(StringLookup.a(136780), DelegateCache.Instance.ConfigureRelationshipsWithManyToMany);

            modelBuilder.Entity(StringLookup.a(136827), DelegateCache.Instance.ConfigureRequiredRelation);

            modelBuilder.Entity(StringLookup.a(136948), DelegateCache.Instance.ConfigureTwoRequiredRelations);

            // A third round revisits a few of the same types to add navigations that are still
            // missing, such as the inverse side of links configured earlier.
            modelBuilder.Entity(StringLookup.a(138074), DelegateCache.Instance.ConfigureOwnNavigation);

            modelBuilder.Entity(StringLookup.a(138099), DelegateCache.Instance.ConfigureSecondNavigation);

            modelBuilder.Entity(StringLookup.a(136264), DelegateCache.Instance.ConfigureThirdNavigation);

            modelBuilder.Entity(StringLookup.a(136490), DelegateCache.Instance.ConfigureNavigationPair);

            modelBuilder.Entity(StringLookup.a(136601), DelegateCache.Instance.ConfigureFinalNavigation);
#pragma warning restore 612, 618
        }
    }
}
