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
    [Migration("20250411072425_AddFiscalizationStatus")]
    partial class AddFiscalizationStatus
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation(StringLookup.Get(314733), StringLookup.Get(314626));

            modelBuilder.Entity(StringLookup.Get(314789), b =>
                {
                    b.Property<Guid>(StringLookup.Get(311695))
                        .HasColumnType(StringLookup.Get(311680));

                    b.Property<decimal>(StringLookup.Get(311709))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.Get(311680));

                    b.Property<Guid>(StringLookup.Get(311701))
                        .HasColumnType(StringLookup.Get(311680));

                    b.Property<bool>(StringLookup.Get(311723))
                        .HasColumnType(StringLookup.Get(311730));

                    b.Property<int>(StringLookup.Get(311882))
                        .HasColumnType(StringLookup.Get(311730));

                    b.Property<bool>(StringLookup.Get(311874))
                        .HasColumnType(StringLookup.Get(311730));

                    b.HasKey(StringLookup.Get(311695));

                    b.HasIndex(StringLookup.Get(311701));

                    b.ToTable(StringLookup.Get(311889), (string)null);
                });

            modelBuilder.Entity(StringLookup.Get(314970), b =>
                {
                    b.Property<Guid>(StringLookup.Get(311913))
                        .HasColumnType(StringLookup.Get(311908));

                    b.Property<int>(StringLookup.Get(311905))
                        .HasColumnType(StringLookup.Get(311869));

                    b.Property<Guid?>(StringLookup.Get(311856))
                        .HasColumnType(StringLookup.Get(311908));

                    b.Property<int>(StringLookup.Get(312051))
                        .HasColumnType(StringLookup.Get(311869));

                    b.HasKey(StringLookup.Get(311913));

                    b.HasIndex(StringLookup.Get(311856));

                    b.ToTable(StringLookup.Get(311941), (string)null);
                });

            modelBuilder.Entity(StringLookup.Get(314885), b =>
                {
                    b.Property<Guid>(StringLookup.Get(311975))
                        .HasColumnType(StringLookup.Get(311989));

                    b.Property<string>(StringLookup.Get(312142))
                        .IsRequired()
                        .HasColumnType(StringLookup.Get(311989));

                    b.HasKey(StringLookup.Get(311975));

                    b.ToTable(StringLookup.Get(312138), (string)null);
                });

            modelBuilder.Entity(StringLookup.Get(314943), b =>
                {
                    b.Property<Guid>(StringLookup.Get(312135))
                        .HasColumnType(StringLookup.Get(312130));

                    b.Property<decimal>(StringLookup.Get(312172))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.Get(312130));

                    b.Property<string>(StringLookup.Get(312163))
                        .HasColumnType(StringLookup.Get(312130));

                    b.Property<string>(StringLookup.Get(312188))
                        .HasColumnType(StringLookup.Get(312130));

                    b.Property<Guid>(StringLookup.Get(312180))
                        .HasColumnType(StringLookup.Get(312130));

                    b.Property<DateTime>(StringLookup.Get(312074))
                        .HasColumnType(StringLookup.Get(312130));

                    b.Property<string>(StringLookup.Get(312095))
                        .IsRequired()
                        .HasColumnType(StringLookup.Get(312130));

                    b.Property<string>(StringLookup.Get(312088))
                        .IsRequired()
                        .HasColumnType(StringLookup.Get(312130));

                    b.Property<string>(StringLookup.Get(312108))
                        .HasColumnType(StringLookup.Get(312130));

                    b.HasKey(StringLookup.Get(312135));

                    b.HasIndex(StringLookup.Get(312180));

                    b.ToTable(StringLookup.Get(312104), (string)null);
                });

            modelBuilder.Entity(StringLookup.Get(315094), b =>
                {
                    b.Property<Guid>(StringLookup.Get(312098))
                        .HasColumnType(StringLookup.Get(312097));

                    b.Property<Guid?>(StringLookup.Get(312122))
                        .HasColumnType(StringLookup.Get(312097));

                    b.Property<Guid>(StringLookup.Get(312112))
                        .HasColumnType(StringLookup.Get(312097));

                    b.Property<string>(StringLookup.Get(312264))
                        .HasColumnType(StringLookup.Get(312097));

                    b.Property<Guid>(StringLookup.Get(312256))
                        .HasColumnType(StringLookup.Get(312097));

                    b.Property<Guid>(StringLookup.Get(312278))
                        .HasColumnType(StringLookup.Get(312097));

                    b.Property<int>(StringLookup.Get(312301))
                        .HasColumnType(StringLookup.Get(312319));

                    b.Property<decimal>(StringLookup.Get(312311))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.Get(312097));

                    b.HasKey(StringLookup.Get(312098));

                    b.HasIndex(StringLookup.Get(312122));

                    b.HasIndex(StringLookup.Get(312112));

                    b.HasIndex(StringLookup.Get(312256));

                    b.HasIndex(StringLookup.Get(312278));

                    b.ToTable(StringLookup.Get(312307), (string)null);
                });

            modelBuilder.Entity(StringLookup.Get(315012), b =>
                {
                    b.Property<Guid>(StringLookup.Get(312235))
                        .HasColumnType(StringLookup.Get(312252));

                    b.Property<Guid>(StringLookup.Get(312249))
                        .HasColumnType(StringLookup.Get(312252));

                    b.Property<bool>(StringLookup.Get(318543))
                        .HasColumnType(StringLookup.Get(318533));

                    b.Property<DateTime?>(StringLookup.Get(318557))
                        .HasColumnType(StringLookup.Get(312252));

                    b.Property<Guid>(StringLookup.Get(318568))
                        .HasColumnType(StringLookup.Get(312252));

                    b.HasKey(StringLookup.Get(312235));

                    b.HasIndex(StringLookup.Get(312249));

                    b.HasIndex(StringLookup.Get(318568));

                    b.ToTable(StringLookup.Get(318560), (string)null);
                });

            modelBuilder.Entity(StringLookup.Get(315069), b =>
                {
                    b.Property<Guid>(StringLookup.Get(318584))
                        .HasColumnType(StringLookup.Get(318583));

                    b.Property<Guid>(StringLookup.Get(318576))
                        .HasColumnType(StringLookup.Get(318583));

                    b.Property<bool>(StringLookup.Get(318470))
                        .HasColumnType(StringLookup.Get(318494));

                    b.Property<Guid?>(StringLookup.Get(318486))
                        .HasColumnType(StringLookup.Get(318583));

                    b.HasKey(StringLookup.Get(318584));

                    b.HasIndex(StringLookup.Get(318576));

                    b.HasIndex(StringLookup.Get(318486));

                    b.ToTable(StringLookup.Get(318511), (string)null);
                });

            modelBuilder.Entity(StringLookup.Get(315219), b =>
                {
                    b.Property<Guid>(StringLookup.Get(318500))
                        .HasColumnType(StringLookup.Get(318499));

                    b.Property<bool>(StringLookup.Get(318524))
                        .HasColumnType(StringLookup.Get(318987));

                    b.Property<int>(StringLookup.Get(319248))
                        .HasColumnType(StringLookup.Get(318987));

                    b.Property<string>(StringLookup.Get(319455))
                        .IsRequired()
                        .HasColumnType(StringLookup.Get(318499));

                    b.HasKey(StringLookup.Get(318500));

                    b.ToTable(StringLookup.Get(319451), (string)null);
                });

            modelBuilder.Entity(StringLookup.Get(315331), b =>
                {
                    b.Property<Guid>(StringLookup.Get(319443))
                        .HasColumnType(StringLookup.Get(317590));

                    b.Property<Guid?>(StringLookup.Get(317587))
                        .HasColumnType(StringLookup.Get(317590));

                    b.Property<Guid>(StringLookup.Get(317613))
                        .HasColumnType(StringLookup.Get(317590));

                    b.Property<string>(StringLookup.Get(317605))
                        .HasColumnType(StringLookup.Get(317590));

                    b.Property<Guid>(StringLookup.Get(317629))
                        .HasColumnType(StringLookup.Get(317590));

                    b.Property<Guid>(StringLookup.Get(317621))
                        .HasColumnType(StringLookup.Get(317590));

                    b.Property<bool>(StringLookup.Get(317770))
                        .HasColumnType(StringLookup.Get(317784));

                    b.Property<bool>(StringLookup.Get(317776))
                        .HasColumnType(StringLookup.Get(317784));

                    b.Property<string>(StringLookup.Get(317798))
                        .IsRequired()
                        .HasColumnType(StringLookup.Get(317590));

                    b.Property<string>(StringLookup.Get(317793))
                        .IsRequired()
                        .HasColumnType(StringLookup.Get(317590));

                    b.Property<string>(StringLookup.Get(317814))
                        .IsRequired()
                        .HasColumnType(StringLookup.Get(317590));

                    b.Property<int>(StringLookup.Get(317708))
                        .HasColumnType(StringLookup.Get(317784));

                    b.Property<Guid>(StringLookup.Get(317722))
                        .HasColumnType(StringLookup.Get(317590));

                    b.Property<Guid>(StringLookup.Get(317716))
                        .HasColumnType(StringLookup.Get(317590));

                    b.Property<DateTime>(StringLookup.Get(317742))
                        .HasColumnType(StringLookup.Get(317590));

                    b.Property<decimal>(StringLookup.Get(317733))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.Get(317590));

                    b.Property<decimal?>(StringLookup.Get(317759))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.Get(317590));

                    b.Property<string>(StringLookup.Get(317902))
                        .IsRequired()
                        .HasColumnType(StringLookup.Get(317590));

                    b.Property<Guid?>(StringLookup.Get(317938))
                        .HasColumnType(StringLookup.Get(317590));

                    b.Property<Guid>(StringLookup.Get(317832))
                        .HasColumnType(StringLookup.Get(317590));

                    b.HasKey(StringLookup.Get(319443));

                    b.ToTable(StringLookup.Get(317854), (string)null);
                });

            modelBuilder.Entity(StringLookup.Get(315269), b =>
                {
                    b.Property<Guid>(StringLookup.Get(318060))
                        .HasColumnType(StringLookup.Get(317994));

                    b.Property<Guid?>(StringLookup.Get(318015))
                        .HasColumnType(StringLookup.Get(317994));

                    b.Property<Guid>(StringLookup.Get(318009))
                        .HasColumnType(StringLookup.Get(317994));

                    b.Property<decimal?>(StringLookup.Get(318001))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.Get(317994));

                    b.Property<string>(StringLookup.Get(318152))
                        .HasColumnType(StringLookup.Get(317994));

                    b.Property<Guid>(StringLookup.Get(318144))
                        .HasColumnType(StringLookup.Get(317994));

                    b.Property<decimal?>(StringLookup.Get(318168))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.Get(317994));

                    b.Property<Guid>(StringLookup.Get(318165))
                        .HasColumnType(StringLookup.Get(317994));

                    b.Property<int>(StringLookup.Get(318186))
                        .HasColumnType(StringLookup.Get(318333));

                    b.Property<bool>(StringLookup.Get(318325))
                        .HasColumnType(StringLookup.Get(318333));

                    b.Property<bool>(StringLookup.Get(318211))
                        .HasColumnType(StringLookup.Get(318333));

                    b.Property<DateTime?>(StringLookup.Get(318233))
                        .HasColumnType(StringLookup.Get(317994));

                    b.Property<string>(StringLookup.Get(318250))
                        .IsRequired()
                        .HasColumnType(StringLookup.Get(317994));

                    b.Property<string>(StringLookup.Get(318245))
                        .IsRequired()
                        .HasColumnType(StringLookup.Get(317994));

                    b.Property<string>(StringLookup.Get(318266))
                        .IsRequired()
                        .HasColumnType(StringLookup.Get(317994));

                    b.Property<int>(StringLookup.Get(318256))
                        .HasColumnType(StringLookup.Get(318333));

                    b.Property<int>(StringLookup.Get(318430))
                        .HasColumnType(StringLookup.Get(318333));

                    b.Property<Guid>(StringLookup.Get(318421))
                        .HasColumnType(StringLookup.Get(317994));

                    b.Property<Guid>(StringLookup.Get(318447))
                        .HasColumnType(StringLookup.Get(317994));

                    b.Property<DateTime>(StringLookup.Get(318441))
                        .HasColumnType(StringLookup.Get(317994));

                    b.Property<decimal>(StringLookup.Get(318460))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.Get(317994));

                    b.Property<decimal>(StringLookup.Get(318453))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.Get(317994));

                    b.Property<decimal?>(StringLookup.Get(318351))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.Get(317994));

                    b.Property<string>(StringLookup.Get(318366))
                        .IsRequired()
                        .HasColumnType(StringLookup.Get(317994));

                    b.Property<Guid?>(StringLookup.Get(318381))
                        .HasColumnType(StringLookup.Get(317994));

                    b.Property<Guid>(StringLookup.Get(316523))
                        .HasColumnType(StringLookup.Get(317994));

                    b.HasKey(StringLookup.Get(318060));

                    b.ToTable(StringLookup.Get(316537), (string)null);
                });

            modelBuilder.Entity(StringLookup.Get(313421), b =>
                {
                    b.Property<Guid>(StringLookup.Get(316479))
                        .HasColumnType(StringLookup.Get(316627));

                    b.Property<Guid>(StringLookup.Get(316652))
                        .HasColumnType(StringLookup.Get(316627));

                    b.Property<string>(StringLookup.Get(316642))
                        .IsRequired()
                        .HasColumnType(StringLookup.Get(316627));

                    b.Property<bool>(StringLookup.Get(316667))
                        .HasColumnType(StringLookup.Get(316657));

                    b.Property<DateTime?>(StringLookup.Get(316553))
                        .HasColumnType(StringLookup.Get(316627));

                    b.Property<Guid?>(StringLookup.Get(316569))
                        .HasColumnType(StringLookup.Get(316627));

                    b.Property<Guid?>(StringLookup.Get(316560))
                        .HasColumnType(StringLookup.Get(316627));

                    b.HasKey(StringLookup.Get(316479));

                    b.HasIndex(StringLookup.Get(316652));

                    b.HasIndex(StringLookup.Get(316569));

                    b.HasIndex(StringLookup.Get(316560));

                    b.ToTable(StringLookup.Get(316587), (string)null);
                });

            modelBuilder.Entity(StringLookup.Get(313443), b =>
                {
                    b.Property<Guid>(StringLookup.Get(316576))
                        .HasColumnType(StringLookup.Get(316607));

                    b.Property<string>(StringLookup.Get(316742))
                        .IsRequired()
                        .HasColumnType(StringLookup.Get(316607));

                    b.Property<int>(StringLookup.Get(316754))
                        .HasColumnType(StringLookup.Get(316768));

                    b.Property<bool>(StringLookup.Get(316792))
                        .HasColumnType(StringLookup.Get(316768));

                    b.HasKey(StringLookup.Get(316576));

                    b.ToTable(StringLookup.Get(316686), (string)null);
                });

            modelBuilder.Entity(StringLookup.Get(313386), b =>
                {
                    b.Property<Guid>(StringLookup.Get(316696))
                        .HasColumnType(StringLookup.Get(316695));

                    b.Property<bool>(StringLookup.Get(316688))
                        .HasColumnType(StringLookup.Get(316710));

                    b.Property<int>(StringLookup.Get(316734))
                        .HasColumnType(StringLookup.Get(316710));

                    b.Property<string>(StringLookup.Get(316728))
                        .IsRequired()
                        .HasColumnType(StringLookup.Get(316695));

                    b.Property<string>(StringLookup.Get(316725))
                        .IsRequired()
                        .HasColumnType(StringLookup.Get(316695));

                    b.Property<int>(StringLookup.Get(316866))
                        .HasColumnType(StringLookup.Get(316710));

                    b.HasKey(StringLookup.Get(316696));

                    b.ToTable(StringLookup.Get(316895), (string)null);
                });

            modelBuilder.Entity(StringLookup.Get(313556), b =>
                {
                    b.Property<Guid>(StringLookup.Get(316904))
                        .HasColumnType(StringLookup.Get(316903));

                    b.Property<bool>(StringLookup.Get(316896))
                        .HasColumnType(StringLookup.Get(316918));

                    b.Property<string>(StringLookup.Get(316814))
                        .IsRequired()
                        .HasColumnType(StringLookup.Get(316903));

                    b.Property<int>(StringLookup.Get(316954))
                        .HasColumnType(StringLookup.Get(316918));

                    b.Property<int>(StringLookup.Get(316974))
                        .HasColumnType(StringLookup.Get(316918));

                    b.Property<string>(StringLookup.Get(316969))
                        .IsRequired()
                        .HasColumnType(StringLookup.Get(316903));

                    b.HasKey(StringLookup.Get(316904));

                    b.ToTable(StringLookup.Get(316982), (string)null);
                });

            modelBuilder.Entity(StringLookup.Get(313478), b =>
                {
                    b.Property<Guid>(StringLookup.Get(317131))
                        .HasColumnType(StringLookup.Get(317126));

                    b.Property<byte>(StringLookup.Get(317431))
                        .HasColumnType(StringLookup.Get(317425));

                    b.Property<string>(StringLookup.Get(317321))
                        .IsRequired()
                        .HasColumnType(StringLookup.Get(317126));

                    b.Property<int>(StringLookup.Get(317314))
                        .HasColumnType(StringLookup.Get(317425));

                    b.Property<string>(StringLookup.Get(317336))
                        .IsRequired()
                        .HasColumnType(StringLookup.Get(317126));

                    b.HasKey(StringLookup.Get(317131));

                    b.ToTable(StringLookup.Get(317353), (string)null);
                });

            modelBuilder.Entity(StringLookup.Get(313530), b =>
                {
                    b.Property<Guid>(StringLookup.Get(317372))
                        .HasColumnType(StringLookup.Get(315581));

                    b.Property<Guid>(StringLookup.Get(315574))
                        .HasColumnType(StringLookup.Get(315581));

                    b.Property<Guid>(StringLookup.Get(315724))
                        .HasColumnType(StringLookup.Get(315581));

                    b.Property<string>(StringLookup.Get(315716))
                        .HasColumnType(StringLookup.Get(315581));

                    b.Property<Guid>(StringLookup.Get(315740))
                        .HasColumnType(StringLookup.Get(315581));

                    b.Property<Guid>(StringLookup.Get(315732))
                        .HasColumnType(StringLookup.Get(315581));

                    b.Property<bool>(StringLookup.Get(315757))
                        .HasColumnType(StringLookup.Get(315956));

                    b.Property<string>(StringLookup.Get(316108))
                        .IsRequired()
                        .HasColumnType(StringLookup.Get(315581));

                    b.Property<decimal>(StringLookup.Get(316103))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.Get(315581));

                    b.Property<DateTime>(StringLookup.Get(316099))
                        .HasColumnType(StringLookup.Get(315581));

                    b.Property<int>(StringLookup.Get(316118))
                        .HasColumnType(StringLookup.Get(315956));

                    b.Property<Guid?>(StringLookup.Get(316115))
                        .HasColumnType(StringLookup.Get(315581));

                    b.HasKey(StringLookup.Get(317372));

                    b.HasIndex(StringLookup.Get(315574));

                    b.HasIndex(StringLookup.Get(315724));

                    b.ToTable(StringLookup.Get(316137), (string)null);
                });

            modelBuilder.Entity(StringLookup.Get(313698), b =>
                {
                    b.Property<Guid>(StringLookup.Get(316144))
                        .HasColumnType(StringLookup.Get(316047));

                    b.Property<string>(StringLookup.Get(316040))
                        .IsRequired()
                        .HasColumnType(StringLookup.Get(316047));

                    b.Property<string>(StringLookup.Get(316055))
                        .HasColumnType(StringLookup.Get(316047));

                    b.Property<string>(StringLookup.Get(316079))
                        .IsRequired()
                        .HasColumnType(StringLookup.Get(316047));

                    b.Property<Guid?>(StringLookup.Get(316071))
                        .HasColumnType(StringLookup.Get(316047));

                    b.Property<Guid>(StringLookup.Get(316090))
                        .HasColumnType(StringLookup.Get(316047));

                    b.Property<DateTime>(StringLookup.Get(316080))
                        .HasColumnType(StringLookup.Get(316047));

                    b.Property<bool>(StringLookup.Get(316229))
                        .HasColumnType(StringLookup.Get(316253));

                    b.Property<string>(StringLookup.Get(316245))
                        .IsRequired()
                        .HasColumnType(StringLookup.Get(316047));

                    b.Property<decimal>(StringLookup.Get(316268))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.Get(316047));

                    b.Property<decimal>(StringLookup.Get(316171))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.Get(316047));

                    b.Property<Guid>(StringLookup.Get(322681))
                        .HasColumnType(StringLookup.Get(316047));

                    b.Property<decimal?>(StringLookup.Get(322562))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.Get(316047));

                    b.HasKey(StringLookup.Get(316144));

                    b.HasIndex(StringLookup.Get(316071));

                    b.HasIndex(StringLookup.Get(316090));

                    b.HasIndex(StringLookup.Get(322681));

                    b.ToTable(StringLookup.Get(322586), (string)null);
                });

            modelBuilder.Entity(StringLookup.Get(313620), b =>
                {
                    b.Property<Guid>(StringLookup.Get(322620))
                        .HasColumnType(StringLookup.Get(322768));

                    b.Property<Guid?>(StringLookup.Get(322797))
                        .HasColumnType(StringLookup.Get(322768));

                    b.Property<int>(StringLookup.Get(322787))
                        .HasColumnType(StringLookup.Get(322807))
                        .HasColumnName(StringLookup.Get(322703));

                    b.Property<Guid?>(StringLookup.Get(322695))
                        .HasColumnType(StringLookup.Get(322768));

                    b.Property<Guid>(StringLookup.Get(322718))
                        .HasColumnType(StringLookup.Get(322768));

                    b.Property<int?>(StringLookup.Get(322708))
                        .HasColumnType(StringLookup.Get(322807));

                    b.Property<bool>(StringLookup.Get(322722))
                        .HasColumnType(StringLookup.Get(322807));

                    b.HasKey(StringLookup.Get(322620));

                    b.HasIndex(StringLookup.Get(322695));

                    b.HasIndex(StringLookup.Get(322718));

                    b.ToTable(StringLookup.Get(322742), (string)null);
                });

            modelBuilder.Entity(StringLookup.Get(313799), b =>
                {
                    b.Property<Guid>(StringLookup.Get(322888))
                        .HasColumnType(StringLookup.Get(322887));

                    b.Property<int>(StringLookup.Get(322880))
                        .HasColumnType(StringLookup.Get(322899));

                    b.Property<string>(StringLookup.Get(322923))
                        .IsRequired()
                        .HasColumnType(StringLookup.Get(322887));

                    b.Property<int>(StringLookup.Get(322916))
                        .HasColumnType(StringLookup.Get(322899));

                    b.Property<string>(StringLookup.Get(322940))
                        .IsRequired()
                        .HasColumnType(StringLookup.Get(322887));

                    b.HasKey(StringLookup.Get(322888));

                    b.ToTable(StringLookup.Get(322829), (string)null);
                });

            modelBuilder.Entity(StringLookup.Get(313848), b =>
                {
                    b.Property<long>(StringLookup.Get(322817))
                        .HasColumnType(StringLookup.Get(322844));

                    b.Property<Guid>(StringLookup.Get(322836))
                        .HasColumnType(StringLookup.Get(322858));

                    b.Property<string>(StringLookup.Get(322855))
                        .IsRequired()
                        .HasColumnType(StringLookup.Get(322858));

                    b.Property<bool>(StringLookup.Get(322873))
                        .HasColumnType(StringLookup.Get(322844));

                    b.HasKey(StringLookup.Get(322817));

                    b.HasIndex(StringLookup.Get(322836));

                    b.ToTable(StringLookup.Get(323023), (string)null);

                    b.HasDiscriminator<string>(StringLookup.Get(322855)).HasValue(StringLookup.Get(323023));

                    b.UseTphMappingStrategy();
                });

            modelBuilder.Entity(StringLookup.Get(313747), b =>
                {
                    b.Property<Guid>(StringLookup.Get(323017))
                        .HasColumnType(StringLookup.Get(323036));

                    b.Property<bool>(StringLookup.Get(323033))
                        .HasColumnType(StringLookup.Get(323163));

                    b.Property<bool>(StringLookup.Get(323080))
                        .HasColumnType(StringLookup.Get(323163));

                    b.Property<string>(StringLookup.Get(323568))
                        .IsRequired()
                        .HasColumnType(StringLookup.Get(323036));

                    b.Property<Guid>(StringLookup.Get(323463))
                        .HasColumnType(StringLookup.Get(323036));

                    b.Property<string>(StringLookup.Get(323485))
                        .IsRequired()
                        .HasColumnType(StringLookup.Get(323036));

                    b.HasKey(StringLookup.Get(323017));

                    b.ToTable(StringLookup.Get(323474), (string)null);
                });

            modelBuilder.Entity(StringLookup.Get(313923), b =>
                {
                    b.Property<Guid>(StringLookup.Get(323493))
                        .HasColumnType(StringLookup.Get(323488));

                    b.Property<string>(StringLookup.Get(323517))
                        .IsRequired()
                        .HasColumnType(StringLookup.Get(323488));

                    b.HasKey(StringLookup.Get(323493));

                    b.ToTable(StringLookup.Get(323505), (string)null);
                });

            modelBuilder.Entity(StringLookup.Get(313981), b =>
                {
                    b.Property<Guid>(StringLookup.Get(321610))
                        .HasColumnType(StringLookup.Get(321609));

                    b.Property<decimal>(StringLookup.Get(321602))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.Get(321609));

                    b.Property<Guid>(StringLookup.Get(321620))
                        .HasColumnType(StringLookup.Get(321609));

                    b.Property<Guid?>(StringLookup.Get(321642))
                        .HasColumnType(StringLookup.Get(321609));

                    b.Property<Guid>(StringLookup.Get(321633))
                        .HasColumnType(StringLookup.Get(321609));

                    b.Property<bool>(StringLookup.Get(321655))
                        .HasColumnType(StringLookup.Get(321549));

                    b.Property<long>(StringLookup.Get(321541))
                        .HasColumnType(StringLookup.Get(321549));

                    b.Property<Guid>(StringLookup.Get(321564))
                        .HasColumnType(StringLookup.Get(321609));

                    b.HasKey(StringLookup.Get(321610));

                    b.HasIndex(StringLookup.Get(321620));

                    b.HasIndex(StringLookup.Get(321642));

                    b.HasIndex(StringLookup.Get(321633));

                    b.HasIndex(StringLookup.Get(321564));

                    b.ToTable(StringLookup.Get(321555), (string)null);
                });

            modelBuilder.Entity(StringLookup.Get(313876), b =>
                {
                    b.Property<Guid>(StringLookup.Get(321735))
                        .HasColumnType(StringLookup.Get(321928));

                    b.Property<Guid>(StringLookup.Get(321925))
                        .HasColumnType(StringLookup.Get(321928));

                    b.Property<bool>(StringLookup.Get(321947))
                        .HasColumnType(StringLookup.Get(321937));

                    b.Property<DateTime?>(StringLookup.Get(321961))
                        .HasColumnType(StringLookup.Get(321928));

                    b.HasKey(StringLookup.Get(321735));

                    b.HasIndex(StringLookup.Get(321925));

                    b.ToTable(StringLookup.Get(321977), (string)null);
                });

            modelBuilder.Entity(StringLookup.Get(314063), b =>
                {
                    b.Property<Guid>(StringLookup.Get(321971))
                        .HasColumnType(StringLookup.Get(320597));

                    b.Property<int>(StringLookup.Get(320622))
                        .HasColumnType(StringLookup.Get(320619));

                    b.Property<bool>(StringLookup.Get(320611))
                        .HasColumnType(StringLookup.Get(320619));

                    b.HasKey(StringLookup.Get(321971));

                    b.ToTable(StringLookup.Get(320633), (string)null);
                });

            modelBuilder.Entity(StringLookup.Get(314089), b =>
                {
                    b.Property<long>(StringLookup.Get(320626))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.Get(320625));

                    b.Property<Guid>(StringLookup.Get(320521))
                        .HasColumnType(StringLookup.Get(320543));

                    b.Property<DateTime>(StringLookup.Get(320536))
                        .HasColumnType(StringLookup.Get(320543));

                    b.Property<string>(StringLookup.Get(320557))
                        .IsRequired()
                        .HasColumnType(StringLookup.Get(320543));

                    b.HasKey(StringLookup.Get(320626));

                    b.HasIndex(StringLookup.Get(320521));

                    b.ToTable(StringLookup.Get(320550), (string)null);
                });

            modelBuilder.Entity(StringLookup.Get(314008), b =>
                {
                    b.Property<Guid>(StringLookup.Get(320568))
                        .HasColumnType(StringLookup.Get(320560));

                    b.Property<string>(StringLookup.Get(320717))
                        .IsRequired()
                        .HasColumnType(StringLookup.Get(320560));

                    b.Property<string>(StringLookup.Get(320706))
                        .IsRequired()
                        .HasColumnType(StringLookup.Get(320560));

                    b.Property<string>(StringLookup.Get(320732))
                        .IsRequired()
                        .HasColumnType(StringLookup.Get(320560));

                    b.Property<DateTime>(StringLookup.Get(320725))
                        .HasColumnType(StringLookup.Get(320560));

                    b.HasKey(StringLookup.Get(320568));

                    b.ToTable(StringLookup.Get(320736), (string)null);
                });

            modelBuilder.Entity(StringLookup.Get(314034), b =>
                {
                    b.Property<Guid>(StringLookup.Get(320765))
                        .HasColumnType(StringLookup.Get(320753));

                    b.Property<Guid>(StringLookup.Get(320650))
                        .HasColumnType(StringLookup.Get(320753));

                    b.Property<bool>(StringLookup.Get(326150))
                        .HasColumnType(StringLookup.Get(326172));

                    b.HasKey(StringLookup.Get(320765));

                    b.HasIndex(StringLookup.Get(320650));

                    b.ToTable(StringLookup.Get(326164), (string)null);
                });

            modelBuilder.Entity(StringLookup.Get(314217), b =>
                {
                    b.Property<long>(StringLookup.Get(326178))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.Get(326197));

                    b.Property<bool>(StringLookup.Get(326349))
                        .HasColumnType(StringLookup.Get(326197));

                    b.Property<Guid>(StringLookup.Get(326340))
                        .HasColumnType(StringLookup.Get(326364));

                    b.Property<Guid>(StringLookup.Get(326361))
                        .HasColumnType(StringLookup.Get(326364));

                    b.HasKey(StringLookup.Get(326178));

                    b.HasIndex(StringLookup.Get(326340));

                    b.HasIndex(StringLookup.Get(326361));

                    b.ToTable(StringLookup.Get(326381), (string)null);
                });

            modelBuilder.Entity(StringLookup.Get(314132), b =>
                {
                    b.Property<long>(StringLookup.Get(326395))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.Get(326390));

                    b.Property<Guid>(StringLookup.Get(326286))
                        .HasColumnType(StringLookup.Get(326276));

                    b.Property<string>(StringLookup.Get(326273))
                        .IsRequired()
                        .HasColumnType(StringLookup.Get(326276));

                    b.Property<long>(StringLookup.Get(326298))
                        .HasColumnType(StringLookup.Get(326390));

                    b.HasKey(StringLookup.Get(326395));

                    b.HasIndex(StringLookup.Get(326286));

                    b.ToTable(StringLookup.Get(326292), (string)null);
                });

            modelBuilder.Entity(StringLookup.Get(314322), b =>
                {
                    b.Property<long>(StringLookup.Get(326308))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.Get(326307));

                    b.Property<string>(StringLookup.Get(326331))
                        .IsRequired()
                        .HasColumnType(StringLookup.Get(326327));

                    b.Property<string>(StringLookup.Get(326449))
                        .IsRequired()
                        .HasColumnType(StringLookup.Get(326327));

                    b.HasKey(StringLookup.Get(326308));

                    b.ToTable(StringLookup.Get(324807), (string)null);
                });

            modelBuilder.Entity(StringLookup.Get(312372), b =>
                {
                    b.Property<long>(StringLookup.Get(324820))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.Get(324819));

                    b.Property<Guid?>(StringLookup.Get(324843))
                        .HasColumnType(StringLookup.Get(324833));

                    b.Property<Guid>(StringLookup.Get(324857))
                        .HasColumnType(StringLookup.Get(324833));

                    b.Property<string>(StringLookup.Get(324798))
                        .IsRequired()
                        .HasColumnType(StringLookup.Get(324833));

                    b.Property<DateTime>(StringLookup.Get(324784))
                        .HasColumnType(StringLookup.Get(324833));

                    b.Property<Guid?>(StringLookup.Get(324936))
                        .HasColumnType(StringLookup.Get(324833));

                    b.Property<Guid>(StringLookup.Get(324956))
                        .HasColumnType(StringLookup.Get(324833));

                    b.Property<DateTime?>(StringLookup.Get(324949))
                        .HasColumnType(StringLookup.Get(324833));

                    b.Property<int>(StringLookup.Get(324974))
                        .HasColumnType(StringLookup.Get(324819));

                    b.HasKey(StringLookup.Get(324820));

                    b.HasIndex(StringLookup.Get(324843));

                    b.HasIndex(StringLookup.Get(324857));

                    b.HasIndex(StringLookup.Get(324936));

                    b.ToTable(StringLookup.Get(324971), (string)null);
                });

            modelBuilder.Entity(StringLookup.Get(312632), b =>
                {
                    b.Property<long>(StringLookup.Get(324984))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.Get(324983));

                    b.Property<DateTime>(StringLookup.Get(324879))
                        .HasColumnType(StringLookup.Get(324871));

                    b.Property<DateTime>(StringLookup.Get(324864))
                        .HasColumnType(StringLookup.Get(324871));

                    b.Property<Guid>(StringLookup.Get(324886))
                        .HasColumnType(StringLookup.Get(324871));

                    b.Property<string>(StringLookup.Get(324881))
                        .IsRequired()
                        .HasColumnType(StringLookup.Get(324871));

                    b.HasKey(StringLookup.Get(324984));

                    b.ToTable(StringLookup.Get(324907), (string)null);
                });

            modelBuilder.Entity(StringLookup.Get(312704), b =>
                {
                    b.Property<long>(StringLookup.Get(324924))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.Get(324923));

                    b.Property<string>(StringLookup.Get(325154))
                        .IsRequired()
                        .HasColumnType(StringLookup.Get(325174));

                    b.Property<DateTime>(StringLookup.Get(325171))
                        .HasColumnType(StringLookup.Get(325174));

                    b.Property<DateTime>(StringLookup.Get(325323))
                        .HasColumnType(StringLookup.Get(325174));

                    b.Property<string>(StringLookup.Get(325313))
                        .IsRequired()
                        .HasColumnType(StringLookup.Get(325174));

                    b.Property<string>(StringLookup.Get(325330))
                        .IsRequired()
                        .HasColumnType(StringLookup.Get(325174));

                    b.HasKey(StringLookup.Get(324924));

                    b.ToTable(StringLookup.Get(325352), (string)null);
                });

            modelBuilder.Entity(StringLookup.Get(312926), b =>
                {
                    b.HasBaseType(StringLookup.Get(325367));

                    b.ToTable(StringLookup.Get(325455), (string)null);

                    b.HasDiscriminator().HasValue(StringLookup.Get(325449));
                });

            modelBuilder.Entity(StringLookup.Get(312847), b =>
                {
                    b.HasBaseType(StringLookup.Get(325468));

                    b.ToTable(StringLookup.Get(325495), (string)null);

                    b.HasDiscriminator().HasValue(StringLookup.Get(325489));
                });

            modelBuilder.Entity(StringLookup.Get(314789), b =>
                {
                    b.HasOne(StringLookup.Get(325381), StringLookup.Get(325434))
                        .WithMany()
                        .HasForeignKey(StringLookup.Get(325426))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.Get(325576), StringLookup.Get(325619), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.Get(325516))
                                .HasColumnType(StringLookup.Get(325506));

                            b1.Property<string>(StringLookup.Get(325535))
                                .IsRequired()
                                .HasColumnType(StringLookup.Get(325506));

                            b1.Property<string>(StringLookup.Get(325530))
                                .IsRequired()
                                .HasColumnType(StringLookup.Get(325506));

                            b1.HasKey(StringLookup.Get(325516));

                            b1.ToTable(StringLookup.Get(325529));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.Get(325516));
                        });

                    b.Navigation(StringLookup.Get(325434));

                    b.Navigation(StringLookup.Get(325619))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.Get(314970), b =>
                {
                    b.HasOne(StringLookup.Get(325521), StringLookup.Get(298599))
                        .WithMany()
                        .HasForeignKey(StringLookup.Get(298616));

                    b.OwnsOne(StringLookup.Get(298510), StringLookup.Get(298553), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.Get(298546))
                                .HasColumnType(StringLookup.Get(298714));

                            b1.Property<string>(StringLookup.Get(298711))
                                .IsRequired()
                                .HasColumnType(StringLookup.Get(298714));

                            b1.Property<string>(StringLookup.Get(298706))
                                .IsRequired()
                                .HasColumnType(StringLookup.Get(298714));

                            b1.HasKey(StringLookup.Get(298546));

                            b1.ToTable(StringLookup.Get(298705));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.Get(298546));
                        });

                    b.Navigation(StringLookup.Get(298599));

                    b.Navigation(StringLookup.Get(298553))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.Get(314885), b =>
                {
                    b.OwnsOne(StringLookup.Get(298747), StringLookup.Get(298658), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.Get(298687))
                                .HasColumnType(StringLookup.Get(298678));

                            b1.Property<string>(StringLookup.Get(298675))
                                .IsRequired()
                                .HasColumnType(StringLookup.Get(298678));

                            b1.Property<string>(StringLookup.Get(298830))
                                .IsRequired()
                                .HasColumnType(StringLookup.Get(298678));

                            b1.HasKey(StringLookup.Get(298687));

                            b1.ToTable(StringLookup.Get(298829));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.Get(298687));
                        });

                    b.Navigation(StringLookup.Get(298658))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.Get(314943), b =>
                {
                    b.HasOne(StringLookup.Get(298822), StringLookup.Get(298865))
                        .WithMany()
                        .HasForeignKey(StringLookup.Get(298761))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.Get(298865));
                });

            modelBuilder.Entity(StringLookup.Get(315094), b =>
                {
                    b.HasOne(StringLookup.Get(298778), StringLookup.Get(298803))
                        .WithMany()
                        .HasForeignKey(StringLookup.Get(298955));

                    b.HasOne(StringLookup.Get(298945), StringLookup.Get(299000))
                        .WithMany()
                        .HasForeignKey(StringLookup.Get(298938))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringLookup.Get(298930), StringLookup.Get(297067))
                        .WithMany()
                        .HasForeignKey(StringLookup.Get(297059))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringLookup.Get(297081), StringLookup.Get(297007))
                        .WithMany()
                        .HasForeignKey(StringLookup.Get(296996))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.Get(297019), StringLookup.Get(297208), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.Get(297139))
                                .HasColumnType(StringLookup.Get(297300));

                            b1.Property<Guid>(StringLookup.Get(297297))
                                .HasColumnType(StringLookup.Get(297300));

                            b1.Property<int>(StringLookup.Get(297324))
                                .HasColumnType(StringLookup.Get(297321));

                            b1.HasKey(StringLookup.Get(297139));

                            b1.ToTable(StringLookup.Get(297313));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.Get(297139));
                        });

                    b.OwnsOne(StringLookup.Get(297098), StringLookup.Get(297142), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.Get(297230))
                                .HasColumnType(StringLookup.Get(297237));

                            b1.Property<string>(StringLookup.Get(297262))
                                .IsRequired()
                                .HasColumnType(StringLookup.Get(297237));

                            b1.Property<DateTime>(StringLookup.Get(297255))
                                .HasColumnType(StringLookup.Get(297237));

                            b1.HasKey(StringLookup.Get(297230));

                            b1.ToTable(StringLookup.Get(297251));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.Get(297230));
                        });

                    b.Navigation(StringLookup.Get(298803));

                    b.Navigation(StringLookup.Get(297208));

                    b.Navigation(StringLookup.Get(299000));

                    b.Navigation(StringLookup.Get(297067));

                    b.Navigation(StringLookup.Get(297142))
                        .IsRequired();

                    b.Navigation(StringLookup.Get(297007));
                });

            modelBuilder.Entity(StringLookup.Get(315012), b =>
                {
                    b.HasOne(StringLookup.Get(297264), StringLookup.Get(297449))
                        .WithMany()
                        .HasForeignKey(StringLookup.Get(297441))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.Get(297463), StringLookup.Get(297390))
                        .WithMany(StringLookup.Get(297384))
                        .HasForeignKey(StringLookup.Get(297406))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.Get(297398), StringLookup.Get(297579), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.Get(297680))
                                .HasColumnType(StringLookup.Get(297702));

                            b1.Property<DateTime?>(StringLookup.Get(297699))
                                .HasColumnType(StringLookup.Get(297702));

                            b1.Property<DateTime?>(StringLookup.Get(297719))
                                .HasColumnType(StringLookup.Get(297702));

                            b1.Property<string>(StringLookup.Get(297607))
                                .IsRequired()
                                .HasColumnType(StringLookup.Get(297702));

                            b1.HasKey(StringLookup.Get(297680));

                            b1.ToTable(StringLookup.Get(297600));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.Get(297680));
                        });

                    b.OwnsOne(StringLookup.Get(297571), StringLookup.Get(297514), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.Get(297624))
                                .HasColumnType(StringLookup.Get(297646));

                            b1.Property<string>(StringLookup.Get(297643))
                                .IsRequired()
                                .HasColumnType(StringLookup.Get(297646));

                            b1.Property<string>(StringLookup.Get(297638))
                                .IsRequired()
                                .HasColumnType(StringLookup.Get(297646));

                            b1.HasKey(StringLookup.Get(297624));

                            b1.ToTable(StringLookup.Get(297637));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.Get(297624));
                        });

                    b.OwnsOne(StringLookup.Get(297511), StringLookup.Get(297688), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.Get(297661))
                                .HasColumnType(StringLookup.Get(297651));

                            b1.Property<DateTime?>(StringLookup.Get(297804))
                                .HasColumnType(StringLookup.Get(297651));

                            b1.Property<string>(StringLookup.Get(297801))
                                .IsRequired()
                                .HasColumnType(StringLookup.Get(297651));

                            b1.HasKey(StringLookup.Get(297661));

                            b1.ToTable(StringLookup.Get(297795));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.Get(297661));
                        });

                    b.Navigation(StringLookup.Get(297688));

                    b.Navigation(StringLookup.Get(297449));

                    b.Navigation(StringLookup.Get(297579));

                    b.Navigation(StringLookup.Get(297514))
                        .IsRequired();

                    b.Navigation(StringLookup.Get(297390));
                });

            modelBuilder.Entity(StringLookup.Get(315069), b =>
                {
                    b.HasOne(StringLookup.Get(297819), StringLookup.Get(297840))
                        .WithMany()
                        .HasForeignKey(StringLookup.Get(297736))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringLookup.Get(297758), StringLookup.Get(297780))
                        .WithMany(StringLookup.Get(297935))
                        .HasForeignKey(StringLookup.Get(297921));

                    b.OwnsOne(StringLookup.Get(297942), StringLookup.Get(297857), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.Get(297882))
                                .HasColumnType(StringLookup.Get(297873));

                            b1.Property<string>(StringLookup.Get(297898))
                                .IsRequired()
                                .HasColumnType(StringLookup.Get(297873));

                            b1.Property<string>(StringLookup.Get(297897))
                                .IsRequired()
                                .HasColumnType(StringLookup.Get(297873));

                            b1.HasKey(StringLookup.Get(297882));

                            b1.ToTable(StringLookup.Get(297892));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.Get(297882));
                        });

                    b.Navigation(StringLookup.Get(297840));

                    b.Navigation(StringLookup.Get(297857))
                        .IsRequired();

                    b.Navigation(StringLookup.Get(297780));
                });

            modelBuilder.Entity(StringLookup.Get(315219), b =>
                {
                    b.OwnsOne(StringLookup.Get(297917), StringLookup.Get(296046), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.Get(296172))
                                .HasColumnType(StringLookup.Get(296162));

                            b1.HasKey(StringLookup.Get(296172));

                            b1.ToTable(StringLookup.Get(296191));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.Get(296172));

                            b1.OwnsOne(StringLookup.Get(296183), StringLookup.Get(296126), b2 =>
                                {
                                    b2.Property<Guid>(StringLookup.Get(296123))
                                        .HasColumnType(StringLookup.Get(296264));

                                    b2.Property<string>(StringLookup.Get(296261))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.Get(296264));

                                    b2.Property<string>(StringLookup.Get(296256))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.Get(296264));

                                    b2.HasKey(StringLookup.Get(296123));

                                    b2.ToTable(StringLookup.Get(296287));

                                    b2.WithOwner()
                                        .HasForeignKey(StringLookup.Get(296123));
                                });

                            b1.Navigation(StringLookup.Get(296126))
                                .IsRequired();
                        });

                    b.OwnsOne(StringLookup.Get(296038), StringLookup.Get(295953), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.Get(296279))
                                .HasColumnType(StringLookup.Get(296301));

                            b1.Property<string>(StringLookup.Get(296294))
                                .IsRequired()
                                .HasColumnType(StringLookup.Get(296301));

                            b1.Property<string>(StringLookup.Get(296293))
                                .IsRequired()
                                .HasColumnType(StringLookup.Get(296301));

                            b1.HasKey(StringLookup.Get(296279));

                            b1.ToTable(StringLookup.Get(296288));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.Get(296279));
                        });

                    b.OwnsOne(StringLookup.Get(295978), StringLookup.Get(296151), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.Get(296312))
                                .HasColumnType(StringLookup.Get(296206));

                            b1.Property<bool>(StringLookup.Get(296203))
                                .HasColumnType(StringLookup.Get(296212))
                                .HasColumnName(StringLookup.Get(296236));

                            b1.Property<bool>(StringLookup.Get(296247))
                                .HasColumnType(StringLookup.Get(296212))
                                .HasColumnName(StringLookup.Get(296388));

                            b1.Property<int?>(StringLookup.Get(296403))
                                .HasColumnType(StringLookup.Get(296212))
                                .HasColumnName(StringLookup.Get(296445));

                            b1.Property<bool>(StringLookup.Get(296325))
                                .HasColumnType(StringLookup.Get(296212))
                                .HasColumnName(StringLookup.Get(296359));

                            b1.Property<bool>(StringLookup.Get(296519))
                                .HasColumnType(StringLookup.Get(296212))
                                .HasColumnName(StringLookup.Get(296538));

                            b1.Property<int>(StringLookup.Get(296559))
                                .HasColumnType(StringLookup.Get(296212))
                                .HasColumnName(StringLookup.Get(296573));

                            b1.Property<bool>(StringLookup.Get(296457))
                                .HasColumnType(StringLookup.Get(296212))
                                .HasColumnName(StringLookup.Get(296466));

                            b1.Property<bool>(StringLookup.Get(296509))
                                .HasColumnType(StringLookup.Get(296212))
                                .HasColumnName(StringLookup.Get(296649));

                            b1.Property<decimal>(StringLookup.Get(296659))
                                .HasPrecision(19, 2)
                                .HasColumnType(StringLookup.Get(296206))
                                .HasColumnName(StringLookup.Get(296701));

                            b1.HasKey(StringLookup.Get(296312));

                            b1.ToTable(StringLookup.Get(296581));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.Get(296312));
                        });

                    b.Navigation(StringLookup.Get(296046))
                        .IsRequired();

                    b.Navigation(StringLookup.Get(295953))
                        .IsRequired();

                    b.Navigation(StringLookup.Get(296151))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.Get(315331), b =>
                {
                    b.OwnsOne(StringLookup.Get(296605), StringLookup.Get(296779), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.Get(296729))
                                .HasColumnType(StringLookup.Get(296738));

                            b1.Property<Guid>(StringLookup.Get(296767))
                                .HasColumnType(StringLookup.Get(296738));

                            b1.Property<int>(StringLookup.Get(296762))
                                .HasColumnType(StringLookup.Get(296759));

                            b1.HasKey(StringLookup.Get(296729));

                            b1.ToTable(StringLookup.Get(296911));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.Get(296729));
                        });

                    b.OwnsOne(StringLookup.Get(296773), StringLookup.Get(296817), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.Get(296922))
                                .HasColumnType(StringLookup.Get(296935));

                            b1.Property<string>(StringLookup.Get(296928))
                                .IsRequired()
                                .HasColumnType(StringLookup.Get(296935));

                            b1.Property<DateTime>(StringLookup.Get(296953))
                                .HasColumnType(StringLookup.Get(296935));

                            b1.HasKey(StringLookup.Get(296922));

                            b1.ToTable(StringLookup.Get(296949));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.Get(296922));
                        });

                    b.OwnsOne(StringLookup.Get(296773), StringLookup.Get(296707), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.Get(296832))
                                .HasColumnType(StringLookup.Get(296877));

                            b1.Property<string>(StringLookup.Get(296870))
                                .IsRequired()
                                .HasColumnType(StringLookup.Get(296877));

                            b1.Property<DateTime>(StringLookup.Get(296895))
                                .HasColumnType(StringLookup.Get(296877));

                            b1.HasKey(StringLookup.Get(296832));

                            b1.ToTable(StringLookup.Get(296891));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.Get(296832));
                        });

                    b.Navigation(StringLookup.Get(296779))
                        .IsRequired();

                    b.Navigation(StringLookup.Get(296817))
                        .IsRequired();

                    b.Navigation(StringLookup.Get(296707));
                });

            modelBuilder.Entity(StringLookup.Get(315269), b =>
                {
                    b.OwnsOne(StringLookup.Get(294982), StringLookup.Get(295026), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.Get(294938))
                                .HasColumnType(StringLookup.Get(294957));

                            b1.Property<string>(StringLookup.Get(294950))
                                .IsRequired()
                                .HasColumnType(StringLookup.Get(294957));

                            b1.Property<DateTime>(StringLookup.Get(294975))
                                .HasColumnType(StringLookup.Get(294957));

                            b1.HasKey(StringLookup.Get(294938));

                            b1.ToTable(StringLookup.Get(294971));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.Get(294938));
                        });

                    b.OwnsOne(StringLookup.Get(294982), StringLookup.Get(294916), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.Get(295116))
                                .HasColumnType(StringLookup.Get(295135));

                            b1.Property<string>(StringLookup.Get(295128))
                                .IsRequired()
                                .HasColumnType(StringLookup.Get(295135));

                            b1.Property<DateTime>(StringLookup.Get(295121))
                                .HasColumnType(StringLookup.Get(295135));

                            b1.HasKey(StringLookup.Get(295116));

                            b1.ToTable(StringLookup.Get(295149));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.Get(295116));
                        });

                    b.Navigation(StringLookup.Get(295026))
                        .IsRequired();

                    b.Navigation(StringLookup.Get(294916));
                });

            modelBuilder.Entity(StringLookup.Get(313421), b =>
                {
                    b.HasOne(StringLookup.Get(295166), StringLookup.Get(295063))
                        .WithMany()
                        .HasForeignKey(StringLookup.Get(295087))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.Get(295077), StringLookup.Get(295263))
                        .WithMany()
                        .HasForeignKey(StringLookup.Get(295256));

                    b.HasOne(StringLookup.Get(295251), StringLookup.Get(295181))
                        .WithMany()
                        .HasForeignKey(StringLookup.Get(295174));

                    b.Navigation(StringLookup.Get(295063));

                    b.Navigation(StringLookup.Get(295263));

                    b.Navigation(StringLookup.Get(295181));
                });

            modelBuilder.Entity(StringLookup.Get(313443), b =>
                {
                    b.HasOne(StringLookup.Get(295169), StringLookup.Get(295222))
                        .WithOne(StringLookup.Get(295374))
                        .HasForeignKey(StringLookup.Get(295384), StringLookup.Get(295299))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.Get(295222));
                });

            modelBuilder.Entity(StringLookup.Get(313530), b =>
                {
                    b.HasOne(StringLookup.Get(295326), StringLookup.Get(295351))
                        .WithMany()
                        .HasForeignKey(StringLookup.Get(295503))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringLookup.Get(295493), StringLookup.Get(295436))
                        .WithMany()
                        .HasForeignKey(StringLookup.Get(295430))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.OwnsOne(StringLookup.Get(295454), StringLookup.Get(295626), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.Get(295634))
                                .HasColumnType(StringLookup.Get(295675));

                            b1.Property<string>(StringLookup.Get(295668))
                                .IsRequired()
                                .HasColumnType(StringLookup.Get(295675));

                            b1.Property<DateTime>(StringLookup.Get(295565))
                                .HasColumnType(StringLookup.Get(295675));

                            b1.HasKey(StringLookup.Get(295634));

                            b1.ToTable(StringLookup.Get(295561));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.Get(295634));
                        });

                    b.OwnsOne(StringLookup.Get(295454), StringLookup.Get(295644), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.Get(295568))
                                .HasColumnType(StringLookup.Get(295609));

                            b1.Property<string>(StringLookup.Get(295602))
                                .IsRequired()
                                .HasColumnType(StringLookup.Get(295609));

                            b1.Property<DateTime>(StringLookup.Get(295755))
                                .HasColumnType(StringLookup.Get(295609));

                            b1.HasKey(StringLookup.Get(295568));

                            b1.ToTable(StringLookup.Get(295751));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.Get(295568));
                        });

                    b.Navigation(StringLookup.Get(295351));

                    b.Navigation(StringLookup.Get(295436));

                    b.Navigation(StringLookup.Get(295626))
                        .IsRequired();

                    b.Navigation(StringLookup.Get(295644));
                });

            modelBuilder.Entity(StringLookup.Get(313698), b =>
                {
                    b.HasOne(StringLookup.Get(295790), StringLookup.Get(295684))
                        .WithMany()
                        .HasForeignKey(StringLookup.Get(295709))
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne(StringLookup.Get(295696), StringLookup.Get(295881))
                        .WithMany()
                        .HasForeignKey(StringLookup.Get(295873))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringLookup.Get(295895), StringLookup.Get(295921))
                        .WithMany()
                        .HasForeignKey(StringLookup.Get(295818))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.OwnsOne(StringLookup.Get(295813), StringLookup.Get(302156), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.Get(302153))
                                .HasColumnType(StringLookup.Get(302168));

                            b1.Property<string>(StringLookup.Get(302165))
                                .IsRequired()
                                .HasColumnType(StringLookup.Get(302168));

                            b1.Property<string>(StringLookup.Get(302160))
                                .IsRequired()
                                .HasColumnType(StringLookup.Get(302168));

                            b1.HasKey(StringLookup.Get(302153));

                            b1.ToTable(StringLookup.Get(302191));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.Get(302153));
                        });

                    b.Navigation(StringLookup.Get(295684));

                    b.Navigation(StringLookup.Get(295881));

                    b.Navigation(StringLookup.Get(302156))
                        .IsRequired();

                    b.Navigation(StringLookup.Get(295921));
                });

            modelBuilder.Entity(StringLookup.Get(313620), b =>
                {
                    b.HasOne(StringLookup.Get(302176), StringLookup.Get(302106))
                        .WithMany()
                        .HasForeignKey(StringLookup.Get(302103))
                        .OnDelete(DeleteBehavior.ClientCascade);

                    b.HasOne(StringLookup.Get(302126), StringLookup.Get(302279))
                        .WithMany(StringLookup.Get(302303))
                        .HasForeignKey(StringLookup.Get(302318))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.Get(302308), StringLookup.Get(302255), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.Get(302248))
                                .HasColumnType(StringLookup.Get(302264));

                            b1.Property<string>(StringLookup.Get(302261))
                                .IsRequired()
                                .HasColumnType(StringLookup.Get(302264));

                            b1.Property<string>(StringLookup.Get(302256))
                                .IsRequired()
                                .HasColumnType(StringLookup.Get(302264));

                            b1.HasKey(StringLookup.Get(302248));

                            b1.ToTable(StringLookup.Get(302415));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.Get(302248));
                        });

                    b.Navigation(StringLookup.Get(302106));

                    b.Navigation(StringLookup.Get(302279));

                    b.Navigation(StringLookup.Get(302255))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.Get(313848), b =>
                {
                    b.HasOne(StringLookup.Get(302401), StringLookup.Get(302454))
                        .WithMany()
                        .HasForeignKey(StringLookup.Get(302350))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.Get(302340), StringLookup.Get(302543), b1 =>
                        {
                            b1.Property<long>(StringLookup.Get(302536))
                                .HasColumnType(StringLookup.Get(302528));

                            b1.Property<string>(StringLookup.Get(302552))
                                .IsRequired()
                                .HasColumnType(StringLookup.Get(302551));

                            b1.Property<string>(StringLookup.Get(302544))
                                .IsRequired()
                                .HasColumnType(StringLookup.Get(302551));

                            b1.HasKey(StringLookup.Get(302536));

                            b1.ToTable(StringLookup.Get(302575));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.Get(302536));
                        });

                    b.Navigation(StringLookup.Get(302454));

                    b.Navigation(StringLookup.Get(302543))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.Get(313747), b =>
                {
                    b.HasOne(StringLookup.Get(302569), StringLookup.Get(302495))
                        .WithOne(StringLookup.Get(302484))
                        .HasForeignKey(StringLookup.Get(302503), StringLookup.Get(302679))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.Get(302495));
                });

            modelBuilder.Entity(StringLookup.Get(313923), b =>
                {
                    b.OwnsOne(StringLookup.Get(302674), StringLookup.Get(302621), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.Get(302614))
                                .HasColumnType(StringLookup.Get(302609));

                            b1.Property<string>(StringLookup.Get(302634))
                                .IsRequired()
                                .HasColumnType(StringLookup.Get(302609));

                            b1.Property<string>(StringLookup.Get(302633))
                                .IsRequired()
                                .HasColumnType(StringLookup.Get(302609));

                            b1.HasKey(StringLookup.Get(302614));

                            b1.ToTable(StringLookup.Get(302628));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.Get(302614));
                        });

                    b.Navigation(StringLookup.Get(302621))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.Get(313981), b =>
                {
                    b.HasOne(StringLookup.Get(302625), StringLookup.Get(302806))
                        .WithMany()
                        .HasForeignKey(StringLookup.Get(302830))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.Get(302820), StringLookup.Get(302746))
                        .WithMany()
                        .HasForeignKey(StringLookup.Get(302739));

                    b.HasOne(StringLookup.Get(302758), StringLookup.Get(302943))
                        .WithMany()
                        .HasForeignKey(StringLookup.Get(302935))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.Get(302820), StringLookup.Get(302957))
                        .WithMany()
                        .HasForeignKey(StringLookup.Get(302946))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.Get(302969), StringLookup.Get(302885), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.Get(303055))
                                .HasColumnType(StringLookup.Get(303047));

                            b1.Property<string>(StringLookup.Get(303040))
                                .IsRequired()
                                .HasColumnType(StringLookup.Get(303047));

                            b1.Property<DateTime>(StringLookup.Get(303065))
                                .HasColumnType(StringLookup.Get(303047));

                            b1.HasKey(StringLookup.Get(303055));

                            b1.ToTable(StringLookup.Get(303061));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.Get(303055));
                        });

                    b.OwnsOne(StringLookup.Get(302969), StringLookup.Get(302904), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.Get(303087))
                                .HasColumnType(StringLookup.Get(303079));

                            b1.Property<string>(StringLookup.Get(303072))
                                .IsRequired()
                                .HasColumnType(StringLookup.Get(303079));

                            b1.Property<DateTime>(StringLookup.Get(303097))
                                .HasColumnType(StringLookup.Get(303079));

                            b1.HasKey(StringLookup.Get(303087));

                            b1.ToTable(StringLookup.Get(303093));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.Get(303087));
                        });

                    b.Navigation(StringLookup.Get(302806));

                    b.Navigation(StringLookup.Get(302746));

                    b.Navigation(StringLookup.Get(302885));

                    b.Navigation(StringLookup.Get(302943));

                    b.Navigation(StringLookup.Get(302957));

                    b.Navigation(StringLookup.Get(302904))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.Get(313876), b =>
                {
                    b.HasOne(StringLookup.Get(302991), StringLookup.Get(303012))
                        .WithMany()
                        .HasForeignKey(StringLookup.Get(303036))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.Get(303026), StringLookup.Get(301159), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.Get(301292))
                                .HasColumnType(StringLookup.Get(301284));

                            b1.HasKey(StringLookup.Get(301292));

                            b1.ToTable(StringLookup.Get(301281));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.Get(301292));

                            b1.OwnsOne(StringLookup.Get(301307), StringLookup.Get(301218), b2 =>
                                {
                                    b2.Property<Guid>(StringLookup.Get(301247))
                                        .HasColumnType(StringLookup.Get(301390));

                                    b2.Property<string>(StringLookup.Get(301387))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.Get(301390));

                                    b2.Property<string>(StringLookup.Get(301382))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.Get(301390));

                                    b2.HasKey(StringLookup.Get(301247));

                                    b2.ToTable(StringLookup.Get(301381));

                                    b2.WithOwner()
                                        .HasForeignKey(StringLookup.Get(301247));
                                });

                            b1.Navigation(StringLookup.Get(301218))
                                .IsRequired();
                        });

                    b.OwnsOne(StringLookup.Get(301183), StringLookup.Get(301072), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.Get(301407))
                                .HasColumnType(StringLookup.Get(301399));

                            b1.Property<DateTime?>(StringLookup.Get(301392))
                                .HasColumnType(StringLookup.Get(301399));

                            b1.Property<DateTime?>(StringLookup.Get(301412))
                                .HasColumnType(StringLookup.Get(301399));

                            b1.Property<string>(StringLookup.Get(301428))
                                .IsRequired()
                                .HasColumnType(StringLookup.Get(301399));

                            b1.HasKey(StringLookup.Get(301407));

                            b1.ToTable(StringLookup.Get(301425));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.Get(301407));
                        });

                    b.OwnsOne(StringLookup.Get(301096), StringLookup.Get(301267), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.Get(301323))
                                .HasColumnType(StringLookup.Get(301315));

                            b1.Property<string>(StringLookup.Get(301340))
                                .IsRequired()
                                .HasColumnType(StringLookup.Get(301315));

                            b1.Property<string>(StringLookup.Get(301339))
                                .IsRequired()
                                .HasColumnType(StringLookup.Get(301315));

                            b1.HasKey(StringLookup.Get(301323));

                            b1.ToTable(StringLookup.Get(301334));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.Get(301323));
                        });

                    b.Navigation(StringLookup.Get(301159))
                        .IsRequired();

                    b.Navigation(StringLookup.Get(303012));

                    b.Navigation(StringLookup.Get(301072));

                    b.Navigation(StringLookup.Get(301267))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.Get(314063), b =>
                {
                    b.OwnsOne(StringLookup.Get(301328), StringLookup.Get(301531), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.Get(301524))
                                .HasColumnType(StringLookup.Get(301551));

                            b1.Property<string>(StringLookup.Get(301544))
                                .IsRequired()
                                .HasColumnType(StringLookup.Get(301551));

                            b1.Property<string>(StringLookup.Get(301543))
                                .IsRequired()
                                .HasColumnType(StringLookup.Get(301551));

                            b1.HasKey(StringLookup.Get(301524));

                            b1.ToTable(StringLookup.Get(301538));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.Get(301524));
                        });

                    b.Navigation(StringLookup.Get(301531))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.Get(314089), b =>
                {
                    b.HasOne(StringLookup.Get(301567), StringLookup.Get(301460))
                        .WithMany()
                        .HasForeignKey(StringLookup.Get(301484))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.Get(301460));
                });

            modelBuilder.Entity(StringLookup.Get(314034), b =>
                {
                    b.HasOne(StringLookup.Get(301474), StringLookup.Get(301659))
                        .WithMany()
                        .HasForeignKey(StringLookup.Get(301651))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.Get(301673), StringLookup.Get(301594), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.Get(301782))
                                .HasColumnType(StringLookup.Get(301802));

                            b1.HasKey(StringLookup.Get(301782));

                            b1.ToTable(StringLookup.Get(301799));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.Get(301782));

                            b1.OwnsOne(StringLookup.Get(301821), StringLookup.Get(301732), b2 =>
                                {
                                    b2.Property<Guid>(StringLookup.Get(301729))
                                        .HasColumnType(StringLookup.Get(301900));

                                    b2.Property<string>(StringLookup.Get(301897))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.Get(301900));

                                    b2.Property<string>(StringLookup.Get(301892))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.Get(301900));

                                    b2.HasKey(StringLookup.Get(301729));

                                    b2.ToTable(StringLookup.Get(301891));

                                    b2.WithOwner()
                                        .HasForeignKey(StringLookup.Get(301729));
                                });

                            b1.Navigation(StringLookup.Get(301732))
                                .IsRequired();
                        });

                    b.OwnsOne(StringLookup.Get(301586), StringLookup.Get(301789), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.Get(301913))
                                .HasColumnType(StringLookup.Get(301933));

                            b1.Property<string>(StringLookup.Get(301926))
                                .IsRequired()
                                .HasColumnType(StringLookup.Get(301933));

                            b1.Property<string>(StringLookup.Get(301925))
                                .IsRequired()
                                .HasColumnType(StringLookup.Get(301933));

                            b1.HasKey(StringLookup.Get(301913));

                            b1.ToTable(StringLookup.Get(301920));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.Get(301913));
                        });

                    b.Navigation(StringLookup.Get(301594))
                        .IsRequired();

                    b.Navigation(StringLookup.Get(301659));

                    b.Navigation(StringLookup.Get(301789))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.Get(314217), b =>
                {
                    b.HasOne(StringLookup.Get(301835), StringLookup.Get(302055))
                        .WithMany(StringLookup.Get(302049))
                        .HasForeignKey(StringLookup.Get(301964))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.Get(301956), StringLookup.Get(302011))
                        .WithMany(StringLookup.Get(302001))
                        .HasForeignKey(StringLookup.Get(300104))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.Navigation(StringLookup.Get(302055));

                    b.Navigation(StringLookup.Get(302011));
                });

            modelBuilder.Entity(StringLookup.Get(314132), b =>
                {
                    b.HasOne(StringLookup.Get(300124), StringLookup.Get(300149))
                        .WithMany()
                        .HasForeignKey(StringLookup.Get(300045))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.Get(300149));
                });

            modelBuilder.Entity(StringLookup.Get(312372), b =>
                {
                    b.HasOne(StringLookup.Get(300035), StringLookup.Get(300088))
                        .WithMany()
                        .HasForeignKey(StringLookup.Get(300080));

                    b.HasOne(StringLookup.Get(300230), StringLookup.Get(300287))
                        .WithMany()
                        .HasForeignKey(StringLookup.Get(300279))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringLookup.Get(300173), StringLookup.Get(300195))
                        .WithMany()
                        .HasForeignKey(StringLookup.Get(300361));

                    b.Navigation(StringLookup.Get(300088));

                    b.Navigation(StringLookup.Get(300287));

                    b.Navigation(StringLookup.Get(300195));
                });

            modelBuilder.Entity(StringLookup.Get(312847), b =>
                {
                    b.OwnsOne(StringLookup.Get(300374), StringLookup.Get(300313), b1 =>
                        {
                            b1.Property<long>(StringLookup.Get(300305))
                                .HasColumnType(StringLookup.Get(300348));

                            b1.Property<string>(StringLookup.Get(300340))
                                .IsRequired()
                                .HasColumnType(StringLookup.Get(300493));

                            b1.Property<DateTime>(StringLookup.Get(300486))
                                .HasColumnType(StringLookup.Get(300493));

                            b1.HasKey(StringLookup.Get(300305));

                            b1.ToTable(StringLookup.Get(300482));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.Get(300305));
                        });

                    b.OwnsOne(StringLookup.Get(300374), StringLookup.Get(300306), b1 =>
                        {
                            b1.Property<long>(StringLookup.Get(300508))
                                .HasColumnType(StringLookup.Get(300523));

                            b1.Property<string>(StringLookup.Get(300515))
                                .IsRequired()
                                .HasColumnType(StringLookup.Get(300536));

                            b1.Property<DateTime>(StringLookup.Get(300533))
                                .HasColumnType(StringLookup.Get(300536));

                            b1.HasKey(StringLookup.Get(300508));

                            b1.ToTable(StringLookup.Get(300529));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.Get(300508));
                        });

                    b.Navigation(StringLookup.Get(300313))
                        .IsRequired();

                    b.Navigation(StringLookup.Get(300306))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.Get(315012), b =>
                {
                    b.Navigation(StringLookup.Get(300427));

                    b.Navigation(StringLookup.Get(300437));
                });

            modelBuilder.Entity(StringLookup.Get(315069), b =>
                {
                    b.Navigation(StringLookup.Get(300452));
                });

            modelBuilder.Entity(StringLookup.Get(313421), b =>
                {
                    b.Navigation(StringLookup.Get(300743));
                });

            modelBuilder.Entity(StringLookup.Get(313876), b =>
                {
                    b.Navigation(StringLookup.Get(300782));

                    b.Navigation(StringLookup.Get(300772));
                });

            modelBuilder.Entity(StringLookup.Get(314034), b =>
                {
                    b.Navigation(StringLookup.Get(300787));
                });
#pragma warning restore 612, 618
        }
    }
}
