using Raltefen.Connector.Infrastructure.DataAccess;
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    [DbContext(typeof(ConnectorDbContext))]
    [Migration("20240816044102_AlterNomenclature")]
    public partial class AlterNomenclature : Migration
    {
        [Serializable]
        private sealed partial class DelegateCache
        {
            internal void ConfigureCatalogItemEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(140754)).HasColumnType(StringLookup.a(140753));
                b.Property<string>(StringLookup.a(140778)).IsRequired().HasColumnType(StringLookup.a(140753));
                b.Property<string>(StringLookup.a(140793)).HasColumnType(StringLookup.a(140753));
                b.Property<string>(StringLookup.a(140785)).IsRequired().HasColumnType(StringLookup.a(140753));
                b.Property<Guid?>(StringLookup.a(140681)).HasColumnType(StringLookup.a(140753));
                b.Property<Guid>(StringLookup.a(140700)).HasColumnType(StringLookup.a(140753));
                b.Property<DateTime>(StringLookup.a(140690)).HasColumnType(StringLookup.a(140753));
                b.Property<bool>(StringLookup.a(140711)).HasColumnType(StringLookup.a(140735));
                b.Property<string>(StringLookup.a(140727)).IsRequired().HasColumnType(StringLookup.a(140753));
                b.Property<decimal>(StringLookup.a(140878)).HasPrecision(19, 2).HasColumnType(StringLookup.a(140753));
                b.Property<decimal>(StringLookup.a(140864)).HasPrecision(19, 2).HasColumnType(StringLookup.a(140753));
                b.Property<Guid>(StringLookup.a(140886)).HasColumnType(StringLookup.a(140753));
                b.Property<decimal?>(StringLookup.a(140881)).HasPrecision(19, 2).HasColumnType(StringLookup.a(140753));

                b.HasKey(StringLookup.a(140754));

                b.HasIndex(StringLookup.a(140681));

                b.HasIndex(StringLookup.a(140700));

                b.HasIndex(StringLookup.a(140886));

                b.ToTable(StringLookup.a(140905), (string)null);
            }

            internal void ConfigureLinkEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(140922)).HasColumnType(StringLookup.a(140921));
                b.Property<int>(StringLookup.a(140914)).HasColumnType(StringLookup.a(140810));
                b.Property<Guid?>(StringLookup.a(140802)).HasColumnType(StringLookup.a(140921));
                b.Property<Guid>(StringLookup.a(140829)).HasColumnType(StringLookup.a(140921));
                b.Property<bool>(StringLookup.a(140819)).HasColumnType(StringLookup.a(140810));

                b.HasKey(StringLookup.a(140922));

                b.HasIndex(StringLookup.a(140802));

                b.HasIndex(StringLookup.a(140829));

                b.ToTable(StringLookup.a(140839), (string)null);
            }

            internal void ConfigureSimpleLookupEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(140852)).HasColumnType(StringLookup.a(141004));
                b.Property<bool>(StringLookup.a(140997)).HasColumnType(StringLookup.a(141013));
                b.Property<bool>(StringLookup.a(141030)).HasColumnType(StringLookup.a(141013));
                b.Property<string>(StringLookup.a(141044)).IsRequired().HasColumnType(StringLookup.a(141004));
                b.Property<Guid>(StringLookup.a(140934)).HasColumnType(StringLookup.a(141004));
                b.Property<string>(StringLookup.a(141146)).IsRequired().HasColumnType(StringLookup.a(141004));

                b.HasKey(StringLookup.a(140852));

                b.ToTable(StringLookup.a(141139), (string)null);
            }

            internal void ConfigureMinimalEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(141306)).HasColumnType(StringLookup.a(141298));
                b.Property<string>(StringLookup.a(141199)).IsRequired().HasColumnType(StringLookup.a(141298));

                b.HasKey(StringLookup.a(141306));

                b.ToTable(StringLookup.a(141187), (string)null);
            }

            internal void ConfigurePricedEntity2(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(141212)).HasColumnType(StringLookup.a(141211));
                b.Property<decimal>(StringLookup.a(141204)).HasPrecision(19, 2).HasColumnType(StringLookup.a(141211));
                b.Property<Guid>(StringLookup.a(141222)).HasColumnType(StringLookup.a(141211));
                b.Property<Guid?>(StringLookup.a(141244)).HasColumnType(StringLookup.a(141211));
                b.Property<Guid>(StringLookup.a(141235)).HasColumnType(StringLookup.a(141211));
                b.Property<bool>(StringLookup.a(139337)).HasColumnType(StringLookup.a(139359));
                b.Property<long>(StringLookup.a(139351)).HasColumnType(StringLookup.a(139359));
                b.Property<Guid>(StringLookup.a(139374)).HasColumnType(StringLookup.a(141211));

                b.HasKey(StringLookup.a(141212));

                b.HasIndex(StringLookup.a(141222));

                b.HasIndex(StringLookup.a(141244));

                b.HasIndex(StringLookup.a(141235));

                b.HasIndex(StringLookup.a(139374));

                b.ToTable(StringLookup.a(139365), (string)null);
            }

            internal void ConfigureDatedEntity2(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(139391)).HasColumnType(StringLookup.a(139386));
                b.Property<Guid>(StringLookup.a(139383)).HasColumnType(StringLookup.a(139386));
                b.Property<bool>(StringLookup.a(139277)).HasColumnType(StringLookup.a(139318));
                b.Property<DateTime?>(StringLookup.a(139550)).HasColumnType(StringLookup.a(139386));

                b.HasKey(StringLookup.a(139391));

                b.HasIndex(StringLookup.a(139383));

                b.ToTable(StringLookup.a(139566), (string)null);
            }

            internal void ConfigureCounterEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(139559)).HasColumnType(StringLookup.a(139577));
                b.Property<int>(StringLookup.a(139570)).HasColumnType(StringLookup.a(139727));
                b.Property<bool>(StringLookup.a(139719)).HasColumnType(StringLookup.a(139727));

                b.HasKey(StringLookup.a(139559));

                b.ToTable(StringLookup.a(139741), (string)null);
            }

            internal void ConfigureDocumentEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(139734)).HasColumnType(StringLookup.a(139733));
                b.Property<string>(StringLookup.a(139758)).IsRequired().HasColumnType(StringLookup.a(139733));
                b.Property<string>(StringLookup.a(139751)).IsRequired().HasColumnType(StringLookup.a(139733));
                b.Property<string>(StringLookup.a(139745)).IsRequired().HasColumnType(StringLookup.a(139733));
                b.Property<DateTime>(StringLookup.a(139766)).HasColumnType(StringLookup.a(139733));

                b.HasKey(StringLookup.a(139734));

                b.ToTable(StringLookup.a(139653), (string)null);
            }

            internal void ConfigureFlaggedEntity2(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(139678)).HasColumnType(StringLookup.a(139677));
                b.Property<Guid>(StringLookup.a(139670)).HasColumnType(StringLookup.a(139677));
                b.Property<bool>(StringLookup.a(139692)).HasColumnType(StringLookup.a(139682));

                b.HasKey(StringLookup.a(139678));

                b.HasIndex(StringLookup.a(139670));

                b.ToTable(StringLookup.a(139706), (string)null);
            }

            internal void ConfigureSequencedEntity(EntityTypeBuilder b)
            {
                b.Property<long>(StringLookup.a(139696)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(139870));
                b.Property<bool>(StringLookup.a(139862)).HasColumnType(StringLookup.a(139870));
                b.Property<Guid>(StringLookup.a(139857)).HasColumnType(StringLookup.a(139881));
                b.Property<Guid>(StringLookup.a(139874)).HasColumnType(StringLookup.a(139881));

                b.HasKey(StringLookup.a(139696));

                b.HasIndex(StringLookup.a(139857));

                b.HasIndex(StringLookup.a(139874));

                b.ToTable(StringLookup.a(139894), (string)null);
            }

            internal void ConfigureNumberedEntity(EntityTypeBuilder b)
            {
                b.Property<long>(StringLookup.a(139804)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(139795));
                b.Property<Guid>(StringLookup.a(139819)).HasColumnType(StringLookup.a(140024));
                b.Property<string>(StringLookup.a(140021)).IsRequired().HasColumnType(StringLookup.a(140024));
                b.Property<long>(StringLookup.a(139918)).HasColumnType(StringLookup.a(139795));

                b.HasKey(StringLookup.a(139804));

                b.HasIndex(StringLookup.a(139819));

                b.ToTable(StringLookup.a(139912), (string)null);
            }

            internal void ConfigureCodedEntity(EntityTypeBuilder b)
            {
                b.Property<long>(StringLookup.a(139928)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(139927));
                b.Property<string>(StringLookup.a(140094)).IsRequired().HasColumnType(StringLookup.a(140090));
                b.Property<string>(StringLookup.a(140087)).IsRequired().HasColumnType(StringLookup.a(140090));

                b.HasKey(StringLookup.a(139928));

                b.ToTable(StringLookup.a(140081), (string)null);
            }

            internal void ConfigureTrackedEntity(EntityTypeBuilder b)
            {
                b.Property<long>(StringLookup.a(140254)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(140253));
                b.Property<Guid>(StringLookup.a(140245)).HasColumnType(StringLookup.a(140267));
                b.Property<Guid>(StringLookup.a(140260)).HasColumnType(StringLookup.a(140267));
                b.Property<string>(StringLookup.a(140282)).IsRequired().HasColumnType(StringLookup.a(140267));
                b.Property<DateTime>(StringLookup.a(140172)).HasColumnType(StringLookup.a(140267));
                b.Property<Guid>(StringLookup.a(140164)).HasColumnType(StringLookup.a(140267));
                b.Property<DateTime?>(StringLookup.a(140189)).HasColumnType(StringLookup.a(140267));
                b.Property<int>(StringLookup.a(140182)).HasColumnType(StringLookup.a(140253));

                b.HasKey(StringLookup.a(140254));

                b.HasIndex(StringLookup.a(140245));

                b.HasIndex(StringLookup.a(140260));

                b.ToTable(StringLookup.a(140179), (string)null);
            }

            internal void ConfigureDatedRecordEntity(EntityTypeBuilder b)
            {
                b.Property<long>(StringLookup.a(140192)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(140223));
                b.Property<DateTime>(StringLookup.a(140215)).HasColumnType(StringLookup.a(146511));
                b.Property<DateTime>(StringLookup.a(146504)).HasColumnType(StringLookup.a(146511));
                b.Property<Guid>(StringLookup.a(146439)).HasColumnType(StringLookup.a(146511));
                b.Property<string>(StringLookup.a(146462)).IsRequired().HasColumnType(StringLookup.a(146511));

                b.HasKey(StringLookup.a(140192));

                b.ToTable(StringLookup.a(146455), (string)null);
            }

            internal void ConfigureStatusEntity(EntityTypeBuilder b)
            {
                b.Property<long>(StringLookup.a(146674)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(146560));
                b.Property<string>(StringLookup.a(146584)).IsRequired().HasColumnType(StringLookup.a(146604));
                b.Property<DateTime>(StringLookup.a(146601)).HasColumnType(StringLookup.a(146604));
                b.Property<DateTime>(StringLookup.a(146593)).HasColumnType(StringLookup.a(146604));
                b.Property<string>(StringLookup.a(146615)).IsRequired().HasColumnType(StringLookup.a(146604));
                b.Property<string>(StringLookup.a(146760)).IsRequired().HasColumnType(StringLookup.a(146604));

                b.HasKey(StringLookup.a(146674));

                b.ToTable(StringLookup.a(146782), (string)null);
            }

            internal void ConfigureOwnedDetailsNavigation(EntityTypeBuilder b)
            {
                b.OwnsOne(StringLookup.a(146798), StringLookup.a(146713), OwnedDetailsAction ?? (OwnedDetailsAction = Instance.ConfigureOwnedDetails));

                b.Navigation(StringLookup.a(146713)).IsRequired();
            }

            internal void ConfigureOwnedDetails(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.a(146706)).HasColumnType(StringLookup.a(146733));
                b1.Property<string>(StringLookup.a(146726)).IsRequired().HasColumnType(StringLookup.a(146733));
                b1.Property<string>(StringLookup.a(146725)).IsRequired().HasColumnType(StringLookup.a(146733));

                b1.HasKey(StringLookup.a(146706));

                b1.ToTable(StringLookup.a(146720));

                b1.WithOwner().HasForeignKey(StringLookup.a(146706));
            }

            internal void ConfigureSingleRelationship(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.a(146749), StringLookup.a(146898)).WithMany().HasForeignKey(StringLookup.a(146922));

                b.Navigation(StringLookup.a(146898));
            }

            internal void ConfigureRelationships(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.a(146912), StringLookup.a(146878)).WithMany().HasForeignKey(StringLookup.a(146870)).OnDelete(DeleteBehavior.ClientCascade).IsRequired();

                b.HasOne(StringLookup.a(147244), StringLookup.a(147399)).WithMany(StringLookup.a(147393)).HasForeignKey(StringLookup.a(147415)).OnDelete(DeleteBehavior.ClientCascade).IsRequired();

                b.OwnsOne(StringLookup.a(147439), StringLookup.a(147328), OwnedPricingAction ?? (OwnedPricingAction = Instance.ConfigureOwnedPricing));

                b.OwnsOne(StringLookup.a(147352), StringLookup.a(145475), OwnedAuditAction ?? (OwnedAuditAction = Instance.ConfigureOwnedAudit));

                b.OwnsOne(StringLookup.a(145417), StringLookup.a(145465), OwnedContactAction ?? (OwnedContactAction = Instance.ConfigureOwnedContact));

                b.Navigation(StringLookup.a(145465));

                b.Navigation(StringLookup.a(146878));

                b.Navigation(StringLookup.a(147328));

                b.Navigation(StringLookup.a(145475)).IsRequired();

                b.Navigation(StringLookup.a(147399));
            }

            internal void ConfigureOwnedPricing(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.a(145610)).HasColumnType(StringLookup.a(145616));
                b1.Property<DateTime?>(StringLookup.a(145645)).HasColumnType(StringLookup.a(145616));
                b1.Property<DateTime?>(StringLookup.a(145633)).HasColumnType(StringLookup.a(145616));
                b1.Property<string>(StringLookup.a(145649)).IsRequired().HasColumnType(StringLookup.a(145616));

                b1.HasKey(StringLookup.a(145610));

                b1.ToTable(StringLookup.a(145546));

                b1.WithOwner().HasForeignKey(StringLookup.a(145610));
            }

            internal void ConfigureOwnedAudit(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.a(145538)).HasColumnType(StringLookup.a(145552));
                b1.Property<string>(StringLookup.a(145581)).IsRequired().HasColumnType(StringLookup.a(145552));
                b1.Property<string>(StringLookup.a(145576)).IsRequired().HasColumnType(StringLookup.a(145552));

                b1.HasKey(StringLookup.a(145538));

                b1.ToTable(StringLookup.a(145575));

                b1.WithOwner().HasForeignKey(StringLookup.a(145538));
            }

            internal void ConfigureOwnedContact(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.a(145599)).HasColumnType(StringLookup.a(145589));
                b1.Property<DateTime?>(StringLookup.a(145742)).HasColumnType(StringLookup.a(145589));
                b1.Property<string>(StringLookup.a(145739)).HasColumnType(StringLookup.a(145589));

                b1.HasKey(StringLookup.a(145599));

                b1.ToTable(StringLookup.a(145733));

                b1.WithOwner().HasForeignKey(StringLookup.a(145599));
            }

            internal void ConfigureRelatedEntities(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.a(145757), StringLookup.a(145778)).WithMany().HasForeignKey(StringLookup.a(145674)).OnDelete(DeleteBehavior.Cascade).IsRequired();

                b.HasOne(StringLookup.a(145664), StringLookup.a(145718)).WithMany(StringLookup.a(145713)).HasForeignKey(StringLookup.a(145859));

                b.OwnsOne(StringLookup.a(145880), StringLookup.a(145795), OwnedStatusAction ?? (OwnedStatusAction = Instance.ConfigureOwnedStatus));

                b.Navigation(StringLookup.a(145778));

                b.Navigation(StringLookup.a(145795)).IsRequired();

                b.Navigation(StringLookup.a(145718));
            }

            internal void ConfigureOwnedStatus(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.a(145820)).HasColumnType(StringLookup.a(145811));
                b1.Property<string>(StringLookup.a(146026)).IsRequired().HasColumnType(StringLookup.a(145811));
                b1.Property<string>(StringLookup.a(146025)).IsRequired().HasColumnType(StringLookup.a(145811));

                b1.HasKey(StringLookup.a(145820));

                b1.ToTable(StringLookup.a(146020));

                b1.WithOwner().HasForeignKey(StringLookup.a(145820));
            }

            internal void ConfigureOwnedCollections(EntityTypeBuilder b)
            {
                b.OwnsOne(StringLookup.a(146045), StringLookup.a(145966), OwnedAddressAction ?? (OwnedAddressAction = Instance.ConfigureOwnedLineItems));

                b.OwnsOne(StringLookup.a(145958), StringLookup.a(146129), OwnedReferenceAction ?? (OwnedReferenceAction = Instance.ConfigureOwnedAuditRecord));

                b.OwnsOne(StringLookup.a(146154), StringLookup.a(146071), OwnedNoteAction ?? (OwnedNoteAction = Instance.ConfigureOwnedFlagsRecord));

                b.Navigation(StringLookup.a(145966)).IsRequired();

                b.Navigation(StringLookup.a(146129)).IsRequired();

                b.Navigation(StringLookup.a(146071)).IsRequired();
            }

            internal void ConfigureOwnedLineItems(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.a(146092)).HasColumnType(StringLookup.a(146082));

                b1.HasKey(StringLookup.a(146092));

                b1.ToTable(StringLookup.a(146111));

                b1.WithOwner().HasForeignKey(StringLookup.a(146092));

                b1.OwnsOne(StringLookup.a(146103), StringLookup.a(146302), OwnedLineItemAction ?? (OwnedLineItemAction = Instance.ConfigureOwnedContactRecord));

                b1.Navigation(StringLookup.a(146302)).IsRequired();
            }
        }
    }
}
