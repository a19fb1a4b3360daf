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
    [Migration("20260117160621_AddNomenclatureDiscount")]
    partial class AddNomenclatureDiscount
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder.HasAnnotation("ProductVersion", "9.0.11");

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.AggregationEvents", b =>
                {
                    b.Property<Guid>("AggregationEventId")
                        .HasColumnType("TEXT");

                    b.Property<decimal>("Amount")
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    b.Property<Guid>("DocumentId")
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("ParentAggregationEventId")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("SavedDocumentId")
                        .HasColumnType("TEXT");

                    b.Property<long>("NextTaskId")
                        .HasColumnType("INTEGER");

                    b.Property<Guid>("SourceId")
                        .HasColumnType("TEXT");

                    b.HasKey("AggregationEventId");

                    b.HasIndex("DocumentId");

                    b.HasIndex("ParentAggregationEventId");

                    b.HasIndex("SavedDocumentId");

                    b.HasIndex("SourceId");

                    b.ToTable("AggregationEvents", (string)null);
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.ConnectorDiscountType", b =>
                {
                    b.Property<Guid>("ConnectorDiscountTypeId")
                        .HasColumnType("TEXT");

                    b.Property<int>("DiscountPercent")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("IsActive")
                        .HasColumnType("INTEGER");

                    b.Property<decimal>("Priority")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT")
                        .HasDefaultValue(1m);

                    b.HasKey("ConnectorDiscountTypeId");

                    b.ToTable("ConnectorDiscountTypes", (string)null);
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.ConnectorTask", b =>
                {
                    b.Property<long>("ConnectorTaskId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<Guid>("RefId")
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("TaskCreateDateTime")
                        .HasColumnType("TEXT");

                    b.Property<string>("TaskName")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("ConnectorTaskId");

                    b.HasIndex("RefId");

                    b.ToTable("ConnectorTasks", (string)null);
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Document", b =>
                {
                    b.Property<Guid>("DocumentId")
                        .HasColumnType("TEXT");

                    b.Property<string>("DocumentNumber")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("TEXT");

                    b.Property<Guid>("DocumentStatusId")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("DocumentTypeId")
                        .HasColumnType("TEXT");

                    b.HasKey("DocumentId");

                    b.HasIndex("DocumentStatusId");

                    b.HasIndex("DocumentTypeId");

                    b.ToTable("Documents", (string)null);
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.DocumentStatus", b =>
                {
                    b.Property<Guid>("DocumentStatusId")
                        .HasColumnType("TEXT");

                    b.Property<string>("DocumentAlias")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("DocumentName")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("LastModifiedDateTime")
                        .HasColumnType("TEXT");

                    b.HasKey("DocumentStatusId");

                    b.ToTable("DocumentStatuses", (string)null);
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.DocumentType", b =>
                {
                    b.Property<Guid>("DocumentTypeId")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("SourceId")
                        .HasColumnType("TEXT");

                    b.Property<bool>("IsParsed")
                        .HasColumnType("INTEGER");

                    b.HasKey("DocumentTypeId");

                    b.HasIndex("SourceId");

                    b.ToTable("DocumentTypes", (string)null);
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.DocumentLink", b =>
                {
                    b.Property<long>("DocumentLinkId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<bool>("IsActive")
                        .HasColumnType("INTEGER");

                    b.Property<Guid>("DocumentId")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("RefId")
                        .HasColumnType("TEXT");

                    b.HasKey("DocumentLinkId");

                    b.HasIndex("DocumentId");

                    b.HasIndex("RefId");

                    b.ToTable("DocumentLinks", (string)null);
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.DocumentHistory", b =>
                {
                    b.Property<long>("DocumentHistoryId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<DateTime>("ChangeDateTime")
                        .HasColumnType("TEXT");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<Guid>("DocumentId")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("DocumentStatusId")
                        .HasColumnType("TEXT");

                    b.HasKey("DocumentHistoryId");

                    b.ToTable("DocumentHistories", (string)null);
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.DocumentLine", b =>
                {
                    b.Property<long>("DocumentLineId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<Guid>("DocumentId")
                        .HasColumnType("TEXT");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<long>("Nr")
                        .HasColumnType("INTEGER");

                    b.HasKey("DocumentLineId");

                    b.HasIndex("DocumentId");

                    b.ToTable("DocumentLines", (string)null);
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Parameter", b =>
                {
                    b.Property<long>("ParameterId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("ParameterId");

                    b.ToTable("Parameters", (string)null);
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Events.DocumentCreatedEvent", b =>
                {
                    b.Property<long>("DocumentManagementEventId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<string>("Data")
                        .IsRequired()
                        .HasMaxLength(4000)
                        .HasColumnType("TEXT");

                    b.Property<Guid>("DocumentId")
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("EventDateTime")
                        .HasColumnType("TEXT");

                    b.Property<string>("EventName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.HasKey("DocumentManagementEventId");

                    b.HasIndex("DocumentId");

                    b.ToTable("DocumentManagementEvents", (string)null);

                    b.UseTphMappingStrategy();

                    b.HasDiscriminator().HasValue("DocumentCreatedEvent");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Events.DocumentFileCreatedEvent", b =>
                {
                    b.HasBaseType("Raltefen.Connector.Domain.Entities.Events.DocumentCreatedEvent");

                    b.ToTable("DocumentManagementEvents", (string)null);

                    b.HasDiscriminator().HasValue("DocumentFileCreatedEvent");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Events.DocumentSavedEvent", b =>
                {
                    b.HasBaseType("Raltefen.Connector.Domain.Entities.Events.DocumentCreatedEvent");

                    b.ToTable("DocumentManagementEvents", (string)null);

                    b.HasDiscriminator().HasValue("DocumentSavedEvent");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Nomenclature", b =>
                {
                    b.Property<Guid>("NomenclatureId")
                        .HasColumnType("TEXT");

                    b.Property<string>("Description")
                        .HasColumnType("TEXT");

                    b.Property<int>("Flags")
                        .HasColumnType("INTEGER");

                    b.Property<long>("Nr")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<string>("SecondCodeType")
                        .HasColumnType("TEXT");

                    b.Property<string>("SecondCodeValue")
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("ViewTypeNomenclatureAssociationId")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("nomenclatureGroupUId")
                        .HasColumnType("TEXT");

                    b.HasKey("NomenclatureId");

                    b.HasIndex("ViewTypeNomenclatureAssociationId");

                    b.HasIndex("nomenclatureGroupUId");

                    b.ToTable("Nomenclatures", (string)null);
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.NomenclatureDiscount", b =>
                {
                    b.Property<Guid>("NomenclatureDiscountId")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("ConnectorDiscountTypeId")
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("DateFinish")
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("DateStart")
                        .HasColumnType("TEXT");

                    b.Property<int>("Flags")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("IsValid")
                        .HasColumnType("INTEGER");

                    b.Property<long>("Nr")
                        .HasColumnType("INTEGER");

                    b.Property<Guid>("NomenclatureId")
                        .HasColumnType("TEXT");

                    b.HasKey("NomenclatureDiscountId");

                    b.HasIndex("ConnectorDiscountTypeId");

                    b.HasIndex("NomenclatureId");

                    b.ToTable("NomenclatureDiscounts", (string)null);
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.NomenclatureGroup", b =>
                {
                    b.Property<Guid>("NomenclatureGroupId")
                        .HasColumnType("TEXT");

                    b.Property<string>("Description")
                        .HasColumnType("TEXT");

                    b.Property<int>("Flags")
                        .HasColumnType("INTEGER");

                    b.Property<long>("Nr")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<Guid?>("ParentGroupUId")
                        .HasColumnType("TEXT");

                    b.HasKey("NomenclatureGroupId");

                    b.HasIndex("ParentGroupUId");

                    b.ToTable("NomenclatureGroups", (string)null);
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Organization", b =>
                {
                    b.Property<Guid>("OrganizationId")
                        .HasColumnType("TEXT");

                    b.Property<string>("Name")
                        .HasColumnType("TEXT");

                    b.HasKey("OrganizationId");

                    b.ToTable("Organizations", (string)null);
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.OrganizationGroups", b =>
                {
                    b.Property<Guid>("OrganizationGroupId")
                        .HasColumnType("TEXT");

                    b.Property<string>("Address")
                        .HasColumnType("TEXT");

                    b.Property<string>("Bank")
                        .HasColumnType("TEXT");

                    b.Property<string>("BankCode")
                        .HasColumnType("TEXT");

                    b.Property<string>("Bic")
                        .HasColumnType("TEXT");

                    b.Property<string>("Iban")
                        .HasColumnType("TEXT");

                    b.Property<bool>("IsVatPayer")
                        .HasColumnType("INTEGER");

                    b.Property<DateTime>("LastModifiedDateTime")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("OrganizationCode")
                        .HasColumnType("TEXT");

                    b.Property<string>("VatCode")
                        .HasColumnType("TEXT");

                    b.HasKey("OrganizationGroupId");

                    b.HasIndex("OrganizationCode");

                    b.ToTable("OrganizationGroups", (string)null);
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Store", b =>
                {
                    b.Property<Guid>("StoreId")
                        .HasColumnType("TEXT");

                    b.Property<string>("Address")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("TEXT");

                    b.Property<Guid>("OrganizationId")
                        .HasColumnType("TEXT");

                    b.Property<string>("Phone")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("TEXT");

                    b.Property<string>("StoreName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("TEXT");

                    b.HasKey("StoreId");

                    b.HasIndex("OrganizationId");

                    b.ToTable("Stores", (string)null);
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.SystemSettings", b =>
                {
                    b.Property<Guid>("SystemSettingsId")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("SourceId")
                        .HasColumnType("TEXT");

                    b.Property<long?>("LastSyncTaskId")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("IsSyncEnabled")
                        .HasColumnType("INTEGER");

                    b.Property<DateTime?>("LastSyncDateTime")
                        .HasColumnType("TEXT");

                    b.HasKey("SystemSettingsId");

                    b.HasIndex("SourceId");

                    b.ToTable("SystemSettings", (string)null);
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.ProcessLog", b =>
                {
                    b.Property<long>("ProcessLogId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<DateTime>("LogDateTime")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("DocumentId")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("DocumentTypeId")
                        .HasColumnType("TEXT");

                    b.Property<int>("Level")
                        .HasColumnType("INTEGER");

                    b.Property<Guid>("RefId")
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("ParentRefId")
                        .HasColumnType("TEXT");

                    b.Property<string>("Message")
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("SourceId")
                        .HasColumnType("TEXT");

                    b.HasKey("ProcessLogId");

                    b.ToTable("ProcessLogs", (string)null);
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.SyncOperation", b =>
                {
                    b.Property<long>("SyncOperationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<Guid?>("DocumentId")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("NomenclatureId")
                        .HasColumnType("TEXT");

                    b.Property<string>("OperationName")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("OperationDateTime")
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("ParentDocumentId")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("SourceId")
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("CompleteDateTime")
                        .HasColumnType("TEXT");

                    b.Property<int>("Status")
                        .HasColumnType("INTEGER");

                    b.HasKey("SyncOperationId");

                    b.HasIndex("DocumentId");

                    b.HasIndex("NomenclatureId");

                    b.HasIndex("ParentDocumentId");

                    b.ToTable("SyncOperations", (string)null);
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.TaskSchedule", b =>
                {
                    b.Property<long>("TaskScheduleId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<DateTime>("TaskCompleteDateTime")
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("TaskCreateDateTime")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("RefId")
                        .HasColumnType("TEXT");

                    b.Property<string>("TaskName")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("TaskScheduleId");

                    b.ToTable("TaskSchedules", (string)null);
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.SyncSession", b =>
                {
                    b.Property<long>("SyncSessionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<string>("DeviceName")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("FinishDateTime")
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("StartDateTime")
                        .HasColumnType("TEXT");

                    b.Property<string>("Status")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("UserName")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("SyncSessionId");

                    b.ToTable("SyncSessions", (string)null);
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.TransactionDocuments", b =>
                {
                    b.Property<Guid>("SourceDocumentId")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("ResultDocumentId")
                        .HasColumnType("TEXT");

                    b.HasKey("SourceDocumentId", "ResultDocumentId");

                    b.HasIndex("ResultDocumentId");

                    b.ToTable("TransactionDocuments");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.ViewTypeNomenclatureAssociation", b =>
                {
                    b.Property<Guid>("ViewTypeNomenclatureAssociationId")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("RefId")
                        .HasColumnType("TEXT");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.HasKey("ViewTypeNomenclatureAssociationId");

                    b.ToTable("ViewTypeNomenclatureAssociations", (string)null);
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.WorkDays", b =>
                {
                    b.Property<short>("WorkDaysValue")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<Guid>("OrganizationGroupId")
                        .HasColumnType("TEXT");

                    b.Property<decimal>("Quantity")
                        .HasColumnType("REAL");

                    b.Property<bool>("isActive")
                        .HasColumnType("INTEGER");

                    b.HasKey("WorkDaysValue");

                    b.HasIndex("OrganizationGroupId");

                    b.ToTable("WorkDays", (string)null);
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.AggregationEvents", b =>
                {
                    b.HasOne("Raltefen.Connector.Domain.Entities.AggregationEvents", "ParentAggregationEvent")
                        .WithMany()
                        .HasForeignKey("ParentAggregationEventId");

                    b.HasOne("Raltefen.Connector.Domain.Entities.Document", "Document")
                        .WithMany()
                        .HasForeignKey("DocumentId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Raltefen.Connector.Domain.Entities.Document", "SavedDocument")
                        .WithMany()
                        .HasForeignKey("SavedDocumentId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Raltefen.Connector.Domain.Entities.Source", "Source")
                        .WithMany()
                        .HasForeignKey("SourceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.OwnsOne("Raltefen.Connector.Domain.Entities.AggregationEventResult", "Result", b1 =>
                        {
                            b1.Property<Guid>("AggregationEventId")
                                .HasColumnType("TEXT");

                            b1.Property<Guid>("ResultDocumentId")
                                .HasColumnType("TEXT");

                            b1.Property<int>("ResultCode")
                                .HasColumnType("INTEGER");

                            b1.HasKey("AggregationEventId");

                            b1.ToTable("AggregationEvents");

                            b1.WithOwner()
                                .HasForeignKey("AggregationEventId");
                        });

                    b.OwnsOne("Raltefen.Connector.Domain.Entities.AggregationEventContent", "Content", b1 =>
                        {
                            b1.Property<Guid>("AggregationEventId")
                                .HasColumnType("TEXT");

                            b1.Property<string>("DataContent")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<DateTime>("CreateDateTime")
                                .HasColumnType("TEXT");

                            b1.HasKey("AggregationEventId");

                            b1.ToTable("AggregationEvents");

                            b1.WithOwner()
                                .HasForeignKey("AggregationEventId");
                        });

                    b.Navigation("ParentAggregationEvent");

                    b.Navigation("Result");

                    b.Navigation("Document");

                    b.Navigation("SavedDocument");

                    b.Navigation("Content")
                        .IsRequired();

                    b.Navigation("Source");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.ConnectorTask", b =>
                {
                    b.HasOne("Raltefen.Connector.Domain.Entities.Document", "Document")
                        .WithMany()
                        .HasForeignKey("RefId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Document");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Document", b =>
                {
                    b.HasOne("Raltefen.Connector.Domain.Entities.DocumentStatus", "Status")
                        .WithMany()
                        .HasForeignKey("DocumentStatusId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("Raltefen.Connector.Domain.Entities.DocumentType", "Type")
                        .WithMany()
                        .HasForeignKey("DocumentTypeId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Status");

                    b.Navigation("Type");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Events.DocumentCreatedEvent", b =>
                {
                    b.HasOne("Raltefen.Connector.Domain.Entities.Document", "Document")
                        .WithMany()
                        .HasForeignKey("DocumentId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Document");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Means.Setting", b =>
                {
                    b.OwnsOne("Raltefen.Connector.Domain.Entities.Means.FiscalPrinterMean", "FiscalPrinter", b1 =>
                        {
                            b1.Property<Guid>("SettingId")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Id")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>("Model")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey("SettingId");

                            b1.ToTable("Settings");

                            b1.WithOwner()
                                .HasForeignKey("SettingId");
                        });

                    b.Navigation("FiscalPrinter")
                        .IsRequired();
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Nomenclature", b =>
                {
                    b.HasOne("Raltefen.Connector.Domain.Entities.ViewTypeNomenclatureAssociation", "ViewTypeNomenclatureAssociation")
                        .WithMany()
                        .HasForeignKey("ViewTypeNomenclatureAssociationId");

                    b.OwnsOne("Raltefen.Connector.Domain.Entities.Units.UnitOfMeasure", "UnitOfMeasure", b1 =>
                        {
                            b1.Property<Guid>("NomenclatureUomId")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Code")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>("Symbol")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey("NomenclatureUomId");

                            b1.ToTable("NomenclatureUnitOfMeasure");

                            b1.WithOwner()
                                .HasForeignKey("NomenclatureUomId");
                        });

                    b.Navigation("ViewTypeNomenclatureAssociation");

                    b.Navigation("UnitOfMeasure")
                        .IsRequired();
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.NomenclatureDiscount", b =>
                {
                    b.HasOne("Raltefen.Connector.Domain.Entities.ConnectorDiscountType", "ConnectorDiscountType")
                        .WithMany()
                        .HasForeignKey("ConnectorDiscountTypeId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("Raltefen.Connector.Domain.Entities.Nomenclature", "Nomenclature")
                        .WithMany()
                        .HasForeignKey("NomenclatureId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("ConnectorDiscountType");

                    b.Navigation("Nomenclature");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.NomenclatureGroup", b =>
                {
                    b.HasOne("Raltefen.Connector.Domain.Entities.NomenclatureGroup", "ParentNomenclatureGroup")
                        .WithMany("NomenclatureGroups")
                        .HasForeignKey("ParentGroupUId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("ParentNomenclatureGroup");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.OrganizationGroups", b =>
                {
                    b.HasOne("Raltefen.Connector.Domain.Entities.Organization", "Organization")
                        .WithMany()
                        .HasForeignKey("OrganizationCode")
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne("Raltefen.Connector.Domain.Entities.OrganizationWorkIntervals", "OrganizationWorkIntervals", b1 =>
                        {
                            b1.Property<Guid>("OrganizationGroupWorkIntervalsId")
                                .HasColumnType("TEXT");

                            b1.Property<string>("IntervalFinish")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>("IntervalStart")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey("OrganizationGroupWorkIntervalsId");

                            b1.ToTable("OrganizationGroups");

                            b1.WithOwner()
                                .HasForeignKey("OrganizationGroupWorkIntervalsId");
                        });

                    b.Navigation("Organization");

                    b.Navigation("OrganizationWorkIntervals")
                        .IsRequired();
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Store", b =>
                {
                    b.HasOne("Raltefen.Connector.Domain.Entities.Organization", "Organization")
                        .WithMany("Stores")
                        .HasForeignKey("OrganizationId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Organization");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.SystemSettings", b =>
                {
                    b.HasOne("Raltefen.Connector.Domain.Entities.Source", "Source")
                        .WithMany()
                        .HasForeignKey("SourceId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.OwnsOne("Raltefen.Connector.Domain.Entities.Means.ConnectorSettings", "ConnectorSettings", b1 =>
                        {
                            b1.Property<Guid>("SystemSettingsId")
                                .HasColumnType("TEXT");

                            b1.Property<string>("BearerToken")
                                .IsRequired()
                                .HasMaxLength(512)
                                .HasColumnType("TEXT");

                            b1.HasKey("SystemSettingsId");

                            b1.ToTable("SystemSettings");

                            b1.WithOwner()
                                .HasForeignKey("SystemSettingsId");
                        });

                    b.OwnsOne("Raltefen.Connector.Domain.Entities.SourceValues<decimal>", "CurrentsMargin", b1 =>
                        {
                            b1.Property<Guid>("SourceValueManagerOwnerId")
                                .HasColumnType("TEXT");

                            b1.Property<decimal>("AggregatorValue")
                                .HasColumnType("REAL");

                            b1.Property<decimal>("OrganizationValue")
                                .HasColumnType("REAL");

                            b1.Property<decimal>("StoreValue")
                                .HasColumnType("REAL");

                            b1.HasKey("SourceValueManagerOwnerId");

                            b1.ToTable("SystemSettings");

                            b1.WithOwner()
                                .HasForeignKey("SourceValueManagerOwnerId");
                        });

                    b.OwnsOne("Raltefen.Connector.Domain.Entities.SourceValues<bool>", "EnableSpecificDataSync", b1 =>
                        {
                            b1.Property<Guid>("SourceValueManagerOwnerId")
                                .HasColumnType("TEXT");

                            b1.Property<bool>("AggregatorValue")
                                .HasColumnType("INTEGER");

                            b1.Property<bool>("OrganizationValue")
                                .HasColumnType("INTEGER");

                            b1.Property<bool>("StoreValue")
                                .HasColumnType("INTEGER");

                            b1.HasKey("SourceValueManagerOwnerId");

                            b1.ToTable("SystemSettings");

                            b1.WithOwner()
                                .HasForeignKey("SourceValueManagerOwnerId");
                        });

                    b.OwnsOne("Raltefen.Connector.Domain.Entities.SourceValues<double>", "EnableRefreshSharedMemoryKeysTimer", b1 =>
                        {
                            b1.Property<Guid>("SourceValueManagerOwnerId")
                                .HasColumnType("TEXT");

                            b1.Property<double>("AggregatorValue")
                                .HasColumnType("REAL");

                            b1.Property<double>("OrganizationValue")
                                .HasColumnType("REAL");

                            b1.Property<double>("StoreValue")
                                .HasColumnType("REAL");

                            b1.HasKey("SourceValueManagerOwnerId");

                            b1.ToTable("SystemSettings");

                            b1.WithOwner()
                                .HasForeignKey("SourceValueManagerOwnerId");
                        });

                    b.OwnsOne("Raltefen.Connector.Domain.Entities.SourceValues<long>", "GetProductsApiTimeOut", b1 =>
                        {
                            b1.Property<Guid>("SourceValueManagerOwnerId")
                                .HasColumnType("TEXT");

                            b1.Property<long>("AggregatorValue")
                                .HasColumnType("INTEGER");

                            b1.Property<long>("OrganizationValue")
                                .HasColumnType("INTEGER");

                            b1.Property<long>("StoreValue")
                                .HasColumnType("INTEGER");

                            b1.HasKey("SourceValueManagerOwnerId");

                            b1.ToTable("SystemSettings");

                            b1.WithOwner()
                                .HasForeignKey("SourceValueManagerOwnerId");
                        });

                    b.OwnsOne("Raltefen.Connector.Domain.Entities.SourceValues<int>", "GetProductsApiTimeOutSeconds", b1 =>
                        {
                            b1.Property<Guid>("SourceValueManagerOwnerId")
                                .HasColumnType("TEXT");

                            b1.Property<int>("AggregatorValue")
                                .HasColumnType("INTEGER");

                            b1.Property<int>("OrganizationValue")
                                .HasColumnType("INTEGER");

                            b1.Property<int>("StoreValue")
                                .HasColumnType("INTEGER");

                            b1.HasKey("SourceValueManagerOwnerId");

                            b1.ToTable("SystemSettings");

                            b1.WithOwner()
                                .HasForeignKey("SourceValueManagerOwnerId");
                        });

                    b.OwnsOne("Raltefen.Connector.Domain.Entities.SourceValues<decimal>", "MaxAmountCurrentMargin", b1 =>
                        {
                            b1.Property<Guid>("SourceValueManagerOwnerId")
                                .HasColumnType("TEXT");

                            b1.Property<decimal>("AggregatorValue")
                                .HasColumnType("REAL");

                            b1.Property<decimal>("OrganizationValue")
                                .HasColumnType("REAL");

                            b1.Property<decimal>("StoreValue")
                                .HasColumnType("REAL");

                            b1.HasKey("SourceValueManagerOwnerId");

                            b1.ToTable("SystemSettings");

                            b1.WithOwner()
                                .HasForeignKey("SourceValueManagerOwnerId");
                        });

                    b.OwnsOne("Raltefen.Connector.Domain.Entities.SourceValues<double>", "MaxWaitingTimeForReconnectDataListener", b1 =>
                        {
                            b1.Property<Guid>("SourceValueManagerOwnerId")
                                .HasColumnType("TEXT");

                            b1.Property<double>("AggregatorValue")
                                .HasColumnType("REAL");

                            b1.Property<double>("OrganizationValue")
                                .HasColumnType("REAL");

                            b1.Property<double>("StoreValue")
                                .HasColumnType("REAL");

                            b1.HasKey("SourceValueManagerOwnerId");

                            b1.ToTable("SystemSettings");

                            b1.WithOwner()
                                .HasForeignKey("SourceValueManagerOwnerId");
                        });

                    b.OwnsOne("Raltefen.Connector.Domain.Entities.SourceValues<double>", "MaxWaitingTimeForReconnectGetProducts", b1 =>
                        {
                            b1.Property<Guid>("SourceValueManagerOwnerId")
                                .HasColumnType("TEXT");

                            b1.Property<double>("AggregatorValue")
                                .HasColumnType("REAL");

                            b1.Property<double>("OrganizationValue")
                                .HasColumnType("REAL");

                            b1.Property<double>("StoreValue")
                                .HasColumnType("REAL");

                            b1.HasKey("SourceValueManagerOwnerId");

                            b1.ToTable("SystemSettings");

                            b1.WithOwner()
                                .HasForeignKey("SourceValueManagerOwnerId");
                        });

                    b.OwnsOne("Raltefen.Connector.Domain.Entities.SourceValues<decimal>", "MaxWaitingTimeForReconnectGetStoreRemainings", b1 =>
                        {
                            b1.Property<Guid>("SourceValueManagerOwnerId")
                                .HasColumnType("TEXT");

                            b1.Property<decimal>("AggregatorValue")
                                .HasColumnType("REAL");

                            b1.Property<decimal>("OrganizationValue")
                                .HasColumnType("REAL");

                            b1.Property<decimal>("StoreValue")
                                .HasColumnType("REAL");

                            b1.HasKey("SourceValueManagerOwnerId");

                            b1.ToTable("SystemSettings");

                            b1.WithOwner()
                                .HasForeignKey("SourceValueManagerOwnerId");
                        });

                    b.OwnsOne("Raltefen.Connector.Domain.Entities.SourceValues<decimal>", "MaxWaitingTimeForReconnectSendInvoice", b1 =>
                        {
                            b1.Property<Guid>("SourceValueManagerOwnerId")
                                .HasColumnType("TEXT");

                            b1.Property<decimal>("AggregatorValue")
                                .HasColumnType("REAL");

                            b1.Property<decimal>("OrganizationValue")
                                .HasColumnType("REAL");

                            b1.Property<decimal>("StoreValue")
                                .HasColumnType("REAL");

                            b1.HasKey("SourceValueManagerOwnerId");

                            b1.ToTable("SystemSettings");

                            b1.WithOwner()
                                .HasForeignKey("SourceValueManagerOwnerId");
                        });

                    b.OwnsMany("Raltefen.Connector.Domain.Entities.ReconnectOnDataSync.ConnectorOnDataSyncProcessInstance", "ReconnectOnDataSyncProcessInstances", b1 =>
                        {
                            b1.Property<Guid>("SystemSettingsId")
                                .HasColumnType("TEXT");

                            b1.Property<long>("ErrorAmount")
                                .HasColumnType("INTEGER");

                            b1.Property<string>("File")
                                .HasColumnType("TEXT");

                            b1.Property<string>("FilePath")
                                .HasColumnType("TEXT");

                            b1.Property<bool>("IsError")
                                .HasColumnType("INTEGER");

                            b1.Property<bool>("IsLoaded")
                                .HasColumnType("INTEGER");

                            b1.Property<string>("LastRunTime")
                                .HasColumnType("TEXT");

                            b1.Property<double>("MaxWaitingTimeForReconnect")
                                .HasColumnType("REAL");

                            b1.Property<double>("ProcessOperationTimeout")
                                .HasColumnType("REAL");

                            b1.Property<string>("ProcessStartTime")
                                .HasColumnType("TEXT");

                            b1.Property<double>("ReconnectWaitingTime")
                                .HasColumnType("REAL");

                            b1.HasKey("SystemSettingsId");

                            b1.ToTable("SystemSettings");

                            b1.WithOwner()
                                .HasForeignKey("SystemSettingsId");
                        });

                    b.Navigation("ConnectorSettings")
                        .IsRequired();

                    b.Navigation("CurrentsMargin")
                        .IsRequired();

                    b.Navigation("EnableRefreshSharedMemoryKeysTimer")
                        .IsRequired();

                    b.Navigation("EnableSpecificDataSync")
                        .IsRequired();

                    b.Navigation("GetProductsApiTimeOut")
                        .IsRequired();

                    b.Navigation("GetProductsApiTimeOutSeconds")
                        .IsRequired();

                    b.Navigation("MaxAmountCurrentMargin")
                        .IsRequired();

                    b.Navigation("MaxWaitingTimeForReconnectDataListener")
                        .IsRequired();

                    b.Navigation("MaxWaitingTimeForReconnectGetProducts")
                        .IsRequired();

                    b.Navigation("MaxWaitingTimeForReconnectGetStoreRemainings")
                        .IsRequired();

                    b.Navigation("MaxWaitingTimeForReconnectSendInvoice")
                        .IsRequired();

                    b.Navigation("ReconnectOnDataSyncProcessInstances");

                    b.Navigation("Source");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.TransactionDocuments", b =>
                {
                    b.HasOne("Raltefen.Connector.Domain.Entities.Document", "ResultDocument")
                        .WithMany("ResultTransactionDocuments")
                        .HasForeignKey("ResultDocumentId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("Raltefen.Connector.Domain.Entities.Document", "SourceDocument")
                        .WithMany("SourceTransactionDocuments")
                        .HasForeignKey("SourceDocumentId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("ResultDocument");

                    b.Navigation("SourceDocument");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.WorkDays", b =>
                {
                    b.HasOne("Raltefen.Connector.Domain.Entities.OrganizationGroups", "OrganizationGroup")
                        .WithMany("OrganizationGroupsWorkDays")
                        .HasForeignKey("OrganizationGroupId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("OrganizationGroup");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Document", b =>
                {
                    b.Navigation("ResultTransactionDocuments");

                    b.Navigation("SourceTransactionDocuments");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.NomenclatureGroup", b =>
                {
                    b.Navigation("NomenclatureGroups");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Organization", b =>
                {
                    b.Navigation("Stores");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.OrganizationGroups", b =>
                {
                    b.Navigation("OrganizationGroupsWorkDays");
                });
#pragma warning restore 612, 618
        }
    }
}
