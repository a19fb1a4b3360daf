/*
 * Defines an Entity Framework Core migration that creates one table named SalesTicketHeader on
 * upgrade and drops it on downgrade. It also supplies the target model that EF compares against
 * when it scaffolds the next migration. Up and Down get the table's column and key definitions
 * through the DefineColumns and DefinePrimaryKey members, so the table's shape is set there rather
 * than inline. BuildTargetModel first sets model-wide annotations. It then configures entity types
 * by their full type name in repeated passes, pairing each name string with a configuration method
 * of this class. The DbContext and Migration attributes tie the class to ConnectorDbContext and
 * give EF the id that orders it among the other migrations.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    [DbContext(typeof(ConnectorDbContext))]
    [Migration("20260609110444_AddSellRestriction")]
    public partial class AddSellRestriction : Migration
    {
        /// <summary>
        /// Runs when the database is upgraded past this migration. It only creates a table and
        /// leaves existing tables alone.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The columns and constraints arguments are delegates: EF calls DefineColumns to build
            // the column set, then hands those columns to DefinePrimaryKey, so any key column has
            // to be one that DefineColumns declares.
            migrationBuilder.CreateTable(
                name: "SalesTicketHeader",
                columns: DefineColumns,
                constraints: DefinePrimaryKey);
        }

        /// <summary>
        /// Reverses Up. A downgrade past this migration removes the table together with every row
        /// in it, so Up and Down must keep naming the same table.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // This string has to match the name in Up exactly, or the downgrade targets a table
            // that Up never created.
            migrationBuilder.DropTable(
                name: "SalesTicketHeader");
        }

        /// <summary>
        /// Gives EF the full model as it stands after this migration. EF diffs the next model
        /// change against this, so any edit here changes what later scaffolded migrations contain.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Model-wide annotations are set before any entity is configured. The identifier limit
            // is (int)short.MaxValue, which is 32767; the cast only widens the value to int.
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.5")
                .HasAnnotation("Relational:MaxIdentifierLength", (int)short.MaxValue)
                .HasAnnotation("Annotation3", false)
                .HasAnnotation("Sqlite:Autoincrement", true);

            // Names each entity by its full type name as a string, so renaming or moving a domain
            // type means updating the string here, or EF treats it as a different entity. The
            // second argument is the method that configures that entity's builder.
            modelBuilder.Entity("Raltefen.Connector.Domain.Abstractions.Entities.WithdrawalMovementReasonEntity", ConfigureSellRestrictionTable);
            modelBuilder.Entity("Raltefen.Connector.Domain.SaleTickets.Hardware.SalesTicketHeader", ConfigureSellRestrictionLinkTable);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity03", ConfigureRequiredStringTable);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity04", ConfigureRestrictionTable);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity05", ConfigureIndexedTable);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity06", ConfigureSmallIndexedTable);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity07", ConfigureFlaggedTable);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity08", ConfigureMinimalTable);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity09", ConfigureDefaultedTable);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity10", ConfigureLargeTable);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity11", ConfigureIndexedAuditTable);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity12", ConfigureSimpleTable);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity13", ConfigureCountedTable);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity14", ConfigureStatusTable);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity15", ConfigureByteTable);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity16", ConfigureAmountTable);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity17", ConfigureSellRestrictionRecords);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity18", ConfigureTimeWindowSlots);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity19", ConfigureRestrictionLinks2);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity20", ConfigureRestrictionReasons);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity21", ConfigureTphRestrictionRoles);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity22", ConfigureGuidPairMappings);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity23", ConfigureFlagMappings);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity24", ConfigureSimpleKeyedTable);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity25", ConfigureDiscriminatedEntries);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity26", ConfigurePricedItems);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity27", ConfigureDatedFlags);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity28", ConfigureNamedCodes);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity29", ConfigureDefaultPriceTable);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity30", ConfigureSequencedEvents);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity31", ConfigureNamedContacts);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity32", ConfigureActivationLinks);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity33", ConfigureAuditedAssociations);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity34", ConfigureTimestampedNotes);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity35", ConfigureLongKeyedLogs);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity36", ConfigureCodeLabels);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity37", ConfigureSimpleCodes);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity38", ConfigureAuditTrail);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity39", ConfigureLongKeyedEntityWithIndexes);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity40", ConfigureLongKeyedTimestampedEntity);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity41", ConfigureStringRequiredEntity);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity42", ConfigureCompositeGuidKeyEntity);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity43", ConfigureLongGuidCompositeKey);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity44", ConfigureDiscriminatedBaseTypeA);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity45", ConfigureDiscriminatedBaseTypeB);
            // This block names each entity exactly once: WithdrawalMovementReasonEntity,
            // SalesTicketHeader, then Entity03 through Entity46. Every name used by the later
            // calls therefore already has a builder configured before they run.
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity46", ConfigureTimeOnlyDerivedType);

            // Calling Entity again with a name already used returns the same entity type rather
            // than a new one, so these callbacks add to what the block above set up. Not every
            // entity reappears; Entity13, Entity14 and Entity15, for example, are configured only
            // in the first block.
            modelBuilder.Entity("Raltefen.Connector.Domain.Abstractions.Entities.WithdrawalMovementReasonEntity", ConfigureRequiredOneToOneOwnedNav);
            modelBuilder.Entity("Raltefen.Connector.Domain.SaleTickets.Hardware.SalesTicketHeader", ConfigureOwnedNavWithForeignKey);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity03", ConfigureOwnedNavOnly);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity04", ConfigureRequiredRelation);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity05", ConfigureMultipleRelations);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity06", ConfigureRelationsWithOwnedNavs);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity07", ConfigureOwnedRelationsWithCollection);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity08", ConfigureOwnedNavigationTrio);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity09", ConfigureRootOwnedNavigations);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity10", ConfigureNestedOwnedNavigations);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity11", ConfigureForeignKeyRelations);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity12", ConfigureOneToOneRelation);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity16", ConfigureMultiOwnedRelations);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity17", ConfigureFourRelations);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity18", ConfigureStatusRelations);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity19", ConfigureLinkedRelations);
            // Entity20 is skipped between Entity19 and Entity21, so it keeps only its first-block
            // configuration from ConfigureRestrictionReasons.
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity21", ConfigureLongKeyRelations);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity22", ConfigureRelationsWithOwned);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity23", ConfigureOneToOneLink);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity24", ConfigureSimpleOwnedNavigation);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity26", ConfigureSplitRelations);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity27", ConfigureRestrictionRelationships);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity29", ConfigureOwnedDetails);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity30", ConfigureRestrictionLinks);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity32", ConfigureRestrictionMappings);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity33", ConfigureSessionLinks);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity35", ConfigureTagLinks);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity37", ConfigureOwnedCredentials);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity39", ConfigureProductLinks);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity42", ConfigureDualRelations);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity43", ConfigureAlternateRelations);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity45", ConfigureVersionedOwners);
            // From here, entities already configured earlier in this block are named a third time.
            // Entity06, for instance, is also configured by ConfigureSmallIndexedTable and
            // ConfigureRelationsWithOwnedNavs, and all three callbacks act on the same entity
            // type.
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity06", ConfigureExtraNavigations);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity07", ConfigureReviewNavigation);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity11", ConfigureAuditNavigation);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity22", ConfigureHistoryNavigation);
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity27", ConfigureArchiveNavigations);
            // The callbacks run in the order written, so where two of them set the same facet of
            // one entity, the later call is the one EF keeps in the snapshot. Reordering these
            // entries can therefore change the model that the next migration is diffed against.
            modelBuilder.Entity("Raltefen.Connector.Domain.Entity32", ConfigureStatusNavigation);
        }
    }
}
