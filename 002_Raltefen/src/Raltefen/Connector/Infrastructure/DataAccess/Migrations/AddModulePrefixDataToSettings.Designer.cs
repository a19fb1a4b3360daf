using System;
using Raltefen.Connector.Infrastructure.DataAccess;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    [DbContext(typeof(ConnectorDbContext))]
    [Migration("20251105120711_AddModulePrefixDataToSettings")]
    partial class AddModulePrefixDataToSettings
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.21")
                .HasAnnotation(StringLookup.a(432909), false)
                .HasAnnotation(StringLookup.a(432916), false)
                .HasAnnotation(StringLookup.a(432958), true);

            modelBuilder.Entity(StringLookup.a(433098), b =>
                {
                    b.Property<Guid>(StringLookup.a(430972))
                        .HasColumnType(StringLookup.a(430971));

                    b.Property<decimal>(StringLookup.a(430964))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(430971));

                    b.Property<Guid>(StringLookup.a(430860))
                        .HasColumnType(StringLookup.a(430971));

                    b.Property<bool>(StringLookup.a(430850))
                        .HasColumnType(StringLookup.a(430893));

                    b.Property<int>(StringLookup.a(430885))
                        .HasColumnType(StringLookup.a(430893));

                    b.Property<bool>(StringLookup.a(430910))
                        .HasColumnType(StringLookup.a(430893));

                    b.HasKey(StringLookup.a(430972));

                    b.HasIndex(StringLookup.a(430860));

                    b.ToTable(StringLookup.a(431053), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(433123), b =>
                {
                    b.Property<Guid>(StringLookup.a(431045))
                        .HasColumnType(StringLookup.a(431040));

                    b.Property<int>(StringLookup.a(431069))
                        .HasColumnType(StringLookup.a(431059));

                    b.Property<Guid?>(StringLookup.a(431083))
                        .HasColumnType(StringLookup.a(431040));

                    b.Property<int>(StringLookup.a(431073))
                        .HasColumnType(StringLookup.a(431059));

                    b.HasKey(StringLookup.a(431045));

                    b.HasIndex(StringLookup.a(431083));

                    b.ToTable(StringLookup.a(431091), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(433066), b =>
                {
                    b.Property<Guid>(StringLookup.a(431005))
                        .HasColumnType(StringLookup.a(431000));

                    b.Property<string>(StringLookup.a(430997))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(431000));

                    b.HasKey(StringLookup.a(431005));

                    b.ToTable(StringLookup.a(430993), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(431172), b =>
                {
                    b.Property<Guid>(StringLookup.a(431018))
                        .HasColumnType(StringLookup.a(431017));

                    b.Property<decimal>(StringLookup.a(431010))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(431017));

                    b.Property<DateTime>(StringLookup.a(431034))
                        .HasColumnType(StringLookup.a(431017));

                    b.Property<string>(StringLookup.a(437321))
                        .HasColumnType(StringLookup.a(431017));

                    b.Property<string>(StringLookup.a(437314))
                        .HasColumnType(StringLookup.a(431017));

                    b.Property<Guid>(StringLookup.a(437338))
                        .HasColumnType(StringLookup.a(431017));

                    b.Property<DateTime>(StringLookup.a(437328))
                        .HasColumnType(StringLookup.a(431017));

                    b.Property<DateTime?>(StringLookup.a(437349))
                        .HasColumnType(StringLookup.a(431017));

                    b.Property<string>(StringLookup.a(437361))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(431017));

                    b.Property<string>(StringLookup.a(437258))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(431017));

                    b.Property<string>(StringLookup.a(437278))
                        .HasColumnType(StringLookup.a(431017));

                    b.HasKey(StringLookup.a(431018));

                    b.HasIndex(StringLookup.a(437338));

                    b.ToTable(StringLookup.a(437274), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(431231), b =>
                {
                    b.Property<Guid>(StringLookup.a(437268))
                        .HasColumnType(StringLookup.a(437267));

                    b.Property<Guid?>(StringLookup.a(437292))
                        .HasColumnType(StringLookup.a(437267));

                    b.Property<decimal>(StringLookup.a(437282))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(437267));

                    b.Property<decimal>(StringLookup.a(437303))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(437267));

                    b.Property<Guid>(StringLookup.a(437449))
                        .HasColumnType(StringLookup.a(437267));

                    b.Property<string>(StringLookup.a(437441))
                        .HasColumnType(StringLookup.a(437267));

                    b.Property<Guid>(StringLookup.a(437465))
                        .HasColumnType(StringLookup.a(437267));

                    b.Property<Guid>(StringLookup.a(437487))
                        .HasColumnType(StringLookup.a(437267));

                    b.Property<int>(StringLookup.a(437474))
                        .HasColumnType(StringLookup.a(437492));

                    b.Property<decimal>(StringLookup.a(437388))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(437267));

                    b.HasKey(StringLookup.a(437268));

                    b.HasIndex(StringLookup.a(437292));

                    b.HasIndex(StringLookup.a(437449));

                    b.HasIndex(StringLookup.a(437465));

                    b.HasIndex(StringLookup.a(437487));

                    b.ToTable(StringLookup.a(437384), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(431149), b =>
                {
                    b.Property<Guid>(StringLookup.a(437401))
                        .HasColumnType(StringLookup.a(437396));

                    b.Property<DateTime?>(StringLookup.a(437393))
                        .HasColumnType(StringLookup.a(437396));

                    b.Property<Guid>(StringLookup.a(437413))
                        .HasColumnType(StringLookup.a(437396));

                    b.Property<Guid>(StringLookup.a(437435))
                        .HasColumnType(StringLookup.a(437396));

                    b.HasKey(StringLookup.a(437401));

                    b.HasIndex(StringLookup.a(437413));

                    b.HasIndex(StringLookup.a(437435));

                    b.ToTable(StringLookup.a(437427), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(431298), b =>
                {
                    b.Property<Guid>(StringLookup.a(437579))
                        .HasColumnType(StringLookup.a(437574));

                    b.Property<Guid>(StringLookup.a(437571))
                        .HasColumnType(StringLookup.a(437574));

                    b.Property<bool>(StringLookup.a(437593))
                        .HasColumnType(StringLookup.a(437585));

                    b.Property<Guid?>(StringLookup.a(437609))
                        .HasColumnType(StringLookup.a(437574));

                    b.HasKey(StringLookup.a(437579));

                    b.HasIndex(StringLookup.a(437571));

                    b.HasIndex(StringLookup.a(437609));

                    b.ToTable(StringLookup.a(437630), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(431352), b =>
                {
                    b.Property<Guid>(StringLookup.a(437623))
                        .HasColumnType(StringLookup.a(437618));

                    b.Property<bool>(StringLookup.a(437519))
                        .HasColumnType(StringLookup.a(437509));

                    b.Property<int>(StringLookup.a(437533))
                        .HasColumnType(StringLookup.a(437509));

                    b.Property<string>(StringLookup.a(437523))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(437618));

                    b.HasKey(StringLookup.a(437623));

                    b.ToTable(StringLookup.a(437551), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(431249), b =>
                {
                    b.Property<Guid>(StringLookup.a(437543))
                        .HasColumnType(StringLookup.a(437538));

                    b.Property<Guid?>(StringLookup.a(437567))
                        .HasColumnType(StringLookup.a(437538));

                    b.Property<Guid>(StringLookup.a(437561))
                        .HasColumnType(StringLookup.a(437538));

                    b.Property<string>(StringLookup.a(437553))
                        .HasColumnType(StringLookup.a(437538));

                    b.Property<Guid>(StringLookup.a(437705))
                        .HasColumnType(StringLookup.a(437538));

                    b.Property<Guid>(StringLookup.a(437697))
                        .HasColumnType(StringLookup.a(437538));

                    b.Property<int>(StringLookup.a(437718))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(437730))
                        .HasDefaultValue(0);

                    b.Property<bool>(StringLookup.a(437754))
                        .HasColumnType(StringLookup.a(437730));

                    b.Property<string>(StringLookup.a(437640))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(437538));

                    b.Property<string>(StringLookup.a(437635))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(437538));

                    b.Property<string>(StringLookup.a(437656))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(437538));

                    b.Property<string>(StringLookup.a(437664))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(437538));

                    b.Property<int>(StringLookup.a(437686))
                        .HasColumnType(StringLookup.a(437730));

                    b.Property<Guid>(StringLookup.a(437828))
                        .HasColumnType(StringLookup.a(437538));

                    b.Property<Guid>(StringLookup.a(437854))
                        .HasColumnType(StringLookup.a(437538));

                    b.Property<DateTime>(StringLookup.a(437848))
                        .HasColumnType(StringLookup.a(437538));

                    b.Property<decimal>(StringLookup.a(437871))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(437538));

                    b.Property<decimal?>(StringLookup.a(437865))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(437538));

                    b.Property<string>(StringLookup.a(437880))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(437538));

                    b.Property<Guid?>(StringLookup.a(437767))
                        .HasColumnType(StringLookup.a(437538));

                    b.Property<Guid>(StringLookup.a(437789))
                        .HasColumnType(StringLookup.a(437538));

                    b.HasKey(StringLookup.a(437543));

                    b.ToTable(StringLookup.a(437779), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(431443), b =>
                {
                    b.Property<Guid>(StringLookup.a(437822))
                        .HasColumnType(StringLookup.a(437821));

                    b.Property<Guid?>(StringLookup.a(437814))
                        .HasColumnType(StringLookup.a(437821));

                    b.Property<Guid>(StringLookup.a(437808))
                        .HasColumnType(StringLookup.a(437821));

                    b.Property<decimal?>(StringLookup.a(437960))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(437821));

                    b.Property<string>(StringLookup.a(437955))
                        .HasColumnType(StringLookup.a(437821));

                    b.Property<Guid>(StringLookup.a(437979))
                        .HasColumnType(StringLookup.a(437821));

                    b.Property<decimal?>(StringLookup.a(437971))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(437821));

                    b.Property<Guid>(StringLookup.a(437996))
                        .HasColumnType(StringLookup.a(437821));

                    b.Property<int>(StringLookup.a(437989))
                        .HasColumnType(StringLookup.a(438001));

                    b.Property<bool>(StringLookup.a(437897))
                        .HasColumnType(StringLookup.a(438001));

                    b.Property<string>(StringLookup.a(437911))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(437821));

                    b.Property<string>(StringLookup.a(437934))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(437821));

                    b.Property<string>(StringLookup.a(437927))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(437821));

                    b.Property<string>(StringLookup.a(438095))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(437821));

                    b.Property<int>(StringLookup.a(438085))
                        .HasColumnType(StringLookup.a(438001));

                    b.Property<int>(StringLookup.a(438099))
                        .HasColumnType(StringLookup.a(438001));

                    b.Property<Guid>(StringLookup.a(438118))
                        .HasColumnType(StringLookup.a(437821));

                    b.Property<Guid>(StringLookup.a(438112))
                        .HasColumnType(StringLookup.a(437821));

                    b.Property<DateTime>(StringLookup.a(438138))
                        .HasColumnType(StringLookup.a(437821));

                    b.Property<decimal>(StringLookup.a(438129))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(437821));

                    b.Property<decimal>(StringLookup.a(438022))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(437821));

                    b.Property<decimal?>(StringLookup.a(438016))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(437821));

                    b.Property<string>(StringLookup.a(438035))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(437821));

                    b.Property<Guid?>(StringLookup.a(438078))
                        .HasColumnType(StringLookup.a(437821));

                    b.Property<Guid>(StringLookup.a(438068))
                        .HasColumnType(StringLookup.a(437821));

                    b.HasKey(StringLookup.a(437822));

                    b.ToTable(StringLookup.a(438218), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(431387), b =>
                {
                    b.Property<Guid>(StringLookup.a(438239))
                        .HasColumnType(StringLookup.a(438234));

                    b.Property<Guid>(StringLookup.a(438231))
                        .HasColumnType(StringLookup.a(438234));

                    b.Property<string>(StringLookup.a(438253))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(438234));

                    b.Property<bool>(StringLookup.a(438242))
                        .HasColumnType(StringLookup.a(438264));

                    b.Property<DateTime?>(StringLookup.a(438256))
                        .HasColumnType(StringLookup.a(438234));

                    b.Property<Guid?>(StringLookup.a(438144))
                        .HasColumnType(StringLookup.a(438234));

                    b.Property<Guid?>(StringLookup.a(438171))
                        .HasColumnType(StringLookup.a(438234));

                    b.HasKey(StringLookup.a(438239));

                    b.HasIndex(StringLookup.a(438231));

                    b.HasIndex(StringLookup.a(438144));

                    b.HasIndex(StringLookup.a(438171));

                    b.ToTable(StringLookup.a(438162), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(431409), b =>
                {
                    b.Property<Guid>(StringLookup.a(438187))
                        .HasColumnType(StringLookup.a(438182));

                    b.Property<string>(StringLookup.a(438179))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(438182));

                    b.Property<int>(StringLookup.a(436303))
                        .HasColumnType(StringLookup.a(436317));

                    b.Property<bool>(StringLookup.a(436309))
                        .HasColumnType(StringLookup.a(436317));

                    b.HasKey(StringLookup.a(438187));

                    b.ToTable(StringLookup.a(436331), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(431608), b =>
                {
                    b.Property<Guid>(StringLookup.a(436341))
                        .HasColumnType(StringLookup.a(436336));

                    b.Property<bool>(StringLookup.a(436237))
                        .HasColumnType(StringLookup.a(436227));

                    b.Property<int>(StringLookup.a(436251))
                        .HasColumnType(StringLookup.a(436227));

                    b.Property<string>(StringLookup.a(436245))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(436336));

                    b.Property<string>(StringLookup.a(436270))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(436336));

                    b.Property<int>(StringLookup.a(436287))
                        .HasColumnType(StringLookup.a(436227));

                    b.HasKey(StringLookup.a(436341));

                    b.ToTable(StringLookup.a(436280), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(431522), b =>
                {
                    b.Property<Guid>(StringLookup.a(436421))
                        .HasColumnType(StringLookup.a(436416));

                    b.Property<bool>(StringLookup.a(436445))
                        .HasColumnType(StringLookup.a(436435));

                    b.Property<string>(StringLookup.a(436459))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(436416));

                    b.Property<int>(StringLookup.a(436452))
                        .HasColumnType(StringLookup.a(436435));

                    b.Property<int>(StringLookup.a(436472))
                        .HasColumnType(StringLookup.a(436435));

                    b.Property<string>(StringLookup.a(436467))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(436416));

                    b.HasKey(StringLookup.a(436421));

                    b.ToTable(StringLookup.a(436352), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(431700), b =>
                {
                    b.Property<Guid>(StringLookup.a(436373))
                        .HasColumnType(StringLookup.a(436368));

                    b.Property<byte>(StringLookup.a(436397))
                        .HasColumnType(StringLookup.a(436391));

                    b.Property<string>(StringLookup.a(436415))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(436368));

                    b.Property<int>(StringLookup.a(436408))
                        .HasColumnType(StringLookup.a(436391));

                    b.Property<string>(StringLookup.a(436558))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(436368));

                    b.HasKey(StringLookup.a(436373));

                    b.ToTable(StringLookup.a(436575), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(431624), b =>
                {
                    b.Property<Guid>(StringLookup.a(436562))
                        .HasColumnType(StringLookup.a(436561));

                    b.Property<Guid>(StringLookup.a(436586))
                        .HasColumnType(StringLookup.a(436561));

                    b.Property<Guid>(StringLookup.a(436576))
                        .HasColumnType(StringLookup.a(436561));

                    b.Property<string>(StringLookup.a(436600))
                        .HasColumnType(StringLookup.a(436561));

                    b.Property<Guid>(StringLookup.a(436592))
                        .HasColumnType(StringLookup.a(436561));

                    b.Property<Guid>(StringLookup.a(436488))
                        .HasColumnType(StringLookup.a(436561));

                    b.Property<string>(StringLookup.a(436481))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(436561));

                    b.Property<decimal>(StringLookup.a(436504))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(436561));

                    b.Property<DateTime>(StringLookup.a(436500))
                        .HasColumnType(StringLookup.a(436561));

                    b.Property<int>(StringLookup.a(436523))
                        .HasColumnType(StringLookup.a(436516));

                    b.Property<Guid?>(StringLookup.a(436540))
                        .HasColumnType(StringLookup.a(436561));

                    b.HasKey(StringLookup.a(436562));

                    b.HasIndex(StringLookup.a(436586));

                    b.HasIndex(StringLookup.a(436576));

                    b.ToTable(StringLookup.a(436530), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(431664), b =>
                {
                    b.Property<Guid>(StringLookup.a(436701))
                        .HasColumnType(StringLookup.a(436696));

                    b.Property<string>(StringLookup.a(436693))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(436696));

                    b.Property<string>(StringLookup.a(436704))
                        .HasColumnType(StringLookup.a(436696));

                    b.Property<string>(StringLookup.a(436728))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(436696));

                    b.Property<Guid?>(StringLookup.a(436720))
                        .HasColumnType(StringLookup.a(436696));

                    b.Property<Guid>(StringLookup.a(436615))
                        .HasColumnType(StringLookup.a(436696));

                    b.Property<DateTime>(StringLookup.a(436637))
                        .HasColumnType(StringLookup.a(436696));

                    b.Property<bool>(StringLookup.a(436654))
                        .HasColumnType(StringLookup.a(436644));

                    b.Property<bool>(StringLookup.a(436668))
                        .HasColumnType(StringLookup.a(436644));

                    b.Property<bool>(StringLookup.a(436661))
                        .HasColumnType(StringLookup.a(436644));

                    b.Property<string>(StringLookup.a(436813))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(436696));

                    b.Property<decimal>(StringLookup.a(436804))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(436696));

                    b.Property<decimal>(StringLookup.a(436822))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(436696));

                    b.Property<Guid>(StringLookup.a(436844))
                        .HasColumnType(StringLookup.a(436696));

                    b.Property<decimal?>(StringLookup.a(436839))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(436696));

                    b.HasKey(StringLookup.a(436701));

                    b.HasIndex(StringLookup.a(436728))
                        .HasDatabaseName(StringLookup.a(436863));

                    b.HasIndex(StringLookup.a(436720));

                    b.HasIndex(StringLookup.a(436615));

                    b.HasIndex(StringLookup.a(436844));

                    b.ToTable(StringLookup.a(436743), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(431842), b =>
                {
                    b.Property<Guid>(StringLookup.a(436760))
                        .HasColumnType(StringLookup.a(436759));

                    b.Property<Guid?>(StringLookup.a(436752))
                        .HasColumnType(StringLookup.a(436759));

                    b.Property<int>(StringLookup.a(436774))
                        .HasColumnType(StringLookup.a(436794))
                        .HasColumnName(StringLookup.a(436786));

                    b.Property<Guid?>(StringLookup.a(436938))
                        .HasColumnType(StringLookup.a(436759));

                    b.Property<Guid>(StringLookup.a(436933))
                        .HasColumnType(StringLookup.a(436759));

                    b.Property<int?>(StringLookup.a(436955))
                        .HasColumnType(StringLookup.a(436794));

                    b.Property<Guid?>(StringLookup.a(436969))
                        .HasColumnType(StringLookup.a(436759));

                    b.HasKey(StringLookup.a(436760));

                    b.HasIndex(StringLookup.a(436938));

                    b.HasIndex(StringLookup.a(436933));

                    b.ToTable(StringLookup.a(436989), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(431765), b =>
                {
                    b.Property<Guid>(StringLookup.a(436879))
                        .HasColumnType(StringLookup.a(436874));

                    b.Property<int>(StringLookup.a(436871))
                        .HasColumnType(StringLookup.a(436886));

                    b.Property<string>(StringLookup.a(436910))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(436874));

                    b.Property<int>(StringLookup.a(436907))
                        .HasColumnType(StringLookup.a(436886));

                    b.Property<string>(StringLookup.a(436899))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(436874));

                    b.HasKey(StringLookup.a(436879));

                    b.ToTable(StringLookup.a(436912), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(431942), b =>
                {
                    b.Property<long>(StringLookup.a(437060))
                        .HasColumnType(StringLookup.a(437059));

                    b.Property<Guid>(StringLookup.a(437083))
                        .HasColumnType(StringLookup.a(437073));

                    b.Property<string>(StringLookup.a(437098))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(437073));

                    b.Property<bool>(StringLookup.a(437116))
                        .HasColumnType(StringLookup.a(437059));

                    b.HasKey(StringLookup.a(437060));

                    b.HasIndex(StringLookup.a(437083));

                    b.ToTable(StringLookup.a(437106), (string)null);

                    b.HasDiscriminator<string>(StringLookup.a(437098)).HasValue(StringLookup.a(437106));

                    b.UseTphMappingStrategy();
                });

            modelBuilder.Entity(StringLookup.a(431969), b =>
                {
                    b.Property<Guid>(StringLookup.a(437004))
                        .HasColumnType(StringLookup.a(437003));

                    b.Property<bool>(StringLookup.a(436996))
                        .HasColumnType(StringLookup.a(437012));

                    b.Property<bool>(StringLookup.a(437036))
                        .HasColumnType(StringLookup.a(437012));

                    b.Property<string>(StringLookup.a(437050))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(437003));

                    b.Property<Guid>(StringLookup.a(437041))
                        .HasColumnType(StringLookup.a(437003));

                    b.Property<string>(StringLookup.a(437191))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(437003));

                    b.HasKey(StringLookup.a(437004));

                    b.ToTable(StringLookup.a(437212), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(431889), b =>
                {
                    b.Property<Guid>(StringLookup.a(437231))
                        .HasColumnType(StringLookup.a(437226));

                    b.Property<string>(StringLookup.a(437223))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(437226));

                    b.HasKey(StringLookup.a(437231));

                    b.ToTable(StringLookup.a(437243), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(432075), b =>
                {
                    b.Property<Guid>(StringLookup.a(437236))
                        .HasColumnType(StringLookup.a(437235));

                    b.Property<decimal>(StringLookup.a(437132))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(437235));

                    b.Property<Guid>(StringLookup.a(437150))
                        .HasColumnType(StringLookup.a(437235));

                    b.Property<Guid?>(StringLookup.a(437140))
                        .HasColumnType(StringLookup.a(437235));

                    b.Property<Guid>(StringLookup.a(437163))
                        .HasColumnType(StringLookup.a(437235));

                    b.Property<long>(StringLookup.a(437153))
                        .HasColumnType(StringLookup.a(437176));

                    b.Property<Guid>(StringLookup.a(437168))
                        .HasColumnType(StringLookup.a(437235));

                    b.HasKey(StringLookup.a(437236));

                    b.HasIndex(StringLookup.a(437150));

                    b.HasIndex(StringLookup.a(437140));

                    b.HasIndex(StringLookup.a(437163));

                    b.HasIndex(StringLookup.a(437168));

                    b.ToTable(StringLookup.a(435271), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(432098), b =>
                {
                    b.Property<Guid>(StringLookup.a(435265))
                        .HasColumnType(StringLookup.a(435292));

                    b.Property<Guid>(StringLookup.a(435289))
                        .HasColumnType(StringLookup.a(435292));

                    b.Property<long?>(StringLookup.a(435311))
                        .HasColumnType(StringLookup.a(435326));

                    b.Property<bool>(StringLookup.a(435318))
                        .HasColumnType(StringLookup.a(435326));

                    b.Property<DateTime?>(StringLookup.a(435212))
                        .HasColumnType(StringLookup.a(435292));

                    b.HasKey(StringLookup.a(435265));

                    b.HasIndex(StringLookup.a(435289));

                    b.ToTable(StringLookup.a(435228), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(432029), b =>
                {
                    b.Property<Guid>(StringLookup.a(435222))
                        .HasColumnType(StringLookup.a(435221));

                    b.Property<int>(StringLookup.a(435246))
                        .HasColumnType(StringLookup.a(435243));

                    b.Property<bool>(StringLookup.a(435235))
                        .HasColumnType(StringLookup.a(435243));

                    b.HasKey(StringLookup.a(435222));

                    b.ToTable(StringLookup.a(435257), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(432055), b =>
                {
                    b.Property<long>(StringLookup.a(435250))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(435249));

                    b.Property<Guid>(StringLookup.a(435401))
                        .HasColumnType(StringLookup.a(435423));

                    b.Property<DateTime>(StringLookup.a(435416))
                        .HasColumnType(StringLookup.a(435423));

                    b.Property<string>(StringLookup.a(435437))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(435423));

                    b.HasKey(StringLookup.a(435250));

                    b.HasIndex(StringLookup.a(435401));

                    b.ToTable(StringLookup.a(435430), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(430182), b =>
                {
                    b.Property<Guid>(StringLookup.a(435448))
                        .HasColumnType(StringLookup.a(435447));

                    b.Property<string>(StringLookup.a(435440))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(435447));

                    b.Property<string>(StringLookup.a(435337))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(435447));

                    b.Property<string>(StringLookup.a(435331))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(435447));

                    b.Property<DateTime>(StringLookup.a(435352))
                        .HasColumnType(StringLookup.a(435447));

                    b.HasKey(StringLookup.a(435448));

                    b.ToTable(StringLookup.a(435367), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(430080), b =>
                {
                    b.Property<Guid>(StringLookup.a(435360))
                        .HasColumnType(StringLookup.a(435391));

                    b.Property<Guid>(StringLookup.a(435384))
                        .HasColumnType(StringLookup.a(435391));

                    b.Property<bool>(StringLookup.a(435534))
                        .HasColumnType(StringLookup.a(435524));

                    b.HasKey(StringLookup.a(435360));

                    b.HasIndex(StringLookup.a(435384));

                    b.ToTable(StringLookup.a(435548), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(430135), b =>
                {
                    b.Property<long>(StringLookup.a(435538))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(435537));

                    b.Property<bool>(StringLookup.a(435561))
                        .HasColumnType(StringLookup.a(435537));

                    b.Property<Guid>(StringLookup.a(435552))
                        .HasColumnType(StringLookup.a(435576));

                    b.Property<Guid>(StringLookup.a(435573))
                        .HasColumnType(StringLookup.a(435576));

                    b.HasKey(StringLookup.a(435538));

                    b.HasIndex(StringLookup.a(435552));

                    b.HasIndex(StringLookup.a(435573));

                    b.ToTable(StringLookup.a(435465), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(430306), b =>
                {
                    b.Property<long>(StringLookup.a(435479))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(435474));

                    b.Property<DateTime>(StringLookup.a(435498))
                        .HasColumnType(StringLookup.a(435490));

                    b.Property<string>(StringLookup.a(435519))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(435490));

                    b.Property<Guid>(StringLookup.a(435506))
                        .HasColumnType(StringLookup.a(435490));

                    b.Property<Guid>(StringLookup.a(435659))
                        .HasColumnType(StringLookup.a(435490));

                    b.HasKey(StringLookup.a(435479));

                    b.ToTable(StringLookup.a(435648), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(430267), b =>
                {
                    b.Property<long>(StringLookup.a(435691))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(435686));

                    b.Property<Guid>(StringLookup.a(435710))
                        .HasColumnType(StringLookup.a(435700));

                    b.Property<string>(StringLookup.a(435697))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(435700));

                    b.Property<long>(StringLookup.a(435594))
                        .HasColumnType(StringLookup.a(435686));

                    b.HasKey(StringLookup.a(435691));

                    b.HasIndex(StringLookup.a(435710));

                    b.ToTable(StringLookup.a(435588), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(430457), b =>
                {
                    b.Property<long>(StringLookup.a(435604))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(435603));

                    b.Property<string>(StringLookup.a(435627))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(435623));

                    b.Property<string>(StringLookup.a(435616))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(435623));

                    b.HasKey(StringLookup.a(435604));

                    b.ToTable(StringLookup.a(435642), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(430388), b =>
                {
                    b.Property<Guid>(StringLookup.a(435787))
                        .HasColumnType(StringLookup.a(435782));

                    b.Property<string>(StringLookup.a(435779))
                        .HasColumnType(StringLookup.a(435782));

                    b.HasKey(StringLookup.a(435787));

                    b.ToTable(StringLookup.a(435803), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(430478), b =>
                {
                    b.Property<long>(StringLookup.a(435815))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(435810));

                    b.Property<DateTime>(StringLookup.a(435834))
                        .HasColumnType(StringLookup.a(435826));

                    b.Property<Guid>(StringLookup.a(435727))
                        .HasColumnType(StringLookup.a(435826));

                    b.Property<Guid>(StringLookup.a(435714))
                        .HasColumnType(StringLookup.a(435826));

                    b.Property<int>(StringLookup.a(435739))
                        .HasColumnType(StringLookup.a(435810));

                    b.Property<Guid>(StringLookup.a(435729))
                        .HasColumnType(StringLookup.a(435826));

                    b.Property<Guid?>(StringLookup.a(435744))
                        .HasColumnType(StringLookup.a(435826));

                    b.Property<string>(StringLookup.a(435763))
                        .HasColumnType(StringLookup.a(435826));

                    b.Property<Guid?>(StringLookup.a(435915))
                        .HasColumnType(StringLookup.a(435826));

                    b.HasKey(StringLookup.a(435815));

                    b.ToTable(StringLookup.a(435907), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(430513), b =>
                {
                    b.Property<long>(StringLookup.a(435924))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(435923));

                    b.Property<Guid?>(StringLookup.a(435947))
                        .HasColumnType(StringLookup.a(435937));

                    b.Property<Guid>(StringLookup.a(435962))
                        .HasColumnType(StringLookup.a(435937));

                    b.Property<string>(StringLookup.a(435952))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(435937));

                    b.Property<DateTime>(StringLookup.a(435842))
                        .HasColumnType(StringLookup.a(435937));

                    b.Property<Guid?>(StringLookup.a(435866))
                        .HasColumnType(StringLookup.a(435937));

                    b.Property<Guid>(StringLookup.a(435886))
                        .HasColumnType(StringLookup.a(435937));

                    b.Property<DateTime?>(StringLookup.a(435879))
                        .HasColumnType(StringLookup.a(435937));

                    b.Property<int>(StringLookup.a(435872))
                        .HasColumnType(StringLookup.a(435923));

                    b.HasKey(StringLookup.a(435924));

                    b.HasIndex(StringLookup.a(435947));

                    b.HasIndex(StringLookup.a(435962));

                    b.HasIndex(StringLookup.a(435866));

                    b.ToTable(StringLookup.a(435901), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(430604), b =>
                {
                    b.Property<long>(StringLookup.a(436042))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(436041));

                    b.Property<DateTime>(StringLookup.a(436033))
                        .HasColumnType(StringLookup.a(436057));

                    b.Property<DateTime>(StringLookup.a(436050))
                        .HasColumnType(StringLookup.a(436057));

                    b.Property<Guid>(StringLookup.a(436072))
                        .HasColumnType(StringLookup.a(436057));

                    b.Property<string>(StringLookup.a(436067))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(436057));

                    b.HasKey(StringLookup.a(436042));

                    b.ToTable(StringLookup.a(436093), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(430799), b =>
                {
                    b.Property<long>(StringLookup.a(435982))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(435981));

                    b.Property<string>(StringLookup.a(435973))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(435993));

                    b.Property<DateTime>(StringLookup.a(435986))
                        .HasColumnType(StringLookup.a(435993));

                    b.Property<DateTime>(StringLookup.a(436010))
                        .HasColumnType(StringLookup.a(435993));

                    b.Property<string>(StringLookup.a(436000))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(435993));

                    b.Property<string>(StringLookup.a(436021))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(435993));

                    b.HasKey(StringLookup.a(435982));

                    b.ToTable(StringLookup.a(436171), (string)null);
                });

            modelBuilder.Entity(StringLookup.a(430733), b =>
                {
                    b.Property<Guid>(StringLookup.a(436187))
                        .HasColumnType(StringLookup.a(436207));

                    b.Property<Guid>(StringLookup.a(436200))
                        .HasColumnType(StringLookup.a(436207));

                    b.HasKey(StringLookup.a(436187), StringLookup.a(436200));

                    b.HasIndex(StringLookup.a(436200));

                    b.ToTable(StringLookup.a(436195));
                });

            modelBuilder.Entity(StringLookup.a(430721), b =>
                {
                    b.HasBaseType(StringLookup.a(436215));

                    b.ToTable(StringLookup.a(436142), (string)null);

                    b.HasDiscriminator().HasValue(StringLookup.a(436136));
                });

            modelBuilder.Entity(StringLookup.a(430926), b =>
                {
                    b.HasBaseType(StringLookup.a(436159));

                    b.ToTable(StringLookup.a(434262), (string)null);

                    b.HasDiscriminator().HasValue(StringLookup.a(434256));
                });

            modelBuilder.Entity(StringLookup.a(433098), b =>
                {
                    b.HasOne(StringLookup.a(434276), StringLookup.a(434205))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(434197))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(434219), StringLookup.a(434386), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(434415))
                                .HasColumnType(StringLookup.a(434405));

                            b1.Property<string>(StringLookup.a(434430))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(434405));

                            b1.Property<string>(StringLookup.a(434429))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(434405));

                            b1.HasKey(StringLookup.a(434415));

                            b1.ToTable(StringLookup.a(434424));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(434415));
                        });

                    b.Navigation(StringLookup.a(434205));

                    b.Navigation(StringLookup.a(434386))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(433123), b =>
                {
                    b.HasOne(StringLookup.a(434416), StringLookup.a(434345))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(434337));

                    b.OwnsOne(StringLookup.a(434359), StringLookup.a(434558), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(434555))
                                .HasColumnType(StringLookup.a(434435));

                            b1.Property<string>(StringLookup.a(434460))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(434435));

                            b1.Property<string>(StringLookup.a(434459))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(434435));

                            b1.HasKey(StringLookup.a(434555));

                            b1.ToTable(StringLookup.a(434454));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(434555));
                        });

                    b.Navigation(StringLookup.a(434345));

                    b.Navigation(StringLookup.a(434558))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(433066), b =>
                {
                    b.OwnsOne(StringLookup.a(434464), StringLookup.a(434667), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(434660))
                                .HasColumnType(StringLookup.a(434687));

                            b1.Property<string>(StringLookup.a(434680))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(434687));

                            b1.Property<string>(StringLookup.a(434679))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(434687));

                            b1.HasKey(StringLookup.a(434660));

                            b1.ToTable(StringLookup.a(434674));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(434660));
                        });

                    b.Navigation(StringLookup.a(434667))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(431172), b =>
                {
                    b.HasOne(StringLookup.a(434575), StringLookup.a(434596))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(434620))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(434596));
                });

            modelBuilder.Entity(StringLookup.a(431231), b =>
                {
                    b.HasOne(StringLookup.a(434610), StringLookup.a(434795))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(434787));

                    b.HasOne(StringLookup.a(434809), StringLookup.a(434704))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(434730))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(434722), StringLookup.a(434907))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(434899))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(434921), StringLookup.a(434847))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(434836))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(434859), StringLookup.a(435033), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(434960))
                                .HasColumnType(StringLookup.a(435007));

                            b1.Property<Guid>(StringLookup.a(435000))
                                .HasColumnType(StringLookup.a(435007));

                            b1.Property<int>(StringLookup.a(434999))
                                .HasColumnType(StringLookup.a(434992));

                            b1.HasKey(StringLookup.a(434960));

                            b1.ToTable(StringLookup.a(435144));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(434960));
                        });

                    b.OwnsOne(StringLookup.a(435051), StringLookup.a(434967), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(435161))
                                .HasColumnType(StringLookup.a(435172));

                            b1.Property<string>(StringLookup.a(435169))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(435172));

                            b1.Property<DateTime>(StringLookup.a(435190))
                                .HasColumnType(StringLookup.a(435172));

                            b1.HasKey(StringLookup.a(435161));

                            b1.ToTable(StringLookup.a(435186));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(435161));
                        });

                    b.Navigation(StringLookup.a(434795));

                    b.Navigation(StringLookup.a(435033));

                    b.Navigation(StringLookup.a(434704));

                    b.Navigation(StringLookup.a(434907));

                    b.Navigation(StringLookup.a(434967))
                        .IsRequired();

                    b.Navigation(StringLookup.a(434847));
                });

            modelBuilder.Entity(StringLookup.a(431149), b =>
                {
                    b.HasOne(StringLookup.a(435075), StringLookup.a(435128))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(435120))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(441414), StringLookup.a(441441))
                        .WithMany(StringLookup.a(441467))
                        .HasForeignKey(StringLookup.a(441457))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(441353), StringLookup.a(441402), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(441528))
                                .HasColumnType(StringLookup.a(441678));

                            b1.Property<DateTime?>(StringLookup.a(441675))
                                .HasColumnType(StringLookup.a(441678));

                            b1.Property<DateTime?>(StringLookup.a(441695))
                                .HasColumnType(StringLookup.a(441678));

                            b1.Property<string>(StringLookup.a(441711))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(441678));

                            b1.HasKey(StringLookup.a(441528));

                            b1.ToTable(StringLookup.a(441704));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(441528));
                        });

                    b.OwnsOne(StringLookup.a(441394), StringLookup.a(441597), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(441696))
                                .HasColumnType(StringLookup.a(441718));

                            b1.Property<string>(StringLookup.a(441715))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(441718));

                            b1.Property<string>(StringLookup.a(441614))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(441718));

                            b1.HasKey(StringLookup.a(441696));

                            b1.ToTable(StringLookup.a(441613));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(441696));
                        });

                    b.OwnsOne(StringLookup.a(441590), StringLookup.a(441507), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(441605))
                                .HasColumnType(StringLookup.a(441627));

                            b1.Property<bool>(StringLookup.a(441620))
                                .HasColumnType(StringLookup.a(441635))
                                .HasColumnName(StringLookup.a(441659));

                            b1.Property<bool>(StringLookup.a(441796))
                                .HasColumnType(StringLookup.a(441635))
                                .HasColumnName(StringLookup.a(441813));

                            b1.Property<bool>(StringLookup.a(441824))
                                .HasColumnType(StringLookup.a(441635))
                                .HasColumnName(StringLookup.a(441843));

                            b1.HasKey(StringLookup.a(441605));

                            b1.ToTable(StringLookup.a(441728));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(441605));
                        });

                    b.Navigation(StringLookup.a(435128));

                    b.Navigation(StringLookup.a(441402));

                    b.Navigation(StringLookup.a(441597))
                        .IsRequired();

                    b.Navigation(StringLookup.a(441507))
                        .IsRequired();

                    b.Navigation(StringLookup.a(441441));
                });

            modelBuilder.Entity(StringLookup.a(431298), b =>
                {
                    b.HasOne(StringLookup.a(441752), StringLookup.a(441777))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(441929))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(441951), StringLookup.a(441973))
                        .WithMany(StringLookup.a(441868))
                        .HasForeignKey(StringLookup.a(441886));

                    b.OwnsOne(StringLookup.a(441879), StringLookup.a(442078), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(442075))
                                .HasColumnType(StringLookup.a(442094));

                            b1.Property<string>(StringLookup.a(442091))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(442094));

                            b1.Property<string>(StringLookup.a(442086))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(442094));

                            b1.HasKey(StringLookup.a(442075));

                            b1.ToTable(StringLookup.a(442085));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(442075));
                        });

                    b.Navigation(StringLookup.a(441777));

                    b.Navigation(StringLookup.a(442078))
                        .IsRequired();

                    b.Navigation(StringLookup.a(441973));
                });

            modelBuilder.Entity(StringLookup.a(431352), b =>
                {
                    b.OwnsOne(StringLookup.a(442106), StringLookup.a(442031), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(442157))
                                .HasColumnType(StringLookup.a(442147));

                            b1.HasKey(StringLookup.a(442157));

                            b1.ToTable(StringLookup.a(442172));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(442157));

                            b1.OwnsOne(StringLookup.a(442164), StringLookup.a(442367), b2 =>
                                {
                                    b2.Property<Guid>(StringLookup.a(442360))
                                        .HasColumnType(StringLookup.a(442249));

                                    b2.Property<string>(StringLookup.a(442242))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(442249));

                                    b2.Property<string>(StringLookup.a(442241))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(442249));

                                    b2.HasKey(StringLookup.a(442360));

                                    b2.ToTable(StringLookup.a(442268));

                                    b2.WithOwner()
                                        .HasForeignKey(StringLookup.a(442360));
                                });

                            b1.Navigation(StringLookup.a(442367))
                                .IsRequired();
                        });

                    b.OwnsOne(StringLookup.a(442023), StringLookup.a(442222), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(442260))
                                .HasColumnType(StringLookup.a(442282));

                            b1.Property<string>(StringLookup.a(442279))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(442282));

                            b1.Property<string>(StringLookup.a(442274))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(442282));

                            b1.HasKey(StringLookup.a(442260));

                            b1.ToTable(StringLookup.a(442273));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(442260));
                        });

                    b.OwnsOne(StringLookup.a(442219), StringLookup.a(442132), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(442297))
                                .HasColumnType(StringLookup.a(440399));

                            b1.Property<bool>(StringLookup.a(440392))
                                .HasColumnType(StringLookup.a(440405))
                                .HasColumnName(StringLookup.a(440429));

                            b1.Property<bool>(StringLookup.a(440436))
                                .HasColumnType(StringLookup.a(440405))
                                .HasColumnName(StringLookup.a(440325));

                            b1.Property<int?>(StringLookup.a(440336))
                                .HasColumnType(StringLookup.a(440405))
                                .HasColumnName(StringLookup.a(440378));

                            b1.Property<bool>(StringLookup.a(440514))
                                .HasColumnType(StringLookup.a(440405))
                                .HasColumnName(StringLookup.a(440548));

                            b1.Property<bool>(StringLookup.a(440452))
                                .HasColumnType(StringLookup.a(440405))
                                .HasColumnName(StringLookup.a(440492));

                            b1.Property<bool>(StringLookup.a(440498))
                                .HasColumnType(StringLookup.a(440405))
                                .HasColumnName(StringLookup.a(440649));

                            b1.Property<int>(StringLookup.a(440666))
                                .HasColumnType(StringLookup.a(440405))
                                .HasColumnName(StringLookup.a(440680));

                            b1.Property<bool>(StringLookup.a(440692))
                                .HasColumnType(StringLookup.a(440405))
                                .HasColumnName(StringLookup.a(440577));

                            b1.Property<bool>(StringLookup.a(440616))
                                .HasColumnType(StringLookup.a(440405))
                                .HasColumnName(StringLookup.a(440628));

                            b1.Property<bool>(StringLookup.a(440798))
                                .HasColumnType(StringLookup.a(440405))
                                .HasColumnName(StringLookup.a(440809));

                            b1.Property<decimal>(StringLookup.a(440718))
                                .HasPrecision(19, 2)
                                .HasColumnType(StringLookup.a(440399))
                                .HasColumnName(StringLookup.a(440728));

                            b1.HasKey(StringLookup.a(442297));

                            b1.ToTable(StringLookup.a(440736));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(442297));
                        });

                    b.Navigation(StringLookup.a(442031))
                        .IsRequired();

                    b.Navigation(StringLookup.a(442222))
                        .IsRequired();

                    b.Navigation(StringLookup.a(442132))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(431249), b =>
                {
                    b.OwnsOne(StringLookup.a(440760), StringLookup.a(440934), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(440884))
                                .HasColumnType(StringLookup.a(441025));

                            b1.Property<Guid>(StringLookup.a(441050))
                                .HasColumnType(StringLookup.a(441025));

                            b1.Property<int>(StringLookup.a(441049))
                                .HasColumnType(StringLookup.a(441042));

                            b1.HasKey(StringLookup.a(440884));

                            b1.ToTable(StringLookup.a(441066));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(440884));
                        });

                    b.OwnsOne(StringLookup.a(440928), StringLookup.a(440876), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(441081))
                                .HasColumnType(StringLookup.a(440962));

                            b1.Property<string>(StringLookup.a(440991))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(440962));

                            b1.Property<DateTime>(StringLookup.a(440980))
                                .HasColumnType(StringLookup.a(440962));

                            b1.HasKey(StringLookup.a(441081));

                            b1.ToTable(StringLookup.a(440976));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(441081));
                        });

                    b.OwnsOne(StringLookup.a(440928), StringLookup.a(440894), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(441023))
                                .HasColumnType(StringLookup.a(441160));

                            b1.Property<string>(StringLookup.a(441157))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(441160));

                            b1.Property<DateTime>(StringLookup.a(441178))
                                .HasColumnType(StringLookup.a(441160));

                            b1.HasKey(StringLookup.a(441023));

                            b1.ToTable(StringLookup.a(441174));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(441023));
                        });

                    b.Navigation(StringLookup.a(440934))
                        .IsRequired();

                    b.Navigation(StringLookup.a(440876))
                        .IsRequired();

                    b.Navigation(StringLookup.a(440894));
                });

            modelBuilder.Entity(StringLookup.a(431443), b =>
                {
                    b.OwnsOne(StringLookup.a(441189), StringLookup.a(441105), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(441145))
                                .HasColumnType(StringLookup.a(441288));

                            b1.Property<string>(StringLookup.a(441285))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(441288));

                            b1.Property<DateTime>(StringLookup.a(441306))
                                .HasColumnType(StringLookup.a(441288));

                            b1.HasKey(StringLookup.a(441145));

                            b1.ToTable(StringLookup.a(441302));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(441145));
                        });

                    b.OwnsOne(StringLookup.a(441189), StringLookup.a(441123), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(441323))
                                .HasColumnType(StringLookup.a(441338));

                            b1.Property<string>(StringLookup.a(441335))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(441338));

                            b1.Property<DateTime>(StringLookup.a(441228))
                                .HasColumnType(StringLookup.a(441338));

                            b1.HasKey(StringLookup.a(441323));

                            b1.ToTable(StringLookup.a(441224));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(441323));
                        });

                    b.Navigation(StringLookup.a(441105))
                        .IsRequired();

                    b.Navigation(StringLookup.a(441123));
                });

            modelBuilder.Entity(StringLookup.a(431387), b =>
                {
                    b.HasOne(StringLookup.a(441245), StringLookup.a(441266))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(439370))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(439360), StringLookup.a(439418))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(439415));

                    b.HasOne(StringLookup.a(439310), StringLookup.a(439336))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(439333));

                    b.Navigation(StringLookup.a(441266));

                    b.Navigation(StringLookup.a(439418));

                    b.Navigation(StringLookup.a(439336));
                });

            modelBuilder.Entity(StringLookup.a(431409), b =>
                {
                    b.HasOne(StringLookup.a(439356), StringLookup.a(439509))
                        .WithOne(StringLookup.a(439533))
                        .HasForeignKey(StringLookup.a(439543), StringLookup.a(439486))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(439509));
                });

            modelBuilder.Entity(StringLookup.a(431624), b =>
                {
                    b.HasOne(StringLookup.a(439485), StringLookup.a(439634))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(439658))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringLookup.a(439648), StringLookup.a(439595))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(439589))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(439613), StringLookup.a(439785), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(439793))
                                .HasColumnType(StringLookup.a(439702));

                            b1.Property<string>(StringLookup.a(439699))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(439702));

                            b1.Property<DateTime>(StringLookup.a(439720))
                                .HasColumnType(StringLookup.a(439702));

                            b1.HasKey(StringLookup.a(439793));

                            b1.ToTable(StringLookup.a(439716));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(439793));
                        });

                    b.OwnsOne(StringLookup.a(439613), StringLookup.a(439803), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(439887))
                                .HasColumnType(StringLookup.a(439892));

                            b1.Property<string>(StringLookup.a(439889))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(439892));

                            b1.Property<DateTime>(StringLookup.a(439910))
                                .HasColumnType(StringLookup.a(439892));

                            b1.HasKey(StringLookup.a(439887));

                            b1.ToTable(StringLookup.a(439906));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(439887));
                        });

                    b.Navigation(StringLookup.a(439634));

                    b.Navigation(StringLookup.a(439595));

                    b.Navigation(StringLookup.a(439785))
                        .IsRequired();

                    b.Navigation(StringLookup.a(439803));
                });

            modelBuilder.Entity(StringLookup.a(431664), b =>
                {
                    b.HasOne(StringLookup.a(439821), StringLookup.a(439843))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(439864))
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(StringLookup.a(440015), StringLookup.a(440036))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(440060))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringLookup.a(440050), StringLookup.a(439980))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(439977))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(439968), StringLookup.a(440171), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(440164))
                                .HasColumnType(StringLookup.a(440183));

                            b1.Property<string>(StringLookup.a(440176))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(440183));

                            b1.Property<string>(StringLookup.a(440079))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(440183));

                            b1.HasKey(StringLookup.a(440164));

                            b1.ToTable(StringLookup.a(440074));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(440164));
                        });

                    b.Navigation(StringLookup.a(439843));

                    b.Navigation(StringLookup.a(440036));

                    b.Navigation(StringLookup.a(440171))
                        .IsRequired();

                    b.Navigation(StringLookup.a(439980));
                });

            modelBuilder.Entity(StringLookup.a(431842), b =>
                {
                    b.HasOne(StringLookup.a(440095), StringLookup.a(440121))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(440114))
                        .OnDelete(DeleteBehavior.ClientCascade);

                    b.HasOne(StringLookup.a(440269), StringLookup.a(440290))
                        .WithMany(StringLookup.a(440314))
                        .HasForeignKey(StringLookup.a(440205))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(440195), StringLookup.a(438346), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(438343))
                                .HasColumnType(StringLookup.a(438359));

                            b1.Property<string>(StringLookup.a(438352))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(438359));

                            b1.Property<string>(StringLookup.a(438383))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(438359));

                            b1.HasKey(StringLookup.a(438343));

                            b1.ToTable(StringLookup.a(438378));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(438343));
                        });

                    b.Navigation(StringLookup.a(440121));

                    b.Navigation(StringLookup.a(440290));

                    b.Navigation(StringLookup.a(438346))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(431942), b =>
                {
                    b.HasOne(StringLookup.a(438396), StringLookup.a(438293))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(438317))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(438307), StringLookup.a(438506), b1 =>
                        {
                            b1.Property<long>(StringLookup.a(438503))
                                .HasColumnType(StringLookup.a(438527));

                            b1.Property<string>(StringLookup.a(438519))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(438514));

                            b1.Property<string>(StringLookup.a(438415))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(438514));

                            b1.HasKey(StringLookup.a(438503));

                            b1.ToTable(StringLookup.a(438410));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(438503));
                        });

                    b.Navigation(StringLookup.a(438293));

                    b.Navigation(StringLookup.a(438506))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(431969), b =>
                {
                    b.HasOne(StringLookup.a(438404), StringLookup.a(438458))
                        .WithOne(StringLookup.a(438451))
                        .HasForeignKey(StringLookup.a(438594), StringLookup.a(438642))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(438458));
                });

            modelBuilder.Entity(StringLookup.a(431889), b =>
                {
                    b.OwnsOne(StringLookup.a(438641), StringLookup.a(438584), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(438581))
                                .HasColumnType(StringLookup.a(438732));

                            b1.Property<string>(StringLookup.a(438729))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(438732));

                            b1.Property<string>(StringLookup.a(438724))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(438732));

                            b1.HasKey(StringLookup.a(438581));

                            b1.ToTable(StringLookup.a(438723));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(438581));
                        });

                    b.Navigation(StringLookup.a(438584))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(432075), b =>
                {
                    b.HasOne(StringLookup.a(438748), StringLookup.a(438773))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(438669))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(438659), StringLookup.a(438713))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(438862));

                    b.HasOne(StringLookup.a(438853), StringLookup.a(438906))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(438898))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(438659), StringLookup.a(438792))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(438785))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(438804), StringLookup.a(438976), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(439018))
                                .HasColumnType(StringLookup.a(439010));

                            b1.Property<string>(StringLookup.a(439039))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(439010));

                            b1.Property<DateTime>(StringLookup.a(439028))
                                .HasColumnType(StringLookup.a(439010));

                            b1.HasKey(StringLookup.a(439018));

                            b1.ToTable(StringLookup.a(439024));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(439018));
                        });

                    b.OwnsOne(StringLookup.a(438804), StringLookup.a(438999), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(438922))
                                .HasColumnType(StringLookup.a(438914));

                            b1.Property<string>(StringLookup.a(438943))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(438914));

                            b1.Property<DateTime>(StringLookup.a(438932))
                                .HasColumnType(StringLookup.a(438914));

                            b1.HasKey(StringLookup.a(438922));

                            b1.ToTable(StringLookup.a(438928));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(438922));
                        });

                    b.Navigation(StringLookup.a(438773));

                    b.Navigation(StringLookup.a(438713));

                    b.Navigation(StringLookup.a(438976));

                    b.Navigation(StringLookup.a(438906));

                    b.Navigation(StringLookup.a(438792));

                    b.Navigation(StringLookup.a(438999))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(432098), b =>
                {
                    b.HasOne(StringLookup.a(438954), StringLookup.a(439107))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(439131))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(439121), StringLookup.a(439042), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(439179))
                                .HasColumnType(StringLookup.a(439171));

                            b1.HasKey(StringLookup.a(439179));

                            b1.ToTable(StringLookup.a(439196));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(439179));

                            b1.OwnsOne(StringLookup.a(439190), StringLookup.a(478273), b2 =>
                                {
                                    b2.Property<Guid>(StringLookup.a(478298))
                                        .HasColumnType(StringLookup.a(478317));

                                    b2.Property<string>(StringLookup.a(478310))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(478317));

                                    b2.Property<string>(StringLookup.a(478309))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(478317));

                                    b2.HasKey(StringLookup.a(478298));

                                    b2.ToTable(StringLookup.a(478304));

                                    b2.WithOwner()
                                        .HasForeignKey(StringLookup.a(478298));
                                });

                            b1.Navigation(StringLookup.a(478273))
                                .IsRequired();
                        });

                    b.OwnsOne(StringLookup.a(439066), StringLookup.a(439247), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(478330))
                                .HasColumnType(StringLookup.a(478322));

                            b1.Property<DateTime?>(StringLookup.a(478223))
                                .HasColumnType(StringLookup.a(478322));

                            b1.Property<DateTime?>(StringLookup.a(478211))
                                .HasColumnType(StringLookup.a(478322));

                            b1.Property<string>(StringLookup.a(478227))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(478322));

                            b1.HasKey(StringLookup.a(478330));

                            b1.ToTable(StringLookup.a(478252));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(478330));
                        });

                    b.OwnsOne(StringLookup.a(439239), StringLookup.a(439182), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(478246))
                                .HasColumnType(StringLookup.a(478270));

                            b1.Property<string>(StringLookup.a(478267))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(478270));

                            b1.Property<string>(StringLookup.a(478262))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(478270));

                            b1.HasKey(StringLookup.a(478246));

                            b1.ToTable(StringLookup.a(478261));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(478246));
                        });

                    b.Navigation(StringLookup.a(439042))
                        .IsRequired();

                    b.Navigation(StringLookup.a(439107));

                    b.Navigation(StringLookup.a(439247));

                    b.Navigation(StringLookup.a(439182))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(432029), b =>
                {
                    b.OwnsOne(StringLookup.a(478415), StringLookup.a(478454), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(478451))
                                .HasColumnType(StringLookup.a(478346));

                            b1.Property<string>(StringLookup.a(478343))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(478346));

                            b1.Property<string>(StringLookup.a(478338))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(478346));

                            b1.HasKey(StringLookup.a(478451));

                            b1.ToTable(StringLookup.a(478337));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(478451));
                        });

                    b.Navigation(StringLookup.a(478454))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(432055), b =>
                {
                    b.HasOne(StringLookup.a(478362), StringLookup.a(478387))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(478539))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(478387));
                });

            modelBuilder.Entity(StringLookup.a(430080), b =>
                {
                    b.HasOne(StringLookup.a(478529), StringLookup.a(478582))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(478478))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(478468), StringLookup.a(478521), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(478709))
                                .HasColumnType(StringLookup.a(478601));

                            b1.HasKey(StringLookup.a(478709));

                            b1.ToTable(StringLookup.a(478594));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(478709));

                            b1.OwnsOne(StringLookup.a(478616), StringLookup.a(478787), b2 =>
                                {
                                    b2.Property<Guid>(StringLookup.a(478812))
                                        .HasColumnType(StringLookup.a(478827));

                                    b2.Property<string>(StringLookup.a(478820))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(478827));

                                    b2.Property<string>(StringLookup.a(478819))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(478827));

                                    b2.HasKey(StringLookup.a(478812));

                                    b2.ToTable(StringLookup.a(478846));

                                    b2.WithOwner()
                                        .HasForeignKey(StringLookup.a(478812));
                                });

                            b1.Navigation(StringLookup.a(478787))
                                .IsRequired();
                        });

                    b.OwnsOne(StringLookup.a(478513), StringLookup.a(478712), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(478836))
                                .HasColumnType(StringLookup.a(478728));

                            b1.Property<string>(StringLookup.a(478725))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(478728));

                            b1.Property<string>(StringLookup.a(478720))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(478728));

                            b1.HasKey(StringLookup.a(478836));

                            b1.ToTable(StringLookup.a(478751));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(478836));
                        });

                    b.Navigation(StringLookup.a(478521))
                        .IsRequired();

                    b.Navigation(StringLookup.a(478582));

                    b.Navigation(StringLookup.a(478712))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(430135), b =>
                {
                    b.HasOne(StringLookup.a(478741), StringLookup.a(478924))
                        .WithMany(StringLookup.a(478918))
                        .HasForeignKey(StringLookup.a(478933))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(478957), StringLookup.a(478848))
                        .WithMany(StringLookup.a(478870))
                        .HasForeignKey(StringLookup.a(478865))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(478924));

                    b.Navigation(StringLookup.a(478848));
                });

            modelBuilder.Entity(StringLookup.a(430267), b =>
                {
                    b.HasOne(StringLookup.a(478885), StringLookup.a(479066))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(479058))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(479066));
                });

            modelBuilder.Entity(StringLookup.a(430388), b =>
                {
                    b.HasOne(StringLookup.a(479080), StringLookup.a(479002))
                        .WithOne()
                        .HasForeignKey(StringLookup.a(479023), StringLookup.a(479209))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(479204), StringLookup.a(479151), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(479144))
                                .HasColumnType(StringLookup.a(479154));

                            b1.Property<string>(StringLookup.a(477263))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(479154));

                            b1.Property<string>(StringLookup.a(477258))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(479154));

                            b1.HasKey(StringLookup.a(479144));

                            b1.ToTable(StringLookup.a(477257));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(479144));
                        });

                    b.Navigation(StringLookup.a(479151))
                        .IsRequired();

                    b.Navigation(StringLookup.a(479002));
                });

            modelBuilder.Entity(StringLookup.a(430513), b =>
                {
                    b.HasOne(StringLookup.a(477269), StringLookup.a(477194))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(477186));

                    b.HasOne(StringLookup.a(477208), StringLookup.a(477233))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(477385))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(477407), StringLookup.a(477429))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(477323));

                    b.Navigation(StringLookup.a(477194));

                    b.Navigation(StringLookup.a(477233));

                    b.Navigation(StringLookup.a(477429));
                });

            modelBuilder.Entity(StringLookup.a(430733), b =>
                {
                    b.HasOne(StringLookup.a(477343), null)
                        .WithMany()
                        .HasForeignKey(StringLookup.a(477364))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(477512), null)
                        .WithMany()
                        .HasForeignKey(StringLookup.a(477538))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(430926), b =>
                {
                    b.OwnsOne(StringLookup.a(477565), StringLookup.a(477481), b1 =>
                        {
                            b1.Property<long>(StringLookup.a(477473))
                                .HasColumnType(StringLookup.a(477644));

                            b1.Property<string>(StringLookup.a(477636))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(477661));

                            b1.Property<DateTime>(StringLookup.a(477654))
                                .HasColumnType(StringLookup.a(477661));

                            b1.HasKey(StringLookup.a(477473));

                            b1.ToTable(StringLookup.a(477650));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(477473));
                        });

                    b.OwnsOne(StringLookup.a(477565), StringLookup.a(477474), b1 =>
                        {
                            b1.Property<long>(StringLookup.a(477676))
                                .HasColumnType(StringLookup.a(477691));

                            b1.Property<string>(StringLookup.a(477683))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(477576));

                            b1.Property<DateTime>(StringLookup.a(477573))
                                .HasColumnType(StringLookup.a(477576));

                            b1.HasKey(StringLookup.a(477676));

                            b1.ToTable(StringLookup.a(477569));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(477676));
                        });

                    b.Navigation(StringLookup.a(477481))
                        .IsRequired();

                    b.Navigation(StringLookup.a(477474))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(431149), b =>
                {
                    b.Navigation(StringLookup.a(477595));

                    b.Navigation(StringLookup.a(477605));
                });

            modelBuilder.Entity(StringLookup.a(431298), b =>
                {
                    b.Navigation(StringLookup.a(477620));
                });

            modelBuilder.Entity(StringLookup.a(431387), b =>
                {
                    b.Navigation(StringLookup.a(477766));
                });

            modelBuilder.Entity(StringLookup.a(432098), b =>
                {
                    b.Navigation(StringLookup.a(477785));

                    b.Navigation(StringLookup.a(477807));
                });

            modelBuilder.Entity(StringLookup.a(430080), b =>
                {
                    b.Navigation(StringLookup.a(477818));
                });
#pragma warning restore 612, 618
        }
    }
}
