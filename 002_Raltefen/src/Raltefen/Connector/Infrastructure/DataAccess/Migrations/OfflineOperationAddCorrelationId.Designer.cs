using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    [DbContext(typeof(ConnectorDbContext))]
    [Migration("20231219043659_OfflineOperationAddCorrelationId")]
    partial class OfflineOperationAddCorrelationId
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder.HasAnnotation("ProductVersion", "8.0.0");

            modelBuilder.Entity(StringLookup.a(100442), b =>
                {
                    b.Property<Guid>(StringLookup.a(99634))
                        .HasColumnType(StringLookup.a(99633));

                    b.Property<string>(StringLookup.a(99786))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(99633));

                    b.HasKey(StringLookup.a(99634));

                    b.ToTable(StringLookup.a(99782), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(100468), b =>
                {
                    b.Property<Guid>(StringLookup.a(99779))
                        .HasColumnType(StringLookup.a(99806));

                    b.Property<Guid>(StringLookup.a(99803))
                        .HasColumnType(StringLookup.a(99806));

                    b.Property<bool>(StringLookup.a(99793))
                        .HasColumnType(StringLookup.a(99815));

                    b.Property<DateTime?>(StringLookup.a(99839))
                        .HasColumnType(StringLookup.a(99806));

                    b.Property<Guid>(StringLookup.a(99722))
                        .HasColumnType(StringLookup.a(99806));

                    b.HasKey(StringLookup.a(99779));

                    b.HasIndex(StringLookup.a(99803));

                    b.HasIndex(StringLookup.a(99722));

                    b.ToTable(StringLookup.a(99714), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(100397), b =>
                {
                    b.Property<Guid>(StringLookup.a(99738))
                        .HasColumnType(StringLookup.a(99737));

                    b.Property<Guid>(StringLookup.a(99730))
                        .HasColumnType(StringLookup.a(99737));

                    b.Property<Guid?>(StringLookup.a(99752))
                        .HasColumnType(StringLookup.a(99737));

                    b.HasKey(StringLookup.a(99738));

                    b.HasIndex(StringLookup.a(99730));

                    b.HasIndex(StringLookup.a(99752));

                    b.ToTable(StringLookup.a(99745), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(100547), b =>
                {
                    b.Property<Guid>(StringLookup.a(99766))
                        .HasColumnType(StringLookup.a(99765));

                    b.Property<bool>(StringLookup.a(99918))
                        .HasColumnType(StringLookup.a(99908));

                    b.Property<int>(StringLookup.a(99932))
                        .HasColumnType(StringLookup.a(99908));

                    b.Property<string>(StringLookup.a(99922))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(99765));

                    b.HasKey(StringLookup.a(99766));

                    b.ToTable(StringLookup.a(99950), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(100600), b =>
                {
                    b.Property<Guid>(StringLookup.a(99942))
                        .HasColumnType(StringLookup.a(99941));

                    b.Property<Guid?>(StringLookup.a(99966))
                        .HasColumnType(StringLookup.a(99941));

                    b.Property<Guid>(StringLookup.a(99960))
                        .HasColumnType(StringLookup.a(99941));

                    b.Property<decimal?>(StringLookup.a(99952))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(99941));

                    b.Property<string>(StringLookup.a(99851))
                        .HasColumnType(StringLookup.a(99941));

                    b.Property<Guid>(StringLookup.a(99843))
                        .HasColumnType(StringLookup.a(99941));

                    b.Property<Guid>(StringLookup.a(99867))
                        .HasColumnType(StringLookup.a(99941));

                    b.Property<bool>(StringLookup.a(99856))
                        .HasColumnType(StringLookup.a(99878));

                    b.Property<string>(StringLookup.a(99902))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(99941));

                    b.Property<string>(StringLookup.a(99897))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(99941));

                    b.Property<string>(StringLookup.a(100046))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(99941));

                    b.Property<Guid>(StringLookup.a(100036))
                        .HasColumnType(StringLookup.a(99941));

                    b.Property<Guid>(StringLookup.a(100062))
                        .HasColumnType(StringLookup.a(99941));

                    b.Property<DateTime>(StringLookup.a(100056))
                        .HasColumnType(StringLookup.a(99941));

                    b.Property<decimal>(StringLookup.a(100079))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(99941));

                    b.Property<decimal>(StringLookup.a(100068))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(99941));

                    b.Property<decimal?>(StringLookup.a(100094))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(99941));

                    b.Property<Guid?>(StringLookup.a(100081))
                        .HasColumnType(StringLookup.a(99941));

                    b.Property<Guid>(StringLookup.a(99975))
                        .HasColumnType(StringLookup.a(99941));

                    b.HasKey(StringLookup.a(99942));

                    b.ToTable(StringLookup.a(99997), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(100512), b =>
                {
                    b.Property<Guid>(StringLookup.a(100014))
                        .HasColumnType(StringLookup.a(100013));

                    b.Property<Guid>(StringLookup.a(100006))
                        .HasColumnType(StringLookup.a(100013));

                    b.Property<string>(StringLookup.a(100028))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(100013));

                    b.Property<bool>(StringLookup.a(100021))
                        .HasColumnType(StringLookup.a(100171));

                    b.Property<DateTime?>(StringLookup.a(100163))
                        .HasColumnType(StringLookup.a(100013));

                    b.Property<Guid?>(StringLookup.a(100179))
                        .HasColumnType(StringLookup.a(100013));

                    b.HasKey(StringLookup.a(100014));

                    b.HasIndex(StringLookup.a(100006));

                    b.HasIndex(StringLookup.a(100179));

                    b.ToTable(StringLookup.a(100202), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(100694), b =>
                {
                    b.Property<Guid>(StringLookup.a(100195))
                        .HasColumnType(StringLookup.a(100222));

                    b.Property<bool>(StringLookup.a(100219))
                        .HasColumnType(StringLookup.a(100209));

                    b.Property<string>(StringLookup.a(100105))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(100222));

                    b.Property<int>(StringLookup.a(100098))
                        .HasColumnType(StringLookup.a(100209));

                    b.Property<int>(StringLookup.a(100118))
                        .HasColumnType(StringLookup.a(100209));

                    b.Property<string>(StringLookup.a(100113))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(100222));

                    b.HasKey(StringLookup.a(100195));

                    b.ToTable(StringLookup.a(100158), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(100616), b =>
                {
                    b.Property<Guid>(StringLookup.a(100147))
                        .HasColumnType(StringLookup.a(100302));

                    b.Property<byte>(StringLookup.a(100299))
                        .HasColumnType(StringLookup.a(100293));

                    b.Property<string>(StringLookup.a(100317))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(100302));

                    b.Property<int>(StringLookup.a(100310))
                        .HasColumnType(StringLookup.a(100293));

                    b.Property<string>(StringLookup.a(100332))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(100302));

                    b.HasKey(StringLookup.a(100147));

                    b.ToTable(StringLookup.a(100349), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(100668), b =>
                {
                    b.Property<Guid>(StringLookup.a(100336))
                        .HasColumnType(StringLookup.a(100239));

                    b.Property<string>(StringLookup.a(100232))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(100239));

                    b.Property<string>(StringLookup.a(100247))
                        .HasColumnType(StringLookup.a(100239));

                    b.Property<string>(StringLookup.a(100271))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(100239));

                    b.Property<Guid?>(StringLookup.a(100263))
                        .HasColumnType(StringLookup.a(100239));

                    b.Property<Guid>(StringLookup.a(100282))
                        .HasColumnType(StringLookup.a(100239));

                    b.Property<DateTime>(StringLookup.a(100272))
                        .HasColumnType(StringLookup.a(100239));

                    b.Property<decimal?>(StringLookup.a(98373))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(100239));

                    b.Property<Guid>(StringLookup.a(98413))
                        .HasColumnType(StringLookup.a(100239));

                    b.Property<decimal?>(StringLookup.a(98404))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(100239));

                    b.HasKey(StringLookup.a(100336));

                    b.HasIndex(StringLookup.a(100263));

                    b.HasIndex(StringLookup.a(100282));

                    b.HasIndex(StringLookup.a(98413));

                    b.ToTable(StringLookup.a(98428), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(100846), b =>
                {
                    b.Property<Guid>(StringLookup.a(98417))
                        .HasColumnType(StringLookup.a(98534));

                    b.Property<int>(StringLookup.a(98531))
                        .HasColumnType(StringLookup.a(98555));

                    b.Property<Guid?>(StringLookup.a(98547))
                        .HasColumnType(StringLookup.a(98534));

                    b.Property<Guid>(StringLookup.a(98442))
                        .HasColumnType(StringLookup.a(98534));

                    b.Property<bool>(StringLookup.a(98432))
                        .HasColumnType(StringLookup.a(98555));

                    b.HasKey(StringLookup.a(98417));

                    b.HasIndex(StringLookup.a(98547));

                    b.HasIndex(StringLookup.a(98442));

                    b.ToTable(StringLookup.a(98452), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(100737), b =>
                {
                    b.Property<Guid>(StringLookup.a(98470))
                        .HasColumnType(StringLookup.a(98469));

                    b.Property<Guid>(StringLookup.a(98494))
                        .HasColumnType(StringLookup.a(98469));

                    b.Property<bool>(StringLookup.a(98484))
                        .HasColumnType(StringLookup.a(98639))
                        .HasColumnName(StringLookup.a(98631));

                    b.Property<Guid>(StringLookup.a(98655))
                        .HasColumnType(StringLookup.a(98469));

                    b.HasKey(StringLookup.a(98470));

                    b.HasIndex(StringLookup.a(98494));

                    b.HasIndex(StringLookup.a(98655));

                    b.ToTable(StringLookup.a(98647), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(100788), b =>
                {
                    b.Property<Guid>(StringLookup.a(98658))
                        .HasColumnType(StringLookup.a(98679));

                    b.Property<Guid>(StringLookup.a(98672))
                        .HasColumnType(StringLookup.a(98679));

                    b.Property<decimal>(StringLookup.a(98563))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(98679));

                    b.Property<Guid>(StringLookup.a(98589))
                        .HasColumnType(StringLookup.a(98679));

                    b.HasKey(StringLookup.a(98658));

                    b.HasIndex(StringLookup.a(98672));

                    b.HasIndex(StringLookup.a(98589));

                    b.ToTable(StringLookup.a(98577), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(100967), b =>
                {
                    b.Property<long>(StringLookup.a(98688))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(98849));

                    b.Property<Guid>(StringLookup.a(98873))
                        .HasColumnType(StringLookup.a(99020));

                    b.Property<string>(StringLookup.a(99017))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(99020));

                    b.Property<Guid>(StringLookup.a(99011))
                        .HasColumnType(StringLookup.a(99020));

                    b.HasKey(StringLookup.a(98688));

                    b.HasIndex(StringLookup.a(98873));

                    b.HasIndex(StringLookup.a(99011));

                    b.ToTable(StringLookup.a(99034), (string)null);

                    b.HasDiscriminator<string>(StringLookup.a(99017));

                    b.UseTphMappingStrategy();
                });

            modelBuilder.Entity(StringLookup.a(100887), b =>
                {
                    b.Property<Guid>(StringLookup.a(99053))
                        .HasColumnType(StringLookup.a(99048));

                    b.Property<int>(StringLookup.a(99045))
                        .HasColumnType(StringLookup.a(99071));

                    b.Property<string>(StringLookup.a(99063))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(99048));

                    b.HasKey(StringLookup.a(99053));

                    b.ToTable(StringLookup.a(98955), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(100913), b =>
                {
                    b.Property<Guid>(StringLookup.a(98948))
                        .HasColumnType(StringLookup.a(98947));

                    b.Property<decimal>(StringLookup.a(98972))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(98947));

                    b.Property<Guid>(StringLookup.a(98990))
                        .HasColumnType(StringLookup.a(98947));

                    b.Property<Guid?>(StringLookup.a(98980))
                        .HasColumnType(StringLookup.a(98947));

                    b.Property<Guid>(StringLookup.a(99003))
                        .HasColumnType(StringLookup.a(98947));

                    b.Property<bool>(StringLookup.a(98993))
                        .HasColumnType(StringLookup.a(99182));

                    b.Property<long>(StringLookup.a(99174))
                        .HasColumnType(StringLookup.a(99182));

                    b.Property<Guid>(StringLookup.a(99169))
                        .HasColumnType(StringLookup.a(98947));

                    b.HasKey(StringLookup.a(98948));

                    b.HasIndex(StringLookup.a(98990));

                    b.HasIndex(StringLookup.a(98980));

                    b.HasIndex(StringLookup.a(99003));

                    b.HasIndex(StringLookup.a(99169));

                    b.ToTable(StringLookup.a(99187), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(101096), b =>
                {
                    b.Property<Guid>(StringLookup.a(99313))
                        .HasColumnType(StringLookup.a(99207));

                    b.Property<Guid>(StringLookup.a(105595))
                        .HasColumnType(StringLookup.a(99207));

                    b.Property<bool>(StringLookup.a(105585))
                        .HasColumnType(StringLookup.a(105479));

                    b.Property<DateTime?>(StringLookup.a(105503))
                        .HasColumnType(StringLookup.a(99207));

                    b.HasKey(StringLookup.a(99313));

                    b.HasIndex(StringLookup.a(105595));

                    b.ToTable(StringLookup.a(105519), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(100995), b =>
                {
                    b.Property<Guid>(StringLookup.a(105513))
                        .HasColumnType(StringLookup.a(105523));

                    b.Property<int>(StringLookup.a(105676))
                        .HasColumnType(StringLookup.a(105673));

                    b.Property<bool>(StringLookup.a(105665))
                        .HasColumnType(StringLookup.a(105673));

                    b.HasKey(StringLookup.a(105513));

                    b.ToTable(StringLookup.a(105687), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(101053), b =>
                {
                    b.Property<Guid>(StringLookup.a(105680))
                        .HasColumnType(StringLookup.a(105703));

                    b.Property<string>(StringLookup.a(105696))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(105703));

                    b.Property<string>(StringLookup.a(105721))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(105703));

                    b.Property<string>(StringLookup.a(105715))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(105703));

                    b.Property<DateTime>(StringLookup.a(105608))
                        .HasColumnType(StringLookup.a(105703));

                    b.HasKey(StringLookup.a(105680));

                    b.ToTable(StringLookup.a(105623), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(101207), b =>
                {
                    b.Property<Guid>(StringLookup.a(105616))
                        .HasColumnType(StringLookup.a(105647));

                    b.Property<Guid>(StringLookup.a(105640))
                        .HasColumnType(StringLookup.a(105647));

                    b.Property<bool>(StringLookup.a(105662))
                        .HasColumnType(StringLookup.a(105652));

                    b.HasKey(StringLookup.a(105616));

                    b.HasIndex(StringLookup.a(105640));

                    b.ToTable(StringLookup.a(105804), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(101130), b =>
                {
                    b.Property<long>(StringLookup.a(105794))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(105793));

                    b.Property<bool>(StringLookup.a(105809))
                        .HasColumnType(StringLookup.a(105793));

                    b.Property<Guid>(StringLookup.a(105855))
                        .HasColumnType(StringLookup.a(105847));

                    b.Property<Guid>(StringLookup.a(105840))
                        .HasColumnType(StringLookup.a(105847));

                    b.HasKey(StringLookup.a(105794));

                    b.HasIndex(StringLookup.a(105855));

                    b.HasIndex(StringLookup.a(105840));

                    b.ToTable(StringLookup.a(105732), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(101177), b =>
                {
                    b.Property<long>(StringLookup.a(105746))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(105948));

                    b.Property<Guid>(StringLookup.a(105940))
                        .HasColumnType(StringLookup.a(105962));

                    b.Property<string>(StringLookup.a(105954))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(105962));

                    b.Property<long>(StringLookup.a(106068))
                        .HasColumnType(StringLookup.a(105948));

                    b.HasKey(StringLookup.a(105746));

                    b.HasIndex(StringLookup.a(105940));

                    b.ToTable(StringLookup.a(106094), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(101367), b =>
                {
                    b.Property<long>(StringLookup.a(106110))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(106109));

                    b.Property<string>(StringLookup.a(106101))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(106097));

                    b.Property<string>(StringLookup.a(105994))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(106097));

                    b.HasKey(StringLookup.a(106110));

                    b.ToTable(StringLookup.a(105988), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(101298), b =>
                {
                    b.Property<long>(StringLookup.a(106005))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(106000));

                    b.Property<Guid>(StringLookup.a(106024))
                        .HasColumnType(StringLookup.a(106046));

                    b.Property<Guid>(StringLookup.a(106185))
                        .HasColumnType(StringLookup.a(106046));

                    b.Property<string>(StringLookup.a(106202))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(106046));

                    b.Property<DateTime>(StringLookup.a(106445))
                        .HasColumnType(StringLookup.a(106046));

                    b.Property<Guid>(StringLookup.a(106437))
                        .HasColumnType(StringLookup.a(106046));

                    b.Property<DateTime?>(StringLookup.a(106457))
                        .HasColumnType(StringLookup.a(106046));

                    b.Property<int>(StringLookup.a(106450))
                        .HasColumnType(StringLookup.a(106000));

                    b.HasKey(StringLookup.a(106005));

                    b.HasIndex(StringLookup.a(106024));

                    b.HasIndex(StringLookup.a(106185));

                    b.ToTable(StringLookup.a(106472), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(99441), b =>
                {
                    b.Property<long>(StringLookup.a(106413))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(106401));

                    b.Property<DateTime>(StringLookup.a(106425))
                        .HasColumnType(StringLookup.a(106417));

                    b.Property<DateTime>(StringLookup.a(104522))
                        .HasColumnType(StringLookup.a(106417));

                    b.Property<Guid>(StringLookup.a(104512))
                        .HasColumnType(StringLookup.a(106417));

                    b.Property<string>(StringLookup.a(104539))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(106417));

                    b.HasKey(StringLookup.a(106413));

                    b.ToTable(StringLookup.a(104533), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(99376), b =>
                {
                    b.Property<long>(StringLookup.a(104550))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(104549));

                    b.Property<string>(StringLookup.a(104573))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(104561));

                    b.Property<DateTime>(StringLookup.a(104458))
                        .HasColumnType(StringLookup.a(104561));

                    b.Property<DateTime>(StringLookup.a(104450))
                        .HasColumnType(StringLookup.a(104561));

                    b.Property<string>(StringLookup.a(104472))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(104561));

                    b.Property<string>(StringLookup.a(104493))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(104561));

                    b.HasKey(StringLookup.a(104550));

                    b.ToTable(StringLookup.a(104483), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(99470), b =>
                {
                    b.HasBaseType(StringLookup.a(104499));

                    b.Property<Guid>(StringLookup.a(104700))
                        .HasColumnType(StringLookup.a(104692));

                    b.ToTable(StringLookup.a(104689), (string)null);

                    b.HasDiscriminator().HasValue(StringLookup.a(104700));
                });

            modelBuilder.Entity(StringLookup.a(99489), b =>
                {
                    b.HasBaseType(StringLookup.a(104576));

                    b.Property<Guid>(StringLookup.a(104624))
                        .HasColumnType(StringLookup.a(104774));

                    b.HasIndex(StringLookup.a(104624));

                    b.ToTable(StringLookup.a(104771), (string)null);

                    b.HasDiscriminator().HasValue(StringLookup.a(104786));
                });

            modelBuilder.Entity(StringLookup.a(99664), b =>
                {
                    b.HasBaseType(StringLookup.a(104810));

                    b.Property<Guid>(StringLookup.a(104730))
                        .HasColumnType(StringLookup.a(104724));

                    b.ToTable(StringLookup.a(104721), (string)null);

                    b.HasDiscriminator().HasValue(StringLookup.a(104730));
                });

            modelBuilder.Entity(StringLookup.a(99589), b =>
                {
                    b.HasBaseType(StringLookup.a(104899));

                    b.Property<Guid>(StringLookup.a(105061))
                        .HasColumnType(StringLookup.a(105083));

                    b.ToTable(StringLookup.a(105076), (string)null);

                    b.HasDiscriminator().HasValue(StringLookup.a(105061));
                });

            modelBuilder.Entity(StringLookup.a(100442), b =>
                {
                    b.OwnsOne(StringLookup.a(104967), StringLookup.a(105166), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(105163))
                                .HasColumnType(StringLookup.a(105154));

                            b1.Property<string>(StringLookup.a(105183))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(105154));

                            b1.Property<string>(StringLookup.a(105178))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(105154));

                            b1.HasKey(StringLookup.a(105163));

                            b1.ToTable(StringLookup.a(105177));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(105163));
                        });

                    b.Navigation(StringLookup.a(105166))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(100468), b =>
                {
                    b.HasOne(StringLookup.a(105170), StringLookup.a(105099))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(105114))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(105231), StringLookup.a(105254))
                        .WithMany(StringLookup.a(105248))
                        .HasForeignKey(StringLookup.a(105270))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(105422), StringLookup.a(105443), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(103528))
                                .HasColumnType(StringLookup.a(103550));

                            b1.Property<DateTime?>(StringLookup.a(103547))
                                .HasColumnType(StringLookup.a(103550));

                            b1.Property<DateTime?>(StringLookup.a(103439))
                                .HasColumnType(StringLookup.a(103550));

                            b1.Property<string>(StringLookup.a(103455))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(103550));

                            b1.HasKey(StringLookup.a(103528));

                            b1.ToTable(StringLookup.a(103448));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(103528));
                        });

                    b.OwnsOne(StringLookup.a(105467), StringLookup.a(105378), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(103440))
                                .HasColumnType(StringLookup.a(103486));

                            b1.Property<string>(StringLookup.a(103483))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(103486));

                            b1.Property<string>(StringLookup.a(103478))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(103486));

                            b1.HasKey(StringLookup.a(103440));

                            b1.ToTable(StringLookup.a(103477));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(103440));
                        });

                    b.OwnsOne(StringLookup.a(105407), StringLookup.a(103504), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(103629))
                                .HasColumnType(StringLookup.a(103619));

                            b1.Property<DateTime?>(StringLookup.a(103644))
                                .HasColumnType(StringLookup.a(103619));

                            b1.Property<string>(StringLookup.a(103641))
                                .HasColumnType(StringLookup.a(103619));

                            b1.HasKey(StringLookup.a(103629));

                            b1.ToTable(StringLookup.a(103635));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(103629));
                        });

                    b.Navigation(StringLookup.a(103504));

                    b.Navigation(StringLookup.a(105099));

                    b.Navigation(StringLookup.a(105443));

                    b.Navigation(StringLookup.a(105378))
                        .IsRequired();

                    b.Navigation(StringLookup.a(105254));
                });

            modelBuilder.Entity(StringLookup.a(100397), b =>
                {
                    b.HasOne(StringLookup.a(103659), StringLookup.a(103552))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(103576))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(103598), StringLookup.a(103748))
                        .WithMany(StringLookup.a(103775))
                        .HasForeignKey(StringLookup.a(103761));

                    b.OwnsOne(StringLookup.a(103685), StringLookup.a(103935), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(103817))
                                .HasColumnType(StringLookup.a(103833));

                            b1.Property<string>(StringLookup.a(103868))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(103833));

                            b1.Property<string>(StringLookup.a(103867))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(103833));

                            b1.HasKey(StringLookup.a(103817));

                            b1.ToTable(StringLookup.a(103862));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(103817));
                        });

                    b.Navigation(StringLookup.a(103552));

                    b.Navigation(StringLookup.a(103935))
                        .IsRequired();

                    b.Navigation(StringLookup.a(103748));
                });

            modelBuilder.Entity(StringLookup.a(100547), b =>
                {
                    b.OwnsOne(StringLookup.a(104010), StringLookup.a(104161), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(104319))
                                .HasColumnType(StringLookup.a(104309));

                            b1.HasKey(StringLookup.a(104319));

                            b1.ToTable(StringLookup.a(104206));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(104319));

                            b1.OwnsOne(StringLookup.a(104198), StringLookup.a(104241), b2 =>
                                {
                                    b2.Property<Guid>(StringLookup.a(104394))
                                        .HasColumnType(StringLookup.a(104427));

                                    b2.Property<string>(StringLookup.a(104420))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(104427));

                                    b2.Property<string>(StringLookup.a(104419))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(104427));

                                    b2.HasKey(StringLookup.a(104394));

                                    b2.ToTable(StringLookup.a(104446));

                                    b2.WithOwner()
                                        .HasForeignKey(StringLookup.a(104394));
                                });

                            b1.Navigation(StringLookup.a(104241))
                                .IsRequired();
                        });

                    b.OwnsOne(StringLookup.a(104185), StringLookup.a(104096), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(104438))
                                .HasColumnType(StringLookup.a(104332));

                            b1.Property<string>(StringLookup.a(104329))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(104332));

                            b1.Property<string>(StringLookup.a(104324))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(104332));

                            b1.HasKey(StringLookup.a(104438));

                            b1.ToTable(StringLookup.a(104323));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(104438));
                        });

                    b.OwnsOne(StringLookup.a(104125), StringLookup.a(104294), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(104347))
                                .HasColumnType(StringLookup.a(104337));

                            b1.Property<bool>(StringLookup.a(104362))
                                .HasColumnType(StringLookup.a(104375))
                                .HasColumnName(StringLookup.a(102479));

                            b1.Property<bool>(StringLookup.a(102486))
                                .HasColumnType(StringLookup.a(104375))
                                .HasColumnName(StringLookup.a(102509));

                            b1.HasKey(StringLookup.a(104347));

                            b1.ToTable(StringLookup.a(102526));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(104347));
                        });

                    b.Navigation(StringLookup.a(104161))
                        .IsRequired();

                    b.Navigation(StringLookup.a(104096))
                        .IsRequired();

                    b.Navigation(StringLookup.a(104294))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(100600), b =>
                {
                    b.OwnsOne(StringLookup.a(102518), StringLookup.a(102434), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(102748))
                                .HasColumnType(StringLookup.a(102767));

                            b1.Property<string>(StringLookup.a(102760))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(102767));

                            b1.Property<DateTime>(StringLookup.a(102753))
                                .HasColumnType(StringLookup.a(102767));

                            b1.HasKey(StringLookup.a(102748));

                            b1.ToTable(StringLookup.a(102781));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(102748));
                        });

                    b.OwnsOne(StringLookup.a(102518), StringLookup.a(102576), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(102670))
                                .HasColumnType(StringLookup.a(102657));

                            b1.Property<string>(StringLookup.a(102682))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(102657));

                            b1.Property<DateTime>(StringLookup.a(102675))
                                .HasColumnType(StringLookup.a(102657));

                            b1.HasKey(StringLookup.a(102670));

                            b1.ToTable(StringLookup.a(102703));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(102670));
                        });

                    b.Navigation(StringLookup.a(102434))
                        .IsRequired();

                    b.Navigation(StringLookup.a(102576));
                });

            modelBuilder.Entity(StringLookup.a(100512), b =>
                {
                    b.HasOne(StringLookup.a(102688), StringLookup.a(102896))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(102792))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(102814), StringLookup.a(102840))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(102837));

                    b.Navigation(StringLookup.a(102896));

                    b.Navigation(StringLookup.a(102840));
                });

            modelBuilder.Entity(StringLookup.a(100668), b =>
                {
                    b.HasOne(StringLookup.a(102988), StringLookup.a(103036))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(102923))
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(StringLookup.a(102942), StringLookup.a(102967))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(103119))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringLookup.a(103109), StringLookup.a(103167))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(103160))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(103213), StringLookup.a(103380), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(103377))
                                .HasColumnType(StringLookup.a(103392));

                            b1.Property<string>(StringLookup.a(103421))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(103392));

                            b1.Property<string>(StringLookup.a(103416))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(103392));

                            b1.HasKey(StringLookup.a(103377));

                            b1.ToTable(StringLookup.a(103415));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(103377));
                        });

                    b.Navigation(StringLookup.a(103036));

                    b.Navigation(StringLookup.a(102967));

                    b.Navigation(StringLookup.a(103380))
                        .IsRequired();

                    b.Navigation(StringLookup.a(103167));
                });

            modelBuilder.Entity(StringLookup.a(100846), b =>
                {
                    b.HasOne(StringLookup.a(103304), StringLookup.a(103330))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(103359))
                        .OnDelete(DeleteBehavior.ClientCascade);

                    b.HasOne(StringLookup.a(103350), StringLookup.a(109679))
                        .WithMany(StringLookup.a(109671))
                        .HasForeignKey(StringLookup.a(109686))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(109580), StringLookup.a(109623), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(109616))
                                .HasColumnType(StringLookup.a(109760));

                            b1.Property<string>(StringLookup.a(109789))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(109760));

                            b1.Property<string>(StringLookup.a(109784))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(109760));

                            b1.HasKey(StringLookup.a(109616));

                            b1.ToTable(StringLookup.a(109783));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(109616));
                        });

                    b.Navigation(StringLookup.a(103330));

                    b.Navigation(StringLookup.a(109679));

                    b.Navigation(StringLookup.a(109623))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(100737), b =>
                {
                    b.HasOne(StringLookup.a(109801), StringLookup.a(109726))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(109718))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(109740), StringLookup.a(109895))
                        .WithMany(StringLookup.a(109889))
                        .HasForeignKey(StringLookup.a(109908))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(109932), StringLookup.a(109871), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(109886))
                                .HasColumnType(StringLookup.a(110031));

                            b1.Property<string>(StringLookup.a(110024))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(110031));

                            b1.Property<string>(StringLookup.a(110023))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(110031));

                            b1.HasKey(StringLookup.a(109886));

                            b1.ToTable(StringLookup.a(110018));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(109886));
                        });

                    b.Navigation(StringLookup.a(109726));

                    b.Navigation(StringLookup.a(109871))
                        .IsRequired();

                    b.Navigation(StringLookup.a(109895));
                });

            modelBuilder.Entity(StringLookup.a(100788), b =>
                {
                    b.HasOne(StringLookup.a(110040), StringLookup.a(109998))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(110012))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(110173), StringLookup.a(110192))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(110086))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(109998));

                    b.Navigation(StringLookup.a(110192));
                });

            modelBuilder.Entity(StringLookup.a(100967), b =>
                {
                    b.HasOne(StringLookup.a(110106), StringLookup.a(110128))
                        .WithMany(StringLookup.a(110281))
                        .HasForeignKey(StringLookup.a(110302))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(110293), StringLookup.a(110223))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(110216))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(110128));

                    b.Navigation(StringLookup.a(110223));
                });

            modelBuilder.Entity(StringLookup.a(100887), b =>
                {
                    b.OwnsOne(StringLookup.a(110211), StringLookup.a(110544), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(110573))
                                .HasColumnType(StringLookup.a(110564));

                            b1.Property<string>(StringLookup.a(110561))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(110564));

                            b1.Property<string>(StringLookup.a(110588))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(110564));

                            b1.HasKey(StringLookup.a(110573));

                            b1.ToTable(StringLookup.a(110587));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(110573));
                        });

                    b.Navigation(StringLookup.a(110544))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(100913), b =>
                {
                    b.HasOne(StringLookup.a(110580), StringLookup.a(110509))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(110501))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(110523), StringLookup.a(108625))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(108646));

                    b.HasOne(StringLookup.a(108739), StringLookup.a(108792))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(108679))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(110523), StringLookup.a(108701))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(108690))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(108902), StringLookup.a(109073), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(109543))
                                .HasColumnType(StringLookup.a(109448));

                            b1.Property<string>(StringLookup.a(109445))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(109448));

                            b1.Property<DateTime>(StringLookup.a(109466))
                                .HasColumnType(StringLookup.a(109448));

                            b1.HasKey(StringLookup.a(109543));

                            b1.ToTable(StringLookup.a(109462));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(109543));
                        });

                    b.OwnsOne(StringLookup.a(108902), StringLookup.a(109257), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(109456))
                                .HasColumnType(StringLookup.a(109480));

                            b1.Property<string>(StringLookup.a(109477))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(109480));

                            b1.Property<DateTime>(StringLookup.a(109498))
                                .HasColumnType(StringLookup.a(109480));

                            b1.HasKey(StringLookup.a(109456));

                            b1.ToTable(StringLookup.a(109494));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(109456));
                        });

                    b.Navigation(StringLookup.a(110509));

                    b.Navigation(StringLookup.a(108625));

                    b.Navigation(StringLookup.a(109073));

                    b.Navigation(StringLookup.a(108792));

                    b.Navigation(StringLookup.a(108701));

                    b.Navigation(StringLookup.a(109257))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(101096), b =>
                {
                    b.HasOne(StringLookup.a(109488), StringLookup.a(107625))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(107617))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(107536), StringLookup.a(107758), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(107863))
                                .HasColumnType(StringLookup.a(107880));

                            b1.HasKey(StringLookup.a(107863));

                            b1.ToTable(StringLookup.a(107877));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(107863));

                            b1.OwnsOne(StringLookup.a(107903), StringLookup.a(107814), b2 =>
                                {
                                    b2.Property<Guid>(StringLookup.a(107832))
                                        .HasColumnType(StringLookup.a(111306));

                                    b2.Property<string>(StringLookup.a(111303))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(111306));

                                    b2.Property<string>(StringLookup.a(111298))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(111306));

                                    b2.HasKey(StringLookup.a(107832));

                                    b2.ToTable(StringLookup.a(111297));

                                    b2.WithOwner()
                                        .HasForeignKey(StringLookup.a(107832));
                                });

                            b1.Navigation(StringLookup.a(107814))
                                .IsRequired();
                        });

                    b.OwnsOne(StringLookup.a(107750), StringLookup.a(107675), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(111323))
                                .HasColumnType(StringLookup.a(111315));

                            b1.Property<DateTime?>(StringLookup.a(111340))
                                .HasColumnType(StringLookup.a(111315));

                            b1.Property<DateTime?>(StringLookup.a(111328))
                                .HasColumnType(StringLookup.a(111315));

                            b1.Property<string>(StringLookup.a(111290))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(111315));

                            b1.HasKey(StringLookup.a(111323));

                            b1.ToTable(StringLookup.a(111287));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(111323));
                        });

                    b.OwnsOne(StringLookup.a(107667), StringLookup.a(107866), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(111480))
                                .HasColumnType(StringLookup.a(111373));

                            b1.Property<string>(StringLookup.a(111366))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(111373));

                            b1.Property<string>(StringLookup.a(111365))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(111373));

                            b1.HasKey(StringLookup.a(111480));

                            b1.ToTable(StringLookup.a(111360));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(111480));
                        });

                    b.Navigation(StringLookup.a(107758))
                        .IsRequired();

                    b.Navigation(StringLookup.a(107625));

                    b.Navigation(StringLookup.a(107675));

                    b.Navigation(StringLookup.a(107866))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(100995), b =>
                {
                    b.OwnsOne(StringLookup.a(111386), StringLookup.a(111557), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(111582))
                                .HasColumnType(StringLookup.a(111577));

                            b1.Property<string>(StringLookup.a(111570))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(111577));

                            b1.Property<string>(StringLookup.a(111569))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(111577));

                            b1.HasKey(StringLookup.a(111582));

                            b1.ToTable(StringLookup.a(111596));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(111582));
                        });

                    b.Navigation(StringLookup.a(111557))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(101207), b =>
                {
                    b.HasOne(StringLookup.a(111593), StringLookup.a(111518))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(111510))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(111532), StringLookup.a(150593), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(150565))
                                .HasColumnType(StringLookup.a(150727));

                            b1.HasKey(StringLookup.a(150565));

                            b1.ToTable(StringLookup.a(150720));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(150565));

                            b1.OwnsOne(StringLookup.a(150742), StringLookup.a(150657), b2 =>
                                {
                                    b2.Property<Guid>(StringLookup.a(150673))
                                        .HasColumnType(StringLookup.a(150706));

                                    b2.Property<string>(StringLookup.a(150863))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(150706));

                                    b2.Property<string>(StringLookup.a(150858))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(150706));

                                    b2.HasKey(StringLookup.a(150673));

                                    b2.ToTable(StringLookup.a(150857));

                                    b2.WithOwner()
                                        .HasForeignKey(StringLookup.a(150673));
                                });

                            b1.Navigation(StringLookup.a(150657))
                                .IsRequired();
                        });

                    b.OwnsOne(StringLookup.a(150617), StringLookup.a(150528), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(150879))
                                .HasColumnType(StringLookup.a(150867));

                            b1.Property<string>(StringLookup.a(150892))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(150867));

                            b1.Property<string>(StringLookup.a(150891))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(150867));

                            b1.HasKey(StringLookup.a(150879));

                            b1.ToTable(StringLookup.a(150886));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(150879));
                        });

                    b.Navigation(StringLookup.a(150593))
                        .IsRequired();

                    b.Navigation(StringLookup.a(111518));

                    b.Navigation(StringLookup.a(150528))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(101130), b =>
                {
                    b.HasOne(StringLookup.a(150908), StringLookup.a(150807))
                        .WithMany(StringLookup.a(150801))
                        .HasForeignKey(StringLookup.a(150844))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(150836), StringLookup.a(151019))
                        .WithMany(StringLookup.a(151009))
                        .HasForeignKey(StringLookup.a(151032))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(150807));

                    b.Navigation(StringLookup.a(151019));
                });

            modelBuilder.Entity(StringLookup.a(101177), b =>
                {
                    b.HasOne(StringLookup.a(150924), StringLookup.a(151117))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(151109))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(151117));
                });

            modelBuilder.Entity(StringLookup.a(101298), b =>
                {
                    b.HasOne(StringLookup.a(151131), StringLookup.a(151152))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(151048))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(151070), StringLookup.a(151095))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(151247))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(151152));

                    b.Navigation(StringLookup.a(151095));
                });

            modelBuilder.Entity(StringLookup.a(99489), b =>
                {
                    b.HasOne(StringLookup.a(151237), StringLookup.a(151290))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(151282))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(151290));
                });

            modelBuilder.Entity(StringLookup.a(100468), b =>
                {
                    b.Navigation(StringLookup.a(151176));
                });

            modelBuilder.Entity(StringLookup.a(100397), b =>
                {
                    b.Navigation(StringLookup.a(151195));
                });

            modelBuilder.Entity(StringLookup.a(100512), b =>
                {
                    b.Navigation(StringLookup.a(151213));
                });

            modelBuilder.Entity(StringLookup.a(101096), b =>
                {
                    b.Navigation(StringLookup.a(151202));

                    b.Navigation(StringLookup.a(151224));

                    b.Navigation(StringLookup.a(151370));
                });

            modelBuilder.Entity(StringLookup.a(101207), b =>
                {
                    b.Navigation(StringLookup.a(151550));
                });
#pragma warning restore 612, 618
        }
    }
}
