#pragma warning disable 1591

using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    public partial class AddSellRestriction : Migration
    {
        private sealed partial class CallbackCache
        {
            internal void ConfigureLongKeyedEntityWithIndexes(EntityTypeBuilder b)
            {
                b.Property<long>(StringLookup.a(568697))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringLookup.a(568692));

                b.Property<Guid?>(StringLookup.a(568588))
                    .HasColumnType(StringLookup.a(568578));

                b.Property<Guid>(StringLookup.a(568607))
                    .HasColumnType(StringLookup.a(568578));

                b.Property<string>(StringLookup.a(568597))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(568578));

                b.Property<DateTime>(StringLookup.a(568615))
                    .HasColumnType(StringLookup.a(568578));

                b.Property<Guid?>(StringLookup.a(568639))
                    .HasColumnType(StringLookup.a(568578));

                b.Property<Guid>(StringLookup.a(568627))
                    .HasColumnType(StringLookup.a(568578));

                b.Property<DateTime?>(StringLookup.a(568776))
                    .HasColumnType(StringLookup.a(568578));

                b.Property<int>(StringLookup.a(568773))
                    .HasColumnType(StringLookup.a(568692));

                b.HasKey(StringLookup.a(568697));

                b.HasIndex(StringLookup.a(568588));

                b.HasIndex(StringLookup.a(568607));

                b.HasIndex(StringLookup.a(568639));

                b.ToTable(StringLookup.a(568798), (string)null);
            }

            internal void ConfigureLongKeyedTimestampedEntity(EntityTypeBuilder b)
            {
                b.Property<long>(StringLookup.a(568815))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringLookup.a(568810));

                b.Property<DateTime>(StringLookup.a(568802))
                    .HasColumnType(StringLookup.a(568826));

                b.Property<DateTime>(StringLookup.a(568823))
                    .HasColumnType(StringLookup.a(568826));

                b.Property<Guid>(StringLookup.a(568717))
                    .HasColumnType(StringLookup.a(568826));

                b.Property<string>(StringLookup.a(568708))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(568826));

                b.HasKey(StringLookup.a(568815));

                b.ToTable(StringLookup.a(568734), (string)null);
            }

            internal void ConfigureStringRequiredEntity(EntityTypeBuilder b)
            {
                b.Property<long>(StringLookup.a(568723))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringLookup.a(568750));

                b.Property<string>(StringLookup.a(568742))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(568762));

                b.Property<DateTime>(StringLookup.a(568759))
                    .HasColumnType(StringLookup.a(568762));

                b.Property<DateTime>(StringLookup.a(568911))
                    .HasColumnType(StringLookup.a(568762));

                b.Property<string>(StringLookup.a(568901))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(568762));

                b.Property<string>(StringLookup.a(568918))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(568762));

                b.HasKey(StringLookup.a(568723));

                b.ToTable(StringLookup.a(568940), (string)null);
            }

            internal void ConfigureCompositeGuidKeyEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(568956))
                    .HasColumnType(StringLookup.a(568944));

                b.Property<Guid>(StringLookup.a(568845))
                    .HasColumnType(StringLookup.a(568944));

                b.HasKey(StringLookup.a(568956), StringLookup.a(568845));

                b.HasIndex(StringLookup.a(568845));

                b.ToTable(StringLookup.a(568836));
            }

            internal void ConfigureLongGuidCompositeKey(EntityTypeBuilder b)
            {
                b.Property<long>(StringLookup.a(568856))
                    .HasColumnType(StringLookup.a(568848));

                b.Property<Guid>(StringLookup.a(568872))
                    .HasColumnType(StringLookup.a(568864));

                b.HasKey(StringLookup.a(568856), StringLookup.a(568872));

                b.HasIndex(StringLookup.a(568872));

                b.ToTable(StringLookup.a(568893));
            }

            internal void ConfigureDiscriminatedBaseTypeA(EntityTypeBuilder b)
            {
                b.HasBaseType(StringLookup.a(569034));

                b.ToTable(StringLookup.a(569061), (string)null);

                b.HasDiscriminator().HasValue(StringLookup.a(569087));
            }

            internal void ConfigureDiscriminatedBaseTypeB(EntityTypeBuilder b)
            {
                b.HasBaseType(StringLookup.a(569074));

                b.ToTable(StringLookup.a(569005), (string)null);

                b.HasDiscriminator().HasValue(StringLookup.a(568999));
            }

            internal void ConfigureTimeOnlyDerivedType(EntityTypeBuilder b)
            {
                b.HasBaseType(StringLookup.a(569019));

                b.Property<Guid>(StringLookup.a(569209))
                    .HasColumnType(StringLookup.a(569100));

                b.Property<TimeOnly>(StringLookup.a(569097))
                    .HasColumnType(StringLookup.a(569100));

                b.Property<TimeOnly>(StringLookup.a(569089))
                    .HasColumnType(StringLookup.a(569100));

                b.ToTable(StringLookup.a(569111), (string)null);

                b.HasDiscriminator().HasValue(0);
            }

            internal void ConfigureRequiredOneToOneOwnedNav(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.a(569127), StringLookup.a(569308))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(569300))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                b.OwnsOne(StringLookup.a(569322), StringLookup.a(569237),
                    AxOwnedConfigCallback ??= new Action<OwnedNavigationBuilder>(Instance.ConfigureOwnedGuidStringPair));

                b.Navigation(StringLookup.a(569308));

                b.Navigation(StringLookup.a(569237))
                    .IsRequired();
            }

            internal void ConfigureOwnedGuidStringPair(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.a(569262))
                    .HasColumnType(StringLookup.a(569252));

                b1.Property<string>(StringLookup.a(569249))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(569252));

                b1.Property<string>(StringLookup.a(569276))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(569252));

                b1.HasKey(StringLookup.a(569262));

                b1.ToTable(StringLookup.a(569275));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(569262));
            }

            internal void ConfigureOwnedNavWithForeignKey(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.a(569267), StringLookup.a(567400))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(567392));

                b.OwnsOne(StringLookup.a(567414), StringLookup.a(567329),
                    AzOwnedConfigCallback ??= new Action<OwnedNavigationBuilder>(Instance.ConfigureOwnedGuidStringPairB));

                b.Navigation(StringLookup.a(567400));

                b.Navigation(StringLookup.a(567329))
                    .IsRequired();
            }

            internal void ConfigureOwnedGuidStringPairB(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.a(567354))
                    .HasColumnType(StringLookup.a(567490));

                b1.Property<string>(StringLookup.a(567519))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(567490));

                b1.Property<string>(StringLookup.a(567514))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(567490));

                b1.HasKey(StringLookup.a(567354));

                b1.ToTable(StringLookup.a(567513));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(567354));
            }

            internal void ConfigureOwnedNavOnly(EntityTypeBuilder b)
            {
                b.OwnsOne(StringLookup.a(567523), StringLookup.a(567466),
                    BbOwnedConfigCallback ??= new Action<OwnedNavigationBuilder>(Instance.ConfigureOwnedGuidStrings));

                b.Navigation(StringLookup.a(567466))
                    .IsRequired();
            }

            internal void ConfigureOwnedGuidStrings(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.a(567463))
                    .HasColumnType(StringLookup.a(567486));

                b1.Property<string>(StringLookup.a(567483))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(567486));

                b1.Property<string>(StringLookup.a(567478))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(567486));

                b1.HasKey(StringLookup.a(567463));

                b1.ToTable(StringLookup.a(567477));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(567463));
            }

            internal void ConfigureRequiredRelation(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.a(567630), StringLookup.a(567655))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(567679))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringLookup.a(567655));
            }

            internal void ConfigureMultipleRelations(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.a(567669), StringLookup.a(567594))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(567586));

                b.HasOne(StringLookup.a(567608), StringLookup.a(567763))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(567789))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringLookup.a(567781), StringLookup.a(567706))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(567698))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringLookup.a(567720), StringLookup.a(567902))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(567895))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.OwnsOne(StringLookup.a(567914), StringLookup.a(567832),
                    BeOwnedConfigCallback ??= new Action<OwnedNavigationBuilder>(Instance.ConfigureOwnedGuidIntPair));

                b.OwnsOne(StringLookup.a(567850), StringLookup.a(568022),
                    BfOwnedConfigCallback ??= new Action<OwnedNavigationBuilder>(Instance.ConfigureOwnedGuidDateTime));

                b.Navigation(StringLookup.a(567594));

                b.Navigation(StringLookup.a(567832));

                b.Navigation(StringLookup.a(567763));

                b.Navigation(StringLookup.a(567706));

                b.Navigation(StringLookup.a(568022))
                    .IsRequired();

                b.Navigation(StringLookup.a(567902));
            }

            internal void ConfigureOwnedGuidIntPair(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.a(568019))
                    .HasColumnType(StringLookup.a(568062));

                b1.Property<Guid>(StringLookup.a(568059))
                    .HasColumnType(StringLookup.a(568062));

                b1.Property<int>(StringLookup.a(568054))
                    .HasColumnType(StringLookup.a(568051));

                b1.HasKey(StringLookup.a(568019));

                b1.ToTable(StringLookup.a(567947));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(568019));
            }

            internal void ConfigureOwnedGuidDateTime(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.a(567960))
                    .HasColumnType(StringLookup.a(567975));

                b1.Property<string>(StringLookup.a(567968))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(567975));

                b1.Property<DateTime>(StringLookup.a(567993))
                    .HasColumnType(StringLookup.a(567975));

                b1.HasKey(StringLookup.a(567960));

                b1.ToTable(StringLookup.a(567989));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(567960));
            }

            internal void ConfigureRelationsWithOwnedNavs(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.a(568130), StringLookup.a(568187))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(568179))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                b.HasOne(StringLookup.a(568073), StringLookup.a(568096))
                    .WithMany(StringLookup.a(568122))
                    .HasForeignKey(StringLookup.a(568112))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                b.OwnsOne(StringLookup.a(568264), StringLookup.a(568317),
                    BhOwnedConfigCallback ??= new Action<OwnedNavigationBuilder>(Instance.ConfigureOwnedNullableDates));

                b.OwnsOne(StringLookup.a(568309), StringLookup.a(568252),
                    BiOwnedConfigCallback ??= new Action<OwnedNavigationBuilder>(Instance.ConfigureOwnedGuidStringsC));

                b.OwnsOne(StringLookup.a(568249), StringLookup.a(566370),
                    BjOwnedConfigCallback ??= new Action<OwnedNavigationBuilder>(Instance.ConfigureOwnedFlagColumns));

                b.Navigation(StringLookup.a(568187));

                b.Navigation(StringLookup.a(568317));

                b.Navigation(StringLookup.a(568252))
                    .IsRequired();

                b.Navigation(StringLookup.a(566370))
                    .IsRequired();

                b.Navigation(StringLookup.a(568096));
            }

            internal void ConfigureOwnedNullableDates(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.a(566395))
                    .HasColumnType(StringLookup.a(566385));

                b1.Property<DateTime?>(StringLookup.a(566282))
                    .HasColumnType(StringLookup.a(566385));

                b1.Property<DateTime?>(StringLookup.a(566302))
                    .HasColumnType(StringLookup.a(566385));

                b1.Property<string>(StringLookup.a(566318))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(566385));

                b1.HasKey(StringLookup.a(566395));

                b1.ToTable(StringLookup.a(566315));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(566395));
            }

            internal void ConfigureOwnedGuidStringsC(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.a(566307))
                    .HasColumnType(StringLookup.a(566329));

                b1.Property<string>(StringLookup.a(566322))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(566329));

                b1.Property<string>(StringLookup.a(566321))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(566329));

                b1.HasKey(StringLookup.a(566307));

                b1.ToTable(StringLookup.a(566476));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(566307));
            }

            internal void ConfigureOwnedFlagColumns(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.a(566468))
                    .HasColumnType(StringLookup.a(566490));

                b1.Property<bool>(StringLookup.a(566487))
                    .HasColumnType(StringLookup.a(566498))
                    .HasColumnName(StringLookup.a(566522));

                b1.Property<bool>(StringLookup.a(566407))
                    .HasColumnType(StringLookup.a(566498))
                    .HasColumnName(StringLookup.a(566420));

                b1.Property<bool>(StringLookup.a(566435))
                    .HasColumnType(StringLookup.a(566498))
                    .HasColumnName(StringLookup.a(566450));

                b1.Property<bool>(StringLookup.a(566595))
                    .HasColumnType(StringLookup.a(566498))
                    .HasColumnName(StringLookup.a(566614));

                b1.HasKey(StringLookup.a(566468));

                b1.ToTable(StringLookup.a(566635));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(566468));
            }

            internal void ConfigureOwnedRelationsWithCollection(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.a(566627), StringLookup.a(566552))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(566544))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringLookup.a(566566), StringLookup.a(566748))
                    .WithMany(StringLookup.a(566743))
                    .HasForeignKey(StringLookup.a(566761))
                    .OnDelete(DeleteBehavior.SetNull);

                b.OwnsOne(StringLookup.a(566782), StringLookup.a(566697),
                    BlOwnedConfigCallback ??= new Action<OwnedNavigationBuilder>(Instance.ConfigureOwnedGuidStringsD));

                b.Navigation(StringLookup.a(566552));

                b.Navigation(StringLookup.a(566697))
                    .IsRequired();

                b.Navigation(StringLookup.a(566748));
            }

            internal void ConfigureOwnedGuidStringsD(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.a(566690))
                    .HasColumnType(StringLookup.a(566713));

                b1.Property<string>(StringLookup.a(566706))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(566713));

                b1.Property<string>(StringLookup.a(566705))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(566713));

                b1.HasKey(StringLookup.a(566690));

                b1.ToTable(StringLookup.a(566860));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(566690));
            }

            internal void ConfigureOwnedNavigationTrio(EntityTypeBuilder b)
            {
                b.OwnsOne(StringLookup.a(566853), StringLookup.a(566902),
                    BnOwnedConfigCallback ??= new Action<OwnedNavigationBuilder>(Instance.ConfigureOwnedGuidWithNestedOwner));

                b.OwnsOne(StringLookup.a(566798), StringLookup.a(566841),
                    BpOwnedConfigCallback ??= new Action<OwnedNavigationBuilder>(Instance.ConfigureOwnedGuidStringsF));

                b.OwnsOne(StringLookup.a(566834), StringLookup.a(567039),
                    BqOwnedConfigCallback ??= new Action<OwnedNavigationBuilder>(Instance.ConfigureRestrictionFlags));

                b.Navigation(StringLookup.a(566902))
                    .IsRequired();

                b.Navigation(StringLookup.a(566841))
                    .IsRequired();

                b.Navigation(StringLookup.a(567039))
                    .IsRequired();
            }

            internal void ConfigureOwnedGuidWithNestedOwner(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.a(567028))
                    .HasColumnType(StringLookup.a(566922));

                b1.HasKey(StringLookup.a(567028));

                b1.ToTable(StringLookup.a(566919));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(567028));

                b1.OwnsOne(StringLookup.a(566943), StringLookup.a(567110),
                    BoOwnedConfigCallback ??= new Action<OwnedNavigationBuilder>(Instance.ConfigureOwnedGuidStringsE));

                b1.Navigation(StringLookup.a(567110))
                    .IsRequired();
            }

            internal void ConfigureOwnedGuidStringsE(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.a(567107))
                    .HasColumnType(StringLookup.a(567120));

                b1.Property<string>(StringLookup.a(567149))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(567120));

                b1.Property<string>(StringLookup.a(567144))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(567120));

                b1.HasKey(StringLookup.a(567107));

                b1.ToTable(StringLookup.a(567143));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(567107));
            }

            internal void ConfigureOwnedGuidStringsF(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.a(567167))
                    .HasColumnType(StringLookup.a(567157));

                b1.Property<string>(StringLookup.a(567054))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(567157));

                b1.Property<string>(StringLookup.a(567053))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(567157));

                b1.HasKey(StringLookup.a(567167));

                b1.ToTable(StringLookup.a(567048));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(567167));
            }
        }
    }
}
#pragma warning restore 1591
