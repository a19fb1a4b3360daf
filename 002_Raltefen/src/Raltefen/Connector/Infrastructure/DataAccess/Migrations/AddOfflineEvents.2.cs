/*
 * Describes the database model as it stands after the AddOfflineEvents migration, built entirely
 * from string entity names and configuration callbacks, so it does not depend on the application's
 * current entity classes. BuildTargetModel fills a ModelBuilder in four steps: model-wide
 * annotations first, then one call per entity to define it, then a second round of calls on a
 * subset of those entities, then a short third round. All names come from StringLookup.Get and all
 * configuration from methods on the shared CachedBuilders.Instance. The order of the rounds is
 * required, because each later round works on entities and relationships that the earlier rounds
 * must already have added.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    public partial class AddOfflineEvents : Migration
    {
        /// <summary>
        /// EF Core uses this method as the target model of the migration, for example when it
        /// compares this model with the current one to work out the next migration. Its result
        /// lives only in the builder passed in.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation(StringLookup.Get(454387), StringLookup.Get(454274))
                .HasAnnotation(StringLookup.Get(454301), false)
                .HasAnnotation(StringLookup.Get(454308), false)
                .HasAnnotation(StringLookup.Get(454478), true);

            // First round: one call per entity name, with no name repeated. Entity(string, Action)
            // finds or adds an entity type by name and hands its builder to the callback. Each
            // callback on CachedBuilders.Instance therefore decides that entity's properties, keys
            // and indexes. Changing a stored detail means changing the callback, not this line.
            modelBuilder.Entity(StringLookup.Get(454490), CachedBuilders.Instance.ConfigureDetailsEntity);
            modelBuilder.Entity(StringLookup.Get(454515), CachedBuilders.Instance.ConfigureLinkEntity);
            modelBuilder.Entity(StringLookup.Get(454458), CachedBuilders.Instance.ConfigureRequiredEntity);
            modelBuilder.Entity(StringLookup.Get(454612), CachedBuilders.Instance.ConfigureMainEntity);
            modelBuilder.Entity(StringLookup.Get(454543), CachedBuilders.Instance.ConfigureTable01);
            modelBuilder.Entity(StringLookup.Get(454589), CachedBuilders.Instance.ConfigureTable02);
            modelBuilder.Entity(StringLookup.Get(452690), CachedBuilders.Instance.ConfigureTable03);
            modelBuilder.Entity(StringLookup.Get(452616), CachedBuilders.Instance.ConfigureTable04);
            modelBuilder.Entity(StringLookup.Get(452641), CachedBuilders.Instance.ConfigureTable05);
            modelBuilder.Entity(StringLookup.Get(452835), CachedBuilders.Instance.ConfigureTable06);
            modelBuilder.Entity(StringLookup.Get(452779), CachedBuilders.Instance.ConfigureTable07);
            modelBuilder.Entity(StringLookup.Get(452929), CachedBuilders.Instance.ConfigureTable08);
            modelBuilder.Entity(StringLookup.Get(452872), CachedBuilders.Instance.ConfigureTable09);
            modelBuilder.Entity(StringLookup.Get(452914), CachedBuilders.Instance.ConfigureTable10);
            modelBuilder.Entity(StringLookup.Get(453092), CachedBuilders.Instance.ConfigureTable11);
            modelBuilder.Entity(StringLookup.Get(453016), CachedBuilders.Instance.ConfigureTable12);
            modelBuilder.Entity(StringLookup.Get(453184), CachedBuilders.Instance.ConfigureTable13);
            modelBuilder.Entity(StringLookup.Get(453234), CachedBuilders.Instance.ConfigureTable14);
            // The string key beside each callback is what ties the two together. If a name is
            // swapped between lines, the wrong configuration would be applied to an entity without
            // any compile error.
            modelBuilder.Entity(StringLookup.Get(453157), CachedBuilders.Instance.ConfigureBasicGuidRecord);
            modelBuilder.Entity(StringLookup.Get(453334), CachedBuilders.Instance.ConfigureDiscriminatedRecord);
            modelBuilder.Entity(StringLookup.Get(453361), CachedBuilders.Instance.ConfigureFlaggedGuidRecord);
            modelBuilder.Entity(StringLookup.Get(453281), CachedBuilders.Instance.ConfigureSimpleGuidRecord);
            modelBuilder.Entity(StringLookup.Get(453467), CachedBuilders.Instance.ConfigureMoneyRecordWithIndexes);
            modelBuilder.Entity(StringLookup.Get(453490), CachedBuilders.Instance.ConfigureNullableDateRecord);
            modelBuilder.Entity(StringLookup.Get(453421), CachedBuilders.Instance.ConfigureIntFlagRecord);
            modelBuilder.Entity(StringLookup.Get(453575), CachedBuilders.Instance.ConfigureGeneratedLongRecord);
            modelBuilder.Entity(StringLookup.Get(453622), CachedBuilders.Instance.ConfigureStringHeavyRecord);
            modelBuilder.Entity(StringLookup.Get(453520), CachedBuilders.Instance.ConfigureGuidIndexedRecord);
            modelBuilder.Entity(StringLookup.Get(451655), CachedBuilders.Instance.ConfigureDualIndexRecord);
            modelBuilder.Entity(StringLookup.Get(451698), CachedBuilders.Instance.ConfigureDateStampedRecord);
            modelBuilder.Entity(StringLookup.Get(451787), CachedBuilders.Instance.ConfigureLongKeyedRecord);
            modelBuilder.Entity(StringLookup.Get(451721), CachedBuilders.Instance.ConfigureTwoStringRecord);
            modelBuilder.Entity(StringLookup.Get(451908), CachedBuilders.Instance.ConfigureGuidPairRecord);
            modelBuilder.Entity(StringLookup.Get(451870), CachedBuilders.Instance.ConfigureLargeAuditRecord);
            modelBuilder.Entity(StringLookup.Get(452033), CachedBuilders.Instance.ConfigureIndexedAuditRecord);
            modelBuilder.Entity(StringLookup.Get(451996), CachedBuilders.Instance.ConfigureDateTimeRecord);
            modelBuilder.Entity(StringLookup.Get(452191), CachedBuilders.Instance.ConfigureTimedStringRecord);
            modelBuilder.Entity(StringLookup.Get(452125), CachedBuilders.Instance.ConfigureCompositeKeyRecord);
            modelBuilder.Entity(StringLookup.Get(452113), CachedBuilders.Instance.ConfigureDerivedTypeA);
            modelBuilder.Entity(StringLookup.Get(452318), CachedBuilders.Instance.ConfigureDerivedTypeB);

            modelBuilder.Entity(StringLookup.Get(454490), CachedBuilders.Instance.ConfigureOwnerWithOwnedOne);
            modelBuilder.Entity(StringLookup.Get(454515), CachedBuilders.Instance.ConfigureSecondOwner);
            modelBuilder.Entity(StringLookup.Get(454458), CachedBuilders.Instance.ConfigureThirdOwner);
            modelBuilder.Entity(StringLookup.Get(454612), CachedBuilders.Instance.ConfigureRelatedRecordLink);
            modelBuilder.Entity(StringLookup.Get(454543), CachedBuilders.Instance.ConfigureMainEntityRelations);
            modelBuilder.Entity(StringLookup.Get(454589), CachedBuilders.Instance.ConfigureSecondEntityRelations);
            modelBuilder.Entity(StringLookup.Get(452690), CachedBuilders.Instance.ConfigureThirdEntityRelations);
            modelBuilder.Entity(StringLookup.Get(452616), CachedBuilders.Instance.ConfigureOwnedCollectionsRoot);
            modelBuilder.Entity(StringLookup.Get(452641), CachedBuilders.Instance.ConfigureOwnedDetailsRoot);
            modelBuilder.Entity(StringLookup.Get(452835), CachedBuilders.Instance.ConfigureOwnedSummaryRoot);
            modelBuilder.Entity(StringLookup.Get(452779), CachedBuilders.Instance.ConfigureReferenceRelations);
            modelBuilder.Entity(StringLookup.Get(452929), CachedBuilders.Instance.ConfigureOneToOneRelation);
            modelBuilder.Entity(StringLookup.Get(453016), CachedBuilders.Instance.ConfigureDependentRelations);
            modelBuilder.Entity(StringLookup.Get(453184), CachedBuilders.Instance.ConfigureLinkedRelations);
            modelBuilder.Entity(StringLookup.Get(453234), CachedBuilders.Instance.ConfigureRootEntity);
            modelBuilder.Entity(StringLookup.Get(453334), CachedBuilders.Instance.ConfigureLinkedEntity);
            modelBuilder.Entity(StringLookup.Get(453361), CachedBuilders.Instance.ConfigureOneToOneRelation2);
            modelBuilder.Entity(StringLookup.Get(453281), CachedBuilders.Instance.ConfigureWrapperEntity);
            modelBuilder.Entity(StringLookup.Get(453467), CachedBuilders.Instance.ConfigureMultiRelationEntity);
            modelBuilder.Entity(StringLookup.Get(453490), CachedBuilders.Instance.ConfigureCompositeRootEntity);
            modelBuilder.Entity(StringLookup.Get(453421), CachedBuilders.Instance.ConfigureSingleOwnedEntity);
            modelBuilder.Entity(StringLookup.Get(453575), CachedBuilders.Instance.ConfigureSimpleRelation);
            modelBuilder.Entity(StringLookup.Get(453520), CachedBuilders.Instance.ConfigureRelatedRootEntity);
            modelBuilder.Entity(StringLookup.Get(451655), CachedBuilders.Instance.ConfigureDualRelationEntity);
            modelBuilder.Entity(StringLookup.Get(451787), CachedBuilders.Instance.ConfigureDependentRelation);
            modelBuilder.Entity(StringLookup.Get(451908), CachedBuilders.Instance.ConfigureOneToOneOwnedEntity);
            modelBuilder.Entity(StringLookup.Get(452033), CachedBuilders.Instance.ConfigureTripleRelationEntity);
            modelBuilder.Entity(StringLookup.Get(452125), CachedBuilders.Instance.ConfigureAuditRelations);
            modelBuilder.Entity(StringLookup.Get(452318), CachedBuilders.Instance.ConfigureDoubleOwnedEntity);

            // Third round: five entities, each already set up in both earlier rounds. It comes
            // last because configuring a navigation by name fails in EF Core unless a relationship
            // has already created that navigation.
            modelBuilder.Entity(StringLookup.Get(454589), CachedBuilders.Instance.ConfigureNavigationsA);
            modelBuilder.Entity(StringLookup.Get(452690), CachedBuilders.Instance.ConfigureNavigationOnly);
            modelBuilder.Entity(StringLookup.Get(452779), CachedBuilders.Instance.ConfigureNavigationSingle);
            modelBuilder.Entity(StringLookup.Get(453490), CachedBuilders.Instance.ConfigureNavigationPair);
            // Moving any call in this round above the second round would likely make model
            // building throw. The same applies to moving a second-round call above the first-round
            // call for its entity.
            modelBuilder.Entity(StringLookup.Get(453520), CachedBuilders.Instance.ConfigureNavigationTail);
#pragma warning restore 612, 618
        }
    }
}
