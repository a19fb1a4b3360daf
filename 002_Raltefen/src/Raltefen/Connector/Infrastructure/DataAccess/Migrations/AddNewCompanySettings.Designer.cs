using System;
using Raltefen.Connector.Infrastructure.DataAccess;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations;

[DbContext(typeof(ConnectorDbContext))]
[Migration("20241108044235_AddNewCompanySettings")]
public partial class AddNewCompanySettings : Migration
{
    protected override void BuildTargetModel(ModelBuilder modelBuilder)
    {
        modelBuilder.HasAnnotation("ProductVersion", "8.0.3");

        modelBuilder.Entity(StringLookup.a(284303), b =>
        {
            b.Property<Guid>(StringLookup.a(287815))
                .HasColumnType(StringLookup.a(287947));

            b.Property<decimal>(StringLookup.a(287940))
                .HasPrecision(19, 2)
                .HasColumnType(StringLookup.a(287947));

            b.Property<Guid>(StringLookup.a(287964))
                .HasColumnType(StringLookup.a(287947));

            b.Property<int>(StringLookup.a(287954))
                .HasColumnType(StringLookup.a(287910));

            b.Property<bool>(StringLookup.a(287934))
                .HasColumnType(StringLookup.a(287910));

            b.HasKey(StringLookup.a(287815));

            b.HasIndex(StringLookup.a(287964));

            b.ToTable(StringLookup.a(288092), (string)null);
        });

        modelBuilder.Entity(StringLookup.a(284324), b =>
        {
            b.Property<Guid>(StringLookup.a(288081))
                .HasColumnType(StringLookup.a(288107));

            b.Property<string>(StringLookup.a(288100))
                .IsRequired()
                .HasColumnType(StringLookup.a(288107));

            b.HasKey(StringLookup.a(288081));

            b.ToTable(StringLookup.a(288096), (string)null);
        });

        modelBuilder.Entity(StringLookup.a(284510), b =>
        {
            b.Property<Guid>(StringLookup.a(288125))
                .HasColumnType(StringLookup.a(288120));

            b.Property<decimal>(StringLookup.a(288117))
                .HasPrecision(19, 2)
                .HasColumnType(StringLookup.a(288120));

            b.Property<string>(StringLookup.a(288013))
                .HasColumnType(StringLookup.a(288120));

            b.Property<string>(StringLookup.a(288006))
                .HasColumnType(StringLookup.a(288120));

            b.Property<Guid>(StringLookup.a(288030))
                .HasColumnType(StringLookup.a(288120));

            b.Property<DateTime>(StringLookup.a(288020))
                .HasColumnType(StringLookup.a(288120));

            b.Property<string>(StringLookup.a(288041))
                .IsRequired()
                .HasColumnType(StringLookup.a(288120));

            b.Property<string>(StringLookup.a(288034))
                .IsRequired()
                .HasColumnType(StringLookup.a(288120));

            b.Property<string>(StringLookup.a(288054))
                .HasColumnType(StringLookup.a(288120));

            b.HasKey(StringLookup.a(288125));

            b.HasIndex(StringLookup.a(288030));

            b.ToTable(StringLookup.a(288050), (string)null);
        });

        modelBuilder.Entity(StringLookup.a(284537), b =>
        {
            b.Property<Guid>(StringLookup.a(288197))
                .HasColumnType(StringLookup.a(288216));

            b.Property<Guid?>(StringLookup.a(288213))
                .HasColumnType(StringLookup.a(288216));

            b.Property<Guid>(StringLookup.a(288235))
                .HasColumnType(StringLookup.a(288216));

            b.Property<string>(StringLookup.a(288227))
                .HasColumnType(StringLookup.a(288216));

            b.Property<Guid>(StringLookup.a(288251))
                .HasColumnType(StringLookup.a(288216));

            b.Property<Guid>(StringLookup.a(288241))
                .HasColumnType(StringLookup.a(288216));

            b.Property<int>(StringLookup.a(288132))
                .HasColumnType(StringLookup.a(288150));

            b.Property<decimal>(StringLookup.a(288174))
                .HasPrecision(19, 2)
                .HasColumnType(StringLookup.a(288216));

            b.HasKey(StringLookup.a(288197));

            b.HasIndex(StringLookup.a(288213));

            b.HasIndex(StringLookup.a(288235));

            b.HasIndex(StringLookup.a(288251));

            b.HasIndex(StringLookup.a(288241));

            b.ToTable(StringLookup.a(288170), (string)null);
        });

        modelBuilder.Entity(StringLookup.a(284609), b =>
        {
            b.Property<Guid>(StringLookup.a(288187))
                .HasColumnType(StringLookup.a(288182));

            b.Property<Guid>(StringLookup.a(288179))
                .HasColumnType(StringLookup.a(288182));

            b.Property<bool>(StringLookup.a(288329))
                .HasColumnType(StringLookup.a(288351));

            b.Property<DateTime?>(StringLookup.a(288343))
                .HasColumnType(StringLookup.a(288182));

            b.Property<Guid>(StringLookup.a(288354))
                .HasColumnType(StringLookup.a(288182));

            b.HasKey(StringLookup.a(288187));

            b.HasIndex(StringLookup.a(288179));

            b.HasIndex(StringLookup.a(288354));

            b.ToTable(StringLookup.a(288378), (string)null);
        });

        modelBuilder.Entity(StringLookup.a(284662), b =>
        {
            b.Property<Guid>(StringLookup.a(288370))
                .HasColumnType(StringLookup.a(288525));

            b.Property<Guid>(StringLookup.a(288518))
                .HasColumnType(StringLookup.a(288525));

            b.Property<bool>(StringLookup.a(288540))
                .HasColumnType(StringLookup.a(288532));

            b.Property<Guid?>(StringLookup.a(288556))
                .HasColumnType(StringLookup.a(288525));

            b.HasKey(StringLookup.a(288370));

            b.HasIndex(StringLookup.a(288518));

            b.HasIndex(StringLookup.a(288556));

            b.ToTable(StringLookup.a(288549), (string)null);
        });

        modelBuilder.Entity(StringLookup.a(284588), b =>
        {
            b.Property<Guid>(StringLookup.a(288570))
                .HasColumnType(StringLookup.a(288569));

            b.Property<bool>(StringLookup.a(288562))
                .HasColumnType(StringLookup.a(288712));

            b.Property<int>(StringLookup.a(288704))
                .HasColumnType(StringLookup.a(288712));

            b.Property<string>(StringLookup.a(288726))
                .IsRequired()
                .HasColumnType(StringLookup.a(288569));

            b.HasKey(StringLookup.a(288570));

            b.ToTable(StringLookup.a(288722), (string)null);
        });

        modelBuilder.Entity(StringLookup.a(282693), b =>
        {
            b.Property<Guid>(StringLookup.a(288746))
                .HasColumnType(StringLookup.a(288745));

            b.Property<Guid?>(StringLookup.a(288738))
                .HasColumnType(StringLookup.a(288745));

            b.Property<Guid>(StringLookup.a(288764))
                .HasColumnType(StringLookup.a(288745));

            b.Property<string>(StringLookup.a(288756))
                .HasColumnType(StringLookup.a(288745));

            b.Property<Guid>(StringLookup.a(288652))
                .HasColumnType(StringLookup.a(288745));

            b.Property<Guid>(StringLookup.a(288644))
                .HasColumnType(StringLookup.a(288745));

            b.Property<bool>(StringLookup.a(288669))
                .HasColumnType(StringLookup.a(288683));

            b.Property<bool>(StringLookup.a(288675))
                .HasColumnType(StringLookup.a(288683));

            b.Property<string>(StringLookup.a(288697))
                .IsRequired()
                .HasColumnType(StringLookup.a(288745));

            b.Property<string>(StringLookup.a(288688))
                .IsRequired()
                .HasColumnType(StringLookup.a(288745));

            b.Property<string>(StringLookup.a(286793))
                .IsRequired()
                .HasColumnType(StringLookup.a(288745));

            b.Property<Guid>(StringLookup.a(286815))
                .HasColumnType(StringLookup.a(288745));

            b.Property<Guid>(StringLookup.a(286809))
                .HasColumnType(StringLookup.a(288745));

            b.Property<DateTime>(StringLookup.a(286803))
                .HasColumnType(StringLookup.a(288745));

            b.Property<decimal>(StringLookup.a(286822))
                .HasPrecision(19, 2)
                .HasColumnType(StringLookup.a(288745));

            b.Property<decimal?>(StringLookup.a(286816))
                .HasPrecision(19, 2)
                .HasColumnType(StringLookup.a(288745));

            b.Property<string>(StringLookup.a(286835))
                .IsRequired()
                .HasColumnType(StringLookup.a(288745));

            b.Property<Guid?>(StringLookup.a(286750))
                .HasColumnType(StringLookup.a(288745));

            b.Property<Guid>(StringLookup.a(286762))
                .HasColumnType(StringLookup.a(288745));

            b.HasKey(StringLookup.a(288746));

            b.ToTable(StringLookup.a(286957), (string)null);
        });

        modelBuilder.Entity(StringLookup.a(282631), b =>
        {
            b.Property<Guid>(StringLookup.a(286896))
                .HasColumnType(StringLookup.a(287048));

            b.Property<Guid?>(StringLookup.a(287119))
                .HasColumnType(StringLookup.a(287048));

            b.Property<Guid>(StringLookup.a(287113))
                .HasColumnType(StringLookup.a(287048));

            b.Property<decimal?>(StringLookup.a(287105))
                .HasPrecision(19, 2)
                .HasColumnType(StringLookup.a(287048));

            b.Property<string>(StringLookup.a(287128))
                .HasColumnType(StringLookup.a(287048));

            b.Property<Guid>(StringLookup.a(287120))
                .HasColumnType(StringLookup.a(287048));

            b.Property<decimal?>(StringLookup.a(287144))
                .HasPrecision(19, 2)
                .HasColumnType(StringLookup.a(287048));

            b.Property<Guid>(StringLookup.a(287478))
                .HasColumnType(StringLookup.a(287048));

            b.Property<bool>(StringLookup.a(287375))
                .HasColumnType(StringLookup.a(287389));

            b.Property<bool>(StringLookup.a(287381))
                .HasColumnType(StringLookup.a(287389));

            b.Property<string>(StringLookup.a(287403))
                .IsRequired()
                .HasColumnType(StringLookup.a(287048));

            b.Property<string>(StringLookup.a(287394))
                .IsRequired()
                .HasColumnType(StringLookup.a(287048));

            b.Property<string>(StringLookup.a(287411))
                .IsRequired()
                .HasColumnType(StringLookup.a(287048));

            b.Property<int>(StringLookup.a(287583))
                .HasColumnType(StringLookup.a(287389));

            b.Property<Guid>(StringLookup.a(287570))
                .HasColumnType(StringLookup.a(287048));

            b.Property<Guid>(StringLookup.a(287596))
                .HasColumnType(StringLookup.a(287048));

            b.Property<DateTime>(StringLookup.a(287590))
                .HasColumnType(StringLookup.a(287048));

            b.Property<decimal>(StringLookup.a(287613))
                .HasPrecision(19, 2)
                .HasColumnType(StringLookup.a(287048));

            b.Property<decimal>(StringLookup.a(287602))
                .HasPrecision(19, 2)
                .HasColumnType(StringLookup.a(287048));

            b.Property<decimal?>(StringLookup.a(287525))
                .HasPrecision(19, 2)
                .HasColumnType(StringLookup.a(287048));

            b.Property<string>(StringLookup.a(287540))
                .IsRequired()
                .HasColumnType(StringLookup.a(287048));

            b.Property<Guid?>(StringLookup.a(287683))
                .HasColumnType(StringLookup.a(287048));

            b.Property<Guid>(StringLookup.a(287705))
                .HasColumnType(StringLookup.a(287048));

            b.HasKey(StringLookup.a(286896));

            b.ToTable(StringLookup.a(287727), (string)null);
        });

        modelBuilder.Entity(StringLookup.a(282831), b =>
        {
            b.Property<Guid>(StringLookup.a(287712))
                .HasColumnType(StringLookup.a(287743));

            b.Property<Guid>(StringLookup.a(287736))
                .HasColumnType(StringLookup.a(287743));

            b.Property<string>(StringLookup.a(287630))
                .IsRequired()
                .HasColumnType(StringLookup.a(287743));

            b.Property<bool>(StringLookup.a(287623))
                .HasColumnType(StringLookup.a(287645));

            b.Property<DateTime?>(StringLookup.a(287637))
                .HasColumnType(StringLookup.a(287743));

            b.Property<Guid?>(StringLookup.a(287653))
                .HasColumnType(StringLookup.a(287743));

            b.Property<Guid?>(StringLookup.a(287676))
                .HasColumnType(StringLookup.a(287743));

            b.HasKey(StringLookup.a(287712));

            b.HasIndex(StringLookup.a(287736));

            b.HasIndex(StringLookup.a(287653));

            b.HasIndex(StringLookup.a(287676));

            b.ToTable(StringLookup.a(287671), (string)null);
        });

        modelBuilder.Entity(StringLookup.a(283026), b =>
        {
            b.Property<Guid>(StringLookup.a(293964))
                .HasColumnType(StringLookup.a(294085));

            b.Property<string>(StringLookup.a(294110))
                .IsRequired()
                .HasColumnType(StringLookup.a(294085));

            b.Property<int>(StringLookup.a(294122))
                .HasColumnType(StringLookup.a(294136));

            b.Property<bool>(StringLookup.a(294128))
                .HasColumnType(StringLookup.a(294136));

            b.HasKey(StringLookup.a(293964));

            b.ToTable(StringLookup.a(294264), (string)null);
        });

        modelBuilder.Entity(StringLookup.a(283223), b =>
        {
            b.Property<Guid>(StringLookup.a(294146))
                .HasColumnType(StringLookup.a(294187));

            b.Property<bool>(StringLookup.a(293733))
                .HasColumnType(StringLookup.a(293755));

            b.Property<string>(StringLookup.a(293747))
                .IsRequired()
                .HasColumnType(StringLookup.a(294187));

            b.Property<int>(StringLookup.a(293644))
                .HasColumnType(StringLookup.a(293755));

            b.Property<int>(StringLookup.a(293632))
                .HasColumnType(StringLookup.a(293755));

            b.Property<string>(StringLookup.a(293659))
                .IsRequired()
                .HasColumnType(StringLookup.a(294187));

            b.HasKey(StringLookup.a(294146));

            b.ToTable(StringLookup.a(293672), (string)null);
        });

        modelBuilder.Entity(StringLookup.a(283137), b =>
        {
            b.Property<Guid>(StringLookup.a(293693))
                .HasColumnType(StringLookup.a(293688));

            b.Property<byte>(StringLookup.a(293685))
                .HasColumnType(StringLookup.a(293839));

            b.Property<string>(StringLookup.a(293831))
                .IsRequired()
                .HasColumnType(StringLookup.a(293688));

            b.Property<int>(StringLookup.a(293824))
                .HasColumnType(StringLookup.a(293839));

            b.Property<string>(StringLookup.a(293846))
                .IsRequired()
                .HasColumnType(StringLookup.a(293688));

            b.HasKey(StringLookup.a(293693));

            b.ToTable(StringLookup.a(293812), (string)null);
        });

        modelBuilder.Entity(StringLookup.a(283189), b =>
        {
            b.Property<Guid>(StringLookup.a(292266))
                .HasColumnType(StringLookup.a(292265));

            b.Property<string>(StringLookup.a(292258))
                .IsRequired()
                .HasColumnType(StringLookup.a(292265));

            b.Property<string>(StringLookup.a(292273))
                .HasColumnType(StringLookup.a(292265));

            b.Property<string>(StringLookup.a(292425))
                .IsRequired()
                .HasColumnType(StringLookup.a(292265));

            b.Property<Guid?>(StringLookup.a(292417))
                .HasColumnType(StringLookup.a(292265));

            b.Property<Guid>(StringLookup.a(292436))
                .HasColumnType(StringLookup.a(292265));

            b.Property<DateTime>(StringLookup.a(292458))
                .HasColumnType(StringLookup.a(292265));

            b.Property<bool>(StringLookup.a(292479))
                .HasColumnType(StringLookup.a(292471));

            b.Property<string>(StringLookup.a(292367))
                .IsRequired()
                .HasColumnType(StringLookup.a(292265));

            b.Property<decimal>(StringLookup.a(292358))
                .HasPrecision(19, 2)
                .HasColumnType(StringLookup.a(292265));

            b.Property<decimal>(StringLookup.a(292376))
                .HasPrecision(19, 2)
                .HasColumnType(StringLookup.a(292265));

            b.Property<Guid>(StringLookup.a(292398))
                .HasColumnType(StringLookup.a(292265));

            b.Property<decimal?>(StringLookup.a(292393))
                .HasPrecision(19, 2)
                .HasColumnType(StringLookup.a(292265));

            b.HasKey(StringLookup.a(292266));

            b.HasIndex(StringLookup.a(292417));

            b.HasIndex(StringLookup.a(292436));

            b.HasIndex(StringLookup.a(292398));

            b.ToTable(StringLookup.a(292385), (string)null);
        });

        modelBuilder.Entity(StringLookup.a(283367), b =>
        {
            b.Property<Guid>(StringLookup.a(292402))
                .HasColumnType(StringLookup.a(292401));

            b.Property<int>(StringLookup.a(292554))
                .HasColumnType(StringLookup.a(292546));

            b.Property<Guid?>(StringLookup.a(292570))
                .HasColumnType(StringLookup.a(292401));

            b.Property<Guid?>(StringLookup.a(292560))
                .HasColumnType(StringLookup.a(292401));

            b.Property<Guid>(StringLookup.a(292587))
                .HasColumnType(StringLookup.a(292401));

            b.Property<bool>(StringLookup.a(292577))
                .HasColumnType(StringLookup.a(292546));

            b.HasKey(StringLookup.a(292402));

            b.HasIndex(StringLookup.a(292560));

            b.HasIndex(StringLookup.a(292587));

            b.ToTable(StringLookup.a(292597), (string)null);
        });

        modelBuilder.Entity(StringLookup.a(283286), b =>
        {
            b.Property<long>(StringLookup.a(292487))
                .HasColumnType(StringLookup.a(292482));

            b.Property<Guid>(StringLookup.a(292506))
                .HasColumnType(StringLookup.a(292496));

            b.Property<string>(StringLookup.a(292525))
                .IsRequired()
                .HasColumnType(StringLookup.a(292496));

            b.Property<bool>(StringLookup.a(292543))
                .HasColumnType(StringLookup.a(292482));

            b.HasKey(StringLookup.a(292487));

            b.HasIndex(StringLookup.a(292506));

            b.ToTable(StringLookup.a(292533), (string)null);

            b.HasDiscriminator<string>(StringLookup.a(292525)).HasValue(StringLookup.a(292533));

            b.UseTphMappingStrategy();
        });

        modelBuilder.Entity(StringLookup.a(283313), b =>
        {
            b.Property<Guid>(StringLookup.a(292687))
                .HasColumnType(StringLookup.a(292682));

            b.Property<bool>(StringLookup.a(292679))
                .HasColumnType(StringLookup.a(292695));

            b.Property<bool>(StringLookup.a(292719))
                .HasColumnType(StringLookup.a(292695));

            b.Property<string>(StringLookup.a(292733))
                .IsRequired()
                .HasColumnType(StringLookup.a(292682));

            b.Property<Guid>(StringLookup.a(292720))
                .HasColumnType(StringLookup.a(292682));

            b.Property<string>(StringLookup.a(292614))
                .IsRequired()
                .HasColumnType(StringLookup.a(292682));

            b.HasKey(StringLookup.a(292687));

            b.ToTable(StringLookup.a(292639), (string)null);
        });

        modelBuilder.Entity(StringLookup.a(283489), b =>
        {
            b.Property<Guid>(StringLookup.a(292654))
                .HasColumnType(StringLookup.a(292653));

            b.Property<string>(StringLookup.a(292646))
                .IsRequired()
                .HasColumnType(StringLookup.a(292653));

            b.HasKey(StringLookup.a(292654));

            b.ToTable(StringLookup.a(292666), (string)null);
        });

        modelBuilder.Entity(StringLookup.a(283591), b =>
        {
            b.Property<Guid>(StringLookup.a(292663))
                .HasColumnType(StringLookup.a(292658));

            b.Property<decimal>(StringLookup.a(292815))
                .HasPrecision(19, 2)
                .HasColumnType(StringLookup.a(292658));

            b.Property<Guid>(StringLookup.a(292801))
                .HasColumnType(StringLookup.a(292658));

            b.Property<Guid?>(StringLookup.a(292823))
                .HasColumnType(StringLookup.a(292658));

            b.Property<Guid>(StringLookup.a(292842))
                .HasColumnType(StringLookup.a(292658));

            b.Property<bool>(StringLookup.a(292832))
                .HasColumnType(StringLookup.a(292854));

            b.Property<long>(StringLookup.a(292750))
                .HasColumnType(StringLookup.a(292854));

            b.Property<Guid>(StringLookup.a(292745))
                .HasColumnType(StringLookup.a(292658));

            b.HasKey(StringLookup.a(292663));

            b.HasIndex(StringLookup.a(292801));

            b.HasIndex(StringLookup.a(292823));

            b.HasIndex(StringLookup.a(292842));

            b.HasIndex(StringLookup.a(292745));

            b.ToTable(StringLookup.a(292764), (string)null);
        });

        modelBuilder.Entity(StringLookup.a(289794), b =>
        {
            b.Property<Guid>(StringLookup.a(292758))
                .HasColumnType(StringLookup.a(292757));

            b.Property<Guid>(StringLookup.a(292782))
                .HasColumnType(StringLookup.a(292757));

            b.Property<bool>(StringLookup.a(292772))
                .HasColumnType(StringLookup.a(292794));

            b.Property<DateTime?>(StringLookup.a(292786))
                .HasColumnType(StringLookup.a(292757));

            b.HasKey(StringLookup.a(292758));

            b.HasIndex(StringLookup.a(292782));

            b.ToTable(StringLookup.a(290882), (string)null);
        });

        modelBuilder.Entity(StringLookup.a(290003), b =>
        {
            b.Property<Guid>(StringLookup.a(290908))
                .HasColumnType(StringLookup.a(290907));

            b.Property<int>(StringLookup.a(290900))
                .HasColumnType(StringLookup.a(290897));

            b.Property<bool>(StringLookup.a(290921))
                .HasColumnType(StringLookup.a(290897));

            b.HasKey(StringLookup.a(290908));

            b.ToTable(StringLookup.a(290943), (string)null);
        });

        modelBuilder.Entity(StringLookup.a(289933), b =>
        {
            b.Property<long>(StringLookup.a(290936))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringLookup.a(290930));

            b.Property<Guid>(StringLookup.a(290987))
                .HasColumnType(StringLookup.a(291133));

            b.Property<DateTime>(StringLookup.a(291125))
                .HasColumnType(StringLookup.a(291133));

            b.Property<string>(StringLookup.a(291270))
                .IsRequired()
                .HasColumnType(StringLookup.a(291133));

            b.HasKey(StringLookup.a(290936));

            b.HasIndex(StringLookup.a(290987));

            b.ToTable(StringLookup.a(291267), (string)null);
        });

        modelBuilder.Entity(StringLookup.a(289973), b =>
        {
            b.Property<Guid>(StringLookup.a(291285))
                .HasColumnType(StringLookup.a(291280));

            b.Property<string>(StringLookup.a(291309))
                .IsRequired()
                .HasColumnType(StringLookup.a(291280));

            b.Property<string>(StringLookup.a(291298))
                .IsRequired()
                .HasColumnType(StringLookup.a(291280));

            b.Property<string>(StringLookup.a(291324))
                .IsRequired()
                .HasColumnType(StringLookup.a(291280));

            b.Property<DateTime>(StringLookup.a(291317))
                .HasColumnType(StringLookup.a(291280));

            b.HasKey(StringLookup.a(291285));

            b.ToTable(StringLookup.a(291200), (string)null);
        });

        modelBuilder.Entity(StringLookup.a(290146), b =>
        {
            b.Property<Guid>(StringLookup.a(291229))
                .HasColumnType(StringLookup.a(291224));

            b.Property<Guid>(StringLookup.a(291221))
                .HasColumnType(StringLookup.a(291224));

            b.Property<bool>(StringLookup.a(291243))
                .HasColumnType(StringLookup.a(291233));

            b.HasKey(StringLookup.a(291229));

            b.HasIndex(StringLookup.a(291221));

            b.ToTable(StringLookup.a(291439), (string)null);
        });

        modelBuilder.Entity(StringLookup.a(290073), b =>
        {
            b.Property<long>(StringLookup.a(291453))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringLookup.a(291440));

            b.Property<bool>(StringLookup.a(291336))
                .HasColumnType(StringLookup.a(291440));

            b.Property<Guid>(StringLookup.a(291331))
                .HasColumnType(StringLookup.a(291355));

            b.Property<Guid>(StringLookup.a(291348))
                .HasColumnType(StringLookup.a(291355));

            b.HasKey(StringLookup.a(291453));

            b.HasIndex(StringLookup.a(291331));

            b.HasIndex(StringLookup.a(291348));

            b.ToTable(StringLookup.a(291368), (string)null);
        });

        modelBuilder.Entity(StringLookup.a(290244), b =>
        {
            b.Property<long>(StringLookup.a(291513))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringLookup.a(291508));

            b.Property<Guid>(StringLookup.a(291660))
                .HasColumnType(StringLookup.a(291650));

            b.Property<string>(StringLookup.a(291671))
                .IsRequired()
                .HasColumnType(StringLookup.a(291650));

            b.Property<long>(StringLookup.a(291695))
                .HasColumnType(StringLookup.a(291508));

            b.HasKey(StringLookup.a(291513));

            b.HasIndex(StringLookup.a(291660));

            b.ToTable(StringLookup.a(291585), (string)null);
        });

        modelBuilder.Entity(StringLookup.a(290178), b =>
        {
            b.Property<long>(StringLookup.a(291621))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringLookup.a(291635));

            b.Property<string>(StringLookup.a(291787))
                .IsRequired()
                .HasColumnType(StringLookup.a(291783));

            b.Property<string>(StringLookup.a(291776))
                .IsRequired()
                .HasColumnType(StringLookup.a(291783));

            b.HasKey(StringLookup.a(291621));

            b.ToTable(StringLookup.a(291802), (string)null);
        });

        modelBuilder.Entity(StringLookup.a(290369), b =>
        {
            b.Property<long>(StringLookup.a(291819))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringLookup.a(291838));

            b.Property<Guid>(StringLookup.a(291724))
                .HasColumnType(StringLookup.a(291714));

            b.Property<Guid>(StringLookup.a(291743))
                .HasColumnType(StringLookup.a(291714));

            b.Property<string>(StringLookup.a(291733))
                .IsRequired()
                .HasColumnType(StringLookup.a(291714));

            b.Property<DateTime>(StringLookup.a(291751))
                .HasColumnType(StringLookup.a(291714));

            b.Property<Guid?>(StringLookup.a(291775))
                .HasColumnType(StringLookup.a(291714));

            b.Property<Guid>(StringLookup.a(291763))
                .HasColumnType(StringLookup.a(291714));

            b.Property<DateTime?>(StringLookup.a(265288))
                .HasColumnType(StringLookup.a(291714));

            b.Property<int>(StringLookup.a(265285))
                .HasColumnType(StringLookup.a(291838));

            b.HasKey(StringLookup.a(291819));

            b.HasIndex(StringLookup.a(291724));

            b.HasIndex(StringLookup.a(291743));

            b.HasIndex(StringLookup.a(291775));

            b.ToTable(StringLookup.a(265310), (string)null);
        });

        modelBuilder.Entity(StringLookup.a(290332), b =>
        {
            b.Property<long>(StringLookup.a(265327))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringLookup.a(265322));

            b.Property<DateTime>(StringLookup.a(265314))
                .HasColumnType(StringLookup.a(265338));

            b.Property<DateTime>(StringLookup.a(265335))
                .HasColumnType(StringLookup.a(265338));

            b.Property<Guid>(StringLookup.a(265225))
                .HasColumnType(StringLookup.a(265338));

            b.Property<string>(StringLookup.a(265240))
                .IsRequired()
                .HasColumnType(StringLookup.a(265338));

            b.HasKey(StringLookup.a(265327));

            b.ToTable(StringLookup.a(265234), (string)null);
        });

        modelBuilder.Entity(StringLookup.a(290527), b =>
        {
            b.Property<long>(StringLookup.a(265250))
                .ValueGeneratedOnAdd()
                .HasColumnType(StringLookup.a(265542));

            b.Property<string>(StringLookup.a(265566))
                .IsRequired()
                .HasColumnType(StringLookup.a(265554));

            b.Property<DateTime>(StringLookup.a(265583))
                .HasColumnType(StringLookup.a(265554));

            b.Property<DateTime>(StringLookup.a(265575))
                .HasColumnType(StringLookup.a(265554));

            b.Property<string>(StringLookup.a(265597))
                .IsRequired()
                .HasColumnType(StringLookup.a(265554));

            b.Property<string>(StringLookup.a(265486))
                .IsRequired()
                .HasColumnType(StringLookup.a(265554));

            b.HasKey(StringLookup.a(265250));

            b.ToTable(StringLookup.a(265476), (string)null);
        });

        modelBuilder.Entity(StringLookup.a(290461), b =>
        {
            b.HasBaseType(StringLookup.a(265492));

            b.ToTable(StringLookup.a(265679), (string)null);

            b.HasDiscriminator().HasValue(StringLookup.a(265673));
        });

        modelBuilder.Entity(StringLookup.a(290634), b =>
        {
            b.HasBaseType(StringLookup.a(265692));

            b.ToTable(StringLookup.a(265719), (string)null);

            b.HasDiscriminator().HasValue(StringLookup.a(265713));
        });

        modelBuilder.Entity(StringLookup.a(284303), b =>
        {
            b.HasOne(StringLookup.a(265620), StringLookup.a(265816))
                .WithMany()
                .HasForeignKey(StringLookup.a(265808))
                .OnDelete(DeleteBehavior.ClientCascade)
                .IsRequired();

            b.OwnsOne(StringLookup.a(265830), StringLookup.a(265745), b1 =>
            {
                b1.Property<Guid>(StringLookup.a(265770))
                    .HasColumnType(StringLookup.a(265932));

                b1.Property<string>(StringLookup.a(265940))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(265932));

                b1.Property<string>(StringLookup.a(265939))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(265932));

                b1.HasKey(StringLookup.a(265770));

                b1.ToTable(StringLookup.a(265966));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(265770));
            });

            b.Navigation(StringLookup.a(265816));

            b.Navigation(StringLookup.a(265745))
                .IsRequired();
        });

        modelBuilder.Entity(StringLookup.a(284324), b =>
        {
            b.OwnsOne(StringLookup.a(265957), StringLookup.a(266188), b1 =>
            {
                b1.Property<Guid>(StringLookup.a(266185))
                    .HasColumnType(StringLookup.a(266176));

                b1.Property<string>(StringLookup.a(266205))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(266176));

                b1.Property<string>(StringLookup.a(266200))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(266176));

                b1.HasKey(StringLookup.a(266185));

                b1.ToTable(StringLookup.a(266199));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(266185));
            });

            b.Navigation(StringLookup.a(266188))
                .IsRequired();
        });

        modelBuilder.Entity(StringLookup.a(284510), b =>
        {
            b.HasOne(StringLookup.a(266192), StringLookup.a(266121))
                .WithMany()
                .HasForeignKey(StringLookup.a(266113))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringLookup.a(266121));
        });

        modelBuilder.Entity(StringLookup.a(284537), b =>
        {
            b.HasOne(StringLookup.a(266135), StringLookup.a(264268))
                .WithMany()
                .HasForeignKey(StringLookup.a(264260));

            b.HasOne(StringLookup.a(264243), StringLookup.a(264426))
                .WithMany()
                .HasForeignKey(StringLookup.a(264420))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.HasOne(StringLookup.a(264444), StringLookup.a(264341))
                .WithMany()
                .HasForeignKey(StringLookup.a(264365))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.HasOne(StringLookup.a(264355), StringLookup.a(264537))
                .WithMany()
                .HasForeignKey(StringLookup.a(264558))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.OwnsOne(StringLookup.a(264549), StringLookup.a(264467), b1 =>
            {
                b1.Property<Guid>(StringLookup.a(264682))
                    .HasColumnType(StringLookup.a(264697));

                b1.Property<Guid>(StringLookup.a(264690))
                    .HasColumnType(StringLookup.a(264697));

                b1.Property<int>(StringLookup.a(264689))
                    .HasColumnType(StringLookup.a(264586));

                b1.HasKey(StringLookup.a(264682));

                b1.ToTable(StringLookup.a(264578));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(264682));
            });

            b.OwnsOne(StringLookup.a(264485), StringLookup.a(264657), b1 =>
            {
                b1.Property<Guid>(StringLookup.a(264622))
                    .HasColumnType(StringLookup.a(264630));

                b1.Property<string>(StringLookup.a(264627))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(264630));

                b1.Property<DateTime>(StringLookup.a(264776))
                    .HasColumnType(StringLookup.a(264630));

                b1.HasKey(StringLookup.a(264622));

                b1.ToTable(StringLookup.a(264772));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(264622));
            });

            b.Navigation(StringLookup.a(264268));

            b.Navigation(StringLookup.a(264467));

            b.Navigation(StringLookup.a(264426));

            b.Navigation(StringLookup.a(264341));

            b.Navigation(StringLookup.a(264657))
                .IsRequired();

            b.Navigation(StringLookup.a(264537));
        });

        modelBuilder.Entity(StringLookup.a(284609), b =>
        {
            b.HasOne(StringLookup.a(264811), StringLookup.a(264751))
                .WithMany()
                .HasForeignKey(StringLookup.a(264743))
                .OnDelete(DeleteBehavior.ClientCascade)
                .IsRequired();

            b.HasOne(StringLookup.a(264765), StringLookup.a(264916))
                .WithMany(StringLookup.a(264942))
                .HasForeignKey(StringLookup.a(264932))
                .OnDelete(DeleteBehavior.ClientCascade)
                .IsRequired();

            b.OwnsOne(StringLookup.a(264956), StringLookup.a(264849), b1 =>
            {
                b1.Property<Guid>(StringLookup.a(264982))
                    .HasColumnType(StringLookup.a(265004));

                b1.Property<DateTime?>(StringLookup.a(265176))
                    .HasColumnType(StringLookup.a(265004));

                b1.Property<DateTime?>(StringLookup.a(265195))
                    .HasColumnType(StringLookup.a(265004));

                b1.Property<string>(StringLookup.a(265148))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(265004));

                b1.HasKey(StringLookup.a(264982));

                b1.ToTable(StringLookup.a(265145));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(264982));
            });

            b.OwnsOne(StringLookup.a(264873), StringLookup.a(265040), b1 =>
            {
                b1.Property<Guid>(StringLookup.a(265137))
                    .HasColumnType(StringLookup.a(263239));

                b1.Property<string>(StringLookup.a(263232))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(263239));

                b1.Property<string>(StringLookup.a(263263))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(263239));

                b1.HasKey(StringLookup.a(265137));

                b1.ToTable(StringLookup.a(263258));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(265137));
            });

            b.OwnsOne(StringLookup.a(265069), StringLookup.a(264990), b1 =>
            {
                b1.Property<Guid>(StringLookup.a(263250))
                    .HasColumnType(StringLookup.a(263272));

                b1.Property<DateTime?>(StringLookup.a(263269))
                    .HasColumnType(StringLookup.a(263272));

                b1.Property<string>(StringLookup.a(263294))
                    .HasColumnType(StringLookup.a(263272));

                b1.HasKey(StringLookup.a(263250));

                b1.ToTable(StringLookup.a(263288));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(263250));
            });

            b.Navigation(StringLookup.a(264990));

            b.Navigation(StringLookup.a(264751));

            b.Navigation(StringLookup.a(264849));

            b.Navigation(StringLookup.a(265040))
                .IsRequired();

            b.Navigation(StringLookup.a(264916));
        });

        modelBuilder.Entity(StringLookup.a(284662), b =>
        {
            b.HasOne(StringLookup.a(263280), StringLookup.a(263219))
                .WithMany()
                .HasForeignKey(StringLookup.a(263371))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.HasOne(StringLookup.a(263361), StringLookup.a(263415))
                .WithMany(StringLookup.a(263310))
                .HasForeignKey(StringLookup.a(263296));

            b.OwnsOne(StringLookup.a(263321), StringLookup.a(263488), b1 =>
            {
                b1.Property<Guid>(StringLookup.a(263517))
                    .HasColumnType(StringLookup.a(263504));

                b1.Property<string>(StringLookup.a(263533))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(263504));

                b1.Property<string>(StringLookup.a(263528))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(263504));

                b1.HasKey(StringLookup.a(263517));

                b1.ToTable(StringLookup.a(263527));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(263517));
            });

            b.Navigation(StringLookup.a(263219));

            b.Navigation(StringLookup.a(263488))
                .IsRequired();

            b.Navigation(StringLookup.a(263415));
        });

        modelBuilder.Entity(StringLookup.a(284588), b =>
        {
            b.OwnsOne(StringLookup.a(263548), StringLookup.a(263468), b1 =>
            {
                b1.Property<Guid>(StringLookup.a(263698))
                    .HasColumnType(StringLookup.a(263872));

                b1.HasKey(StringLookup.a(263698));

                b1.ToTable(StringLookup.a(263901));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(263698));

                b1.OwnsOne(StringLookup.a(263923), StringLookup.a(264011), b2 =>
                {
                    b2.Property<Guid>(StringLookup.a(264019))
                        .HasColumnType(StringLookup.a(264164));

                    b2.Property<string>(StringLookup.a(264161))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(264164));

                    b2.Property<string>(StringLookup.a(264188))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(264164));

                    b2.HasKey(StringLookup.a(264019));

                    b2.ToTable(StringLookup.a(264187));

                    b2.WithOwner()
                        .HasForeignKey(StringLookup.a(264019));
                });

                b1.Navigation(StringLookup.a(264011))
                    .IsRequired();
            });

            b.OwnsOne(StringLookup.a(263596), StringLookup.a(263767), b1 =>
            {
                b1.Property<Guid>(StringLookup.a(264179))
                    .HasColumnType(StringLookup.a(264073));

                b1.Property<string>(StringLookup.a(264066))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(264073));

                b1.Property<string>(StringLookup.a(264065))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(264073));

                b1.HasKey(StringLookup.a(264179));

                b1.ToTable(StringLookup.a(264092));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(264179));
            });

            b.OwnsOne(StringLookup.a(263760), StringLookup.a(263709), b1 =>
            {
                b1.Property<Guid>(StringLookup.a(264084))
                    .HasColumnType(StringLookup.a(264106));

                b1.Property<bool>(StringLookup.a(264103))
                    .HasColumnType(StringLookup.a(264112))
                    .HasColumnName(StringLookup.a(262216));

                b1.Property<bool>(StringLookup.a(262227))
                    .HasColumnType(StringLookup.a(264112))
                    .HasColumnName(StringLookup.a(262240));

                b1.Property<int?>(StringLookup.a(262159))
                    .HasColumnType(StringLookup.a(264112))
                    .HasColumnName(StringLookup.a(262169));

                b1.Property<bool>(StringLookup.a(262177))
                    .HasColumnType(StringLookup.a(264112))
                    .HasColumnName(StringLookup.a(262196));

                b1.Property<int>(StringLookup.a(262345))
                    .HasColumnType(StringLookup.a(264112))
                    .HasColumnName(StringLookup.a(262359));

                b1.Property<bool>(StringLookup.a(262371))
                    .HasColumnType(StringLookup.a(264112))
                    .HasColumnName(StringLookup.a(262308));

                b1.Property<bool>(StringLookup.a(262479))
                    .HasColumnType(StringLookup.a(264112))
                    .HasColumnName(StringLookup.a(262491));

                b1.Property<decimal>(StringLookup.a(262501))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(264106))
                    .HasColumnName(StringLookup.a(262415));

                b1.HasKey(StringLookup.a(264084));

                b1.ToTable(StringLookup.a(262423));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(264084));
            });

            b.Navigation(StringLookup.a(263468))
                .IsRequired();

            b.Navigation(StringLookup.a(263767))
                .IsRequired();

            b.Navigation(StringLookup.a(263709))
                .IsRequired();
        });

        modelBuilder.Entity(StringLookup.a(282693), b =>
        {
            b.OwnsOne(StringLookup.a(262456), StringLookup.a(262651), b1 =>
            {
                b1.Property<Guid>(StringLookup.a(262745))
                    .HasColumnType(StringLookup.a(262781));

                b1.Property<Guid>(StringLookup.a(262774))
                    .HasColumnType(StringLookup.a(262781));

                b1.Property<int>(StringLookup.a(262773))
                    .HasColumnType(StringLookup.a(262670));

                b1.HasKey(StringLookup.a(262745));

                b1.ToTable(StringLookup.a(262662));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(262745));
            });

            b.OwnsOne(StringLookup.a(262645), StringLookup.a(262561), b1 =>
            {
                b1.Property<Guid>(StringLookup.a(262883))
                    .HasColumnType(StringLookup.a(262788));

                b1.Property<string>(StringLookup.a(262785))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(262788));

                b1.Property<DateTime>(StringLookup.a(262806))
                    .HasColumnType(StringLookup.a(262788));

                b1.HasKey(StringLookup.a(262883));

                b1.ToTable(StringLookup.a(262802));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(262883));
            });

            b.OwnsOne(StringLookup.a(262645), StringLookup.a(262579), b1 =>
            {
                b1.Property<Guid>(StringLookup.a(262817))
                    .HasColumnType(StringLookup.a(262986));

                b1.Property<string>(StringLookup.a(262983))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(262986));

                b1.Property<DateTime>(StringLookup.a(263004))
                    .HasColumnType(StringLookup.a(262986));

                b1.HasKey(StringLookup.a(262817));

                b1.ToTable(StringLookup.a(263000));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(262817));
            });

            b.Navigation(StringLookup.a(262651))
                .IsRequired();

            b.Navigation(StringLookup.a(262561))
                .IsRequired();

            b.Navigation(StringLookup.a(262579));
        });

        modelBuilder.Entity(StringLookup.a(282631), b =>
        {
            b.OwnsOne(StringLookup.a(263015), StringLookup.a(262931), b1 =>
            {
                b1.Property<Guid>(StringLookup.a(262963))
                    .HasColumnType(StringLookup.a(263133));

                b1.Property<string>(StringLookup.a(263148))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(263133));

                b1.Property<DateTime>(StringLookup.a(263155))
                    .HasColumnType(StringLookup.a(263133));

                b1.HasKey(StringLookup.a(262963));

                b1.ToTable(StringLookup.a(263056));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(262963));
            });

            b.OwnsOne(StringLookup.a(263015), StringLookup.a(262949), b1 =>
            {
                b1.Property<Guid>(StringLookup.a(269439))
                    .HasColumnType(StringLookup.a(269325));

                b1.Property<string>(StringLookup.a(269450))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(269325));

                b1.Property<DateTime>(StringLookup.a(269443))
                    .HasColumnType(StringLookup.a(269325));

                b1.HasKey(StringLookup.a(269439));

                b1.ToTable(StringLookup.a(269689));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(269439));
            });

            b.Navigation(StringLookup.a(262931))
                .IsRequired();

            b.Navigation(StringLookup.a(262949));
        });

        modelBuilder.Entity(StringLookup.a(282831), b =>
        {
            b.HasOne(StringLookup.a(269578), StringLookup.a(269625))
                .WithMany()
                .HasForeignKey(StringLookup.a(269617))
                .OnDelete(DeleteBehavior.ClientCascade)
                .IsRequired();

            b.HasOne(StringLookup.a(269767), StringLookup.a(269793))
                .WithMany()
                .HasForeignKey(StringLookup.a(269818));

            b.HasOne(StringLookup.a(269813), StringLookup.a(269743))
                .WithMany()
                .HasForeignKey(StringLookup.a(269736));

            b.Navigation(StringLookup.a(269625));

            b.Navigation(StringLookup.a(269793));

            b.Navigation(StringLookup.a(269743));
        });

        modelBuilder.Entity(StringLookup.a(283026), b =>
        {
            b.HasOne(StringLookup.a(269731), StringLookup.a(269912))
                .WithOne(StringLookup.a(269904))
                .HasForeignKey(StringLookup.a(269946), StringLookup.a(269861))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringLookup.a(269912));
        });

        modelBuilder.Entity(StringLookup.a(283189), b =>
        {
            b.HasOne(StringLookup.a(269856), StringLookup.a(270011))
                .WithMany()
                .HasForeignKey(StringLookup.a(270000))
                .OnDelete(DeleteBehavior.Restrict);

            b.HasOne(StringLookup.a(270151), StringLookup.a(270204))
                .WithMany()
                .HasForeignKey(StringLookup.a(270196))
                .OnDelete(DeleteBehavior.Restrict)
                .IsRequired();

            b.HasOne(StringLookup.a(270090), StringLookup.a(270116))
                .WithMany()
                .HasForeignKey(StringLookup.a(270113))
                .OnDelete(DeleteBehavior.Restrict)
                .IsRequired();

            b.OwnsOne(StringLookup.a(270136), StringLookup.a(270307), b1 =>
            {
                b1.Property<Guid>(StringLookup.a(268294))
                    .HasColumnType(StringLookup.a(268306));

                b1.Property<string>(StringLookup.a(268335))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(268306));

                b1.Property<string>(StringLookup.a(268330))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(268306));

                b1.HasKey(StringLookup.a(268294));

                b1.ToTable(StringLookup.a(268329));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(268294));
            });

            b.Navigation(StringLookup.a(270011));

            b.Navigation(StringLookup.a(270204));

            b.Navigation(StringLookup.a(270307))
                .IsRequired();

            b.Navigation(StringLookup.a(270116));
        });

        modelBuilder.Entity(StringLookup.a(283367), b =>
        {
            b.HasOne(StringLookup.a(268510), StringLookup.a(268430))
                .WithMany()
                .HasForeignKey(StringLookup.a(268422))
                .OnDelete(DeleteBehavior.ClientCascade);

            b.HasOne(StringLookup.a(268624), StringLookup.a(268553))
                .WithMany(StringLookup.a(268545))
                .HasForeignKey(StringLookup.a(268560))
                .OnDelete(DeleteBehavior.ClientCascade)
                .IsRequired();

            b.OwnsOne(StringLookup.a(268582), StringLookup.a(268753), b1 =>
            {
                b1.Property<Guid>(StringLookup.a(268778))
                    .HasColumnType(StringLookup.a(268794));

                b1.Property<string>(StringLookup.a(268791))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(268794));

                b1.Property<string>(StringLookup.a(268786))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(268794));

                b1.HasKey(StringLookup.a(268778));

                b1.ToTable(StringLookup.a(268785));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(268778));
            });

            b.Navigation(StringLookup.a(268430));

            b.Navigation(StringLookup.a(268553));

            b.Navigation(StringLookup.a(268753))
                .IsRequired();
        });

        modelBuilder.Entity(StringLookup.a(283286), b =>
        {
            b.HasOne(StringLookup.a(268675), StringLookup.a(268728))
                .WithMany()
                .HasForeignKey(StringLookup.a(268826))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.OwnsOne(StringLookup.a(268838), StringLookup.a(269034), b1 =>
            {
                b1.Property<long>(StringLookup.a(268935))
                    .HasColumnType(StringLookup.a(268968));

                b1.Property<string>(StringLookup.a(268960))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(268991));

                b1.Property<string>(StringLookup.a(268984))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(268991));

                b1.HasKey(StringLookup.a(268935));

                b1.ToTable(StringLookup.a(268983));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(268935));
            });

            b.Navigation(StringLookup.a(268728));

            b.Navigation(StringLookup.a(269034))
                .IsRequired();
        });

        modelBuilder.Entity(StringLookup.a(283313), b =>
        {
            b.HasOne(StringLookup.a(269130), StringLookup.a(269181))
                .WithOne(StringLookup.a(269059))
                .HasForeignKey(StringLookup.a(269074), StringLookup.a(269250))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringLookup.a(269181));
        });

        modelBuilder.Entity(StringLookup.a(283489), b =>
        {
            b.OwnsOne(StringLookup.a(269276), StringLookup.a(269243), b1 =>
            {
                b1.Property<Guid>(StringLookup.a(269236))
                    .HasColumnType(StringLookup.a(267343));

                b1.Property<string>(StringLookup.a(267336))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(267343));

                b1.Property<string>(StringLookup.a(267335))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(267343));

                b1.HasKey(StringLookup.a(269236));

                b1.ToTable(StringLookup.a(267330));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(269236));
            });

            b.Navigation(StringLookup.a(269243))
                .IsRequired();
        });

        modelBuilder.Entity(StringLookup.a(283591), b =>
        {
            b.HasOne(StringLookup.a(267359), StringLookup.a(267380))
                .WithMany()
                .HasForeignKey(StringLookup.a(267276))
                .OnDelete(DeleteBehavior.ClientCascade)
                .IsRequired();

            b.HasOne(StringLookup.a(267266), StringLookup.a(267320))
                .WithMany()
                .HasForeignKey(StringLookup.a(267313));

            b.HasOne(StringLookup.a(267460), StringLookup.a(267517))
                .WithMany()
                .HasForeignKey(StringLookup.a(267509))
                .OnDelete(DeleteBehavior.ClientCascade)
                .IsRequired();

            b.HasOne(StringLookup.a(267266), StringLookup.a(267403))
                .WithMany()
                .HasForeignKey(StringLookup.a(267392))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.OwnsOne(StringLookup.a(267415), StringLookup.a(267604), b1 =>
            {
                b1.Property<Guid>(StringLookup.a(267522))
                    .HasColumnType(StringLookup.a(267770));

                b1.Property<string>(StringLookup.a(267767))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(267770));

                b1.Property<DateTime>(StringLookup.a(267660))
                    .HasColumnType(StringLookup.a(267770));

                b1.HasKey(StringLookup.a(267522));

                b1.ToTable(StringLookup.a(267656));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(267522));
            });

            b.OwnsOne(StringLookup.a(267415), StringLookup.a(267622), b1 =>
            {
                b1.Property<Guid>(StringLookup.a(267650))
                    .HasColumnType(StringLookup.a(267674));

                b1.Property<string>(StringLookup.a(267871))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(267674));

                b1.Property<DateTime>(StringLookup.a(267860))
                    .HasColumnType(StringLookup.a(267674));

                b1.HasKey(StringLookup.a(267650));

                b1.ToTable(StringLookup.a(267856));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(267650));
            });

            b.Navigation(StringLookup.a(267380));

            b.Navigation(StringLookup.a(267320));

            b.Navigation(StringLookup.a(267604));

            b.Navigation(StringLookup.a(267517));

            b.Navigation(StringLookup.a(267403));

            b.Navigation(StringLookup.a(267622))
                .IsRequired();
        });

        modelBuilder.Entity(StringLookup.a(289794), b =>
        {
            b.HasOne(StringLookup.a(267882), StringLookup.a(267779))
                .WithMany()
                .HasForeignKey(StringLookup.a(267803))
                .OnDelete(DeleteBehavior.ClientCascade)
                .IsRequired();

            b.OwnsOne(StringLookup.a(267793), StringLookup.a(267970), b1 =>
            {
                b1.Property<Guid>(StringLookup.a(268107))
                    .HasColumnType(StringLookup.a(268113));

                b1.HasKey(StringLookup.a(268107));

                b1.ToTable(StringLookup.a(268138));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(268107));

                b1.OwnsOne(StringLookup.a(268132), StringLookup.a(268079), b2 =>
                {
                    b2.Property<Guid>(StringLookup.a(268072))
                        .HasColumnType(StringLookup.a(268091));

                    b2.Property<string>(StringLookup.a(268084))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(268091));

                    b2.Property<string>(StringLookup.a(268083))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(268091));

                    b2.HasKey(StringLookup.a(268072));

                    b2.ToTable(StringLookup.a(268238));

                    b2.WithOwner()
                        .HasForeignKey(StringLookup.a(268072));
                });

                b1.Navigation(StringLookup.a(268079))
                    .IsRequired();
            });

            b.OwnsOne(StringLookup.a(267994), StringLookup.a(267919), b1 =>
            {
                b1.Property<Guid>(StringLookup.a(268232))
                    .HasColumnType(StringLookup.a(268224));

                b1.Property<DateTime?>(StringLookup.a(268253))
                    .HasColumnType(StringLookup.a(268224));

                b1.Property<DateTime?>(StringLookup.a(268241))
                    .HasColumnType(StringLookup.a(268224));

                b1.Property<string>(StringLookup.a(268257))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(268224));

                b1.HasKey(StringLookup.a(268232));

                b1.ToTable(StringLookup.a(268282));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(268232));
            });

            b.OwnsOne(StringLookup.a(267911), StringLookup.a(268110), b1 =>
            {
                b1.Property<Guid>(StringLookup.a(268276))
                    .HasColumnType(StringLookup.a(268172));

                b1.Property<string>(StringLookup.a(266404))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(268172));

                b1.Property<string>(StringLookup.a(266649))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(268172));

                b1.HasKey(StringLookup.a(268276));

                b1.ToTable(StringLookup.a(266644));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(268276));
            });

            b.Navigation(StringLookup.a(267970))
                .IsRequired();

            b.Navigation(StringLookup.a(267779));

            b.Navigation(StringLookup.a(267919));

            b.Navigation(StringLookup.a(268110))
                .IsRequired();
        });

        modelBuilder.Entity(StringLookup.a(290003), b =>
        {
            b.OwnsOne(StringLookup.a(266670), StringLookup.a(266841), b1 =>
            {
                b1.Property<Guid>(StringLookup.a(266834))
                    .HasColumnType(StringLookup.a(266888));

                b1.Property<string>(StringLookup.a(266885))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(266888));

                b1.Property<string>(StringLookup.a(266880))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(266888));

                b1.HasKey(StringLookup.a(266834));

                b1.ToTable(StringLookup.a(266911));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(266834));
            });

            b.Navigation(StringLookup.a(266841))
                .IsRequired();
        });

        modelBuilder.Entity(StringLookup.a(289933), b =>
        {
            b.HasOne(StringLookup.a(266904), StringLookup.a(266929))
                .WithMany()
                .HasForeignKey(StringLookup.a(267081))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringLookup.a(266929));
        });

        modelBuilder.Entity(StringLookup.a(290146), b =>
        {
            b.HasOne(StringLookup.a(267103), StringLookup.a(267124))
                .WithMany()
                .HasForeignKey(StringLookup.a(267020))
                .OnDelete(DeleteBehavior.ClientCascade)
                .IsRequired();

            b.OwnsOne(StringLookup.a(267010), StringLookup.a(267063), b1 =>
            {
                b1.Property<Guid>(StringLookup.a(267251))
                    .HasColumnType(StringLookup.a(267143));

                b1.HasKey(StringLookup.a(267251));

                b1.ToTable(StringLookup.a(267136));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(267251));

                b1.OwnsOne(StringLookup.a(267158), StringLookup.a(273629), b2 =>
                {
                    b2.Property<Guid>(StringLookup.a(273637))
                        .HasColumnType(StringLookup.a(273807));

                    b2.Property<string>(StringLookup.a(273800))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(273807));

                    b2.Property<string>(StringLookup.a(273799))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(273807));

                    b2.HasKey(StringLookup.a(273637));

                    b2.ToTable(StringLookup.a(273794));

                    b2.WithOwner()
                        .HasForeignKey(StringLookup.a(273637));
                });

                b1.Navigation(StringLookup.a(273629))
                    .IsRequired();
            });

            b.OwnsOne(StringLookup.a(267215), StringLookup.a(267254), b1 =>
            {
                b1.Property<Guid>(StringLookup.a(273816))
                    .HasColumnType(StringLookup.a(273836));

                b1.Property<string>(StringLookup.a(273833))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(273836));

                b1.Property<string>(StringLookup.a(273828))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(273836));

                b1.HasKey(StringLookup.a(273816));

                b1.ToTable(StringLookup.a(273827));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(273816));
            });

            b.Navigation(StringLookup.a(267063))
                .IsRequired();

            b.Navigation(StringLookup.a(267124));

            b.Navigation(StringLookup.a(267254))
                .IsRequired();
        });

        modelBuilder.Entity(StringLookup.a(290073), b =>
        {
            b.HasOne(StringLookup.a(273849), StringLookup.a(274000))
                .WithMany(StringLookup.a(274026))
                .HasForeignKey(StringLookup.a(274033))
                .OnDelete(DeleteBehavior.ClientCascade)
                .IsRequired();

            b.HasOne(StringLookup.a(273929), StringLookup.a(274261))
                .WithMany(StringLookup.a(274273))
                .HasForeignKey(StringLookup.a(274296))
                .OnDelete(DeleteBehavior.ClientCascade)
                .IsRequired();

            b.Navigation(StringLookup.a(274000));

            b.Navigation(StringLookup.a(274261));
        });

        modelBuilder.Entity(StringLookup.a(290244), b =>
        {
            b.HasOne(StringLookup.a(274188), StringLookup.a(274238))
                .WithMany()
                .HasForeignKey(StringLookup.a(272441))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.Navigation(StringLookup.a(274238));
        });

        modelBuilder.Entity(StringLookup.a(290369), b =>
        {
            b.HasOne(StringLookup.a(272591), StringLookup.a(272611))
                .WithMany()
                .HasForeignKey(StringLookup.a(272635))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.HasOne(StringLookup.a(272625), StringLookup.a(272550))
                .WithMany()
                .HasForeignKey(StringLookup.a(272574))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();

            b.HasOne(StringLookup.a(272564), StringLookup.a(272746))
                .WithMany()
                .HasForeignKey(StringLookup.a(272932));

            b.Navigation(StringLookup.a(272611));

            b.Navigation(StringLookup.a(272550));

            b.Navigation(StringLookup.a(272746));
        });

        modelBuilder.Entity(StringLookup.a(290634), b =>
        {
            b.OwnsOne(StringLookup.a(272952), StringLookup.a(273147), b1 =>
            {
                b1.Property<long>(StringLookup.a(273139))
                    .HasColumnType(StringLookup.a(273054));

                b1.Property<string>(StringLookup.a(273046))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(273071));

                b1.Property<DateTime>(StringLookup.a(273064))
                    .HasColumnType(StringLookup.a(273071));

                b1.HasKey(StringLookup.a(273139));

                b1.ToTable(StringLookup.a(273060));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(273139));
            });

            b.OwnsOne(StringLookup.a(272952), StringLookup.a(273140), b1 =>
            {
                b1.Property<long>(StringLookup.a(273086))
                    .HasColumnType(StringLookup.a(273229));

                b1.Property<string>(StringLookup.a(273221))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(273242));

                b1.Property<DateTime>(StringLookup.a(273239))
                    .HasColumnType(StringLookup.a(273242));

                b1.HasKey(StringLookup.a(273086));

                b1.ToTable(StringLookup.a(273235));

                b1.WithOwner()
                    .HasForeignKey(StringLookup.a(273086));
            });

            b.Navigation(StringLookup.a(273147))
                .IsRequired();

            b.Navigation(StringLookup.a(273140))
                .IsRequired();
        });

        modelBuilder.Entity(StringLookup.a(284609), b =>
        {
            b.Navigation(StringLookup.a(273261));

            b.Navigation(StringLookup.a(273271));
        });

        modelBuilder.Entity(StringLookup.a(284662), b =>
        {
            b.Navigation(StringLookup.a(273158));
        });

        modelBuilder.Entity(StringLookup.a(282831), b =>
        {
            b.Navigation(StringLookup.a(273190));
        });

        modelBuilder.Entity(StringLookup.a(289794), b =>
        {
            b.Navigation(StringLookup.a(273209));

            b.Navigation(StringLookup.a(273359));
        });

        modelBuilder.Entity(StringLookup.a(290146), b =>
        {
            b.Navigation(StringLookup.a(273370));
        });
#pragma warning restore 612, 618
    }
}
