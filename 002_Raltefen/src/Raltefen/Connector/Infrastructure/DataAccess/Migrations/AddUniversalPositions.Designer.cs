#pragma warning disable SA1402

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    using System;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;
    using Microsoft.EntityFrameworkCore.Migrations;

    [DbContext(typeof(ConnectorDbContext))]
    [Migration("20240814132517_AddUniversalPositions")]
    public class AddUniversalPositions : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<string>(
                name: StringLookup.a(153126),
                table: StringLookup.a(153141),
                type: StringLookup.a(153286),
                nullable: false,
                defaultValue: StringLookup.a(153283));

            migrationBuilder.AddColumn<string>(
                name: StringLookup.a(153126),
                table: StringLookup.a(153310),
                type: StringLookup.a(153286),
                nullable: false,
                defaultValue: StringLookup.a(153283));
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: StringLookup.a(153325),
                table: StringLookup.a(153336));

            migrationBuilder.DropColumn(
                name: StringLookup.a(153325),
                table: StringLookup.a(153229));
        }

        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            #pragma warning disable 612, 618
            modelBuilder.HasAnnotation(StringLookup.a(153240), StringLookup.a(153259));

            modelBuilder.Entity(StringLookup.a(153250), b =>
            {
                b.Property<Guid>(StringLookup.a(157987))
                    .HasColumnType(StringLookup.a(158014));

                b.Property<string>(StringLookup.a(158011))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(158014));

                b.HasKey(StringLookup.a(157987));

                b.ToTable(StringLookup.a(158007), (string)null);
            });

            modelBuilder.Entity(StringLookup.a(153436), b =>
            {
                b.Property<Guid>(StringLookup.a(158000))
                    .HasColumnType(StringLookup.a(158159));

                b.Property<Guid>(StringLookup.a(158152))
                    .HasColumnType(StringLookup.a(158159));

                b.Property<bool>(StringLookup.a(158174))
                    .HasColumnType(StringLookup.a(158164));

                b.Property<DateTime?>(StringLookup.a(158188))
                    .HasColumnType(StringLookup.a(158159));

                b.Property<Guid>(StringLookup.a(158203))
                    .HasColumnType(StringLookup.a(158159));

                b.HasKey(StringLookup.a(158000));

                b.HasIndex(StringLookup.a(158152));

                b.HasIndex(StringLookup.a(158203));

                b.ToTable(StringLookup.a(158195), (string)null);
            });

            modelBuilder.Entity(StringLookup.a(153461), b =>
            {
                b.Property<Guid>(StringLookup.a(158091))
                    .HasColumnType(StringLookup.a(158086));

                b.Property<Guid>(StringLookup.a(158083))
                    .HasColumnType(StringLookup.a(158086));

                b.Property<Guid?>(StringLookup.a(158105))
                    .HasColumnType(StringLookup.a(158086));

                b.HasKey(StringLookup.a(158091));

                b.HasIndex(StringLookup.a(158083));

                b.HasIndex(StringLookup.a(158105));

                b.ToTable(StringLookup.a(158126), (string)null);
            });

            modelBuilder.Entity(StringLookup.a(153387), b =>
            {
                b.Property<Guid>(StringLookup.a(158119))
                    .HasColumnType(StringLookup.a(158114));

                b.Property<bool>(StringLookup.a(158143))
                    .HasColumnType(StringLookup.a(158133));

                b.Property<int>(StringLookup.a(158278))
                    .HasColumnType(StringLookup.a(158133));

                b.Property<string>(StringLookup.a(158300))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(158114));

                b.HasKey(StringLookup.a(158119));

                b.ToTable(StringLookup.a(158296), (string)null);
            });

            modelBuilder.Entity(StringLookup.a(153536), b =>
            {
                b.Property<Guid>(StringLookup.a(158288))
                    .HasColumnType(StringLookup.a(158319));

                b.Property<Guid?>(StringLookup.a(158312))
                    .HasColumnType(StringLookup.a(158319));

                b.Property<Guid>(StringLookup.a(158306))
                    .HasColumnType(StringLookup.a(158319));

                b.Property<string>(StringLookup.a(158330))
                    .HasColumnType(StringLookup.a(158319));

                b.Property<Guid>(StringLookup.a(158322))
                    .HasColumnType(StringLookup.a(158319));

                b.Property<Guid>(StringLookup.a(158218))
                    .HasColumnType(StringLookup.a(158319));

                b.Property<bool>(StringLookup.a(158211))
                    .HasColumnType(StringLookup.a(158233));

                b.Property<string>(StringLookup.a(158225))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(158319));

                b.Property<string>(StringLookup.a(158248))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(158319));

                b.Property<string>(StringLookup.a(158241))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(158319));

                b.Property<Guid>(StringLookup.a(158263))
                    .HasColumnType(StringLookup.a(158319));

                b.Property<Guid>(StringLookup.a(158257))
                    .HasColumnType(StringLookup.a(158319));

                b.Property<DateTime>(StringLookup.a(158411))
                    .HasColumnType(StringLookup.a(158319));

                b.Property<decimal>(StringLookup.a(158430))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(158319));

                b.Property<decimal?>(StringLookup.a(158424))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(158319));

                b.Property<string>(StringLookup.a(158443))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(158319));

                b.Property<Guid?>(StringLookup.a(158454))
                    .HasColumnType(StringLookup.a(158319));

                b.Property<Guid>(StringLookup.a(158348))
                    .HasColumnType(StringLookup.a(158319));

                b.HasKey(StringLookup.a(158288));

                b.ToTable(StringLookup.a(158577), (string)null);
            });

            modelBuilder.Entity(StringLookup.a(153474), b =>
            {
                b.Property<Guid>(StringLookup.a(158485))
                    .HasColumnType(StringLookup.a(158509));

                b.Property<Guid?>(StringLookup.a(158502))
                    .HasColumnType(StringLookup.a(158509));

                b.Property<Guid>(StringLookup.a(158496))
                    .HasColumnType(StringLookup.a(158509));

                b.Property<decimal?>(StringLookup.a(158520))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(158509));

                b.Property<string>(StringLookup.a(158515))
                    .HasColumnType(StringLookup.a(158509));

                b.Property<Guid>(StringLookup.a(158667))
                    .HasColumnType(StringLookup.a(158509));

                b.Property<Guid>(StringLookup.a(158659))
                    .HasColumnType(StringLookup.a(158509));

                b.Property<bool>(StringLookup.a(158680))
                    .HasColumnType(StringLookup.a(158702));

                b.Property<string>(StringLookup.a(158694))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(158509));

                b.Property<string>(StringLookup.a(158689))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(158509));

                b.Property<string>(StringLookup.a(158710))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(158509));

                b.Property<int>(StringLookup.a(158604))
                    .HasColumnType(StringLookup.a(158702));

                b.Property<Guid>(StringLookup.a(158595))
                    .HasColumnType(StringLookup.a(158509));

                b.Property<Guid>(StringLookup.a(158621))
                    .HasColumnType(StringLookup.a(158509));

                b.Property<DateTime>(StringLookup.a(158615))
                    .HasColumnType(StringLookup.a(158509));

                b.Property<decimal>(StringLookup.a(158634))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(158509));

                b.Property<decimal>(StringLookup.a(158627))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(158509));

                b.Property<decimal?>(StringLookup.a(158653))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(158509));

                b.Property<string>(StringLookup.a(156748))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(158509));

                b.Property<Guid?>(StringLookup.a(156763))
                    .HasColumnType(StringLookup.a(158509));

                b.Property<Guid>(StringLookup.a(156753))
                    .HasColumnType(StringLookup.a(158509));

                b.HasKey(StringLookup.a(158485));

                b.ToTable(StringLookup.a(156775), (string)null);
            });

            modelBuilder.Entity(StringLookup.a(151626), b =>
            {
                b.Property<Guid>(StringLookup.a(156731))
                    .HasColumnType(StringLookup.a(156725));

                b.Property<Guid>(StringLookup.a(156878))
                    .HasColumnType(StringLookup.a(156725));

                b.Property<string>(StringLookup.a(156868))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(156725));

                b.Property<bool>(StringLookup.a(156893))
                    .HasColumnType(StringLookup.a(156883));

                b.Property<DateTime?>(StringLookup.a(156907))
                    .HasColumnType(StringLookup.a(156725));

                b.Property<Guid?>(StringLookup.a(156923))
                    .HasColumnType(StringLookup.a(156725));

                b.Property<Guid?>(StringLookup.a(156914))
                    .HasColumnType(StringLookup.a(156725));

                b.HasKey(StringLookup.a(156731));

                b.HasIndex(StringLookup.a(156878));

                b.HasIndex(StringLookup.a(156923));

                b.HasIndex(StringLookup.a(156914));

                b.ToTable(StringLookup.a(156813), (string)null);
            });

            modelBuilder.Entity(StringLookup.a(151648), b =>
            {
                b.Property<Guid>(StringLookup.a(156802))
                    .HasColumnType(StringLookup.a(156801));

                b.Property<bool>(StringLookup.a(156826))
                    .HasColumnType(StringLookup.a(156816));

                b.Property<string>(StringLookup.a(156840))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(156801));

                b.Property<int>(StringLookup.a(156837))
                    .HasColumnType(StringLookup.a(156816));

                b.Property<int>(StringLookup.a(156857))
                    .HasColumnType(StringLookup.a(156816));

                b.Property<string>(StringLookup.a(156848))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(156801));

                b.HasKey(StringLookup.a(156802));

                b.ToTable(StringLookup.a(156993), (string)null);
            });

            modelBuilder.Entity(StringLookup.a(151570), b =>
            {
                b.Property<Guid>(StringLookup.a(157010))
                    .HasColumnType(StringLookup.a(157009));

                b.Property<byte>(StringLookup.a(156955))
                    .HasColumnType(StringLookup.a(156944));

                b.Property<string>(StringLookup.a(156968))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(157009));

                b.Property<int>(StringLookup.a(156965))
                    .HasColumnType(StringLookup.a(156944));

                b.Property<string>(StringLookup.a(156987))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(157009));

                b.HasKey(StringLookup.a(157010));

                b.ToTable(StringLookup.a(157128), (string)null);
            });

            modelBuilder.Entity(StringLookup.a(151750), b =>
            {
                b.Property<Guid>(StringLookup.a(157151))
                    .HasColumnType(StringLookup.a(157146));

                b.Property<string>(StringLookup.a(157143))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(157146));

                b.Property<string>(StringLookup.a(157154))
                    .HasColumnType(StringLookup.a(157146));

                b.Property<string>(StringLookup.a(157178))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(157146));

                b.Property<Guid?>(StringLookup.a(157170))
                    .HasColumnType(StringLookup.a(157146));

                b.Property<Guid>(StringLookup.a(157065))
                    .HasColumnType(StringLookup.a(157146));

                b.Property<DateTime>(StringLookup.a(157087))
                    .HasColumnType(StringLookup.a(157146));

                b.Property<Guid>(StringLookup.a(157072))
                    .HasColumnType(StringLookup.a(157146));

                b.Property<decimal?>(StringLookup.a(157099))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(157146));

                b.HasKey(StringLookup.a(157151));

                b.HasIndex(StringLookup.a(157170));

                b.HasIndex(StringLookup.a(157065));

                b.HasIndex(StringLookup.a(157072));

                b.ToTable(StringLookup.a(157091), (string)null);
            });

            modelBuilder.Entity(StringLookup.a(151800), b =>
            {
                b.Property<Guid>(StringLookup.a(157108))
                    .HasColumnType(StringLookup.a(157107));

                b.Property<int>(StringLookup.a(157260))
                    .HasColumnType(StringLookup.a(157305));

                b.Property<Guid?>(StringLookup.a(157196))
                    .HasColumnType(StringLookup.a(157107));

                b.Property<Guid>(StringLookup.a(157191))
                    .HasColumnType(StringLookup.a(157107));

                b.Property<bool>(StringLookup.a(157213))
                    .HasColumnType(StringLookup.a(157305));

                b.HasKey(StringLookup.a(157108));

                b.HasIndex(StringLookup.a(157196));

                b.HasIndex(StringLookup.a(157191));

                b.ToTable(StringLookup.a(157201), (string)null);
            });

            modelBuilder.Entity(StringLookup.a(151723), b =>
            {
                b.Property<Guid>(StringLookup.a(157219))
                    .HasColumnType(StringLookup.a(157246));

                b.Property<Guid>(StringLookup.a(157565))
                    .HasColumnType(StringLookup.a(157246));

                b.Property<bool>(StringLookup.a(157555))
                    .HasColumnType(StringLookup.a(157450))
                    .HasColumnName(StringLookup.a(157441));

                b.Property<Guid>(StringLookup.a(157465))
                    .HasColumnType(StringLookup.a(157246));

                b.HasKey(StringLookup.a(157219));

                b.HasIndex(StringLookup.a(157565));

                b.HasIndex(StringLookup.a(157465));

                b.ToTable(StringLookup.a(157457), (string)null);
            });

            modelBuilder.Entity(StringLookup.a(151979), b =>
            {
                b.Property<Guid>(StringLookup.a(155762))
                    .HasColumnType(StringLookup.a(155761));

                b.Property<Guid>(StringLookup.a(155658))
                    .HasColumnType(StringLookup.a(155761));

                b.Property<decimal>(StringLookup.a(155672))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(155761));

                b.Property<Guid>(StringLookup.a(155666))
                    .HasColumnType(StringLookup.a(155761));

                b.HasKey(StringLookup.a(155762));

                b.HasIndex(StringLookup.a(155658));

                b.HasIndex(StringLookup.a(155666));

                b.ToTable(StringLookup.a(155686), (string)null);
            });

            modelBuilder.Entity(StringLookup.a(152154), b =>
            {
                b.Property<Guid>(StringLookup.a(155925))
                    .HasColumnType(StringLookup.a(155949));

                b.Property<bool>(StringLookup.a(155942))
                    .HasColumnType(StringLookup.a(155958));

                b.Property<bool>(StringLookup.a(156110))
                    .HasColumnType(StringLookup.a(155958));

                b.Property<string>(StringLookup.a(156124))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(155949));

                b.Property<Guid>(StringLookup.a(156115))
                    .HasColumnType(StringLookup.a(155949));

                b.Property<string>(StringLookup.a(156137))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(155949));

                b.HasKey(StringLookup.a(155925));

                b.ToTable(StringLookup.a(156158), (string)null);
            });

            modelBuilder.Entity(StringLookup.a(152074), b =>
            {
                b.Property<Guid>(StringLookup.a(156145))
                    .HasColumnType(StringLookup.a(156044));

                b.Property<string>(StringLookup.a(156041))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(156044));

                b.HasKey(StringLookup.a(156145));

                b.ToTable(StringLookup.a(156061), (string)null);
            });

            modelBuilder.Entity(StringLookup.a(152100), b =>
            {
                b.Property<Guid>(StringLookup.a(156054))
                    .HasColumnType(StringLookup.a(156053));

                b.Property<decimal>(StringLookup.a(156078))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(156053));

                b.Property<Guid>(StringLookup.a(156064))
                    .HasColumnType(StringLookup.a(156053));

                b.Property<Guid?>(StringLookup.a(156086))
                    .HasColumnType(StringLookup.a(156053));

                b.Property<Guid>(StringLookup.a(156237))
                    .HasColumnType(StringLookup.a(156053));

                b.Property<bool>(StringLookup.a(156227))
                    .HasColumnType(StringLookup.a(156249));

                b.Property<long>(StringLookup.a(156241))
                    .HasColumnType(StringLookup.a(156249));

                b.Property<Guid>(StringLookup.a(156264))
                    .HasColumnType(StringLookup.a(156053));

                b.HasKey(StringLookup.a(156054));

                b.HasIndex(StringLookup.a(156064));

                b.HasIndex(StringLookup.a(156086));

                b.HasIndex(StringLookup.a(156237));

                b.HasIndex(StringLookup.a(156264));

                b.ToTable(StringLookup.a(156480), (string)null);
            });

            modelBuilder.Entity(StringLookup.a(152287), b =>
            {
                b.Property<Guid>(StringLookup.a(156506))
                    .HasColumnType(StringLookup.a(156500));

                b.Property<Guid>(StringLookup.a(156627))
                    .HasColumnType(StringLookup.a(156500));

                b.Property<bool>(StringLookup.a(156644))
                    .HasColumnType(StringLookup.a(162873));

                b.Property<DateTime?>(StringLookup.a(162865))
                    .HasColumnType(StringLookup.a(156500));

                b.HasKey(StringLookup.a(156506));

                b.HasIndex(StringLookup.a(156627));

                b.ToTable(StringLookup.a(163009), (string)null);
            });

            modelBuilder.Entity(StringLookup.a(152310), b =>
            {
                b.Property<Guid>(StringLookup.a(163035))
                    .HasColumnType(StringLookup.a(163030));

                b.Property<int>(StringLookup.a(163027))
                    .HasColumnType(StringLookup.a(163052));

                b.Property<bool>(StringLookup.a(163044))
                    .HasColumnType(StringLookup.a(163052));

                b.HasKey(StringLookup.a(163035));

                b.ToTable(StringLookup.a(163066), (string)null);
            });

            modelBuilder.Entity(StringLookup.a(152208), b =>
            {
                b.Property<Guid>(StringLookup.a(163063))
                    .HasColumnType(StringLookup.a(163058));

                b.Property<string>(StringLookup.a(162959))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(163058));

                b.Property<string>(StringLookup.a(162948))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(163058));

                b.Property<string>(StringLookup.a(162974))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(163058));

                b.Property<DateTime>(StringLookup.a(162967))
                    .HasColumnType(StringLookup.a(163058));

                b.HasKey(StringLookup.a(163063));

                b.ToTable(StringLookup.a(162978), (string)null);
            });

            modelBuilder.Entity(StringLookup.a(152394), b =>
            {
                b.Property<Guid>(StringLookup.a(163007))
                    .HasColumnType(StringLookup.a(163002));

                b.Property<Guid>(StringLookup.a(162999))
                    .HasColumnType(StringLookup.a(163002));

                b.Property<bool>(StringLookup.a(163162))
                    .HasColumnType(StringLookup.a(163152));

                b.HasKey(StringLookup.a(163007));

                b.HasIndex(StringLookup.a(162999));

                b.ToTable(StringLookup.a(163176), (string)null);
            });

            modelBuilder.Entity(StringLookup.a(152417), b =>
            {
                b.Property<long>(StringLookup.a(163197))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringLookup.a(163134));

                b.Property<bool>(StringLookup.a(163126))
                    .HasColumnType(StringLookup.a(163134));

                b.Property<Guid>(StringLookup.a(163274))
                    .HasColumnType(StringLookup.a(163266));

                b.Property<Guid>(StringLookup.a(163295))
                    .HasColumnType(StringLookup.a(163266));

                b.HasKey(StringLookup.a(163197));

                b.HasIndex(StringLookup.a(163274));

                b.HasIndex(StringLookup.a(163295));

                b.ToTable(StringLookup.a(163283), (string)null);
            });

            modelBuilder.Entity(StringLookup.a(152364), b =>
            {
                b.Property<long>(StringLookup.a(163322))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringLookup.a(163313));

                b.Property<Guid>(StringLookup.a(163209))
                    .HasColumnType(StringLookup.a(163231));

                b.Property<string>(StringLookup.a(163224))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(163231));

                b.Property<long>(StringLookup.a(163221))
                    .HasColumnType(StringLookup.a(163313));

                b.HasKey(StringLookup.a(163322));

                b.HasIndex(StringLookup.a(163209));

                b.ToTable(StringLookup.a(163247), (string)null);
            });

            modelBuilder.Entity(StringLookup.a(152554), b =>
            {
                b.Property<long>(StringLookup.a(163253))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringLookup.a(163405));

                b.Property<string>(StringLookup.a(163397))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(163445));

                b.Property<string>(StringLookup.a(163342))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(163445));

                b.HasKey(StringLookup.a(163253));

                b.ToTable(StringLookup.a(163336), (string)null);
            });

            modelBuilder.Entity(StringLookup.a(152489), b =>
            {
                b.Property<long>(StringLookup.a(163353))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringLookup.a(163348));

                b.Property<Guid>(StringLookup.a(163372))
                    .HasColumnType(StringLookup.a(134559));

                b.Property<Guid>(StringLookup.a(134723))
                    .HasColumnType(StringLookup.a(134559));

                b.Property<string>(StringLookup.a(134745))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(134559));

                b.Property<DateTime>(StringLookup.a(134763))
                    .HasColumnType(StringLookup.a(134559));

                b.Property<Guid>(StringLookup.a(134755))
                    .HasColumnType(StringLookup.a(134559));

                b.Property<DateTime?>(StringLookup.a(134776))
                    .HasColumnType(StringLookup.a(134559));

                b.Property<int>(StringLookup.a(134773))
                    .HasColumnType(StringLookup.a(163348));

                b.HasKey(StringLookup.a(163353));

                b.HasIndex(StringLookup.a(163372));

                b.HasIndex(StringLookup.a(134723));

                b.ToTable(StringLookup.a(134670), (string)null);
            });

            modelBuilder.Entity(StringLookup.a(158839), b =>
            {
                b.Property<long>(StringLookup.a(134687))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringLookup.a(134682));

                b.Property<DateTime>(StringLookup.a(134674))
                    .HasColumnType(StringLookup.a(134698));

                b.Property<DateTime>(StringLookup.a(134695))
                    .HasColumnType(StringLookup.a(134698));

                b.Property<Guid>(StringLookup.a(134717))
                    .HasColumnType(StringLookup.a(134698));

                b.Property<string>(StringLookup.a(134708))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(134698));

                b.HasKey(StringLookup.a(134687));

                b.ToTable(StringLookup.a(134862), (string)null);
            });

            modelBuilder.Entity(StringLookup.a(158769), b =>
            {
                b.Property<long>(StringLookup.a(134895))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringLookup.a(134887));

                b.Property<string>(StringLookup.a(134911))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(134899));

                b.Property<DateTime>(StringLookup.a(134796))
                    .HasColumnType(StringLookup.a(134899));

                b.Property<DateTime>(StringLookup.a(134788))
                    .HasColumnType(StringLookup.a(134899));

                b.Property<string>(StringLookup.a(134810))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(134899));

                b.Property<string>(StringLookup.a(134831))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(134899));

                b.HasKey(StringLookup.a(134895));

                b.ToTable(StringLookup.a(134821), (string)null);
            });

            modelBuilder.Entity(StringLookup.a(153250), b =>
            {
                b.OwnsOne(StringLookup.a(134837), StringLookup.a(135036), b1 =>
                    {
                        b1.Property<Guid>(StringLookup.a(135033))
                            .HasColumnType(StringLookup.a(135024));

                        b1.Property<string>(StringLookup.a(134925))
                            .IsRequired()
                            .HasColumnType(StringLookup.a(135024));

                        b1.Property<string>(StringLookup.a(134920))
                            .IsRequired()
                            .HasColumnType(StringLookup.a(135024));

                        b1.HasKey(StringLookup.a(135033));

                        b1.ToTable(StringLookup.a(134919));

                        b1.WithOwner()
                            .HasForeignKey(StringLookup.a(135033));
                    });

                b.Navigation(StringLookup.a(135036))
                    .IsRequired();
            });

            modelBuilder.Entity(StringLookup.a(153436), b =>
            {
                b.HasOne(StringLookup.a(134912), StringLookup.a(134969))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(134961))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                b.HasOne(StringLookup.a(135148), StringLookup.a(135047))
                    .WithMany(StringLookup.a(135041))
                    .HasForeignKey(StringLookup.a(135063))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                b.OwnsOne(StringLookup.a(135087), StringLookup.a(133184), b1 =>
                    {
                        b1.Property<Guid>(StringLookup.a(133321))
                            .HasColumnType(StringLookup.a(133343));

                        b1.Property<DateTime?>(StringLookup.a(133336))
                            .HasColumnType(StringLookup.a(133343));

                        b1.Property<DateTime?>(StringLookup.a(133356))
                            .HasColumnType(StringLookup.a(133343));

                        b1.Property<string>(StringLookup.a(133372))
                            .IsRequired()
                            .HasColumnType(StringLookup.a(133343));

                        b1.HasKey(StringLookup.a(133321));

                        b1.ToTable(StringLookup.a(133369));

                        b1.WithOwner()
                            .HasForeignKey(StringLookup.a(133321));
                    });

                b.OwnsOne(StringLookup.a(133208), StringLookup.a(133123), b1 =>
                    {
                        b1.Property<Guid>(StringLookup.a(133361))
                            .HasColumnType(StringLookup.a(133255));

                        b1.Property<string>(StringLookup.a(133572))
                            .IsRequired()
                            .HasColumnType(StringLookup.a(133255));

                        b1.Property<string>(StringLookup.a(133585))
                            .IsRequired()
                            .HasColumnType(StringLookup.a(133255));

                        b1.HasKey(StringLookup.a(133361));

                        b1.ToTable(StringLookup.a(133612));

                        b1.WithOwner()
                            .HasForeignKey(StringLookup.a(133361));
                    });

                b.OwnsOne(StringLookup.a(133148), StringLookup.a(133169), b1 =>
                    {
                        b1.Property<Guid>(StringLookup.a(133604))
                            .HasColumnType(StringLookup.a(133626));

                        b1.Property<DateTime?>(StringLookup.a(133623))
                            .HasColumnType(StringLookup.a(133626));

                        b1.Property<string>(StringLookup.a(133616))
                            .HasColumnType(StringLookup.a(133626));

                        b1.HasKey(StringLookup.a(133604));

                        b1.ToTable(StringLookup.a(133514));

                        b1.WithOwner()
                            .HasForeignKey(StringLookup.a(133604));
                    });

                b.Navigation(StringLookup.a(133169));

                b.Navigation(StringLookup.a(134969));

                b.Navigation(StringLookup.a(133184));

                b.Navigation(StringLookup.a(133123))
                    .IsRequired();

                b.Navigation(StringLookup.a(135047));
            });

            modelBuilder.Entity(StringLookup.a(153461), b =>
            {
                b.HasOne(StringLookup.a(133506), StringLookup.a(133563))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(133555))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringLookup.a(133705), StringLookup.a(133759))
                    .WithMany(StringLookup.a(133750))
                    .HasForeignKey(StringLookup.a(133640));

                b.OwnsOne(StringLookup.a(133633), StringLookup.a(133832), b1 =>
                    {
                        b1.Property<Guid>(StringLookup.a(133829))
                            .HasColumnType(StringLookup.a(133848));

                        b1.Property<string>(StringLookup.a(133845))
                            .IsRequired()
                            .HasColumnType(StringLookup.a(133848));

                        b1.Property<string>(StringLookup.a(133840))
                            .IsRequired()
                            .HasColumnType(StringLookup.a(133848));

                        b1.HasKey(StringLookup.a(133829));

                        b1.ToTable(StringLookup.a(133871));

                        b1.WithOwner()
                            .HasForeignKey(StringLookup.a(133829));
                    });

                b.Navigation(StringLookup.a(133563));

                b.Navigation(StringLookup.a(133832))
                    .IsRequired();

                b.Navigation(StringLookup.a(133759));
            });

            modelBuilder.Entity(StringLookup.a(153387), b =>
            {
                b.OwnsOne(StringLookup.a(133860), StringLookup.a(133785), b1 =>
                    {
                        b1.Property<Guid>(StringLookup.a(133911))
                            .HasColumnType(StringLookup.a(133933));

                        b1.HasKey(StringLookup.a(133911));

                        b1.ToTable(StringLookup.a(133926));

                        b1.WithOwner()
                            .HasForeignKey(StringLookup.a(133911));

                        b1.OwnsOne(StringLookup.a(133950), StringLookup.a(134121), b2 =>
                            {
                                b2.Property<Guid>(StringLookup.a(134114))
                                    .HasColumnType(StringLookup.a(134131));

                                b2.Property<string>(StringLookup.a(134028))
                                    .IsRequired()
                                    .HasColumnType(StringLookup.a(134131));

                                b2.Property<string>(StringLookup.a(134027))
                                    .IsRequired()
                                    .HasColumnType(StringLookup.a(134131));

                                b2.HasKey(StringLookup.a(134114));

                                b2.ToTable(StringLookup.a(134022));

                                b2.WithOwner()
                                    .HasForeignKey(StringLookup.a(134114));
                            });

                        b1.Navigation(StringLookup.a(134121))
                            .IsRequired();
                    });

                b.OwnsOne(StringLookup.a(133777), StringLookup.a(133976), b1 =>
                    {
                        b1.Property<Guid>(StringLookup.a(134046))
                            .HasColumnType(StringLookup.a(134036));

                        b1.Property<string>(StringLookup.a(134033))
                            .IsRequired()
                            .HasColumnType(StringLookup.a(134036));

                        b1.Property<string>(StringLookup.a(134060))
                            .IsRequired()
                            .HasColumnType(StringLookup.a(134036));

                        b1.HasKey(StringLookup.a(134046));

                        b1.ToTable(StringLookup.a(134059));

                        b1.WithOwner()
                            .HasForeignKey(StringLookup.a(134046));
                    });

                b.OwnsOne(StringLookup.a(133973), StringLookup.a(133918), b1 =>
                    {
                        b1.Property<Guid>(StringLookup.a(134051))
                            .HasColumnType(StringLookup.a(134073));

                        b1.Property<bool>(StringLookup.a(134066))
                            .HasColumnType(StringLookup.a(132191))
                            .HasColumnName(StringLookup.a(132183));

                        b1.Property<bool>(StringLookup.a(132222))
                            .HasColumnType(StringLookup.a(132191));

                        b1.Property<bool>(StringLookup.a(132111))
                            .HasColumnType(StringLookup.a(132191))
                            .HasColumnName(StringLookup.a(132098));

                        b1.Property<bool>(StringLookup.a(132119))
                            .HasColumnType(StringLookup.a(132191));

                        b1.Property<bool>(StringLookup.a(132128))
                            .HasColumnType(StringLookup.a(132191));

                        b1.HasKey(StringLookup.a(134051));

                        b1.ToTable(StringLookup.a(132300));

                        b1.WithOwner()
                            .HasForeignKey(StringLookup.a(134051));
                    });

                b.Navigation(StringLookup.a(133785))
                    .IsRequired();

                b.Navigation(StringLookup.a(133976))
                    .IsRequired();

                b.Navigation(StringLookup.a(133918))
                    .IsRequired();
            });

            modelBuilder.Entity(StringLookup.a(153536), b =>
            {
                b.OwnsOne(StringLookup.a(132292), StringLookup.a(132336), b1 =>
                    {
                        b1.Property<Guid>(StringLookup.a(132416))
                            .HasColumnType(StringLookup.a(132461));

                        b1.Property<string>(StringLookup.a(132454))
                            .IsRequired()
                            .HasColumnType(StringLookup.a(132461));

                        b1.Property<DateTime>(StringLookup.a(132479))
                            .HasColumnType(StringLookup.a(132461));

                        b1.HasKey(StringLookup.a(132416));

                        b1.ToTable(StringLookup.a(132475));

                        b1.WithOwner()
                            .HasForeignKey(StringLookup.a(132416));
                    });

                b.OwnsOne(StringLookup.a(132292), StringLookup.a(132226), b1 =>
                    {
                        b1.Property<Guid>(StringLookup.a(132358))
                            .HasColumnType(StringLookup.a(132371));

                        b1.Property<string>(StringLookup.a(132396))
                            .IsRequired()
                            .HasColumnType(StringLookup.a(132371));

                        b1.Property<DateTime>(StringLookup.a(132389))
                            .HasColumnType(StringLookup.a(132371));

                        b1.HasKey(StringLookup.a(132358));

                        b1.ToTable(StringLookup.a(132385));

                        b1.WithOwner()
                            .HasForeignKey(StringLookup.a(132358));
                    });

                b.OwnsOne(StringLookup.a(132248), StringLookup.a(132422), b1 =>
                    {
                        b1.Property<Guid>(StringLookup.a(132556))
                            .HasColumnType(StringLookup.a(132569));

                        b1.Property<Guid>(StringLookup.a(132562))
                            .HasColumnType(StringLookup.a(132569));

                        b1.Property<int>(StringLookup.a(132561))
                            .HasColumnType(StringLookup.a(132586));

                        b1.HasKey(StringLookup.a(132556));

                        b1.ToTable(StringLookup.a(132578));

                        b1.WithOwner()
                            .HasForeignKey(StringLookup.a(132556));
                    });

                b.Navigation(StringLookup.a(132422))
                    .IsRequired();

                b.Navigation(StringLookup.a(132336))
                    .IsRequired();

                b.Navigation(StringLookup.a(132226));
            });

            modelBuilder.Entity(StringLookup.a(153474), b =>
            {
                b.OwnsOne(StringLookup.a(132593), StringLookup.a(132541), b1 =>
                    {
                        b1.Property<Guid>(StringLookup.a(132677))
                            .HasColumnType(StringLookup.a(132692));

                        b1.Property<string>(StringLookup.a(132689))
                            .IsRequired()
                            .HasColumnType(StringLookup.a(132692));

                        b1.Property<DateTime>(StringLookup.a(132710))
                            .HasColumnType(StringLookup.a(132692));

                        b1.HasKey(StringLookup.a(132677));

                        b1.ToTable(StringLookup.a(132706));

                        b1.WithOwner()
                            .HasForeignKey(StringLookup.a(132677));
                    });

                b.OwnsOne(StringLookup.a(132593), StringLookup.a(132687), b1 =>
                    {
                        b1.Property<Guid>(StringLookup.a(132727))
                            .HasColumnType(StringLookup.a(132614));

                        b1.Property<string>(StringLookup.a(132611))
                            .IsRequired()
                            .HasColumnType(StringLookup.a(132614));

                        b1.Property<DateTime>(StringLookup.a(132632))
                            .HasColumnType(StringLookup.a(132614));

                        b1.HasKey(StringLookup.a(132727));

                        b1.ToTable(StringLookup.a(132628));

                        b1.WithOwner()
                            .HasForeignKey(StringLookup.a(132727));
                    });

                b.Navigation(StringLookup.a(132541))
                    .IsRequired();

                b.Navigation(StringLookup.a(132687));
            });

            modelBuilder.Entity(StringLookup.a(151626), b =>
            {
                b.HasOne(StringLookup.a(132649), StringLookup.a(132830))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(132822))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                b.HasOne(StringLookup.a(132844), StringLookup.a(132742))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(132739));

                b.HasOne(StringLookup.a(132762), StringLookup.a(132788))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(132785));

                b.Navigation(StringLookup.a(132830));

                b.Navigation(StringLookup.a(132742));

                b.Navigation(StringLookup.a(132788));
            });

            modelBuilder.Entity(StringLookup.a(151750), b =>
            {
                b.HasOne(StringLookup.a(132936), StringLookup.a(132990))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(132983))
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne(StringLookup.a(132874), StringLookup.a(132899))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(132923))
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                b.HasOne(StringLookup.a(132913), StringLookup.a(133099))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(133092))
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                b.OwnsOne(StringLookup.a(133119), StringLookup.a(133030), b1 =>
                    {
                        b1.Property<Guid>(StringLookup.a(133027))
                            .HasColumnType(StringLookup.a(133042));

                        b1.Property<string>(StringLookup.a(131151))
                            .IsRequired()
                            .HasColumnType(StringLookup.a(133042));

                        b1.Property<string>(StringLookup.a(131146))
                            .IsRequired()
                            .HasColumnType(StringLookup.a(133042));

                        b1.HasKey(StringLookup.a(133027));

                        b1.ToTable(StringLookup.a(131145));

                        b1.WithOwner()
                            .HasForeignKey(StringLookup.a(133027));
                    });

                b.Navigation(StringLookup.a(132990));

                b.Navigation(StringLookup.a(132899));

                b.Navigation(StringLookup.a(133030))
                    .IsRequired();

                b.Navigation(StringLookup.a(133099));
            });

            modelBuilder.Entity(StringLookup.a(151800), b =>
            {
                b.HasOne(StringLookup.a(131162), StringLookup.a(131188))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(131185))
                    .OnDelete(DeleteBehavior.ClientCascade);

                b.HasOne(StringLookup.a(131080), StringLookup.a(131105))
                    .WithMany(StringLookup.a(131129))
                    .HasForeignKey(StringLookup.a(131272))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                b.OwnsOne(StringLookup.a(131294), StringLookup.a(131209), b1 =>
                    {
                        b1.Property<Guid>(StringLookup.a(131202))
                            .HasColumnType(StringLookup.a(131218));

                        b1.Property<string>(StringLookup.a(131247))
                            .IsRequired()
                            .HasColumnType(StringLookup.a(131218));

                        b1.Property<string>(StringLookup.a(131242))
                            .IsRequired()
                            .HasColumnType(StringLookup.a(131218));

                        b1.HasKey(StringLookup.a(131202));

                        b1.ToTable(StringLookup.a(131241));

                        b1.WithOwner()
                            .HasForeignKey(StringLookup.a(131202));
                    });

                b.Navigation(StringLookup.a(131188));

                b.Navigation(StringLookup.a(131105));

                b.Navigation(StringLookup.a(131209))
                    .IsRequired();
            });

            modelBuilder.Entity(StringLookup.a(151723), b =>
            {
                b.HasOne(StringLookup.a(131259), StringLookup.a(131408))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(131432))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringLookup.a(131454), StringLookup.a(131353))
                    .WithMany(StringLookup.a(131347))
                    .HasForeignKey(StringLookup.a(131366))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                b.OwnsOne(StringLookup.a(131390), StringLookup.a(131561), b1 =>
                    {
                        b1.Property<Guid>(StringLookup.a(131554))
                            .HasColumnType(StringLookup.a(131574));

                        b1.Property<string>(StringLookup.a(131571))
                            .IsRequired()
                            .HasColumnType(StringLookup.a(131574));

                        b1.Property<string>(StringLookup.a(131470))
                            .IsRequired()
                            .HasColumnType(StringLookup.a(131574));

                        b1.HasKey(StringLookup.a(131554));

                        b1.ToTable(StringLookup.a(131469));

                        b1.WithOwner()
                            .HasForeignKey(StringLookup.a(131554));
                    });

                b.Navigation(StringLookup.a(131408));

                b.Navigation(StringLookup.a(131561))
                    .IsRequired();

                b.Navigation(StringLookup.a(131353));
            });

            modelBuilder.Entity(StringLookup.a(151979), b =>
            {
                b.HasOne(StringLookup.a(131459), StringLookup.a(131509))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(131654))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                b.HasOne(StringLookup.a(131673), StringLookup.a(131596))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(131586))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                b.Navigation(StringLookup.a(131509));

                b.Navigation(StringLookup.a(131596));
            });

            modelBuilder.Entity(StringLookup.a(152154), b =>
            {
                b.HasOne(StringLookup.a(131606), StringLookup.a(131788))
                    .WithOne(StringLookup.a(131781))
                    .HasForeignKey(StringLookup.a(131796), StringLookup.a(131716))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringLookup.a(131788));
            });

            modelBuilder.Entity(StringLookup.a(152074), b =>
            {
                b.OwnsOne(StringLookup.a(131715), StringLookup.a(131914), b1 =>
                    {
                        b1.Property<Guid>(StringLookup.a(131911))
                            .HasColumnType(StringLookup.a(131934));

                        b1.Property<string>(StringLookup.a(131931))
                            .IsRequired()
                            .HasColumnType(StringLookup.a(131934));

                        b1.Property<string>(StringLookup.a(131926))
                            .IsRequired()
                            .HasColumnType(StringLookup.a(131934));

                        b1.HasKey(StringLookup.a(131911));

                        b1.ToTable(StringLookup.a(131925));

                        b1.WithOwner()
                            .HasForeignKey(StringLookup.a(131911));
                    });

                b.Navigation(StringLookup.a(131914))
                    .IsRequired();
            });

            modelBuilder.Entity(StringLookup.a(152100), b =>
            {
                b.HasOne(StringLookup.a(131950), StringLookup.a(131847))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(131871))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                b.HasOne(StringLookup.a(131861), StringLookup.a(132043))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(132032));

                b.HasOne(StringLookup.a(132055), StringLookup.a(131980))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(131972))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                b.HasOne(StringLookup.a(131861), StringLookup.a(131994))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(131987))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.OwnsOne(StringLookup.a(132006), StringLookup.a(138322), b1 =>
                    {
                        b1.Property<Guid>(StringLookup.a(138364))
                            .HasColumnType(StringLookup.a(138356));

                        b1.Property<string>(StringLookup.a(138353))
                            .IsRequired()
                            .HasColumnType(StringLookup.a(138356));

                        b1.Property<DateTime>(StringLookup.a(138246))
                            .HasColumnType(StringLookup.a(138356));

                        b1.HasKey(StringLookup.a(138364));

                        b1.ToTable(StringLookup.a(138242));

                        b1.WithOwner()
                            .HasForeignKey(StringLookup.a(138364));
                    });

                b.OwnsOne(StringLookup.a(132006), StringLookup.a(138345), b1 =>
                    {
                        b1.Property<Guid>(StringLookup.a(138268))
                            .HasColumnType(StringLookup.a(138260));

                        b1.Property<string>(StringLookup.a(138257))
                            .IsRequired()
                            .HasColumnType(StringLookup.a(138260));

                        b1.Property<DateTime>(StringLookup.a(138278))
                            .HasColumnType(StringLookup.a(138260));

                        b1.HasKey(StringLookup.a(138268));

                        b1.ToTable(StringLookup.a(138274));

                        b1.WithOwner()
                            .HasForeignKey(StringLookup.a(138268));
                    });

                b.Navigation(StringLookup.a(131847));

                b.Navigation(StringLookup.a(132043));

                b.Navigation(StringLookup.a(138322));

                b.Navigation(StringLookup.a(131980));

                b.Navigation(StringLookup.a(131994));

                b.Navigation(StringLookup.a(138345))
                    .IsRequired();
            });

            modelBuilder.Entity(StringLookup.a(152287), b =>
            {
                b.HasOne(StringLookup.a(138300), StringLookup.a(138453))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(138477))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                b.OwnsOne(StringLookup.a(138467), StringLookup.a(138388), b1 =>
                    {
                        b1.Property<Guid>(StringLookup.a(138525))
                            .HasColumnType(StringLookup.a(138517));

                        b1.HasKey(StringLookup.a(138525));

                        b1.ToTable(StringLookup.a(138542));

                        b1.WithOwner()
                            .HasForeignKey(StringLookup.a(138525));

                        b1.OwnsOne(StringLookup.a(138536), StringLookup.a(138707), b2 =>
                            {
                                b2.Property<Guid>(StringLookup.a(138732))
                                    .HasColumnType(StringLookup.a(138751));

                                b2.Property<string>(StringLookup.a(138744))
                                    .IsRequired()
                                    .HasColumnType(StringLookup.a(138751));

                                b2.Property<string>(StringLookup.a(138743))
                                    .IsRequired()
                                    .HasColumnType(StringLookup.a(138751));

                                b2.HasKey(StringLookup.a(138732));

                                b2.ToTable(StringLookup.a(138738));

                                b2.WithOwner()
                                    .HasForeignKey(StringLookup.a(138732));
                            });

                        b1.Navigation(StringLookup.a(138707))
                            .IsRequired();
                    });

                b.OwnsOne(StringLookup.a(138412), StringLookup.a(138561), b1 =>
                    {
                        b1.Property<Guid>(StringLookup.a(138636))
                            .HasColumnType(StringLookup.a(138628));

                        b1.Property<DateTime?>(StringLookup.a(138625))
                            .HasColumnType(StringLookup.a(138628));

                        b1.Property<DateTime?>(StringLookup.a(138645))
                            .HasColumnType(StringLookup.a(138628));

                        b1.Property<string>(StringLookup.a(138661))
                            .IsRequired()
                            .HasColumnType(StringLookup.a(138628));

                        b1.HasKey(StringLookup.a(138636));

                        b1.ToTable(StringLookup.a(138686));

                        b1.WithOwner()
                            .HasForeignKey(StringLookup.a(138636));
                    });

                b.OwnsOne(StringLookup.a(138585), StringLookup.a(138496), b1 =>
                    {
                        b1.Property<Guid>(StringLookup.a(138680))
                            .HasColumnType(StringLookup.a(138672));

                        b1.Property<string>(StringLookup.a(138829))
                            .IsRequired()
                            .HasColumnType(StringLookup.a(138672));

                        b1.Property<string>(StringLookup.a(138824))
                            .IsRequired()
                            .HasColumnType(StringLookup.a(138672));

                        b1.HasKey(StringLookup.a(138680));

                        b1.ToTable(StringLookup.a(138823));

                        b1.WithOwner()
                            .HasForeignKey(StringLookup.a(138680));
                    });

                b.Navigation(StringLookup.a(138388))
                    .IsRequired();

                b.Navigation(StringLookup.a(138453));

                b.Navigation(StringLookup.a(138561));

                b.Navigation(StringLookup.a(138496))
                    .IsRequired();
            });

            modelBuilder.Entity(StringLookup.a(152310), b =>
            {
                b.OwnsOne(StringLookup.a(138817), StringLookup.a(138760), b1 =>
                    {
                        b1.Property<Guid>(StringLookup.a(138757))
                            .HasColumnType(StringLookup.a(138780));

                        b1.Property<string>(StringLookup.a(138777))
                            .IsRequired()
                            .HasColumnType(StringLookup.a(138780));

                        b1.Property<string>(StringLookup.a(138772))
                            .IsRequired()
                            .HasColumnType(StringLookup.a(138780));

                        b1.HasKey(StringLookup.a(138757));

                        b1.ToTable(StringLookup.a(138771));

                        b1.WithOwner()
                            .HasForeignKey(StringLookup.a(138757));
                    });

                b.Navigation(StringLookup.a(138760))
                    .IsRequired();
            });

            modelBuilder.Entity(StringLookup.a(152394), b =>
            {
                b.HasOne(StringLookup.a(138796), StringLookup.a(138949))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(138973))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                b.OwnsOne(StringLookup.a(138963), StringLookup.a(138884), b1 =>
                    {
                        b1.Property<Guid>(StringLookup.a(139072))
                            .HasColumnType(StringLookup.a(139092));

                        b1.HasKey(StringLookup.a(139072));

                        b1.ToTable(StringLookup.a(139089));

                        b1.WithOwner()
                            .HasForeignKey(StringLookup.a(139072));

                        b1.OwnsOne(StringLookup.a(139111), StringLookup.a(139054), b2 =>
                            {
                                b2.Property<Guid>(StringLookup.a(139051))
                                    .HasColumnType(StringLookup.a(139062));

                                b2.Property<string>(StringLookup.a(139059))
                                    .IsRequired()
                                    .HasColumnType(StringLookup.a(139062));

                                b2.Property<string>(StringLookup.a(139214))
                                    .IsRequired()
                                    .HasColumnType(StringLookup.a(139062));

                                b2.HasKey(StringLookup.a(139051));

                                b2.ToTable(StringLookup.a(139213));

                                b2.WithOwner()
                                    .HasForeignKey(StringLookup.a(139051));
                            });

                        b1.Navigation(StringLookup.a(139054))
                            .IsRequired();
                    });

                b.OwnsOne(StringLookup.a(138908), StringLookup.a(139079), b1 =>
                    {
                        b1.Property<Guid>(StringLookup.a(139203))
                            .HasColumnType(StringLookup.a(139223));

                        b1.Property<string>(StringLookup.a(139216))
                            .IsRequired()
                            .HasColumnType(StringLookup.a(139223));

                        b1.Property<string>(StringLookup.a(139247))
                            .IsRequired()
                            .HasColumnType(StringLookup.a(139223));

                        b1.HasKey(StringLookup.a(139203));

                        b1.ToTable(StringLookup.a(139242));

                        b1.WithOwner()
                            .HasForeignKey(StringLookup.a(139203));
                    });

                b.Navigation(StringLookup.a(138884))
                    .IsRequired();

                b.Navigation(StringLookup.a(138949));

                b.Navigation(StringLookup.a(139079))
                    .IsRequired();
            });

            modelBuilder.Entity(StringLookup.a(152417), b =>
            {
                b.HasOne(StringLookup.a(139232), StringLookup.a(139163))
                    .WithMany(StringLookup.a(139157))
                    .HasForeignKey(StringLookup.a(139168))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                b.HasOne(StringLookup.a(139192), StringLookup.a(137327))
                    .WithMany(StringLookup.a(137317))
                    .HasForeignKey(StringLookup.a(137340))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                b.Navigation(StringLookup.a(139163));

                b.Navigation(StringLookup.a(137327));
            });

            modelBuilder.Entity(StringLookup.a(152364), b =>
            {
                b.HasOne(StringLookup.a(137328), StringLookup.a(137257))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(137249))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringLookup.a(137257));
            });

            modelBuilder.Entity(StringLookup.a(152489), b =>
            {
                b.HasOne(StringLookup.a(137271), StringLookup.a(137452))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(137444))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne(StringLookup.a(137466), StringLookup.a(137363))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(137387))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringLookup.a(137452));

                b.Navigation(StringLookup.a(137363));
            });

            modelBuilder.Entity(StringLookup.a(153436), b =>
                {
                    b.Navigation(StringLookup.a(137377));
                });

            modelBuilder.Entity(StringLookup.a(153461), b =>
                {
                    b.Navigation(StringLookup.a(137392));
                });

            modelBuilder.Entity(StringLookup.a(151626), b =>
                {
                    b.Navigation(StringLookup.a(137538));
                });

            modelBuilder.Entity(StringLookup.a(152287), b =>
                {
                    b.Navigation(StringLookup.a(137557));

                    b.Navigation(StringLookup.a(137579));

                    b.Navigation(StringLookup.a(137598));
                });

            modelBuilder.Entity(StringLookup.a(152394), b =>
                {
                    b.Navigation(StringLookup.a(137485));
                });
#pragma warning restore 612, 618
        }
    }
}
