using System;
using Raltefen.Connector.Infrastructure.DataAccess;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    [DbContext(typeof(ConnectorDbContext))]
    [Migration("20241108044133_BuyerDebt")]
    partial class BuyerDebt
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder.HasAnnotation("ProductVersion", "8.0.2-servicing.24070.1");

            modelBuilder.Entity("Raltefen.Connector.Domain.Baskets.Entities.BasketItem", b =>
                {
                    b.Property<Guid>("BasketItemNo")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<Guid>("BasketCode")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("ProductNo")
                        .HasColumnType("TEXT");

                    b.Property<decimal>("Quantity")
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    b.HasKey("BasketItemNo");

                    b.HasIndex("BasketCode");

                    b.HasIndex("ProductNo");

                    b.ToTable("BasketItem", (string)null);
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Counters.Entities.Counter", b =>
                {
                    b.Property<long>("CounterNo")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<Guid>("DeviceNo")
                        .HasColumnType("TEXT");

                    b.Property<long>("Identifier")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("IsDefault")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<Guid>("NumberSequenceNo")
                        .HasColumnType("TEXT");

                    b.HasKey("CounterNo");

                    b.HasIndex("DeviceNo");

                    b.HasIndex("NumberSequenceNo");

                    b.ToTable("Counter");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Devices.Entities.Device", b =>
                {
                    b.Property<Guid>("DeviceNo")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<bool>("IsPrimary")
                        .HasColumnType("INTEGER");

                    b.Property<uint>("Port")
                        .HasColumnType("INTEGER");

                    b.HasKey("DeviceNo");

                    b.ToTable("Device", (string)null);
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Invoices.Entities.Invoice", b =>
                {
                    b.Property<long>("InvoiceNo")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<Guid?>("CounterNoReceived")
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("Date")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("DeviceNoReceived")
                        .HasColumnType("TEXT");

                    b.Property<bool?>("FiscalGenerated")
                        .HasColumnType("INTEGER");

                    b.Property<string>("FiscalNumber")
                        .HasColumnType("TEXT");

                    b.HasKey("InvoiceNo");

                    b.HasIndex("CounterNoReceived");

                    b.HasIndex("FiscalGenerated", "InvoiceNo");

                    b.ToTable("Invoice");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.ManagementAllowances.Entities.ManagementAllowanceType", b =>
                {
                    b.Property<Guid>("ManagementAllowanceTypeNo")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<int>("Intitule")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("IsQuantitative")
                        .HasColumnType("INTEGER");

                    b.HasKey("ManagementAllowanceTypeNo");

                    b.ToTable("ManagementAllowanceType", (string)null);
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.NumberSequences.Entities.NumberSequence", b =>
                {
                    b.Property<long>("NumberSequenceNo")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<DateTime>("Datetime")
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("LastDate")
                        .HasColumnType("TEXT");

                    b.Property<long>("LastValue")
                        .HasColumnType("INTEGER");

                    b.Property<Guid>("NumberSequenceCode")
                        .HasColumnType("TEXT");

                    b.Property<long>("UsageNumberSequenceNo")
                        .HasColumnType("INTEGER");

                    b.HasKey("NumberSequenceNo");

                    b.HasIndex("NumberSequenceCode", "LastDate")
                        .IsUnique();

                    b.HasIndex("UsageNumberSequenceNo");

                    b.ToTable("NumberSequence", (string)null);
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.NumberSequences.Entities.NumberSequenceCode", b =>
                {
                    b.Property<Guid>("NumberSequenceCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("NumberMask")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("NumberSequenceCode");

                    b.ToTable("NumberSequenceCode", (string)null);
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.NumberSequences.Entities.UsageNumberSequence", b =>
                {
                    b.Property<long>("UsageNumberSequenceNo")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<bool>("IsDefault")
                        .HasColumnType("INTEGER");

                    b.Property<Guid>("NumberSequenceCode")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("UsageCode")
                        .HasColumnType("TEXT");

                    b.HasKey("UsageNumberSequenceNo");

                    b.HasIndex("NumberSequenceCode");

                    b.HasIndex("UsageCode");

                    b.ToTable("UsageNumberSequence", (string)null);
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.PaymentModes.Entities.PaymentMode", b =>
                {
                    b.Property<Guid>("PaymentModeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("CreatedOn")
                        .HasColumnType("TEXT");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("PaymentModeCode");

                    b.ToTable("PaymentMode", (string)null);
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.PaymentTypes.Entities.PaymentType", b =>
                {
                    b.Property<long>("PaymentTypeNo")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<Guid>("PaymentModeCode")
                        .HasColumnType("TEXT");

                    b.Property<string>("TechnicalId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("PaymentTypeNo");

                    b.HasIndex("PaymentModeCode");

                    b.ToTable("PaymentType", (string)null);
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Products.Entities.Product", b =>
                {
                    b.Property<Guid>("ProductNo")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("CreatedOn")
                        .HasColumnType("TEXT");

                    b.Property<string>("ExternalId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<Guid>("MeasurementUnitNo")
                        .HasColumnType("TEXT");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<decimal>("Price")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("ProductGroupNo")
                        .HasColumnType("TEXT");

                    b.HasKey("ProductNo");

                    b.HasIndex("ExternalId");

                    b.ToTable("Product", (string)null);
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.ProductGroups.Entities.ProductGroup", b =>
                {
                    b.Property<Guid>("ProductGroupNo")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("TEXT");

                    b.Property<string>("TariffName")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("TaxCode")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("UpdatedAt")
                        .HasColumnType("TEXT");

                    b.HasKey("ProductGroupNo");

                    b.ToTable("ProductGroup", (string)null);
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Projects.Entities.Project", b =>
                {
                    b.Property<Guid>("ProjectNo")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<bool>("IsActive")
                        .HasColumnType("INTEGER");

                    b.HasKey("ProjectNo");

                    b.ToTable("Project", (string)null);
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.SalesFamilies.Entities.SalesFamily", b =>
                {
                    b.Property<long>("SalesFamilyNo")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("LastEexportDatetime")
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("LastUpdate")
                        .HasColumnType("TEXT");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("SalesFamilyNo");

                    b.HasIndex("LastEexportDatetime");

                    b.ToTable("SalesFamily", (string)null);
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.SyncEntries.Entities.SyncEntry", b =>
                {
                    b.Property<long>("SyncEntryNo")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<string>("EntityCode")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("TypeNo")
                        .HasColumnType("TEXT");

                    b.HasKey("SyncEntryNo");

                    b.HasIndex("TypeNo", "Timestamp");

                    b.ToTable("SyncEntry", (string)null);
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.SynchronizedEnties.Entities.SynchronizedEntity", b =>
                {
                    b.Property<Guid>("SynchronizedEntityNo")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>("Timestamp")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<int>("Type")
                        .HasColumnType("INTEGER");

                    b.HasKey("SynchronizedEntityNo");

                    b.HasIndex("Type", "Timestamp")
                        .IsUnique();

                    b.ToTable("SynchronizedEntity", (string)null);
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.UsageCodes.Entities.UsageCode", b =>
                {
                    b.Property<Guid>("UsageCodeNo")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>("Code")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("NumberMask")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("UsageCodeNo");

                    b.ToTable("UsageCode", (string)null);
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Wallets.Entities.Wallet", b =>
                {
                    b.Property<Guid>("WalletNo")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<int>("DecimalsNumber")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("IsDefault")
                        .HasColumnType("INTEGER");

                    b.Property<decimal>("Rate")
                        .HasColumnType("TEXT");

                    b.Property<string>("Symbole")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("WalletNo");

                    b.ToTable("Wallet", (string)null);
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.POSReady.Entities.ActivityLogging.ReadyPOSDayEvent", b =>
                {
                    b.HasBaseType("Raltefen.Connector.Domain.POSReady.Entities.ActivityLogging.ReadyPOSEvent");

                    b.ToTable("ReadyPOSDayEvent");

                    b.HasDiscriminator().HasValue("DayEvent");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.POSReady.Entities.ActivityLogging.ReadyPOSUserActionEvent", b =>
                {
                    b.HasBaseType("Raltefen.Connector.Domain.POSReady.Entities.ActivityLogging.ReadyPOSEvent");

                    b.ToTable("ReadyPOSUserActionEvent");

                    b.HasDiscriminator().HasValue("UserActionEvent");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Baskets.Entities.Basket", b =>
                {
                    b.HasOne("Raltefen.Connector.Domain.NumberSequences.Entities.NumberSequenceCode", null)
                        .WithMany()
                        .HasForeignKey("NumberSequenceCode")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.OwnsOne("Raltefen.Connector.Domain.Baskets.Entities.BasketCustomer", "Customer", b1 =>
                        {
                            b1.Property<Guid>("BasketCode")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Nif")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>("Name")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey("BasketCode");

                            b1.ToTable("Basket");

                            b1.WithOwner()
                                .HasForeignKey("BasketCode");
                        });

                    b.Navigation("Customer")
                        .IsRequired();
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Invoices.Entities.Invoice", b =>
                {
                    b.HasOne("Raltefen.Connector.Domain.Counters.Entities.Counter", null)
                        .WithMany()
                        .HasForeignKey("CounterNoReceived");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.NumberSequences.Entities.NumberSequence", b =>
                {
                    b.HasOne("Raltefen.Connector.Domain.NumberSequences.Entities.NumberSequenceCode", null)
                        .WithMany()
                        .HasForeignKey("NumberSequenceCode")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Raltefen.Connector.Domain.NumberSequences.Entities.UsageNumberSequence", null)
                        .WithMany()
                        .HasForeignKey("UsageNumberSequenceNo")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.OwnsMany("Raltefen.Connector.Domain.NumberSequences.Entities.SeedMonth", "SeedMonths", b1 =>
                        {
                            b1.Property<Guid>("SeedMonthNo")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Month")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<long>("NumberSequenceNo")
                                .HasColumnType("INTEGER");

                            b1.HasKey("SeedMonthNo");

                            b1.HasIndex("NumberSequenceNo");

                            b1.ToTable("SeedMonth");

                            b1.WithOwner()
                                .HasForeignKey("NumberSequenceNo");
                        });

                    b.Navigation("SeedMonths");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.NumberSequences.Entities.UsageNumberSequence", b =>
                {
                    b.HasOne("Raltefen.Connector.Domain.NumberSequences.Entities.NumberSequenceCode", null)
                        .WithMany()
                        .HasForeignKey("NumberSequenceCode")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Raltefen.Connector.Domain.NumberSequences.Entities.UsageCode", null)
                        .WithMany()
                        .HasForeignKey("UsageCode");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.PaymentTypes.Entities.PaymentType", b =>
                {
                    b.HasOne("Raltefen.Connector.Domain.PaymentModes.Entities.PaymentMode", null)
                        .WithMany()
                        .HasForeignKey("PaymentModeCode")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Products.Entities.Product", b =>
                {
                    b.OwnsOne("Raltefen.Connector.Domain.Products.Entities.ProductTax", "ProductTax", b1 =>
                        {
                            b1.Property<Guid>("ProductNo")
                                .HasColumnType("TEXT");

                            b1.Property<string>("TaxCode")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>("TaxName")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<int>("TaxRate")
                                .HasColumnType("INTEGER");

                            b1.HasKey("ProductNo");

                            b1.ToTable("Product");

                            b1.WithOwner()
                                .HasForeignKey("ProductNo");
                        });

                    b.Navigation("ProductTax")
                        .IsRequired();
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.SalesFamilies.Entities.SalesFamily", b =>
                {
                    b.OwnsMany("Raltefen.Connector.Domain.SalesFamilies.Entities.Demo", "Demoes", b1 =>
                        {
                            b1.Property<long>("DemoNo")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("INTEGER");

                            b1.Property<DateTime?>("ExpiresAt")
                                .HasColumnType("TEXT");

                            b1.Property<DateTime?>("ExpiresOn")
                                .HasColumnType("TEXT");

                            b1.Property<long>("SalesFamilyNo")
                                .HasColumnType("INTEGER");

                            b1.Property<string>("Value")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey("DemoNo");

                            b1.HasIndex("SalesFamilyNo");

                            b1.ToTable("Demo");

                            b1.WithOwner()
                                .HasForeignKey("SalesFamilyNo");
                        });

                    b.OwnsMany("Raltefen.Connector.Domain.SalesFamilies.Entities.Extender", "Extenders", b1 =>
                        {
                            b1.Property<Guid>("ExtenderNo")
                                .HasColumnType("TEXT");

                            b1.Property<int>("DurationType")
                                .HasColumnType("INTEGER");

                            b1.Property<long>("SalesFamilyNo")
                                .HasColumnType("INTEGER");

                            b1.HasKey("ExtenderNo");

                            b1.HasIndex("SalesFamilyNo");

                            b1.ToTable("Extender");

                            b1.WithOwner()
                                .HasForeignKey("SalesFamilyNo");
                        });

                    b.Navigation("Demoes");

                    b.Navigation("Extenders")
                        .IsRequired();
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.POSReady.Entities.ActivityLogging.ReadyPOSDayEvent", b =>
                {
                    b.HasOne("Raltefen.Connector.Domain.POSReady.Entities.ActivityLogging.ReadyPOSUserActionEvent", "Connexion")
                        .WithMany()
                        .HasForeignKey("ConnexionActivityLogNo")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.OwnsOne("Raltefen.Connector.Domain.POSReady.Entities.ActivityLogging.ReadyPOSEvent", "Closure", b1 =>
                        {
                            b1.Property<Guid>("ActivityLogNo")
                                .HasColumnType("TEXT");

                            b1.Property<long?>("CashRegisterNo")
                                .HasColumnType("INTEGER");

                            b1.Property<DateTime?>("EndDateTime")
                                .HasColumnType("TEXT");

                            b1.Property<DateTime?>("StartDateTime")
                                .HasColumnType("TEXT");

                            b1.Property<Guid>("UserNo")
                                .HasColumnType("TEXT");

                            b1.HasKey("ActivityLogNo");

                            b1.HasIndex("CashRegisterNo");

                            b1.ToTable("ReadyPOSDayEvent");

                            b1.WithOwner()
                                .HasForeignKey("ActivityLogNo");
                        });

                    b.Navigation("Closure")
                        .IsRequired();

                    b.Navigation("Connexion");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.POSReady.Entities.ActivityLogging.ReadyPOSEvent", b =>
                {
                    b.OwnsOne("Raltefen.Connector.Domain.POSReady.Entities.ActivityLogging.ReadyPOSEvent", "Initialization", b1 =>
                        {
                            b1.Property<Guid>("ActivityLogNo")
                                .HasColumnType("TEXT");

                            b1.Property<long?>("CashRegisterNo")
                                .HasColumnType("INTEGER");

                            b1.Property<DateTime?>("EndDateTime")
                                .HasColumnType("TEXT");

                            b1.Property<DateTime?>("StartDateTime")
                                .HasColumnType("TEXT");

                            b1.Property<Guid>("UserNo")
                                .HasColumnType("TEXT");

                            b1.HasKey("ActivityLogNo");

                            b1.HasIndex("CashRegisterNo");

                            b1.ToTable("ReadyPOSDayEvent");

                            b1.WithOwner()
                                .HasForeignKey("ActivityLogNo");
                        });

                    b.OwnsOne("Raltefen.Connector.Domain.POSReady.Entities.ActivityLogging.ReadyPOSEvent", "Traffic", b1 =>
                        {
                            b1.Property<Guid>("ActivityLogNo")
                                .HasColumnType("TEXT");

                            b1.Property<long?>("CashRegisterNo")
                                .HasColumnType("INTEGER");

                            b1.Property<DateTime?>("EndDateTime")
                                .HasColumnType("TEXT");

                            b1.Property<DateTime?>("StartDateTime")
                                .HasColumnType("TEXT");

                            b1.Property<Guid>("UserNo")
                                .HasColumnType("TEXT");

                            b1.HasKey("ActivityLogNo");

                            b1.ToTable("ReadyPOSDayEvent");

                            b1.WithOwner()
                                .HasForeignKey("ActivityLogNo");
                        });

                    b.OwnsOne("Raltefen.Connector.Domain.POSReady.Entities.ActivityLogging.ReadyPOSUserActionEvent", "Unblocking", b1 =>
                        {
                            b1.Property<Guid>("ActivityLogNo")
                                .HasColumnType("TEXT");

                            b1.Property<string>("ActionDescription")
                                .HasColumnType("TEXT");

                            b1.Property<DateTime?>("ActionEndTime")
                                .HasColumnType("TEXT");

                            b1.Property<DateTime?>("ActionStartTime")
                                .HasColumnType("TEXT");

                            b1.Property<string>("ActionType")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey("ActivityLogNo");

                            b1.ToTable("ReadyPOSUserActionEvent");

                            b1.WithOwner()
                                .HasForeignKey("ActivityLogNo");
                        });

                    b.Navigation("Initialization")
                        .IsRequired();

                    b.Navigation("Traffic")
                        .IsRequired();

                    b.Navigation("Unblocking")
                        .IsRequired();
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.POSReady.Entities.ActivityLogging.ReadyPOSUserActionEvent", b =>
                {
                    b.HasOne("Raltefen.Connector.Domain.POSReady.Entities.ActivityLogging.ReadyPOSDayEvent", null)
                        .WithMany("UserActions")
                        .HasForeignKey("ReadyPOSDayEventActivityLogNo")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.POSReady.Entities.ActivityLogging.ReadyPOSDayEvent", b =>
                {
                    b.Navigation("UserActions");
                });
#pragma warning restore 612, 618
        }

        private sealed partial class ModelConfigurations
        {
            internal void ConfigureDebtRecords(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.Get(238268))
                    .HasColumnType(StringLookup.Get(238267));

                builder.Property<bool>(StringLookup.Get(238260))
                    .HasColumnType(StringLookup.Get(238404));

                builder.Property<bool>(StringLookup.Get(238428))
                    .HasColumnType(StringLookup.Get(238404));

                builder.Property<string>(StringLookup.Get(238442))
                    .IsRequired()
                    .HasColumnType(StringLookup.Get(238267));

                builder.Property<Guid>(StringLookup.Get(238433))
                    .HasColumnType(StringLookup.Get(238267));

                builder.Property<string>(StringLookup.Get(238455))
                    .IsRequired()
                    .HasColumnType(StringLookup.Get(238267));

                builder.HasKey(StringLookup.Get(238268));

                builder.ToTable(StringLookup.Get(238348), (string)null);
            }

            internal void ConfigureDebtTypes(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.Get(238367))
                    .HasColumnType(StringLookup.Get(238362));

                builder.Property<string>(StringLookup.Get(238359))
                    .IsRequired()
                    .HasColumnType(StringLookup.Get(238362));

                builder.HasKey(StringLookup.Get(238367));

                builder.ToTable(StringLookup.Get(238379), (string)null);
            }

            internal void ConfigureDebtPayments(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.Get(238372))
                    .HasColumnType(StringLookup.Get(238371));

                builder.Property<decimal>(StringLookup.Get(238396))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.Get(238371));

                builder.Property<Guid>(StringLookup.Get(238542))
                    .HasColumnType(StringLookup.Get(238371));

                builder.Property<Guid?>(StringLookup.Get(238532))
                    .HasColumnType(StringLookup.Get(238371));

                builder.Property<Guid>(StringLookup.Get(238555))
                    .HasColumnType(StringLookup.Get(238371));

                builder.Property<bool>(StringLookup.Get(238545))
                    .HasColumnType(StringLookup.Get(238567));

                builder.Property<long>(StringLookup.Get(238591))
                    .HasColumnType(StringLookup.Get(238567));

                builder.Property<Guid>(StringLookup.Get(238582))
                    .HasColumnType(StringLookup.Get(238371));

                builder.HasKey(StringLookup.Get(238372));

                builder.HasIndex(StringLookup.Get(238542));

                builder.HasIndex(StringLookup.Get(238532));

                builder.HasIndex(StringLookup.Get(238555));

                builder.HasIndex(StringLookup.Get(238582));

                builder.ToTable(StringLookup.Get(238477), (string)null);
            }

            internal void ConfigureDebtSettlements(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.Get(238471))
                    .HasColumnType(StringLookup.Get(238466));

                builder.Property<Guid>(StringLookup.Get(238495))
                    .HasColumnType(StringLookup.Get(238466));

                builder.Property<bool>(StringLookup.Get(238485))
                    .HasColumnType(StringLookup.Get(238507));

                builder.Property<DateTime?>(StringLookup.Get(238499))
                    .HasColumnType(StringLookup.Get(238466));

                builder.HasKey(StringLookup.Get(238471));

                builder.HasIndex(StringLookup.Get(238495));

                builder.ToTable(StringLookup.Get(238515), (string)null);
            }

            internal void ConfigureDebtAdjustments(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.Get(244813))
                    .HasColumnType(StringLookup.Get(244808));

                builder.Property<int>(StringLookup.Get(244805))
                    .HasColumnType(StringLookup.Get(244830));

                builder.Property<bool>(StringLookup.Get(244822))
                    .HasColumnType(StringLookup.Get(244830));

                builder.HasKey(StringLookup.Get(244813));

                builder.ToTable(StringLookup.Get(244844), (string)null);
            }

            internal void ConfigureDebtNotes(EntityTypeBuilder builder)
            {
                builder.Property<long>(StringLookup.Get(244841))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringLookup.Get(244836));

                builder.Property<Guid>(StringLookup.Get(244860))
                    .HasColumnType(StringLookup.Get(244850));

                builder.Property<DateTime>(StringLookup.Get(244751))
                    .HasColumnType(StringLookup.Get(244850));

                builder.Property<string>(StringLookup.Get(244736))
                    .IsRequired()
                    .HasColumnType(StringLookup.Get(244850));

                builder.HasKey(StringLookup.Get(244841));

                builder.HasIndex(StringLookup.Get(244860));

                builder.ToTable(StringLookup.Get(244765), (string)null);
            }

            internal void ConfigureDebtReminders(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.Get(244783))
                    .HasColumnType(StringLookup.Get(244778));

                builder.Property<string>(StringLookup.Get(244775))
                    .IsRequired()
                    .HasColumnType(StringLookup.Get(244778));

                builder.Property<string>(StringLookup.Get(244796))
                    .IsRequired()
                    .HasColumnType(StringLookup.Get(244778));

                builder.Property<string>(StringLookup.Get(244790))
                    .IsRequired()
                    .HasColumnType(StringLookup.Get(244778));

                builder.Property<DateTime>(StringLookup.Get(244943))
                    .HasColumnType(StringLookup.Get(244778));

                builder.HasKey(StringLookup.Get(244783));

                builder.ToTable(StringLookup.Get(244954), (string)null);
            }

            internal void ConfigureDebtWaivers(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.Get(244951))
                    .HasColumnType(StringLookup.Get(244946));

                builder.Property<Guid>(StringLookup.Get(244975))
                    .HasColumnType(StringLookup.Get(244946));

                builder.Property<bool>(StringLookup.Get(244965))
                    .HasColumnType(StringLookup.Get(244987));

                builder.HasKey(StringLookup.Get(244951));

                builder.HasIndex(StringLookup.Get(244975));

                builder.ToTable(StringLookup.Get(244979), (string)null);
            }

            internal void ConfigureDebtTransfers(EntityTypeBuilder builder)
            {
                builder.Property<long>(StringLookup.Get(244873))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringLookup.Get(244868));

                builder.Property<bool>(StringLookup.Get(244892))
                    .HasColumnType(StringLookup.Get(244868));

                builder.Property<Guid>(StringLookup.Get(244887))
                    .HasColumnType(StringLookup.Get(244911));

                builder.Property<Guid>(StringLookup.Get(244904))
                    .HasColumnType(StringLookup.Get(244911));

                builder.HasKey(StringLookup.Get(244873));

                builder.HasIndex(StringLookup.Get(244887));

                builder.HasIndex(StringLookup.Get(244904));

                builder.ToTable(StringLookup.Get(244924), (string)null);
            }

            internal void ConfigureDebtCharges(EntityTypeBuilder builder)
            {
                builder.Property<long>(StringLookup.Get(245066))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringLookup.Get(245065));

                builder.Property<Guid>(StringLookup.Get(245057))
                    .HasColumnType(StringLookup.Get(245079));

                builder.Property<string>(StringLookup.Get(245072))
                    .IsRequired()
                    .HasColumnType(StringLookup.Get(245079));

                builder.Property<long>(StringLookup.Get(245101))
                    .HasColumnType(StringLookup.Get(245065));

                builder.HasKey(StringLookup.Get(245066));

                builder.HasIndex(StringLookup.Get(245057));

                builder.ToTable(StringLookup.Get(245095), (string)null);
            }

            internal void ConfigureDebtStatuses(EntityTypeBuilder builder)
            {
                builder.Property<long>(StringLookup.Get(245111))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringLookup.Get(245106));

                builder.Property<string>(StringLookup.Get(245002))
                    .IsRequired()
                    .HasColumnType(StringLookup.Get(244998));

                builder.Property<string>(StringLookup.Get(244995))
                    .IsRequired()
                    .HasColumnType(StringLookup.Get(244998));

                builder.HasKey(StringLookup.Get(245111));

                builder.ToTable(StringLookup.Get(245021), (string)null);
            }

            internal void ConfigureDebtInvoices(EntityTypeBuilder builder)
            {
                builder.Property<long>(StringLookup.Get(245034))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringLookup.Get(245033));

                builder.Property<Guid>(StringLookup.Get(245025))
                    .HasColumnType(StringLookup.Get(245047));

                builder.Property<Guid>(StringLookup.Get(245040))
                    .HasColumnType(StringLookup.Get(245047));

                builder.Property<string>(StringLookup.Get(245190))
                    .IsRequired()
                    .HasColumnType(StringLookup.Get(245047));

                builder.Property<DateTime>(StringLookup.Get(245208))
                    .HasColumnType(StringLookup.Get(245047));

                builder.Property<Guid?>(StringLookup.Get(245200))
                    .HasColumnType(StringLookup.Get(245047));

                builder.Property<Guid>(StringLookup.Get(245220))
                    .HasColumnType(StringLookup.Get(245047));

                builder.Property<DateTime?>(StringLookup.Get(245245))
                    .HasColumnType(StringLookup.Get(245047));

                builder.Property<int>(StringLookup.Get(245238))
                    .HasColumnType(StringLookup.Get(245033));

                builder.HasKey(StringLookup.Get(245034));

                builder.HasIndex(StringLookup.Get(245025));

                builder.HasIndex(StringLookup.Get(245040));

                builder.HasIndex(StringLookup.Get(245200));

                builder.ToTable(StringLookup.Get(245235), (string)null);
            }

            internal void ConfigureDebtLedgers(EntityTypeBuilder builder)
            {
                builder.Property<long>(StringLookup.Get(245120))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringLookup.Get(245151));

                builder.Property<DateTime>(StringLookup.Get(245143))
                    .HasColumnType(StringLookup.Get(245167));

                builder.Property<DateTime>(StringLookup.Get(245160))
                    .HasColumnType(StringLookup.Get(245167));

                builder.Property<Guid>(StringLookup.Get(245182))
                    .HasColumnType(StringLookup.Get(245167));

                builder.Property<string>(StringLookup.Get(245177))
                    .IsRequired()
                    .HasColumnType(StringLookup.Get(245167));

                builder.HasKey(StringLookup.Get(245120));

                builder.ToTable(StringLookup.Get(245171), (string)null);
            }

            internal void ConfigureDebtDisputes(EntityTypeBuilder builder)
            {
                builder.Property<long>(StringLookup.Get(245316))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(StringLookup.Get(245315));

                builder.Property<string>(StringLookup.Get(245339))
                    .IsRequired()
                    .HasColumnType(StringLookup.Get(245359));

                builder.Property<DateTime>(StringLookup.Get(245352))
                    .HasColumnType(StringLookup.Get(245359));

                builder.Property<DateTime>(StringLookup.Get(245344))
                    .HasColumnType(StringLookup.Get(245359));

                builder.Property<string>(StringLookup.Get(245366))
                    .IsRequired()
                    .HasColumnType(StringLookup.Get(245359));

                builder.Property<string>(StringLookup.Get(245259))
                    .IsRequired()
                    .HasColumnType(StringLookup.Get(245359));

                builder.HasKey(StringLookup.Get(245316));

                builder.ToTable(StringLookup.Get(245249), (string)null);
            }

            internal void ConfigureDiscriminatedDebtOne(EntityTypeBuilder builder)
            {
                builder.HasBaseType(StringLookup.Get(245265));

                builder.ToTable(StringLookup.Get(245448), (string)null);

                builder.HasDiscriminator().HasValue(StringLookup.Get(245442));
            }

            internal void ConfigureDiscriminatedDebtTwo(EntityTypeBuilder builder)
            {
                builder.HasBaseType(StringLookup.Get(245465));

                builder.ToTable(StringLookup.Get(245488), (string)null);

                builder.HasDiscriminator().HasValue(StringLookup.Get(245386));
            }

            internal void ConfigureDebtOwnership(EntityTypeBuilder builder)
            {
                builder.HasOne(StringLookup.Get(245406), StringLookup.Get(245431))
                    .WithMany()
                    .HasForeignKey(StringLookup.Get(245583))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                builder.OwnsOne(StringLookup.Get(245573), StringLookup.Get(245516), ConfigureOwnedDetails);

                builder.Navigation(StringLookup.Get(245431));

                builder.Navigation(StringLookup.Get(245516))
                    .IsRequired();
            }

            internal void ConfigureOwnedDetails(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.Get(245513))
                    .HasColumnType(StringLookup.Get(245535));

                builder.Property<string>(StringLookup.Get(245528))
                    .IsRequired()
                    .HasColumnType(StringLookup.Get(245535));

                builder.Property<string>(StringLookup.Get(245527))
                    .IsRequired()
                    .HasColumnType(StringLookup.Get(245535));

                builder.HasKey(StringLookup.Get(245513));

                builder.ToTable(StringLookup.Get(245522));

                builder.WithOwner()
                    .HasForeignKey(StringLookup.Get(245513));
            }

            internal void ConfigureDebtSummaryOwnership(EntityTypeBuilder builder)
            {
                builder.OwnsOne(StringLookup.Get(245546), StringLookup.Get(245717), ConfigureOwnedSummary);

                builder.Navigation(StringLookup.Get(245717))
                    .IsRequired();
            }

            internal void ConfigureOwnedSummary(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.Get(245742))
                    .HasColumnType(StringLookup.Get(245737));

                builder.Property<string>(StringLookup.Get(245730))
                    .IsRequired()
                    .HasColumnType(StringLookup.Get(245737));

                builder.Property<string>(StringLookup.Get(245729))
                    .IsRequired()
                    .HasColumnType(StringLookup.Get(245737));

                builder.HasKey(StringLookup.Get(245742));

                builder.ToTable(StringLookup.Get(245756));

                builder.WithOwner()
                    .HasForeignKey(StringLookup.Get(245742));
            }

            internal void ConfigureDebtLinks(EntityTypeBuilder builder)
            {
                builder.HasOne(StringLookup.Get(245753), StringLookup.Get(245678))
                    .WithMany()
                    .HasForeignKey(StringLookup.Get(245670))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                builder.Navigation(StringLookup.Get(245678));
            }

            internal void ConfigureDebtRelations(EntityTypeBuilder builder)
            {
                builder.HasOne(StringLookup.Get(245692), StringLookup.Get(243797))
                    .WithMany()
                    .HasForeignKey(StringLookup.Get(243821));

                builder.HasOne(StringLookup.Get(243811), StringLookup.Get(243738))
                    .WithMany()
                    .HasForeignKey(StringLookup.Get(243732))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                builder.HasOne(StringLookup.Get(243756), StringLookup.Get(243909))
                    .WithMany()
                    .HasForeignKey(StringLookup.Get(243933))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                builder.HasOne(StringLookup.Get(243923), StringLookup.Get(243849))
                    .WithMany()
                    .HasForeignKey(StringLookup.Get(243870))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                builder.OwnsOne(StringLookup.Get(243861), StringLookup.Get(244035), ConfigureOwnedTerms);

                builder.OwnsOne(StringLookup.Get(244053), StringLookup.Get(243969), ConfigureOwnedSchedule);

                builder.Navigation(StringLookup.Get(243797));

                builder.Navigation(StringLookup.Get(244035));

                builder.Navigation(StringLookup.Get(243738));

                builder.Navigation(StringLookup.Get(243909));

                builder.Navigation(StringLookup.Get(243969))
                    .IsRequired();

                builder.Navigation(StringLookup.Get(243849));
            }

            internal void ConfigureOwnedTerms(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.Get(243994))
                    .HasColumnType(StringLookup.Get(244009));

                builder.Property<Guid>(StringLookup.Get(244002))
                    .HasColumnType(StringLookup.Get(244009));

                builder.Property<int>(StringLookup.Get(244001))
                    .HasColumnType(StringLookup.Get(244026));

                builder.HasKey(StringLookup.Get(243994));

                builder.ToTable(StringLookup.Get(244018));

                builder.WithOwner()
                    .HasForeignKey(StringLookup.Get(243994));
            }

            internal void ConfigureOwnedSchedule(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.Get(244163))
                    .HasColumnType(StringLookup.Get(244206));

                builder.Property<string>(StringLookup.Get(244203))
                    .IsRequired()
                    .HasColumnType(StringLookup.Get(244206));

                builder.Property<DateTime>(StringLookup.Get(244192))
                    .HasColumnType(StringLookup.Get(244206));

                builder.HasKey(StringLookup.Get(244163));

                builder.ToTable(StringLookup.Get(244220));

                builder.WithOwner()
                    .HasForeignKey(StringLookup.Get(244163));
            }

            internal void ConfigureDebtPlans(EntityTypeBuilder builder)
            {
                builder.HasOne(StringLookup.Get(244109), StringLookup.Get(244130))
                    .WithMany()
                    .HasForeignKey(StringLookup.Get(244154))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                builder.HasOne(StringLookup.Get(244144), StringLookup.Get(244331))
                    .WithMany(StringLookup.Get(244325))
                    .HasForeignKey(StringLookup.Get(244347))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                builder.OwnsOne(StringLookup.Get(244339), StringLookup.Get(244260), ConfigureOwnedPaymentDetails);

                builder.OwnsOne(StringLookup.Get(244284), StringLookup.Get(244455), ConfigureOwnedReceiptDetails);

                builder.OwnsOne(StringLookup.Get(244448), StringLookup.Get(244373), ConfigureOwnedAllocationDetails);

                builder.Navigation(StringLookup.Get(244373));

                builder.Navigation(StringLookup.Get(244130));

                builder.Navigation(StringLookup.Get(244260));

                builder.Navigation(StringLookup.Get(244455))
                    .IsRequired();

                builder.Navigation(StringLookup.Get(244331));
            }

            internal void ConfigureOwnedPaymentDetails(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.Get(244397))
                    .HasColumnType(StringLookup.Get(244387));

                builder.Property<DateTime?>(StringLookup.Get(244412))
                    .HasColumnType(StringLookup.Get(244387));

                builder.Property<DateTime?>(StringLookup.Get(244400))
                    .HasColumnType(StringLookup.Get(244387));

                builder.Property<string>(StringLookup.Get(244544))
                    .IsRequired()
                    .HasColumnType(StringLookup.Get(244387));

                builder.HasKey(StringLookup.Get(244397));

                builder.ToTable(StringLookup.Get(244573));

                builder.WithOwner()
                    .HasForeignKey(StringLookup.Get(244397));
            }

            internal void ConfigureOwnedReceiptDetails(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.Get(244565))
                    .HasColumnType(StringLookup.Get(244587));

                builder.Property<string>(StringLookup.Get(244580))
                    .IsRequired()
                    .HasColumnType(StringLookup.Get(244587));

                builder.Property<string>(StringLookup.Get(244579))
                    .IsRequired()
                    .HasColumnType(StringLookup.Get(244587));

                builder.HasKey(StringLookup.Get(244565));

                builder.ToTable(StringLookup.Get(244606));

                builder.WithOwner()
                    .HasForeignKey(StringLookup.Get(244565));
            }

            internal void ConfigureOwnedAllocationDetails(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.Get(244598))
                    .HasColumnType(StringLookup.Get(244492));

                builder.Property<DateTime?>(StringLookup.Get(244489))
                    .HasColumnType(StringLookup.Get(244492));

                builder.Property<string>(StringLookup.Get(244482))
                    .HasColumnType(StringLookup.Get(244492));

                builder.HasKey(StringLookup.Get(244598));

                builder.ToTable(StringLookup.Get(244508));

                builder.WithOwner()
                    .HasForeignKey(StringLookup.Get(244598));
            }

            internal void ConfigureDebtAccounts(EntityTypeBuilder builder)
            {
                builder.HasOne(StringLookup.Get(244500), StringLookup.Get(244685))
                    .WithMany()
                    .HasForeignKey(StringLookup.Get(244677))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                builder.HasOne(StringLookup.Get(244699), StringLookup.Get(244721))
                    .WithMany(StringLookup.Get(244616))
                    .HasForeignKey(StringLookup.Get(244634));

                builder.OwnsOne(StringLookup.Get(244627), StringLookup.Get(242778), ConfigureGuidKeyTwoTextRecord);

                builder.Navigation(StringLookup.Get(244685));

                builder.Navigation(StringLookup.Get(242778))
                    .IsRequired();

                builder.Navigation(StringLookup.Get(244721));
            }
        }
    }
}
