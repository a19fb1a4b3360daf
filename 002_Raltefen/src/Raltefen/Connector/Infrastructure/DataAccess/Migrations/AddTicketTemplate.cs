/*
 * Adds a TicketTemplate table to the ConnectorDbContext database and records the entity model as
 * it stands after that change. Up builds the table from column and primary-key callbacks on the
 * shared EntityConfigurations singleton, and Down drops it again, so both must name the same
 * table. BuildTargetModel names each entity type by its full type name and passes that type's
 * builder to a callback on the same singleton. It does this once for every type and then again in
 * two later passes for some of the types. EF Core hands back the same entity type when a name is
 * seen again, so the later passes add to what the earlier ones set up.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(ConnectorDbContext))]
    [Migration("20260422085433_AddTicketTemplate")]
    public partial class AddTicketTemplate : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The columns and constraints arguments are method groups. CreateTable first calls
            // CreateColumns with a ColumnsBuilder to get the column set, then hands that set to
            // DefinePrimaryKey through a CreateTableBuilder to declare the key. The shape of the
            // table is therefore decided in those two callbacks, not here. They must describe the
            // same table that the TicketTemplate configuration in BuildTargetModel models. If they
            // differ, the database this migration produces no longer matches the model that EF
            // Core diffs against when the next migration is scaffolded.
            migrationBuilder.CreateTable(
                name: "TicketTemplate",
                columns: EntityConfigurations.Instance.CreateColumns,
                constraints: EntityConfigurations.Instance.DefinePrimaryKey);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down runs when the database is rolled back past this migration, and dropping the
            // table discards every row stored in it. The name must stay identical to the one Up
            // creates, or the rollback targets a table that Up never made.
            migrationBuilder.DropTable(
                name: "TicketTemplate");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.25")
                .HasAnnotation("ModelOption:First", false)
                .HasAnnotation("ModelOption:Second", false)
                .HasAnnotation("Sqlite:Autoincrement", true);

            // First pass: every entity type is named by a full type-name string rather than a CLR
            // type, so this model does not depend on the current domain classes. Each callback
            // receives that type's EntityTypeBuilder and runs at once, so the call order here is
            // the order in which configuration is applied. Every type configured in the later
            // passes is declared in this pass first.
            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Article", EntityConfigurations.Instance.ConfigureDecimalIndexedTable);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Audit", EntityConfigurations.Instance.ConfigureGuidKeyTable);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Check", EntityConfigurations.Instance.ConfigureRequiredStringTable);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.CheckGroup", EntityConfigurations.Instance.ConfigureGuidKeyedEntityWithIndex);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.CheckGroupCurrency", EntityConfigurations.Instance.ConfigureEntityWithFourIndexes);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Client", EntityConfigurations.Instance.ConfigureEntityWithTwoIndexes);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.ClientCIF", EntityConfigurations.Instance.ConfigureEntityWithBoolFlag);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.ClientRegistration", EntityConfigurations.Instance.ConfigureEntityWithOptionalString);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.ConnectorDisplay.DisplayAdvert", EntityConfigurations.Instance.ConfigureLargeEntityWithDefaultInt);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.ConnectorDisplay.DisplayMessage", EntityConfigurations.Instance.ConfigureLargestEntityWithDecimals);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Document.Delivery", EntityConfigurations.Instance.ConfigureEntityWithNullableGuids);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Document.DeliveryAdditionalDetails", EntityConfigurations.Instance.ConfigureEntityWithRequiredString);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Document.Document", EntityConfigurations.Instance.ConfigureEntityWithIntFlag);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Document.DocumentArticle", EntityConfigurations.Instance.ConfigureEntityWithRequiredPair);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Document.DocumentCheck", EntityConfigurations.Instance.ConfigureEntityWithByteField);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Document.PaymentType", EntityConfigurations.Instance.ConfigureEntityWithDecimalAndDate);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Document.PrintData", EntityConfigurations.Instance.ConfigureMainEntity2);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Document.PurchaseOrder", EntityConfigurations.Instance.ConfigureTimeSlotEntity);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Document.PurchaseOrderArticle", EntityConfigurations.Instance.ConfigureLinkedEntity);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Document.StatusChange", EntityConfigurations.Instance.ConfigureStringFieldsEntity);

            // TicketTemplate is the type whose table Up creates. The configuration applied here
            // and the CreateColumns and DefinePrimaryKey callbacks used in Up have to stay in
            // step.
            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Document.TicketTemplate", EntityConfigurations.Instance.ConfigureDiscriminatedEntity);

            // The numbered entity types follow the same pattern. Each one's shape comes entirely
            // from the callback it is given, not from anything in this file.
            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Entity22", EntityConfigurations.Instance.ConfigureGuidPairEntity);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Entity23", EntityConfigurations.Instance.ConfigureFlaggedEntity);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Entity24", EntityConfigurations.Instance.ConfigureSimpleEntity);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Entity25", EntityConfigurations.Instance.ConfigureDecimalAmountEntity);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Entity26", EntityConfigurations.Instance.ConfigureDateStampedEntity);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Entity27", EntityConfigurations.Instance.ConfigureTextEntity);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Entity28", EntityConfigurations.Instance.ConfigureDefaultedDecimalEntity);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Entity29", EntityConfigurations.Instance.ConfigureAuditedEntity);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Entity30", EntityConfigurations.Instance.ConfigureNamedEntity);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Entity31", EntityConfigurations.Instance.ConfigureBoolLinkEntity);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Entity32", EntityConfigurations.Instance.ConfigureOwnedLinkEntity);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Entity33", EntityConfigurations.Instance.ConfigureDatedEntity);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Entity34", EntityConfigurations.Instance.ConfigureSequencedEntity);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Entity35", EntityConfigurations.Instance.ConfigureCodeEntity);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Entity36", EntityConfigurations.Instance.ConfigureKeyValueEntity);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Entity37", EntityConfigurations.Instance.ConfigureHistoryEntity);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Entity38", EntityConfigurations.Instance.ConfigureMainEntity);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Entity39", EntityConfigurations.Instance.ConfigureDatedEntity2);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Entity40", EntityConfigurations.Instance.ConfigureStatusEntity);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Entity41", EntityConfigurations.Instance.ConfigureCompositeKeyLinkEntity);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Entity42", EntityConfigurations.Instance.ConfigureLinkEntity);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Entity43", EntityConfigurations.Instance.ConfigureDerivedTypeA);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Entity44", EntityConfigurations.Instance.ConfigureDerivedTypeB);

            // Second pass: every type here was already declared in the first pass. Entity returns
            // the existing builder for a name it has seen, so each callback extends that type's
            // configuration instead of starting a new type. Because the whole first pass runs
            // before this one, every type named anywhere in the first pass already exists when
            // these callbacks run.
            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Article", EntityConfigurations.Instance.ConfigureOwnedNavigationA);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Audit", EntityConfigurations.Instance.ConfigureNavigationB);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Check", EntityConfigurations.Instance.ConfigureOwnedCContainer);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.CheckGroup", EntityConfigurations.Instance.ConfigureRelatedTypeC);

            // As in the rest of this pass, a type's settings are now split across two callbacks.
            // Someone changing CheckGroupCurrency has to look at both
            // ConfigureEntityWithFourIndexes and this one.
            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.CheckGroupCurrency", EntityConfigurations.Instance.ConfigureRelationships);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Client", EntityConfigurations.Instance.ConfigureRelationshipsF);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.ClientCIF", EntityConfigurations.Instance.ConfigureEntityI);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.ClientRegistration", EntityConfigurations.Instance.ConfigureOwnedContainerK);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.ConnectorDisplay.DisplayAdvert", EntityConfigurations.Instance.ConfigureRootEntity);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.ConnectorDisplay.DisplayMessage", EntityConfigurations.Instance.ConfigureSecondRootEntity);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Document.Delivery", EntityConfigurations.Instance.ConfigureRelationsGroupA);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Document.DeliveryAdditionalDetails", EntityConfigurations.Instance.ConfigureOneToOneRelation);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Document.PaymentType", EntityConfigurations.Instance.ConfigureRelationsGroupB);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Document.PrintData", EntityConfigurations.Instance.ConfigureRelationsGroupC);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Document.PurchaseOrder", EntityConfigurations.Instance.ConfigureRelationsGroupD);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Document.PurchaseOrderArticle", EntityConfigurations.Instance.ConfigureRelationsGroupE);

            // TicketTemplate also gets a second callback, so part of its configuration lives in
            // ConfigureRelationsGroupF and not only in ConfigureDiscriminatedEntity. Both must
            // agree with the table that Up creates.
            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Document.TicketTemplate", EntityConfigurations.Instance.ConfigureRelationsGroupF);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Entity22", EntityConfigurations.Instance.ConfigureRelationsGroupG);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Entity23", EntityConfigurations.Instance.ConfigureOneToOneRelationB);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Entity24", EntityConfigurations.Instance.ConfigureOwnedEntityN);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Entity25", EntityConfigurations.Instance.ConfigureRelationsGroupH);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Entity26", EntityConfigurations.Instance.ConfigureRelationsGroupI);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Entity28", EntityConfigurations.Instance.ConfigureOwnedNavigation);

            // Not every first-pass type comes back here. For example, Entity27, Entity30 and
            // Entity33 are skipped, so their whole configuration comes from their first-pass
            // callback.
            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Entity29", EntityConfigurations.Instance.ConfigureCascadeRelation);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Entity31", EntityConfigurations.Instance.ConfigureRelationsAndOwnedMany);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Entity32", EntityConfigurations.Instance.ConfigureTwoCascadeRelations);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Entity34", EntityConfigurations.Instance.ConfigureCascadeRelationOnly);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Entity36", EntityConfigurations.Instance.ConfigureOneToOneRelation2);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Entity38", EntityConfigurations.Instance.ConfigureThreeRelations);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Entity41", EntityConfigurations.Instance.ConfigureTwoOptionalRelations);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Entity42", EntityConfigurations.Instance.ConfigureTwoOptionalRelationsTwo);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Entity44", EntityConfigurations.Instance.ConfigureOwnedLongRecords);

            // Third pass: a smaller group of types, each of which already appears in both earlier
            // passes. These callbacks therefore run after all first- and second-pass callbacks for
            // every type. Anything they set can rely on what those earlier callbacks defined, and
            // where both set the same thing, this later setting is the one that remains.
            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Client", EntityConfigurations.Instance.ConfigureNavigationsA);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.ClientCIF", EntityConfigurations.Instance.ConfigureNavigationB2);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Document.Delivery", EntityConfigurations.Instance.ConfigureNavigationC);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Entity22", EntityConfigurations.Instance.ConfigureNavigationD);

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Entity26", EntityConfigurations.Instance.ConfigureNavigationsE);

            // This is the last configuration step before the warnings are restored. A new entity
            // type added to the model needs at least a first-pass call above, and any of its
            // later-pass calls must come after that first-pass call.
            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Entity31", EntityConfigurations.Instance.ConfigureNavigationF);
#pragma warning restore 612, 618
        }
    }
}
