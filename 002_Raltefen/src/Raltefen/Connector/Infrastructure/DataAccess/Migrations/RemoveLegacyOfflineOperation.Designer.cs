using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1861
#pragma warning disable 219, 612, 618
#pragma warning disable CS0168 // Unused variable
#pragma warning disable CS0219 // Unused variable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    public partial class RemoveLegacyOfflineOperation : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation(StringLookup.a(621156), StringLookup.a(621175))
                .HasAnnotation(StringLookup.a(621070), false)
                .HasAnnotation(StringLookup.a(621081), false)
                .HasAnnotation(StringLookup.a(621091), true);

            modelBuilder.Entity(StringLookup.a(621263), OwnedTypeConfigurations.Instance.ConfigureGuidDecimalEntity);

            modelBuilder.Entity(StringLookup.a(621284), OwnedTypeConfigurations.Instance.ConfigureGuidIntNullableIndexEntity);

            modelBuilder.Entity(StringLookup.a(621231), OwnedTypeConfigurations.Instance.ConfigureGuidRequiredStringEntity);

            modelBuilder.Entity(StringLookup.a(621385), OwnedTypeConfigurations.Instance.ConfigureDateTimeDecimalEntity);

            modelBuilder.Entity(StringLookup.a(621408), OwnedTypeConfigurations.Instance.ConfigureMultiIndexGuidEntity);

            modelBuilder.Entity(StringLookup.a(621358), OwnedTypeConfigurations.Instance.ConfigureNullableDateTimeIndexEntity);

            modelBuilder.Entity(StringLookup.a(621511), OwnedTypeConfigurations.Instance.ConfigureBoolGuidIndexEntity);

            modelBuilder.Entity(StringLookup.a(621565), OwnedTypeConfigurations.Instance.ConfigureBoolIntRequiredStringEntity);

            modelBuilder.Entity(StringLookup.a(621458), OwnedTypeConfigurations.Instance.ConfigureDefaultValueGuidEntity);

            modelBuilder.Entity(StringLookup.a(619604), OwnedTypeConfigurations.Instance.ConfigureLargeDecimalGuidEntity);

            modelBuilder.Entity(StringLookup.a(619548), OwnedTypeConfigurations.Instance.ConfigureNullableGuidIndexEntity);

            modelBuilder.Entity(StringLookup.a(619570), OwnedTypeConfigurations.Instance.ConfigureSmallGuidEntity);

            modelBuilder.Entity(StringLookup.a(619773), OwnedTypeConfigurations.Instance.ConfigureBoolIntStringPairEntity);

            modelBuilder.Entity(StringLookup.a(619687), OwnedTypeConfigurations.Instance.ConfigureBoolIntStringEntity);

            modelBuilder.Entity(StringLookup.a(619865), OwnedTypeConfigurations.Instance.ConfigureByteGuidStringEntity);

            modelBuilder.Entity(StringLookup.a(619789), OwnedTypeConfigurations.Instance.ConfigureGuidIndexedStringEntity);

            modelBuilder.Entity(StringLookup.a(619829), OwnedTypeConfigurations.Instance.ConfigureWideEntity);

            modelBuilder.Entity(StringLookup.a(620007), OwnedTypeConfigurations.Instance.ConfigureTimeSlotEntity);

            modelBuilder.Entity(StringLookup.a(619921), OwnedTypeConfigurations.Instance.ConfigureNamedIntEntity);

            modelBuilder.Entity(StringLookup.a(620096), OwnedTypeConfigurations.Instance.ConfigureSimpleKeyedEntity);

            modelBuilder.Entity(StringLookup.a(620149), OwnedTypeConfigurations.Instance.ConfigureStringDiscriminatedEntity);

            modelBuilder.Entity(StringLookup.a(620076), OwnedTypeConfigurations.Instance.ConfigureGuidReferenceEntity);

            modelBuilder.Entity(StringLookup.a(620224), OwnedTypeConfigurations.Instance.ConfigureFlaggedEntity);

            modelBuilder.Entity(StringLookup.a(620272), OwnedTypeConfigurations.Instance.ConfigureMinimalEntity);

            modelBuilder.Entity(StringLookup.a(620202), OwnedTypeConfigurations.Instance.ConfigureIntDiscriminatedEntity);

            modelBuilder.Entity(StringLookup.a(620392), OwnedTypeConfigurations.Instance.ConfigureDecimalEntity);

            modelBuilder.Entity(StringLookup.a(620291), OwnedTypeConfigurations.Instance.ConfigureNullableLongEntity);

            modelBuilder.Entity(StringLookup.a(620346), OwnedTypeConfigurations.Instance.ConfigureStringEntity);

            modelBuilder.Entity(StringLookup.a(620522), OwnedTypeConfigurations.Instance.ConfigureDefaultValueEntity);

            modelBuilder.Entity(StringLookup.a(620420), OwnedTypeConfigurations.Instance.ConfigureGeneratedLongEntity);

            modelBuilder.Entity(StringLookup.a(620471), OwnedTypeConfigurations.Instance.ConfigureStringPairEntity);

            modelBuilder.Entity(StringLookup.a(618577), OwnedTypeConfigurations.Instance.ConfigureBoolLinkEntity);

            modelBuilder.Entity(StringLookup.a(618500), OwnedTypeConfigurations.Instance.ConfigureGeneratedKeyLinkEntity);

            modelBuilder.Entity(StringLookup.a(618547), OwnedTypeConfigurations.Instance.ConfigureTimestampedEntity);

            modelBuilder.Entity(StringLookup.a(618632), OwnedTypeConfigurations.Instance.ConfigureLongKeyEntity);

            modelBuilder.Entity(StringLookup.a(618822), OwnedTypeConfigurations.Instance.ConfigureTwoStringEntity);

            modelBuilder.Entity(StringLookup.a(618757), OwnedTypeConfigurations.Instance.ConfigureSimpleGuidEntity);

            modelBuilder.Entity(StringLookup.a(618975), OwnedTypeConfigurations.Instance.ConfigureAuditedEntity);

            modelBuilder.Entity(StringLookup.a(618910), OwnedTypeConfigurations.Instance.ConfigureIdentifiedEntity);

            modelBuilder.Entity(StringLookup.a(619073), OwnedTypeConfigurations.Instance.ConfigureLongKeyedEntity);

            modelBuilder.Entity(StringLookup.a(619039), OwnedTypeConfigurations.Instance.ConfigureGuidCompositeKeyIndexedEntity);

            modelBuilder.Entity(StringLookup.a(619027), OwnedTypeConfigurations.Instance.ConfigureLongGuidCompositeKeyIndexedEntity);

            modelBuilder.Entity(StringLookup.a(619040), OwnedTypeConfigurations.Instance.ConfigureDiscriminatedDerivedEntityA);

            modelBuilder.Entity(StringLookup.a(619217), OwnedTypeConfigurations.Instance.ConfigureDiscriminatedDerivedEntityB);

            modelBuilder.Entity(StringLookup.a(619167), OwnedTypeConfigurations.Instance.ConfigureTimeOnlyDiscriminatedEntity);

            modelBuilder.Entity(StringLookup.a(621263), OwnedTypeConfigurations.Instance.ConfigureOwnedAddressRelation);

            modelBuilder.Entity(StringLookup.a(621284), OwnedTypeConfigurations.Instance.ConfigureOwnedSecondaryRelation);

            modelBuilder.Entity(StringLookup.a(621231), OwnedTypeConfigurations.Instance.ConfigureOwnedTertiaryRelation);

            modelBuilder.Entity(StringLookup.a(621385), OwnedTypeConfigurations.Instance.ConfigureSingleRelation);

            modelBuilder.Entity(StringLookup.a(621408), OwnedTypeConfigurations.Instance.ConfigureMultiRelationEntity);

            modelBuilder.Entity(StringLookup.a(621358), OwnedTypeConfigurations.Instance.ConfigureRelationsWithOwnedEntities);

            modelBuilder.Entity(StringLookup.a(621511), OwnedTypeConfigurations.Instance.ConfigureRelationWithOwnedGuidStrings);

            modelBuilder.Entity(StringLookup.a(621565), OwnedTypeConfigurations.Instance.ConfigureOwnedNavigationsGroup);

            modelBuilder.Entity(StringLookup.a(621458), OwnedTypeConfigurations.Instance.ConfigureOwnedNavigationsGroupB);

            modelBuilder.Entity(StringLookup.a(619604), OwnedTypeConfigurations.Instance.ConfigureOwnedNavigations);

            modelBuilder.Entity(StringLookup.a(619548), OwnedTypeConfigurations.Instance.ConfigureRelationsGroupA);

            modelBuilder.Entity(StringLookup.a(619570), OwnedTypeConfigurations.Instance.ConfigureOneToOneRelation);

            modelBuilder.Entity(StringLookup.a(619789), OwnedTypeConfigurations.Instance.ConfigureRelationsGroupB);

            modelBuilder.Entity(StringLookup.a(619829), OwnedTypeConfigurations.Instance.ConfigureRelationsGroupC);

            modelBuilder.Entity(StringLookup.a(620007), OwnedTypeConfigurations.Instance.ConfigureRelationsGroupD);

            modelBuilder.Entity(StringLookup.a(619921), OwnedTypeConfigurations.Instance.ConfigureRelationsGroupE);

            modelBuilder.Entity(StringLookup.a(620149), OwnedTypeConfigurations.Instance.ConfigureRelationsGroupF);

            modelBuilder.Entity(StringLookup.a(620076), OwnedTypeConfigurations.Instance.ConfigureRelationsGroupG);

            modelBuilder.Entity(StringLookup.a(620224), OwnedTypeConfigurations.Instance.ConfigureOneToOneRelationB);

            modelBuilder.Entity(StringLookup.a(620272), OwnedTypeConfigurations.Instance.ConfigureOwnedNavigationB);

            modelBuilder.Entity(StringLookup.a(620392), OwnedTypeConfigurations.Instance.ConfigureRelationsGroupH);

            modelBuilder.Entity(StringLookup.a(620291), OwnedTypeConfigurations.Instance.ConfigureRootEntityRelations);

            modelBuilder.Entity(StringLookup.a(620522), OwnedTypeConfigurations.Instance.ConfigureRootOwnership);

            modelBuilder.Entity(StringLookup.a(620420), OwnedTypeConfigurations.Instance.ConfigureRequiredRelation);

            modelBuilder.Entity(StringLookup.a(618577), OwnedTypeConfigurations.Instance.ConfigureCompositeOwnership);

            modelBuilder.Entity(StringLookup.a(618500), OwnedTypeConfigurations.Instance.ConfigureDualRelations);

            modelBuilder.Entity(StringLookup.a(618632), OwnedTypeConfigurations.Instance.ConfigureSingleRelation2);

            modelBuilder.Entity(StringLookup.a(618757), OwnedTypeConfigurations.Instance.ConfigureOneToOneOwnership);

            modelBuilder.Entity(StringLookup.a(619039), OwnedTypeConfigurations.Instance.ConfigureOptionalRelations);

            modelBuilder.Entity(StringLookup.a(619027), OwnedTypeConfigurations.Instance.ConfigureSecondaryRelations);

            modelBuilder.Entity(StringLookup.a(619217), OwnedTypeConfigurations.Instance.ConfigureValueOwnerships);

            modelBuilder.Entity(StringLookup.a(621358), OwnedTypeConfigurations.Instance.ConfigureNavigationPairAlt);

            modelBuilder.Entity(StringLookup.a(621511), OwnedTypeConfigurations.Instance.ConfigureNavigationOne);

            modelBuilder.Entity(StringLookup.a(619548), OwnedTypeConfigurations.Instance.ConfigureNavigationTwo);

            modelBuilder.Entity(StringLookup.a(620076), OwnedTypeConfigurations.Instance.ConfigureNavigationThree);

            modelBuilder.Entity(StringLookup.a(620291), OwnedTypeConfigurations.Instance.ConfigureNavigationPair);

            modelBuilder.Entity(StringLookup.a(618577), OwnedTypeConfigurations.Instance.ConfigureNavigationFour);
#pragma warning restore 612, 618
        }
    }
}
