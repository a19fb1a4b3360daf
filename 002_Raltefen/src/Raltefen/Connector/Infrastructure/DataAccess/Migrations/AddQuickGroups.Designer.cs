using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    public partial class AddQuickGroups : Migration
    {
        private sealed partial class EntityConfigurations
        {
            internal void ConfigureQuickGroupRelations2(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.a(521125), StringLookup.a(494682))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(494674))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringLookup.a(494696), StringLookup.a(494620))
                    .WithMany(StringLookup.a(494615))
                    .HasForeignKey(StringLookup.a(494637))
                    .OnDelete(DeleteBehavior.SetNull);

                b.OwnsOne(StringLookup.a(494626), StringLookup.a(494829), ConfigureGroupRecordCallback ??= Instance.ConfigureGroupOwnedRecord);

                b.Navigation(StringLookup.a(494682));

                b.Navigation(StringLookup.a(494829))
                    .IsRequired();

                b.Navigation(StringLookup.a(494620));
            }

            internal void ConfigureGroupOwnedRecord(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(494822))
                    .HasColumnType(StringLookup.a(494843));

                b.Property<string>(StringLookup.a(494836))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(494843));

                b.Property<string>(StringLookup.a(494835))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(494843));

                b.HasKey(StringLookup.a(494822));

                b.ToTable(StringLookup.a(494734));

                b.WithOwner()
                    .HasForeignKey(StringLookup.a(494822));
            }

            internal void ConfigureSingleRelation(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.a(494725), StringLookup.a(494779))
                    .WithOne(StringLookup.a(494768))
                    .HasForeignKey(StringLookup.a(494915), StringLookup.a(494963))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringLookup.a(494779));
            }

            internal void ConfigureOwnedRecordSet(EntityTypeBuilder b)
            {
                b.OwnsOne(StringLookup.a(494862), StringLookup.a(494905), ConfigureOwnedNavigation88 ??= Instance.ConfigureOwnedRecordSetItem);

                b.Navigation(StringLookup.a(494905))
                    .IsRequired();
            }

            internal void ConfigureOwnedRecordSetItem(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(494898))
                    .HasColumnType(StringLookup.a(495053));

                b.Property<string>(StringLookup.a(495046))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(495053));

                b.Property<string>(StringLookup.a(495045))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(495053));

                b.HasKey(StringLookup.a(494898));

                b.ToTable(StringLookup.a(495040));

                b.WithOwner()
                    .HasForeignKey(StringLookup.a(494898));
            }

            internal void ConfigureMultiOwnerRelations(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.a(495069), StringLookup.a(495090))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(494986))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                b.HasOne(StringLookup.a(494976), StringLookup.a(495030))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(495183));

                b.HasOne(StringLookup.a(495170), StringLookup.a(495227))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(495219))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                b.HasOne(StringLookup.a(494976), StringLookup.a(495113))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(495134))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.OwnsOne(StringLookup.a(495125), StringLookup.a(495297), ConfigureOwnedNavigation90 ??= Instance.ConfigureTimestampedRecord);

                b.OwnsOne(StringLookup.a(495125), StringLookup.a(495316), ConfigureOwnedNavigation91 ??= Instance.ConfigureTimestampedRecordItem);

                b.Navigation(StringLookup.a(495090));

                b.Navigation(StringLookup.a(495030));

                b.Navigation(StringLookup.a(495297));

                b.Navigation(StringLookup.a(495227));

                b.Navigation(StringLookup.a(495113));

                b.Navigation(StringLookup.a(495316))
                    .IsRequired();
            }

            internal void ConfigureTimestampedRecord(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(495339))
                    .HasColumnType(StringLookup.a(495331));

                b.Property<string>(StringLookup.a(495356))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(495331));

                b.Property<DateTime>(StringLookup.a(495349))
                    .HasColumnType(StringLookup.a(495331));

                b.HasKey(StringLookup.a(495339));

                b.ToTable(StringLookup.a(495345));

                b.WithOwner()
                    .HasForeignKey(StringLookup.a(495339));
            }

            internal void ConfigureTimestampedRecordItem(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(495243))
                    .HasColumnType(StringLookup.a(495235));

                b.Property<string>(StringLookup.a(495260))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(495235));

                b.Property<DateTime>(StringLookup.a(495253))
                    .HasColumnType(StringLookup.a(495235));

                b.HasKey(StringLookup.a(495243));

                b.ToTable(StringLookup.a(495249));

                b.WithOwner()
                    .HasForeignKey(StringLookup.a(495243));
            }

            internal void ConfigureNestedOwnedRecords(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.a(495275), StringLookup.a(495424))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(495448))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                b.OwnsOne(StringLookup.a(495470), StringLookup.a(495363), ConfigureNestedRecordACallback ??= Instance.ConfigureNestedRecordA);

                b.OwnsOne(StringLookup.a(495387), StringLookup.a(495564), ConfigureAuditRecordCallback ??= Instance.ConfigureAuditRecord);

                b.OwnsOne(StringLookup.a(495556), StringLookup.a(495503), ConfigureNamedRecordCallback ??= Instance.ConfigureNamedRecord);

                b.Navigation(StringLookup.a(495363))
                    .IsRequired();

                b.Navigation(StringLookup.a(495424));

                b.Navigation(StringLookup.a(495564));

                b.Navigation(StringLookup.a(495503))
                    .IsRequired();
            }

            internal void ConfigureNestedRecordA(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(495496))
                    .HasColumnType(StringLookup.a(495488));

                b.HasKey(StringLookup.a(495496));

                b.ToTable(StringLookup.a(495517));

                b.WithOwner()
                    .HasForeignKey(StringLookup.a(495496));

                b.OwnsOne(StringLookup.a(495511), StringLookup.a(493662), ConfigureNestedRecordBCallback ??= Instance.ConfigureNestedRecordB);

                b.Navigation(StringLookup.a(493662))
                    .IsRequired();
            }

            internal void ConfigureNestedRecordB(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(493659))
                    .HasColumnType(StringLookup.a(493674));

                b.Property<string>(StringLookup.a(493671))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(493674));

                b.Property<string>(StringLookup.a(493666))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(493674));

                b.HasKey(StringLookup.a(493659));

                b.ToTable(StringLookup.a(493665));

                b.WithOwner()
                    .HasForeignKey(StringLookup.a(493659));
            }

            internal void ConfigureAuditRecord(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(493691))
                    .HasColumnType(StringLookup.a(493683));

                b.Property<DateTime?>(StringLookup.a(493580))
                    .HasColumnType(StringLookup.a(493683));

                b.Property<DateTime?>(StringLookup.a(493568))
                    .HasColumnType(StringLookup.a(493683));

                b.Property<string>(StringLookup.a(493584))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(493683));

                b.HasKey(StringLookup.a(493691));

                b.ToTable(StringLookup.a(493613));

                b.WithOwner()
                    .HasForeignKey(StringLookup.a(493691));
            }

            internal void ConfigureNamedRecord(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(493607))
                    .HasColumnType(StringLookup.a(493631));

                b.Property<string>(StringLookup.a(493624))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(493631));

                b.Property<string>(StringLookup.a(493623))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(493631));

                b.HasKey(StringLookup.a(493607));

                b.ToTable(StringLookup.a(493618));

                b.WithOwner()
                    .HasForeignKey(StringLookup.a(493607));
            }

            internal void ConfigureOwnedRecordWrapper(EntityTypeBuilder b)
            {
                b.OwnsOne(StringLookup.a(493772), StringLookup.a(493815), ConfigureOwnedNavigation98 ??= Instance.ConfigureWrappedRecord);

                b.Navigation(StringLookup.a(493815))
                    .IsRequired();
            }

            internal void ConfigureWrappedRecord(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(493808))
                    .HasColumnType(StringLookup.a(493707));

                b.Property<string>(StringLookup.a(493700))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(493707));

                b.Property<string>(StringLookup.a(493699))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(493707));

                b.HasKey(StringLookup.a(493808));

                b.ToTable(StringLookup.a(493726));

                b.WithOwner()
                    .HasForeignKey(StringLookup.a(493808));
            }

            internal void ConfigureRecordRelation(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.a(493723), StringLookup.a(493744))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(493896))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringLookup.a(493744));
            }

            internal void ConfigureLinkedRecords(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.a(493918), StringLookup.a(493943))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(493839))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                b.OwnsOne(StringLookup.a(493829), StringLookup.a(493878), ConfigureLinkedRecordACallback ??= Instance.ConfigureLinkedRecordA);

                b.OwnsOne(StringLookup.a(494030), StringLookup.a(494073), ConfigureLinkedRecordBCallback ??= Instance.ConfigureLinkedRecordB);

                b.Navigation(StringLookup.a(493878))
                    .IsRequired();

                b.Navigation(StringLookup.a(493943));

                b.Navigation(StringLookup.a(494073))
                    .IsRequired();
            }

            internal void ConfigureLinkedRecordA(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(494066))
                    .HasColumnType(StringLookup.a(493958));

                b.HasKey(StringLookup.a(494066));

                b.ToTable(StringLookup.a(493955));

                b.WithOwner()
                    .HasForeignKey(StringLookup.a(494066));

                b.OwnsOne(StringLookup.a(493977), StringLookup.a(494144), ConfigureLinkedRecordNestedCallback ??= Instance.ConfigureLinkedRecordNested);

                b.Navigation(StringLookup.a(494144))
                    .IsRequired();
            }

            internal void ConfigureLinkedRecordNested(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(494173))
                    .HasColumnType(StringLookup.a(494184));

                b.Property<string>(StringLookup.a(494181))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(494184));

                b.Property<string>(StringLookup.a(494176))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(494184));

                b.HasKey(StringLookup.a(494173));

                b.ToTable(StringLookup.a(494207));

                b.WithOwner()
                    .HasForeignKey(StringLookup.a(494173));
            }

            internal void ConfigureLinkedRecordB(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(494197))
                    .HasColumnType(StringLookup.a(494089));

                b.Property<string>(StringLookup.a(494082))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(494089));

                b.Property<string>(StringLookup.a(494081))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(494089));

                b.HasKey(StringLookup.a(494197));

                b.ToTable(StringLookup.a(494108));

                b.WithOwner()
                    .HasForeignKey(StringLookup.a(494197));
            }

            internal void ConfigureCrossRelations(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.a(494098), StringLookup.a(494285))
                    .WithMany(StringLookup.a(494279))
                    .HasForeignKey(StringLookup.a(494290))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                b.HasOne(StringLookup.a(494314), StringLookup.a(494209))
                    .WithMany(StringLookup.a(494231))
                    .HasForeignKey(StringLookup.a(494254))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                b.Navigation(StringLookup.a(494285));

                b.Navigation(StringLookup.a(494209));
            }

            internal void ConfigureSimpleRelation(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.a(494242), StringLookup.a(494427))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(494419))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringLookup.a(494427));
            }

            internal void ConfigureOneToOneOwnedRecord(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.a(494441), StringLookup.a(494363))
                    .WithOne()
                    .HasForeignKey(StringLookup.a(494380), StringLookup.a(494566))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.OwnsOne(StringLookup.a(494565), StringLookup.a(494508), ConfigureOneToOneOwnedRecordItemCallback ??= Instance.ConfigureOneToOneOwnedRecordItem);

                b.Navigation(StringLookup.a(494508))
                    .IsRequired();

                b.Navigation(StringLookup.a(494363));
            }

            internal void ConfigureOneToOneOwnedRecordItem(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(494505))
                    .HasColumnType(StringLookup.a(494515));

                b.Property<string>(StringLookup.a(492620))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(494515));

                b.Property<string>(StringLookup.a(492619))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(494515));

                b.HasKey(StringLookup.a(494505));

                b.ToTable(StringLookup.a(492614));

                b.WithOwner()
                    .HasForeignKey(StringLookup.a(494505));
            }

            internal void ConfigureTripleRelations(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.a(492626), StringLookup.a(492555))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(492547));

                b.HasOne(StringLookup.a(492569), StringLookup.a(492750))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(492742))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringLookup.a(492764), StringLookup.a(492786))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(492680));

                b.Navigation(StringLookup.a(492555));

                b.Navigation(StringLookup.a(492750));

                b.Navigation(StringLookup.a(492786));
            }

            internal void ConfigureDoubleOptionalRelations(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.a(492700), null)
                    .WithMany()
                    .HasForeignKey(StringLookup.a(492725))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringLookup.a(492873), null)
                    .WithMany()
                    .HasForeignKey(StringLookup.a(492899))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
            }

            internal void ConfigureNumericOwnedRecords(EntityTypeBuilder b)
            {
                b.OwnsOne(StringLookup.a(492922), StringLookup.a(492838), ConfigureNumericRecordACallback ??= Instance.ConfigureNumericRecordA);

                b.OwnsOne(StringLookup.a(492922), StringLookup.a(492835), ConfigureNumericRecordBCallback ??= Instance.ConfigureNumericRecordB);

                b.Navigation(StringLookup.a(492838))
                    .IsRequired();

                b.Navigation(StringLookup.a(492835))
                    .IsRequired();
            }

            internal void ConfigureNumericRecordA(OwnedNavigationBuilder b)
            {
                b.Property<long>(StringLookup.a(492862))
                    .HasColumnType(StringLookup.a(493005));

                b.Property<string>(StringLookup.a(492997))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(493018));

                b.Property<DateTime>(StringLookup.a(493015))
                    .HasColumnType(StringLookup.a(493018));

                b.HasKey(StringLookup.a(492862));

                b.ToTable(StringLookup.a(493011));

                b.WithOwner()
                    .HasForeignKey(StringLookup.a(492862));
            }

            internal void ConfigureNumericRecordB(OwnedNavigationBuilder b)
            {
                b.Property<long>(StringLookup.a(493037))
                    .HasColumnType(StringLookup.a(493048));

                b.Property<string>(StringLookup.a(493040))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(492937));

                b.Property<DateTime>(StringLookup.a(492930))
                    .HasColumnType(StringLookup.a(492937));

                b.HasKey(StringLookup.a(493037));

                b.ToTable(StringLookup.a(492958));

                b.WithOwner()
                    .HasForeignKey(StringLookup.a(493037));
            }

            internal void ConfigureNavigationPair(EntityTypeBuilder b)
            {
                b.Navigation(StringLookup.a(492952));

                b.Navigation(StringLookup.a(492962));
            }

            internal void ConfigureNavigationSingleA(EntityTypeBuilder b)
            {
                b.Navigation(StringLookup.a(492981));
            }

            internal void ConfigureNavigationSingleB(EntityTypeBuilder b)
            {
                b.Navigation(StringLookup.a(493127));
            }

            internal void ConfigureNavigationSingleC(EntityTypeBuilder b)
            {
                b.Navigation(StringLookup.a(493142));
            }

            internal void ConfigureNavigationPairB(EntityTypeBuilder b)
            {
                b.Navigation(StringLookup.a(493164));

                b.Navigation(StringLookup.a(493154));
            }

            internal void ConfigureNavigationSingleD(EntityTypeBuilder b)
            {
                b.Navigation(StringLookup.a(493169));
            }
        }
    }
}
