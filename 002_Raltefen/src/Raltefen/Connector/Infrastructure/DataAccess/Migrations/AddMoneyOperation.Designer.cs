#pragma warning disable 219, 612, 618
#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    public partial class AddMoneyOperation : global::Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(global::Microsoft.EntityFrameworkCore.ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder.HasAnnotation(StringLookup.a(218222), StringLookup.a(218209));

            modelBuilder.Entity(StringLookup.a(218232), ColumnDefinitions.Instance.ConfigureKeyedDecimalTable);

            modelBuilder.Entity(StringLookup.a(218129), ColumnDefinitions.Instance.ConfigureNullableGuidIndexTable);

            modelBuilder.Entity(StringLookup.a(218328), ColumnDefinitions.Instance.ConfigureRequiredStringTable);

            modelBuilder.Entity(StringLookup.a(218354), ColumnDefinitions.Instance.ConfigureDetailedRecordTable);

            modelBuilder.Entity(StringLookup.a(218285), ColumnDefinitions.Instance.ConfigureIndexedGuidTable);

            modelBuilder.Entity(StringLookup.a(218459), ColumnDefinitions.Instance.ConfigureBooleanDateTable);

            modelBuilder.Entity(StringLookup.a(218480), ColumnDefinitions.Instance.ConfigureGuidFlagTable);

            modelBuilder.Entity(StringLookup.a(218406), ColumnDefinitions.Instance.ConfigureRequiredNameFlagTable);

            modelBuilder.Entity(StringLookup.a(218591), ColumnDefinitions.Instance.ConfigureLargeRecordTable);

            modelBuilder.Entity(StringLookup.a(218497), ColumnDefinitions.Instance.ConfigureAmountRecordTable);

            modelBuilder.Entity(StringLookup.a(218697), ColumnDefinitions.Instance.ConfigureOptionalLinkTable);

            modelBuilder.Entity(StringLookup.a(218751), ColumnDefinitions.Instance.ConfigureShortRecordTable);

            modelBuilder.Entity(StringLookup.a(218662), ColumnDefinitions.Instance.ConfigureStatusTable);

            modelBuilder.Entity(StringLookup.a(218832), ColumnDefinitions.Instance.ConfigureCodedTable);

            modelBuilder.Entity(StringLookup.a(218754), ColumnDefinitions.Instance.ConfigureByteCodeTable);

            modelBuilder.Entity(StringLookup.a(218806), ColumnDefinitions.Instance.ConfigureTransactionTable);

            modelBuilder.Entity(StringLookup.a(219006), ColumnDefinitions.Instance.ConfigureMoneyOperation);

            modelBuilder.Entity(StringLookup.a(218896), ColumnDefinitions.Instance.ConfigureOperationLink);

            modelBuilder.Entity(StringLookup.a(219075), ColumnDefinitions.Instance.ConfigureReferenceData);

            modelBuilder.Entity(StringLookup.a(219124), ColumnDefinitions.Instance.ConfigureTphBaseEntity);

            modelBuilder.Entity(StringLookup.a(219055), ColumnDefinitions.Instance.ConfigureFlagSet);

            modelBuilder.Entity(StringLookup.a(217183), ColumnDefinitions.Instance.ConfigureCodeEntity);

            modelBuilder.Entity(StringLookup.a(217209), ColumnDefinitions.Instance.ConfigureAmountEntry);

            modelBuilder.Entity(StringLookup.a(217104), ColumnDefinitions.Instance.ConfigureLinkedRecord);

            modelBuilder.Entity(StringLookup.a(217291), ColumnDefinitions.Instance.ConfigureStatusEntry);

            modelBuilder.Entity(StringLookup.a(217317), ColumnDefinitions.Instance.ConfigureAuditLog);

            modelBuilder.Entity(StringLookup.a(217236), ColumnDefinitions.Instance.ConfigureDetailRecord);

            modelBuilder.Entity(StringLookup.a(217422), ColumnDefinitions.Instance.ConfigurePairRecord);

            modelBuilder.Entity(StringLookup.a(217445), ColumnDefinitions.Instance.ConfigureGeneratedPair);

            modelBuilder.Entity(StringLookup.a(217360), ColumnDefinitions.Instance.ConfigureEventLog);

            modelBuilder.Entity(StringLookup.a(217582), ColumnDefinitions.Instance.ConfigureNamedEntry);

            modelBuilder.Entity(StringLookup.a(217517), ColumnDefinitions.Instance.ConfigureTransactionRecord);

            modelBuilder.Entity(StringLookup.a(217704), ColumnDefinitions.Instance.ConfigureTimestampRecord);

            modelBuilder.Entity(StringLookup.a(217643), ColumnDefinitions.Instance.ConfigureScheduleDetail);

            modelBuilder.Entity(StringLookup.a(217833), ColumnDefinitions.Instance.ConfigureDerivedTypeA);

            modelBuilder.Entity(StringLookup.a(217750), ColumnDefinitions.Instance.ConfigureDerivedTypeB);

            modelBuilder.Entity(StringLookup.a(218232), ColumnDefinitions.Instance.ConfigureOwnerRelation);

            modelBuilder.Entity(StringLookup.a(218129), ColumnDefinitions.Instance.ConfigureOwnerRelationSecond);

            modelBuilder.Entity(StringLookup.a(218328), ColumnDefinitions.Instance.ConfigureOwnedThird);

            modelBuilder.Entity(StringLookup.a(218354), ColumnDefinitions.Instance.ConfigureRelationLink);

            modelBuilder.Entity(StringLookup.a(218285), ColumnDefinitions.Instance.ConfigureRootEntity);

            modelBuilder.Entity(StringLookup.a(218459), ColumnDefinitions.Instance.ConfigureSecondaryEntity);

            modelBuilder.Entity(StringLookup.a(218480), ColumnDefinitions.Instance.ConfigureThirdEntity);

            modelBuilder.Entity(StringLookup.a(218406), ColumnDefinitions.Instance.ConfigureFourthEntity);

            modelBuilder.Entity(StringLookup.a(218591), ColumnDefinitions.Instance.ConfigureFifthEntity);

            modelBuilder.Entity(StringLookup.a(218497), ColumnDefinitions.Instance.ConfigureSixthEntity);

            modelBuilder.Entity(StringLookup.a(218697), ColumnDefinitions.Instance.ConfigureSeventhEntity);

            modelBuilder.Entity(StringLookup.a(218751), ColumnDefinitions.Instance.ConfigureOneToOneEntity);

            modelBuilder.Entity(StringLookup.a(218806), ColumnDefinitions.Instance.ConfigureEighthEntity);

            modelBuilder.Entity(StringLookup.a(219006), ColumnDefinitions.Instance.ConfigureNinthEntity);

            modelBuilder.Entity(StringLookup.a(218896), ColumnDefinitions.Instance.ConfigureTenthEntity);

            modelBuilder.Entity(StringLookup.a(219124), ColumnDefinitions.Instance.ConfigureMainEntity);

            modelBuilder.Entity(StringLookup.a(219055), ColumnDefinitions.Instance.ConfigureOneToOneLink);

            modelBuilder.Entity(StringLookup.a(217183), ColumnDefinitions.Instance.ConfigureDetailOwnership);

            modelBuilder.Entity(StringLookup.a(217209), ColumnDefinitions.Instance.ConfigureDetailRelations);

            modelBuilder.Entity(StringLookup.a(217104), ColumnDefinitions.Instance.ConfigureBatchEntity);

            modelBuilder.Entity(StringLookup.a(217291), ColumnDefinitions.Instance.ConfigureSingleOwnership);

            modelBuilder.Entity(StringLookup.a(217317), ColumnDefinitions.Instance.ConfigureSimpleLink);

            modelBuilder.Entity(StringLookup.a(217422), ColumnDefinitions.Instance.ConfigureLinkedOwnerships);

            modelBuilder.Entity(StringLookup.a(217445), ColumnDefinitions.Instance.ConfigureMultiLinks);

            modelBuilder.Entity(StringLookup.a(217360), ColumnDefinitions.Instance.ConfigureRequiredLink);

            modelBuilder.Entity(StringLookup.a(217517), ColumnDefinitions.Instance.ConfigureMultipleRelations);

            modelBuilder.Entity(StringLookup.a(217750), ColumnDefinitions.Instance.ConfigureDualOwnership);

            modelBuilder.Entity(StringLookup.a(218459), ColumnDefinitions.Instance.ConfigureNavigationPairA);

            modelBuilder.Entity(StringLookup.a(218480), ColumnDefinitions.Instance.ConfigureSingleNavigation);

            modelBuilder.Entity(StringLookup.a(218697), ColumnDefinitions.Instance.ConfigureOtherNavigation);

            modelBuilder.Entity(StringLookup.a(217104), ColumnDefinitions.Instance.ConfigureNavigationPair);

            modelBuilder.Entity(StringLookup.a(217422), ColumnDefinitions.Instance.ConfigureLoneNavigation);
#pragma warning restore 612, 618
        }
    }
}
