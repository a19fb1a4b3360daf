using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    /// <inheritdoc />
    public partial class BuyerDebt : Migration
    {
        private sealed partial class ModelConfigurations
        {
            internal void ConfigureGuidKeyTwoTextRecord(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.a(242775))
                    .HasColumnType(StringLookup.a(242794));

                b1.Property<string>(StringLookup.a(242791))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(242794));

                b1.Property<string>(StringLookup.a(242786))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(242794));

                b1.HasKey(StringLookup.a(242775));

                b1.ToTable(StringLookup.a(242785));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(242775));
            }

            internal void ConfigureOwnedNavigationsRoot(EntityTypeBuilder b)
            {
                b.OwnsOne(StringLookup.a(242806), StringLookup.a(242731), ConfigureGuidKeyNestedOwner);

                b.OwnsOne(StringLookup.a(242723), StringLookup.a(242922), ConfigureGuidKeyTextTable);

                b.OwnsOne(StringLookup.a(242919), StringLookup.a(242832), ConfigureFlagsRecord);

                b.Navigation(StringLookup.a(242731))
                    .IsRequired();

                b.Navigation(StringLookup.a(242922))
                    .IsRequired();

                b.Navigation(StringLookup.a(242832))
                    .IsRequired();
            }

            internal void ConfigureGuidKeyNestedOwner(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.a(242857))
                    .HasColumnType(StringLookup.a(242879));

                b1.HasKey(StringLookup.a(242857));

                b1.ToTable(StringLookup.a(242872));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(242857));

                b1.OwnsOne(StringLookup.a(242864), StringLookup.a(243067), ConfigureGuidKeyTextPair);

                b1.Navigation(StringLookup.a(243067))
                    .IsRequired();
            }

            internal void ConfigureGuidKeyTextPair(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.a(243060))
                    .HasColumnType(StringLookup.a(242949));

                b1.Property<string>(StringLookup.a(242974))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(242949));

                b1.Property<string>(StringLookup.a(242973))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(242949));

                b1.HasKey(StringLookup.a(243060));

                b1.ToTable(StringLookup.a(242968));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(243060));
            }

            internal void ConfigureGuidKeyTextTable(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.a(242960))
                    .HasColumnType(StringLookup.a(242982));

                b1.Property<string>(StringLookup.a(242979))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(242982));

                b1.Property<string>(StringLookup.a(243006))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(242982));

                b1.HasKey(StringLookup.a(242960));

                b1.ToTable(StringLookup.a(243005));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(242960));
            }

            internal void ConfigureFlagsRecord(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.a(242997))
                    .HasColumnType(StringLookup.a(243147));

                b1.Property<bool>(StringLookup.a(243140))
                    .HasColumnType(StringLookup.a(243153))
                    .HasColumnName(StringLookup.a(243177));

                b1.Property<bool>(StringLookup.a(243184))
                    .HasColumnType(StringLookup.a(243153));

                b1.Property<bool>(StringLookup.a(243073))
                    .HasColumnType(StringLookup.a(243153))
                    .HasColumnName(StringLookup.a(243092));

                b1.Property<bool>(StringLookup.a(243113))
                    .HasColumnType(StringLookup.a(243153));

                b1.Property<bool>(StringLookup.a(243122))
                    .HasColumnType(StringLookup.a(243153));

                b1.HasKey(StringLookup.a(242997));

                b1.ToTable(StringLookup.a(243294));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(242997));
            }

            internal void ConfigureOwnedTripleRoot(EntityTypeBuilder b)
            {
                b.OwnsOne(StringLookup.a(243286), StringLookup.a(243535), ConfigureGuidIntRecord);

                b.OwnsOne(StringLookup.a(243666), StringLookup.a(243614), ConfigureGuidTextDateRecord);

                b.OwnsOne(StringLookup.a(243666), StringLookup.a(243600), ConfigureGuidTextDateTable);

                b.Navigation(StringLookup.a(243535))
                    .IsRequired();

                b.Navigation(StringLookup.a(243614))
                    .IsRequired();

                b.Navigation(StringLookup.a(243600));
            }

            internal void ConfigureGuidIntRecord(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.a(243621))
                    .HasColumnType(StringLookup.a(241739));

                b1.Property<Guid>(StringLookup.a(241732))
                    .HasColumnType(StringLookup.a(241739));

                b1.Property<int>(StringLookup.a(241731))
                    .HasColumnType(StringLookup.a(241756));

                b1.HasKey(StringLookup.a(243621));

                b1.ToTable(StringLookup.a(241748));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(243621));
            }

            internal void ConfigureGuidTextDateRecord(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.a(241763))
                    .HasColumnType(StringLookup.a(241676));

                b1.Property<string>(StringLookup.a(241673))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(241676));

                b1.Property<DateTime>(StringLookup.a(241694))
                    .HasColumnType(StringLookup.a(241676));

                b1.HasKey(StringLookup.a(241763));

                b1.ToTable(StringLookup.a(241690));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(241763));
            }

            internal void ConfigureGuidTextDateTable(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.a(241705))
                    .HasColumnType(StringLookup.a(241714));

                b1.Property<string>(StringLookup.a(241871))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(241714));

                b1.Property<DateTime>(StringLookup.a(241807))
                    .HasColumnType(StringLookup.a(241714));

                b1.HasKey(StringLookup.a(241705));

                b1.ToTable(StringLookup.a(241817));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(241705));
            }

            internal void ConfigureTwoOwnedRoot(EntityTypeBuilder b)
            {
                b.OwnsOne(StringLookup.a(241848), StringLookup.a(242038), ConfigureTextDateRecordA);

                b.OwnsOne(StringLookup.a(241848), StringLookup.a(241928), ConfigureTextDateRecordB);

                b.Navigation(StringLookup.a(242038))
                    .IsRequired();

                b.Navigation(StringLookup.a(241928));
            }

            internal void ConfigureTextDateRecordA(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.a(241950))
                    .HasColumnType(StringLookup.a(241937));

                b1.Property<string>(StringLookup.a(241962))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(241937));

                b1.Property<DateTime>(StringLookup.a(241955))
                    .HasColumnType(StringLookup.a(241937));

                b1.HasKey(StringLookup.a(241950));

                b1.ToTable(StringLookup.a(241983));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(241950));
            }

            internal void ConfigureTextDateRecordB(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.a(241968))
                    .HasColumnType(StringLookup.a(242115));

                b1.Property<string>(StringLookup.a(242140))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(242115));

                b1.Property<DateTime>(StringLookup.a(242133))
                    .HasColumnType(StringLookup.a(242115));

                b1.HasKey(StringLookup.a(241968));

                b1.ToTable(StringLookup.a(242129));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(241968));
            }

            internal void ConfigureForeignKeyRelations(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.a(242145), StringLookup.a(242067))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(242091))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                b.HasOne(StringLookup.a(242081), StringLookup.a(242282))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(242279));

                b.HasOne(StringLookup.a(242302), StringLookup.a(242200))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(242197));

                b.Navigation(StringLookup.a(242067));

                b.Navigation(StringLookup.a(242282));

                b.Navigation(StringLookup.a(242200));
            }

            internal void ConfigureOneToOneRelation(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.a(242220), StringLookup.a(242373))
                    .WithOne(StringLookup.a(242397))
                    .HasForeignKey(StringLookup.a(242407), StringLookup.a(242350))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringLookup.a(242373));
            }

            internal void ConfigureRelationsWithOwnedChild(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.a(242349), StringLookup.a(242499))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(242520))
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne(StringLookup.a(242470), StringLookup.a(242648))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(242640))
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                b.HasOne(StringLookup.a(242662), StringLookup.a(242560))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(242589))
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                b.OwnsOne(StringLookup.a(242580), StringLookup.a(281724), ConfigureGuidTextPairRecord);

                b.Navigation(StringLookup.a(242499));

                b.Navigation(StringLookup.a(242648));

                b.Navigation(StringLookup.a(281724))
                    .IsRequired();

                b.Navigation(StringLookup.a(242560));
            }

            internal void ConfigureGuidTextPairRecord(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.a(281721))
                    .HasColumnType(StringLookup.a(281621));

                b1.Property<string>(StringLookup.a(281833))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(281621));

                b1.Property<string>(StringLookup.a(281828))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(281621));

                b1.HasKey(StringLookup.a(281721));

                b1.ToTable(StringLookup.a(281854));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(281721));
            }

            internal void ConfigureForeignKeysWithOwned(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.a(281752), StringLookup.a(281943))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(281959))
                    .OnDelete(DeleteBehavior.ClientCascade);

                b.HasOne(StringLookup.a(281872), StringLookup.a(282051))
                    .WithMany(StringLookup.a(282075))
                    .HasForeignKey(StringLookup.a(282090))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                b.OwnsOne(StringLookup.a(282080), StringLookup.a(282027), ConfigureGuidTextPairTable);

                b.Navigation(StringLookup.a(281943));

                b.Navigation(StringLookup.a(282051));

                b.Navigation(StringLookup.a(282027))
                    .IsRequired();
            }

            internal void ConfigureGuidTextPairTable(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.a(282020))
                    .HasColumnType(StringLookup.a(282036));

                b1.Property<string>(StringLookup.a(282188))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(282036));

                b1.Property<string>(StringLookup.a(282157))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(282036));

                b1.HasKey(StringLookup.a(282020));

                b1.ToTable(StringLookup.a(282308));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(282020));
            }

            internal void ConfigureOneToOneWithOwned(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.a(282326), StringLookup.a(282255))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(282247))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.OwnsOne(StringLookup.a(282262), StringLookup.a(282433), ConfigureLongKeyRecord);

                b.Navigation(StringLookup.a(282255));

                b.Navigation(StringLookup.a(282433))
                    .IsRequired();
            }

            internal void ConfigureLongKeyRecord(OwnedNavigationBuilder b1)
            {
                b1.Property<long>(StringLookup.a(282475))
                    .HasColumnType(StringLookup.a(282589));

                b1.Property<string>(StringLookup.a(282548))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(282547));

                b1.Property<string>(StringLookup.a(280652))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(282547));

                b1.HasKey(StringLookup.a(282475));

                b1.ToTable(StringLookup.a(280651));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(282475));
            }

            internal void ConfigureOneToOneCascade(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.a(280645), StringLookup.a(280587))
                    .WithOne(StringLookup.a(280576))
                    .HasForeignKey(StringLookup.a(280622), StringLookup.a(280752))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringLookup.a(280587));
            }

            internal void ConfigureOwnedRootSingle(EntityTypeBuilder b)
            {
                b.OwnsOne(StringLookup.a(280911), StringLookup.a(280847), ConfigureGuidTextPairNullable);

                b.Navigation(StringLookup.a(280847))
                    .IsRequired();
            }

            internal void ConfigureGuidTextPairNullable(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.a(280840))
                    .HasColumnType(StringLookup.a(280835));

                b1.Property<string>(StringLookup.a(280860))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(280835));

                b1.Property<string>(StringLookup.a(280859))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(280835));

                b1.HasKey(StringLookup.a(280840));

                b1.ToTable(StringLookup.a(280854));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(280840));
            }

            internal void ConfigureMultiRelationsRoot(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.a(280851), StringLookup.a(281032))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(281024))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                b.HasOne(StringLookup.a(281046), StringLookup.a(280972))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(280965));

                b.HasOne(StringLookup.a(280984), StringLookup.a(281172))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(281195))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                b.HasOne(StringLookup.a(281046), StringLookup.a(281304))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(281314))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.OwnsOne(StringLookup.a(281231), StringLookup.a(281275), ConfigureGuidDateRecord);

                b.OwnsOne(StringLookup.a(281231), StringLookup.a(281422), ConfigureGuidDateTable);

                b.Navigation(StringLookup.a(281032));

                b.Navigation(StringLookup.a(280972));

                b.Navigation(StringLookup.a(281275));

                b.Navigation(StringLookup.a(281172));

                b.Navigation(StringLookup.a(281304));

                b.Navigation(StringLookup.a(281422))
                    .IsRequired();
            }

            internal void ConfigureGuidDateRecord(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.a(281429))
                    .HasColumnType(StringLookup.a(281348));

                b1.Property<string>(StringLookup.a(281345))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(281348));

                b1.Property<DateTime>(StringLookup.a(281366))
                    .HasColumnType(StringLookup.a(281348));

                b1.HasKey(StringLookup.a(281429));

                b1.ToTable(StringLookup.a(281362));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(281429));
            }

            internal void ConfigureGuidDateTable(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.a(281388))
                    .HasColumnType(StringLookup.a(281580));

                b1.Property<string>(StringLookup.a(281577))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(281580));

                b1.Property<DateTime>(StringLookup.a(281598))
                    .HasColumnType(StringLookup.a(281580));

                b1.HasKey(StringLookup.a(281388));

                b1.ToTable(StringLookup.a(281594));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(281388));
            }

            internal void ConfigureRelationsAndOwnedRoot(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.a(281588), StringLookup.a(281517))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(281509))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                b.OwnsOne(StringLookup.a(281531), StringLookup.a(279660), ConfigureGuidOwnedParent);

                b.OwnsOne(StringLookup.a(279652), StringLookup.a(279577), ConfigureNullableDatesRecord);

                b.OwnsOne(StringLookup.a(279569), StringLookup.a(279768), ConfigureGuidTextPairOther);

                b.Navigation(StringLookup.a(279660))
                    .IsRequired();

                b.Navigation(StringLookup.a(281517));

                b.Navigation(StringLookup.a(279577));

                b.Navigation(StringLookup.a(279768))
                    .IsRequired();
            }

            internal void ConfigureGuidOwnedParent(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.a(279791))
                    .HasColumnType(StringLookup.a(279696));

                b1.HasKey(StringLookup.a(279791));

                b1.ToTable(StringLookup.a(279725));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(279791));

                b1.OwnsOne(StringLookup.a(279719), StringLookup.a(279918), ConfigureGuidTextPairChild);

                b1.Navigation(StringLookup.a(279918))
                    .IsRequired();
            }

            internal void ConfigureGuidTextPairChild(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.a(279915))
                    .HasColumnType(StringLookup.a(279922));

                b1.Property<string>(StringLookup.a(279823))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(279922));

                b1.Property<string>(StringLookup.a(279818))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(279922));

                b1.HasKey(StringLookup.a(279915));

                b1.ToTable(StringLookup.a(279817));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(279915));
            }

            internal void ConfigureNullableDatesRecord(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.a(279811))
                    .HasColumnType(StringLookup.a(279835));

                b1.Property<DateTime?>(StringLookup.a(279828))
                    .HasColumnType(StringLookup.a(279835));

                b1.Property<DateTime?>(StringLookup.a(279848))
                    .HasColumnType(StringLookup.a(279835));

                b1.Property<string>(StringLookup.a(279864))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(279835));

                b1.HasKey(StringLookup.a(279811));

                b1.ToTable(StringLookup.a(279861));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(279811));
            }

            internal void ConfigureGuidTextPairOther(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.a(280015))
                    .HasColumnType(StringLookup.a(280007));

                b1.Property<string>(StringLookup.a(280000))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(280007));

                b1.Property<string>(StringLookup.a(280031))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(280007));

                b1.HasKey(StringLookup.a(280015));

                b1.ToTable(StringLookup.a(279963));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(280015));
            }

            internal void ConfigureOwnedSingleRoot(EntityTypeBuilder b)
            {
                b.OwnsOne(StringLookup.a(279957), StringLookup.a(280175), ConfigureDebtRecordOwned);

                b.Navigation(StringLookup.a(280175))
                    .IsRequired();
            }
        }
    }
}
