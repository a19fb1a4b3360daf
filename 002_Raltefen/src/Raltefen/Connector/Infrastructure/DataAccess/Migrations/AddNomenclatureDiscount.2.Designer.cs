using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    public partial class AddNomenclatureDiscount : Migration {
        private sealed partial class CachedDelegates {
            internal void ConfigureDiscountRelations(EntityTypeBuilder a) {
                a.HasOne(StringLookup.a(471901), StringLookup.a(471922)).WithMany().HasForeignKey(StringLookup.a(471818)).OnDelete(DeleteBehavior.ClientCascade).IsRequired();
                a.HasOne(StringLookup.a(471808), StringLookup.a(471867)).WithMany(StringLookup.a(471861)).HasForeignKey(StringLookup.a(472011)).OnDelete(DeleteBehavior.ClientCascade).IsRequired();
                a.OwnsOne(StringLookup.a(472003), StringLookup.a(472052), ConfigureOwnedNavigation52 ?? (ConfigureOwnedNavigation52 = Instance.ConfigureOwnedDatedRecord));
                a.OwnsOne(StringLookup.a(471948), StringLookup.a(471991), ConfigureOwnedNavigation53 ?? (ConfigureOwnedNavigation53 = Instance.ConfigureOwnedNamedRecord));
                a.OwnsOne(StringLookup.a(471984), StringLookup.a(511101), ConfigureOwnedNavigation54 ?? (ConfigureOwnedNavigation54 = Instance.ConfigureOwnedFlaggedRecord));
                a.Navigation(StringLookup.a(471922));
                a.Navigation(StringLookup.a(472052));
                a.Navigation(StringLookup.a(471991)).IsRequired();
                a.Navigation(StringLookup.a(511101)).IsRequired();
                a.Navigation(StringLookup.a(471867));
            }

            internal void ConfigureOwnedDatedRecord(OwnedNavigationBuilder a) {
                a.Property<Guid>(StringLookup.a(511090)).HasColumnType(StringLookup.a(510984));
                a.Property<DateTime?>(StringLookup.a(510981)).HasColumnType(StringLookup.a(510984));
                a.Property<DateTime?>(StringLookup.a(511001)).HasColumnType(StringLookup.a(510984));
                a.Property<string>(StringLookup.a(511017)).IsRequired().HasColumnType(StringLookup.a(510984));
                a.HasKey(StringLookup.a(511090));
                a.ToTable(StringLookup.a(511010));
                a.WithOwner().HasForeignKey(StringLookup.a(511090));
            }

            internal void ConfigureOwnedNamedRecord(OwnedNavigationBuilder a) {
                a.Property<Guid>(StringLookup.a(511034)).HasColumnType(StringLookup.a(511024));
                a.Property<string>(StringLookup.a(511181)).IsRequired().HasColumnType(StringLookup.a(511024));
                a.Property<string>(StringLookup.a(511176)).IsRequired().HasColumnType(StringLookup.a(511024));
                a.HasKey(StringLookup.a(511034));
                a.ToTable(StringLookup.a(511175));
                a.WithOwner().HasForeignKey(StringLookup.a(511034));
            }

            internal void ConfigureOwnedFlaggedRecord(OwnedNavigationBuilder a) {
                a.Property<Guid>(StringLookup.a(511199)).HasColumnType(StringLookup.a(511189));
                a.Property<bool>(StringLookup.a(511214)).HasColumnType(StringLookup.a(511229)).HasColumnName(StringLookup.a(511221));
                a.Property<bool>(StringLookup.a(511134)).HasColumnType(StringLookup.a(511229)).HasColumnName(StringLookup.a(511151));
                a.Property<bool>(StringLookup.a(511162)).HasColumnType(StringLookup.a(511229)).HasColumnName(StringLookup.a(511309));
                a.HasKey(StringLookup.a(511199));
                a.ToTable(StringLookup.a(511322));
                a.WithOwner().HasForeignKey(StringLookup.a(511199));
            }

            internal void ConfigureItemRelations(EntityTypeBuilder a) {
                a.HasOne(StringLookup.a(511314), StringLookup.a(511243)).WithMany().HasForeignKey(StringLookup.a(511235)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                a.HasOne(StringLookup.a(511257), StringLookup.a(511439)).WithMany(StringLookup.a(511430)).HasForeignKey(StringLookup.a(511448)).OnDelete(DeleteBehavior.SetNull);
                a.OwnsOne(StringLookup.a(511441), StringLookup.a(511384), ConfigureOwnedNavigation56 ?? (ConfigureOwnedNavigation56 = Instance.ConfigureOwnedCodedRecord));
                a.Navigation(StringLookup.a(511243));
                a.Navigation(StringLookup.a(511384)).IsRequired();
                a.Navigation(StringLookup.a(511439));
            }

            internal void ConfigureOwnedCodedRecord(OwnedNavigationBuilder a) {
                a.Property<Guid>(StringLookup.a(511381)).HasColumnType(StringLookup.a(511400));
                a.Property<string>(StringLookup.a(511397)).IsRequired().HasColumnType(StringLookup.a(511400));
                a.Property<string>(StringLookup.a(511392)).IsRequired().HasColumnType(StringLookup.a(511400));
                a.HasKey(StringLookup.a(511381));
                a.ToTable(StringLookup.a(511423));
                a.WithOwner().HasForeignKey(StringLookup.a(511381));
            }

            internal void ConfigureNestedOwnedRecords(EntityTypeBuilder a) {
                a.OwnsOne(StringLookup.a(511412), StringLookup.a(511593), ConfigureOwnedNavigation59 ?? (ConfigureOwnedNavigation59 = Instance.ConfigureOwnedItemLevelOne));
                a.OwnsOne(StringLookup.a(511585), StringLookup.a(511528), ConfigureOwnedNavigation60 ?? (ConfigureOwnedNavigation60 = Instance.ConfigureOwnedPriceRecord));
                a.OwnsOne(StringLookup.a(511525), StringLookup.a(511726), ConfigureOwnedNavigation61 ?? (ConfigureOwnedNavigation61 = Instance.ConfigureOwnedFlagsRecord));
                a.Navigation(StringLookup.a(511593)).IsRequired();
                a.Navigation(StringLookup.a(511528)).IsRequired();
                a.Navigation(StringLookup.a(511726)).IsRequired();
            }

            internal void ConfigureOwnedItemLevelOne(OwnedNavigationBuilder a) {
                a.Property<Guid>(StringLookup.a(511719)).HasColumnType(StringLookup.a(511741));
                a.HasKey(StringLookup.a(511719));
                a.ToTable(StringLookup.a(511734));
                a.WithOwner().HasForeignKey(StringLookup.a(511719));
                a.OwnsOne(StringLookup.a(511630), StringLookup.a(511673), ConfigureOwnedNavigation58 ?? (ConfigureOwnedNavigation58 = Instance.ConfigureOwnedItemLevelTwo));
                a.Navigation(StringLookup.a(511673)).IsRequired();
            }

            internal void ConfigureOwnedItemLevelTwo(OwnedNavigationBuilder a) {
                a.Property<Guid>(StringLookup.a(511666)).HasColumnType(StringLookup.a(511811));
                a.Property<string>(StringLookup.a(511836)).IsRequired().HasColumnType(StringLookup.a(511811));
                a.Property<string>(StringLookup.a(511835)).IsRequired().HasColumnType(StringLookup.a(511811));
                a.HasKey(StringLookup.a(511666));
                a.ToTable(StringLookup.a(511830));
                a.WithOwner().HasForeignKey(StringLookup.a(511666));
            }

            internal void ConfigureOwnedPriceRecord(OwnedNavigationBuilder a) {
                a.Property<Guid>(StringLookup.a(511854)).HasColumnType(StringLookup.a(511844));
                a.Property<string>(StringLookup.a(511841)).IsRequired().HasColumnType(StringLookup.a(511844));
                a.Property<string>(StringLookup.a(511868)).IsRequired().HasColumnType(StringLookup.a(511844));
                a.HasKey(StringLookup.a(511854));
                a.ToTable(StringLookup.a(511867));
                a.WithOwner().HasForeignKey(StringLookup.a(511854));
            }

            internal void ConfigureOwnedFlagsRecord(OwnedNavigationBuilder a) {
                a.Property<Guid>(StringLookup.a(511859)).HasColumnType(StringLookup.a(511753));
                a.Property<bool>(StringLookup.a(511746)).HasColumnType(StringLookup.a(511791)).HasColumnName(StringLookup.a(511783));
                a.Property<bool>(StringLookup.a(511950)).HasColumnType(StringLookup.a(511791)).HasColumnName(StringLookup.a(511967));
                a.Property<int?>(StringLookup.a(511978)).HasColumnType(StringLookup.a(511791)).HasColumnName(StringLookup.a(511988));
                a.Property<bool>(StringLookup.a(511900)).HasColumnType(StringLookup.a(511791)).HasColumnName(StringLookup.a(511934));
                a.Property<bool>(StringLookup.a(510046)).HasColumnType(StringLookup.a(511791)).HasColumnName(StringLookup.a(510054));
                a.Property<bool>(StringLookup.a(509964)).HasColumnType(StringLookup.a(511791)).HasColumnName(StringLookup.a(509955));
                a.Property<int>(StringLookup.a(509972)).HasColumnType(StringLookup.a(511791)).HasColumnName(StringLookup.a(509986));
                a.Property<bool>(StringLookup.a(510158)).HasColumnType(StringLookup.a(511791)).HasColumnName(StringLookup.a(510171));
                a.Property<bool>(StringLookup.a(510178)).HasColumnType(StringLookup.a(511791)).HasColumnName(StringLookup.a(510094));
                a.Property<bool>(StringLookup.a(510104)).HasColumnType(StringLookup.a(511791)).HasColumnName(StringLookup.a(510115));
                a.Property<decimal>(StringLookup.a(510280)).HasPrecision(19, 2).HasColumnType(StringLookup.a(511753)).HasColumnName(StringLookup.a(510290));
                a.HasKey(StringLookup.a(511859));
                a.ToTable(StringLookup.a(510330));
                a.WithOwner().HasForeignKey(StringLookup.a(511859));
            }

            internal void ConfigureQuantityRelations(EntityTypeBuilder a) {
                a.OwnsOne(StringLookup.a(510322), StringLookup.a(510240), ConfigureOwnedNavigation63 ?? (ConfigureOwnedNavigation63 = Instance.ConfigureOwnedQuantityRecord));
                a.OwnsOne(StringLookup.a(510266), StringLookup.a(510438), ConfigureOwnedNavigation64 ?? (ConfigureOwnedNavigation64 = Instance.ConfigureOwnedDatedNamedRecord));
                a.OwnsOne(StringLookup.a(510266), StringLookup.a(510456), ConfigureOwnedNavigation65 ?? (ConfigureOwnedNavigation65 = Instance.ConfigureOwnedTimedRecord));
                a.Navigation(StringLookup.a(510240)).IsRequired();
                a.Navigation(StringLookup.a(510438)).IsRequired();
                a.Navigation(StringLookup.a(510456));
            }

            internal void ConfigureOwnedQuantityRecord(OwnedNavigationBuilder a) {
                a.Property<Guid>(StringLookup.a(510350)).HasColumnType(StringLookup.a(510363));
                a.Property<Guid>(StringLookup.a(510356)).HasColumnType(StringLookup.a(510363));
                a.Property<int>(StringLookup.a(510355)).HasColumnType(StringLookup.a(510380));
                a.HasKey(StringLookup.a(510350));
                a.ToTable(StringLookup.a(510372));
                a.WithOwner().HasForeignKey(StringLookup.a(510350));
            }

            internal void ConfigureOwnedDatedNamedRecord(OwnedNavigationBuilder a) {
                a.Property<Guid>(StringLookup.a(510387)).HasColumnType(StringLookup.a(510556));
                a.Property<string>(StringLookup.a(510553)).IsRequired().HasColumnType(StringLookup.a(510556));
                a.Property<DateTime>(StringLookup.a(510574)).HasColumnType(StringLookup.a(510556));
                a.HasKey(StringLookup.a(510387));
                a.ToTable(StringLookup.a(510570));
                a.WithOwner().HasForeignKey(StringLookup.a(510387));
            }

            internal void ConfigureOwnedTimedRecord(OwnedNavigationBuilder a) {
                a.Property<Guid>(StringLookup.a(510585)).HasColumnType(StringLookup.a(510466));
                a.Property<string>(StringLookup.a(510495)).IsRequired().HasColumnType(StringLookup.a(510466));
                a.Property<DateTime>(StringLookup.a(510484)).HasColumnType(StringLookup.a(510466));
                a.HasKey(StringLookup.a(510585));
                a.ToTable(StringLookup.a(510480));
                a.WithOwner().HasForeignKey(StringLookup.a(510585));
            }

            internal void ConfigureSecondaryOwnedRecords(EntityTypeBuilder a) {
                a.OwnsOne(StringLookup.a(510527), StringLookup.a(510699), ConfigureOwnedNavigation67 ?? (ConfigureOwnedNavigation67 = Instance.ConfigureOwnedTimedRecordA));
                a.OwnsOne(StringLookup.a(510527), StringLookup.a(510717), ConfigureOwnedNavigation68 ?? (ConfigureOwnedNavigation68 = Instance.ConfigureOwnedTimedRecordB));
                a.Navigation(StringLookup.a(510699)).IsRequired();
                a.Navigation(StringLookup.a(510717));
            }

            internal void ConfigureOwnedTimedRecordA(OwnedNavigationBuilder a) {
                a.Property<Guid>(StringLookup.a(510707)).HasColumnType(StringLookup.a(510594));
                a.Property<string>(StringLookup.a(510623)).IsRequired().HasColumnType(StringLookup.a(510594));
                a.Property<DateTime>(StringLookup.a(510612)).HasColumnType(StringLookup.a(510594));
                a.HasKey(StringLookup.a(510707));
                a.ToTable(StringLookup.a(510608));
                a.WithOwner().HasForeignKey(StringLookup.a(510707));
            }

            internal void ConfigureOwnedTimedRecordB(OwnedNavigationBuilder a) {
                a.Property<Guid>(StringLookup.a(510629)).HasColumnType(StringLookup.a(510644));
                a.Property<string>(StringLookup.a(510641)).IsRequired().HasColumnType(StringLookup.a(510644));
                a.Property<DateTime>(StringLookup.a(510790)).HasColumnType(StringLookup.a(510644));
                a.HasKey(StringLookup.a(510629));
                a.ToTable(StringLookup.a(510786));
                a.WithOwner().HasForeignKey(StringLookup.a(510629));
            }

            internal void ConfigureCategoryRelations(EntityTypeBuilder a) {
                a.HasOne(StringLookup.a(510807), StringLookup.a(510732)).WithMany().HasForeignKey(StringLookup.a(510724)).OnDelete(DeleteBehavior.ClientCascade).IsRequired();
                a.HasOne(StringLookup.a(510746), StringLookup.a(510772)).WithMany().HasForeignKey(StringLookup.a(510769));
                a.HasOne(StringLookup.a(510920), StringLookup.a(510946)).WithMany().HasForeignKey(StringLookup.a(510975));
                a.Navigation(StringLookup.a(510732));
                a.Navigation(StringLookup.a(510772));
                a.Navigation(StringLookup.a(510946));
            }

            internal void ConfigureOneToOneRelation(EntityTypeBuilder a) {
                a.HasOne(StringLookup.a(510966), StringLookup.a(510895)).WithOne(StringLookup.a(510887)).HasForeignKey(StringLookup.a(510897), StringLookup.a(509048)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                a.Navigation(StringLookup.a(510895));
            }

            internal void ConfigureDiscountLinkRelations(EntityTypeBuilder a) {
                a.HasOne(StringLookup.a(509047), StringLookup.a(508972)).WithMany().HasForeignKey(StringLookup.a(508964)).OnDelete(DeleteBehavior.Restrict).IsRequired();
                a.HasOne(StringLookup.a(508986), StringLookup.a(509157)).WithMany().HasForeignKey(StringLookup.a(509183)).OnDelete(DeleteBehavior.Restrict).IsRequired();
                a.OwnsOne(StringLookup.a(509175), StringLookup.a(509091), ConfigureOwnedNavigation72 ?? (ConfigureOwnedNavigation72 = Instance.ConfigureOwnedDatedRecordA));
                a.OwnsOne(StringLookup.a(509175), StringLookup.a(509109), ConfigureOwnedNavigation73 ?? (ConfigureOwnedNavigation73 = Instance.ConfigureOwnedDatedRecordB));
                a.Navigation(StringLookup.a(508972));
                a.Navigation(StringLookup.a(509157));
                a.Navigation(StringLookup.a(509091)).IsRequired();
                a.Navigation(StringLookup.a(509109));
            }

            internal void ConfigureOwnedDatedRecordA(OwnedNavigationBuilder a) {
                a.Property<Guid>(StringLookup.a(509259)).HasColumnType(StringLookup.a(509264));
                a.Property<string>(StringLookup.a(509293)).IsRequired().HasColumnType(StringLookup.a(509264));
                a.Property<DateTime>(StringLookup.a(509282)).HasColumnType(StringLookup.a(509264));
                a.HasKey(StringLookup.a(509259));
                a.ToTable(StringLookup.a(509310));
                a.WithOwner().HasForeignKey(StringLookup.a(509259));
            }

            internal void ConfigureOwnedDatedRecordB(OwnedNavigationBuilder a) {
                a.Property<Guid>(StringLookup.a(509193)).HasColumnType(StringLookup.a(509230));
                a.Property<string>(StringLookup.a(509227)).IsRequired().HasColumnType(StringLookup.a(509230));
                a.Property<DateTime>(StringLookup.a(509216)).HasColumnType(StringLookup.a(509230));
                a.HasKey(StringLookup.a(509193));
                a.ToTable(StringLookup.a(509244));
                a.WithOwner().HasForeignKey(StringLookup.a(509193));
            }

            internal void ConfigureDiscountOwnerRelations(EntityTypeBuilder a) {
                a.HasOne(StringLookup.a(509383), StringLookup.a(509437)).WithMany().HasForeignKey(StringLookup.a(509426)).OnDelete(DeleteBehavior.SetNull);
                a.HasOne(StringLookup.a(509321), StringLookup.a(509374)).WithMany().HasForeignKey(StringLookup.a(509366)).OnDelete(DeleteBehavior.Restrict).IsRequired();
                a.HasOne(StringLookup.a(509516), StringLookup.a(509542)).WithMany().HasForeignKey(StringLookup.a(509539)).OnDelete(DeleteBehavior.Restrict).IsRequired();
                a.OwnsOne(StringLookup.a(509562), StringLookup.a(509477), ConfigureOwnedNavigation75 ?? (ConfigureOwnedNavigation75 = Instance.ConfigureOwnedCodedRecordB));
                a.Navigation(StringLookup.a(509437));
                a.Navigation(StringLookup.a(509374));
                a.Navigation(StringLookup.a(509477)).IsRequired();
                a.Navigation(StringLookup.a(509542));
            }

            internal void ConfigureOwnedCodedRecordB(OwnedNavigationBuilder a) {
                a.Property<Guid>(StringLookup.a(509502)).HasColumnType(StringLookup.a(509489));
                a.Property<string>(StringLookup.a(509642)).IsRequired().HasColumnType(StringLookup.a(509489));
                a.Property<string>(StringLookup.a(509641)).IsRequired().HasColumnType(StringLookup.a(509489));
                a.HasKey(StringLookup.a(509502));
                a.ToTable(StringLookup.a(509636));
                a.WithOwner().HasForeignKey(StringLookup.a(509502));
            }

            internal void ConfigureOwnedTimedRelations(EntityTypeBuilder a) {
                a.HasOne(StringLookup.a(509657), StringLookup.a(509579)).WithMany().HasForeignKey(StringLookup.a(509596)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                a.OwnsOne(StringLookup.a(509615), StringLookup.a(509787), ConfigureOwnedNavigation77 ?? (ConfigureOwnedNavigation77 = Instance.ConfigureOwnedTimedRecordC));
                a.OwnsOne(StringLookup.a(509615), StringLookup.a(509779), ConfigureOwnedNavigation78 ?? (ConfigureOwnedNavigation78 = Instance.ConfigureOwnedTimedRecordD));
                a.Navigation(StringLookup.a(509787));
                a.Navigation(StringLookup.a(509579));
                a.Navigation(StringLookup.a(509779)).IsRequired();
            }

            internal void ConfigureOwnedTimedRecordC(OwnedNavigationBuilder a) {
                a.Property<Guid>(StringLookup.a(509801)).HasColumnType(StringLookup.a(509808));
                a.Property<string>(StringLookup.a(509709)).IsRequired().HasColumnType(StringLookup.a(509808));
                a.Property<DateTime>(StringLookup.a(509698)).HasColumnType(StringLookup.a(509808));
                a.HasKey(StringLookup.a(509801));
                a.ToTable(StringLookup.a(509726));
                a.WithOwner().HasForeignKey(StringLookup.a(509801));
            }

            internal void ConfigureOwnedTimedRecordD(OwnedNavigationBuilder a) {
                a.Property<Guid>(StringLookup.a(509739)).HasColumnType(StringLookup.a(509746));
                a.Property<string>(StringLookup.a(509903)).IsRequired().HasColumnType(StringLookup.a(509746));
                a.Property<DateTime>(StringLookup.a(509892)).HasColumnType(StringLookup.a(509746));
                a.HasKey(StringLookup.a(509739));
                a.ToTable(StringLookup.a(509888));
                a.WithOwner().HasForeignKey(StringLookup.a(509739));
            }
        }
    }
}
