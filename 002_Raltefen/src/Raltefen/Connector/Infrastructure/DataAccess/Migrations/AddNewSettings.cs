/*
 * Adds two boolean flags, RealTimeSale and RealTimeDelete, to the Settings table, and removes them
 * again on rollback. Up and Down mirror each other. Both new columns are non-nullable with a
 * default of false, so rows already in Settings read as false after the upgrade. BuildTargetModel
 * describes the entity model this migration is paired with, in three passes. The first pass
 * declares each entity's scalar columns, keys, indexes and table. The second adds relationships
 * and owned types. The last attaches collection navigations to the principal entities.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations;

/// <summary>
/// DbContext ties this migration to ConnectorDbContext, so only that context's migration set picks
/// it up. The Migration attribute supplies the ID that EF Core stores in its history table and uses
/// to order migrations. Changing that string would make an already migrated database treat this
/// migration as pending again.
/// </summary>
[DbContext(typeof(ConnectorDbContext))]
[Migration("20240814102328_AddNewSettings")]
public class AddNewSettings : Migration
{
  /// <summary>
  /// Runs when the database moves forward past this migration. Both columns are NOT NULL, so the
  /// defaultValue of false is what fills every row already in Settings. Without it, existing rows
  /// would have no value for a column that forbids nulls.
  /// </summary>
  protected override void Up(MigrationBuilder migrationBuilder)
  {
    // A bool stored in an INTEGER column, the same store type given to every other bool property
    // in the target model, such as AutomaticArchive and IsCanceled.
    migrationBuilder.AddColumn<bool>(
        name: "RealTimeSale",
        table: "Settings",
        type: "INTEGER",
        nullable: false,
        defaultValue: false);

    // Same shape as RealTimeSale. The two columns do not depend on each other, so the order of
    // these two AddColumn calls has no effect on the result.
    migrationBuilder.AddColumn<bool>(
        name: "RealTimeDelete",
        table: "Settings",
        type: "INTEGER",
        nullable: false,
        defaultValue: false);
  }

  /// <summary>
  /// Reverses Up by dropping both columns, so any flag values stored in them are discarded on
  /// rollback. The other Settings columns and their rows are left in place.
  /// </summary>
  protected override void Down(MigrationBuilder migrationBuilder)
  {
    migrationBuilder.DropColumn(
        name: "RealTimeSale",
        table: "Settings");

    migrationBuilder.DropColumn(
        name: "RealTimeDelete",
        table: "Settings");
  }

  /// <summary>
  /// Describes the model this migration targets, using entity type names as strings instead of CLR
  /// types. Several Entity calls name the same type. EF Core merges them into one entity type, so
  /// the order of the passes only decides where a setting appears, not the final model.
  /// </summary>
  protected override void BuildTargetModel(ModelBuilder modelBuilder)
  {
    // An annotation on the model. It adds no table or column.
    modelBuilder.HasAnnotation("ProductVersion", "8.0.7");

    // First pass: plain columns, keys, indexes and table names only. Localization's owned Address
    // is added in the second pass and shares this Localizations table.
    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Localization", b =>
    {
      // Guid keys in this model are stored as TEXT and declare no value generation. This differs
      // from the long Id keys further down, which are marked ValueGeneratedOnAdd.
      b.Property<Guid>("ID")
              .HasColumnType("TEXT");

      b.Property<string>("Name")
              .IsRequired()
              .HasColumnType("TEXT");

      b.HasKey("ID");

      // Passing a null schema leaves the table in the database's default schema. The same form is
      // used for every table in this pass.
      b.ToTable("Localizations", (string)null);
    });

    // LocalizationID and UserID are the foreign-key columns for relationships configured in the
    // second pass. The indexes declared here serve lookups and joins on those keys.
    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Location", b =>
    {
      b.Property<Guid>("ID")
              .HasColumnType("TEXT");

      b.Property<Guid>("LocalizationID")
              .HasColumnType("TEXT");

      b.Property<bool>("Active")
              .HasColumnType("INTEGER");

      // DeletedAt is nullable and separate from the Active flag, so either can be set without the
      // other.
      b.Property<DateTime?>("DeletedAt")
              .HasColumnType("TEXT");

      b.Property<Guid>("UserID")
              .HasColumnType("TEXT");

      b.HasKey("ID");

      b.HasIndex("LocalizationID");

      b.HasIndex("UserID");

      b.ToTable("Locations", (string)null);
    });

    // UserID is a nullable Guid, which makes the link to User optional. YearMonthValidationID is
    // not nullable, and the second pass makes that relationship required with a database cascade.
    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.ActiveMonthValidation", b =>
    {
      b.Property<Guid>("ID")
              .HasColumnType("TEXT");

      b.Property<Guid>("YearMonthValidationID")
              .HasColumnType("TEXT");

      b.Property<Guid?>("UserID")
              .HasColumnType("TEXT");

      // Both foreign-key columns of ActiveMonthValidation get an index. Its one-to-one dependent,
      // SeriesNumberEntryValidation, is configured later.
      b.HasKey("ID");

      b.HasIndex("YearMonthValidationID");

      b.HasIndex("UserID");

      b.ToTable("ActiveMonthValidations", (string)null);
    });

    // Settings declares only four columns of its own here. KsefSettings, Printer and Menu are
    // owned types added in the second pass and stored as extra columns of this same table.
    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Settings", b =>
    {
      b.Property<Guid>("ID")
              .HasColumnType("TEXT");

      b.Property<bool>("AutomaticArchive")
              .HasColumnType("INTEGER");

      b.Property<int>("FontSize")
              .HasColumnType("INTEGER");

      // Env is required, so a Settings row cannot be saved with a null Env.
      b.Property<string>("Env")
              .IsRequired()
              .HasColumnType("TEXT");

      b.HasKey("ID");

      b.ToTable("Settings", (string)null);
    });

    // VanzareJsonDTO has no HasOne calls anywhere in this model. Its Guid columns, such as
    // CustomerID or EmployeeID, are plain values here with no foreign key or index.
    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.VanzareJsonDTO", b =>
    {
      b.Property<Guid>("ID")
              .HasColumnType("TEXT");

      // BetweenZReportID is nullable and has no relationship configured on this entity, so it
      // carries no foreign-key constraint.
      b.Property<Guid?>("BetweenZReportID")
              .HasColumnType("TEXT");

      b.Property<Guid>("CashRegisterSerialNumberID")
              .HasColumnType("TEXT");

      b.Property<string>("Comment")
              .HasColumnType("TEXT");

      b.Property<Guid>("CustomerID")
              .HasColumnType("TEXT");

      b.Property<Guid>("EmployeeID")
              .HasColumnType("TEXT");

      b.Property<bool>("IsCanceled")
              .HasColumnType("INTEGER");

      b.Property<string>("Number")
              .IsRequired()
              .HasColumnType("TEXT");

      b.Property<string>("Series")
              .IsRequired()
              .HasColumnType("TEXT");

      b.Property<string>("Status")
              .IsRequired()
              .HasColumnType("TEXT");

      b.Property<Guid>("LocationID")
              .HasColumnType("TEXT");

      b.Property<Guid>("PaymentReceiptID")
              .HasColumnType("TEXT");

      b.Property<DateTime>("ReceiptDate")
              .HasColumnType("TEXT");

      // Decimal amounts in this model use precision 19 and scale 2 while being typed TEXT. With 19
      // digits in total and 2 after the point, up to 17 digits remain before it.
      b.Property<decimal>("TotalAmount")
              .HasPrecision(19, 2)
              .HasColumnType("TEXT");

      // DiscountAmount is nullable, unlike TotalAmount, so a sale row may carry no discount value
      // at all.
      b.Property<decimal?>("DiscountAmount")
              .HasPrecision(19, 2)
              .HasColumnType("TEXT");

      b.Property<Guid?>("VoucherID")
              .HasColumnType("TEXT");

      b.Property<Guid>("WZReceiptID")
              .HasColumnType("TEXT");

      b.HasKey("ID");

      b.ToTable("VanzareJsonDTOs", (string)null);
    });

    // BetweenZReport has no foreign keys of its own. PreviousReportID, CompanyID, EmployeeID and
    // the other Guid columns are stored as plain values, while other entities point at this one.
    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.BetweenZReport", b =>
    {
      b.Property<Guid>("ID")
              .HasColumnType("TEXT");

      b.Property<Guid?>("PreviousReportID")
              .HasColumnType("TEXT");

      b.Property<Guid>("CashRegisterSerialNumberID")
              .HasColumnType("TEXT");

      b.Property<decimal?>("DiscountTotal")
              .HasPrecision(19, 2)
              .HasColumnType("TEXT");

      b.Property<string>("Comment")
              .HasColumnType("TEXT");

      b.Property<Guid>("CompanyID")
              .HasColumnType("TEXT");

      b.Property<Guid>("EmployeeID")
              .HasColumnType("TEXT");

      b.Property<bool>("IsClosed")
              .HasColumnType("INTEGER");

      b.Property<string>("CashRegisterCode")
              .IsRequired()
              .HasColumnType("TEXT");

      b.Property<string>("FiscalCode")
              .IsRequired()
              .HasColumnType("TEXT");

      b.Property<string>("Status")
              .IsRequired()
              .HasColumnType("TEXT");

      // ZNr is an int column here. BetweenZMetadata declares its own ZNr as a long.
      b.Property<int>("ZNr")
              .HasColumnType("INTEGER");

      b.Property<Guid>("LocationID")
              .HasColumnType("TEXT");

      b.Property<Guid>("OpenedByID")
              .HasColumnType("TEXT");

      b.Property<DateTime>("ReceiptDate")
              .HasColumnType("TEXT");

      // CashTotal and CardTotal are required decimals, while DiscountTotal and VoucherTotal are
      // nullable, so only the first two always hold a value.
      b.Property<decimal>("CashTotal")
              .HasPrecision(19, 2)
              .HasColumnType("TEXT");

      b.Property<decimal>("CardTotal")
              .HasPrecision(19, 2)
              .HasColumnType("TEXT");

      b.Property<decimal?>("VoucherTotal")
              .HasPrecision(19, 2)
              .HasColumnType("TEXT");

      b.Property<Guid?>("VoucherID")
              .HasColumnType("TEXT");

      b.Property<Guid>("WorkstationID")
              .HasColumnType("TEXT");

      b.HasKey("ID");

      // OpenMetadata and CloseMetadata are mapped with ToTable("BetweenZReportes") in the second
      // pass. That name must match this one, or the owned data would be split into another table.
      b.ToTable("BetweenZReportes", (string)null);
    });

    // PreviousChangeID points back to another row of this same table through a relationship set in
    // the second pass. Because it is nullable, a change can have no predecessor.
    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.UserShortNameChange", b =>
    {
      b.Property<Guid>("ID")
              .HasColumnType("TEXT");

      b.Property<Guid>("UserID")
              .HasColumnType("TEXT");

      b.Property<string>("ShortName")
              .IsRequired()
              .HasColumnType("TEXT");

      // IsApplied and the nullable AppliedAt are separate columns, and nothing in this model ties
      // one to the other.
      b.Property<bool>("IsApplied")
              .HasColumnType("INTEGER");

      b.Property<DateTime?>("AppliedAt")
              .HasColumnType("TEXT");

      b.Property<Guid?>("PreviousChangeID")
              .HasColumnType("TEXT");

      b.Property<Guid?>("LocationID")
              .HasColumnType("TEXT");

      b.HasKey("ID");

      b.HasIndex("UserID");

      b.HasIndex("PreviousChangeID");

      b.HasIndex("LocationID");

      b.ToTable("UserShortNameChanges", (string)null);
    });

    // SystemSequence has no foreign keys, and no relationship in this model points at it.
    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.SystemSequence", b =>
    {
      b.Property<Guid>("ID")
              .HasColumnType("TEXT");

      b.Property<bool>("IsExcluded")
              .HasColumnType("INTEGER");

      b.Property<string>("SequenceType")
              .IsRequired()
              .HasColumnType("TEXT");

      b.Property<int>("ReceiptProvenance")
              .HasColumnType("INTEGER");

      b.Property<int>("ReceiptSeries")
              .HasColumnType("INTEGER");

      b.Property<string>("SourceCode")
              .IsRequired()
              .HasColumnType("TEXT");

      b.HasKey("ID");

      b.ToTable("SystemSequences", (string)null);
    });

    // Priority is a byte stored as INTEGER, so the CLR side holds values from 0 to 255.
    // LogItemKSEF references LogItem with a database cascade, configured further down.
    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.LogItem", b =>
    {
      b.Property<Guid>("ID")
              .HasColumnType("TEXT");

      b.Property<byte>("Priority")
              .HasColumnType("INTEGER");

      b.Property<string>("Message")
              .IsRequired()
              .HasColumnType("TEXT");

      b.Property<int>("RetryCount")
              .HasColumnType("INTEGER");

      b.Property<string>("Status")
              .IsRequired()
              .HasColumnType("TEXT");

      b.HasKey("ID");

      b.ToTable("LogItems", (string)null);
    });

    // BetweenZPayment has three indexed foreign keys. The second pass gives all three
    // relationships Restrict, and BetweenZReportID is the only nullable one.
    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.BetweenZPayment", b =>
    {
      b.Property<Guid>("ID")
              .HasColumnType("TEXT");

      b.Property<string>("Code")
              .IsRequired()
              .HasColumnType("TEXT");

      b.Property<string>("Description")
              .HasColumnType("TEXT");

      b.Property<string>("Name")
              .IsRequired()
              .HasColumnType("TEXT");

      b.Property<Guid?>("BetweenZReportID")
              .HasColumnType("TEXT");

      b.Property<Guid>("CashRegisterID")
              .HasColumnType("TEXT");

      b.Property<DateTime>("PaidAt")
              .HasColumnType("TEXT");

      b.Property<Guid>("VanzareID")
              .HasColumnType("TEXT");

      b.Property<decimal?>("PaymentValue")
              .HasPrecision(19, 2)
              .HasColumnType("TEXT");

      b.HasKey("ID");

      b.HasIndex("BetweenZReportID");

      b.HasIndex("CashRegisterID");

      b.HasIndex("VanzareID");

      b.ToTable("BetweenZPayments", (string)null);
    });

    // UserID is nullable and LocationID is not. This matches the optional User link and the
    // required Location link set in the second pass.
    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.UserValidationLog", b =>
    {
      b.Property<Guid>("ID")
              .HasColumnType("TEXT");

      b.Property<int>("AttemptCount")
              .HasColumnType("INTEGER");

      b.Property<Guid?>("UserID")
              .HasColumnType("TEXT");

      b.Property<Guid>("LocationID")
              .HasColumnType("TEXT");

      b.Property<bool>("IsValid")
              .HasColumnType("INTEGER");

      b.HasKey("ID");

      b.HasIndex("UserID");

      b.HasIndex("LocationID");

      b.ToTable("UserValidationLogs", (string)null);
    });

    // ShortNameCreationLog depends on both UserShortNameChange and User, each through an indexed
    // foreign-key column declared below.
    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.ShortNameCreationLog", b =>
    {
      b.Property<Guid>("ID")
              .HasColumnType("TEXT");

      b.Property<Guid>("UserShortNameChangeID")
              .HasColumnType("TEXT");

      // The property is IsSuccess but its column is named Success, so raw SQL against
      // ShortNameCreationLogs must use the column name.
      b.Property<bool>("IsSuccess")
              .HasColumnType("INTEGER")
              .HasColumnName("Success");

      b.Property<Guid>("UserID")
              .HasColumnType("TEXT");

      b.HasKey("ID");

      b.HasIndex("UserShortNameChangeID");

      b.HasIndex("UserID");

      b.ToTable("ShortNameCreationLogs", (string)null);
    });

    // Both foreign keys are required Guids with indexes. Their ClientCascade relationships are
    // configured in the second pass.
    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.BetweenPluGroup", b =>
    {
      b.Property<Guid>("ID")
              .HasColumnType("TEXT");

      b.Property<Guid>("BetweenZReportID")
              .HasColumnType("TEXT");

      b.Property<decimal>("ItemValue")
              .HasPrecision(19, 2)
              .HasColumnType("TEXT");

      b.Property<Guid>("VanzareID")
              .HasColumnType("TEXT");

      b.HasKey("ID");

      b.HasIndex("BetweenZReportID");

      b.HasIndex("VanzareID");

      b.ToTable("BetweenPluGroups", (string)null);
    });

    // ActiveMonthValidationID is the foreign key of a one-to-one link to ActiveMonthValidation,
    // configured in the second pass. YearMonthValidationCode is a required string, not a key.
    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.SeriesNumberEntryValidation", b =>
    {
      b.Property<Guid>("ID")
              .HasColumnType("TEXT");

      b.Property<string>("SerialNumber")
              .IsRequired()
              .HasColumnType("TEXT");

      b.Property<Guid>("ActiveMonthValidationID")
              .HasColumnType("TEXT");

      b.Property<string>("YearMonthValidationCode")
              .IsRequired()
              .HasColumnType("TEXT");

      b.HasKey("ID");

      b.ToTable("SeriesNumberEntryValidations", (string)null);
    });

    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.YearMonthValidation", b =>
    {
      b.Property<Guid>("ID")
              .HasColumnType("TEXT");

      b.Property<string>("Code")
              .IsRequired()
              .HasColumnType("TEXT");

      b.HasKey("ID");

      b.ToTable("YearMonthValidations", (string)null);
    });

    // BetweenZMetadata has four indexed foreign keys, and FirstVanzareID is the only nullable one.
    // The second pass gives these links three different delete behaviors.
    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.BetweenZMetadata", b =>
    {
      b.Property<Guid>("ID")
              .HasColumnType("TEXT");

      b.Property<decimal>("Amount")
              .HasPrecision(19, 2)
              .HasColumnType("TEXT");

      b.Property<Guid>("BetweenZReportID")
              .HasColumnType("TEXT");

      b.Property<Guid?>("FirstVanzareID")
              .HasColumnType("TEXT");

      b.Property<Guid>("CashRegisterID")
              .HasColumnType("TEXT");

      b.Property<bool>("IsClosed")
              .HasColumnType("INTEGER");

      b.Property<long>("ZNr")
              .HasColumnType("INTEGER");

      b.Property<Guid>("LastVanzareID")
              .HasColumnType("TEXT");

      b.HasKey("ID");

      b.HasIndex("BetweenZReportID");

      b.HasIndex("FirstVanzareID");

      b.HasIndex("CashRegisterID");

      b.HasIndex("LastVanzareID");

      b.ToTable("BetweenZMetadata", (string)null);
    });

    // User repeats Location's LocalizationID, Active and DeletedAt column layout. Most of its data
    // sits in owned types (Identity, SyncInfo, Address) mapped into this Users table in the second
    // pass.
    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.User", b =>
    {
      b.Property<Guid>("ID")
              .HasColumnType("TEXT");

      b.Property<Guid>("LocalizationID")
              .HasColumnType("TEXT");

      b.Property<bool>("Active")
              .HasColumnType("INTEGER");

      b.Property<DateTime?>("DeletedAt")
              .HasColumnType("TEXT");

      b.HasKey("ID");

      b.HasIndex("LocalizationID");

      b.ToTable("Users", (string)null);
    });

    // The ValidationStatus columns of MaintenanceValidation are added as an owned type in the
    // second pass.
    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.MaintenanceValidation", b =>
    {
      b.Property<Guid>("ID")
              .HasColumnType("TEXT");

      b.Property<int>("Attempts")
              .HasColumnType("INTEGER");

      b.Property<bool>("IsValid")
              .HasColumnType("INTEGER");

      b.HasKey("ID");

      b.ToTable("MaintenanceValidations", (string)null);
    });

    // ExternalAppLog has no relationships. All four of its non-key columns are required, so each
    // row must carry Message, Source, Status and OccurredAt.
    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.ExternalAppLog", b =>
    {
      b.Property<Guid>("ID")
              .HasColumnType("TEXT");

      b.Property<string>("Message")
              .IsRequired()
              .HasColumnType("TEXT");

      b.Property<string>("Source")
              .IsRequired()
              .HasColumnType("TEXT");

      b.Property<string>("Status")
              .IsRequired()
              .HasColumnType("TEXT");

      b.Property<DateTime>("OccurredAt")
              .HasColumnType("TEXT");

      b.HasKey("ID");

      b.ToTable("ExternalAppLogs", (string)null);
    });

    // CashRegister's owned Device and FiscalPrinter types, both required, are added in the second
    // pass into this CashRegisters table.
    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.CashRegister", b =>
    {
      b.Property<Guid>("ID")
              .HasColumnType("TEXT");

      b.Property<Guid>("LocationID")
              .HasColumnType("TEXT");

      b.Property<bool>("Active")
              .HasColumnType("INTEGER");

      b.HasKey("ID");

      b.HasIndex("LocationID");

      b.ToTable("CashRegisters", (string)null);
    });

    // From here to OutbondLogItem, each entity uses a long Id on an INTEGER column marked
    // ValueGeneratedOnAdd. The database assigns the key on insert, so a new object does not need
    // its Id set first. The key property is spelled Id, not ID.
    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.CashRegisterSerialNumber", b =>
    {
      b.Property<long>("Id")
              .ValueGeneratedOnAdd()
              .HasColumnType("INTEGER");

      b.Property<bool>("Active")
              .HasColumnType("INTEGER");

      b.Property<Guid>("UserID")
              .HasColumnType("TEXT");

      b.Property<Guid>("CashRegisterID")
              .HasColumnType("TEXT");

      b.HasKey("Id");

      b.HasIndex("UserID");

      b.HasIndex("CashRegisterID");

      b.ToTable("CashRegisterSerialNumbers", (string)null);
    });

    // PluTypeCount's ItemValue is a long integer column, while BetweenPluGroup's ItemValue is a
    // decimal with precision 19 and scale 2.
    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.PluTypeCount", b =>
    {
      b.Property<long>("Id")
              .ValueGeneratedOnAdd()
              .HasColumnType("INTEGER");

      b.Property<Guid>("BetweenZReportID")
              .HasColumnType("TEXT");

      b.Property<string>("PluTypeName")
              .IsRequired()
              .HasColumnType("TEXT");

      b.Property<long>("ItemValue")
              .HasColumnType("INTEGER");

      b.HasKey("Id");

      b.HasIndex("BetweenZReportID");

      b.ToTable("PluTypeCounts", (string)null);
    });

    // MacNumberValidation has no relationships. MacNumber and SerialNumber are both required
    // strings.
    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.MacNumberValidation", b =>
    {
      b.Property<long>("Id")
              .ValueGeneratedOnAdd()
              .HasColumnType("INTEGER");

      b.Property<string>("MacNumber")
              .IsRequired()
              .HasColumnType("TEXT");

      b.Property<string>("SerialNumber")
              .IsRequired()
              .HasColumnType("TEXT");

      b.HasKey("Id");

      b.ToTable("MacNumberValidations", (string)null);
    });

    // ToTable maps LogItemKSEF to a table named KSEFLogItems, so the table name does not follow
    // the entity name.
    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.LogItemKSEF", b =>
    {
      b.Property<long>("Id")
              .ValueGeneratedOnAdd()
              .HasColumnType("INTEGER");

      b.Property<Guid>("EmployeeID")
              .HasColumnType("TEXT");

      b.Property<Guid>("LogItemID")
              .HasColumnType("TEXT");

      b.Property<string>("KSEFStatus")
              .IsRequired()
              .HasColumnType("TEXT");

      b.Property<DateTime>("CreatedAt")
              .HasColumnType("TEXT");

      b.Property<Guid>("KSEFItemId")
              .HasColumnType("TEXT");

      b.Property<DateTime?>("UpdatedAt")
              .HasColumnType("TEXT");

      // KSEFRetryCount is this entity's own counter column, separate from LogItem's RetryCount.
      b.Property<int>("KSEFRetryCount")
              .HasColumnType("INTEGER");

      b.HasKey("Id");

      b.HasIndex("EmployeeID");

      b.HasIndex("LogItemID");

      b.ToTable("KSEFLogItems", (string)null);
    });

    // SyncInfo is a separate entity with its own table. It is distinct from the UserSyncInfo type
    // owned by User, and its LocationID column has no relationship or index.
    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.SyncInfo", b =>
    {
      b.Property<long>("Id")
              .ValueGeneratedOnAdd()
              .HasColumnType("INTEGER");

      b.Property<DateTime>("LastModificationStartedOn")
              .HasColumnType("TEXT");

      b.Property<DateTime>("LastModificationFinishedOn")
              .HasColumnType("TEXT");

      b.Property<Guid>("LocationID")
              .HasColumnType("TEXT");

      b.Property<string>("Status")
              .IsRequired()
              .HasColumnType("TEXT");

      b.HasKey("Id");

      b.ToTable("SyncInfo", (string)null);
    });

    // OutbondLogItem has no relationships. ProcessedAt is a non-nullable DateTime, so every row
    // must hold a value for it.
    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.OutbondLogItem", b =>
    {
      b.Property<long>("Id")
              .ValueGeneratedOnAdd()
              .HasColumnType("INTEGER");

      b.Property<string>("Status")
              .IsRequired()
              .HasColumnType("TEXT");

      b.Property<DateTime>("CreatedAt")
              .HasColumnType("TEXT");

      b.Property<DateTime>("ProcessedAt")
              .HasColumnType("TEXT");

      b.Property<string>("Message")
              .IsRequired()
              .HasColumnType("TEXT");

      b.Property<string>("UploadIndex")
              .IsRequired()
              .HasColumnType("TEXT");

      b.HasKey("Id");

      b.ToTable("OutbondLogItems", (string)null);
    });

    // Second pass: relationships and owned types. Localization owns a ShopAddress mapped with
    // ToTable("Localizations"). Country and County become extra columns of each Localization row,
    // and the owner's ID doubles as the owned type's key.
    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Localization", b =>
    {
      b.OwnsOne("Raltefen.Connector.Domain.Entities.ShopAddress", "Address", b1 =>
              {
                // LocalizationID is both the owned address's primary key and its foreign key to
                // the owner, so one Localization has at most one address.
                b1.Property<Guid>("LocalizationID")
                          .HasColumnType("TEXT");

                b1.Property<string>("Country")
                          .IsRequired()
                          .HasColumnType("TEXT");

                b1.Property<string>("County")
                          .IsRequired()
                          .HasColumnType("TEXT");

                b1.HasKey("LocalizationID");

                b1.ToTable("Localizations");

                b1.WithOwner()
                          .HasForeignKey("LocalizationID");
              });

      // IsRequired on this owned navigation means a Localization must always have its Address.
      b.Navigation("Address")
              .IsRequired();
    });

    // ClientCascade means EF Core deletes tracked Location entities when their Localization or
    // User is deleted through the context. The database foreign key itself does not cascade, so a
    // plain SQL delete of the principal is not carried over.
    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Location", b =>
    {
      b.HasOne("Raltefen.Connector.Domain.Entities.Localization", "Localization")
              .WithMany()
              .HasForeignKey("LocalizationID")
              .OnDelete(DeleteBehavior.ClientCascade)
              .IsRequired();

      // WithMany("Locations") names the collection on User that holds its locations. That
      // collection is declared on User in the final pass.
      b.HasOne("Raltefen.Connector.Domain.Entities.User", "User")
              .WithMany("Locations")
              .HasForeignKey("UserID")
              .OnDelete(DeleteBehavior.ClientCascade)
              .IsRequired();

      // Location owns three types, ShopSettings, Address and ShopStoragesSettings, all mapped into
      // the Locations table. Among them only Address is marked required further down.
      b.OwnsOne("Raltefen.Connector.Domain.Entities.ShopSettings", "ShopSettings", b1 =>
              {
                b1.Property<Guid>("LocationID")
                          .HasColumnType("TEXT");

                b1.Property<DateTime?>("DataSyncStarted")
                          .HasColumnType("TEXT");

                b1.Property<DateTime?>("DataSyncStopped")
                          .HasColumnType("TEXT");

                b1.Property<string>("LiveSync")
                          .IsRequired()
                          .HasColumnType("TEXT");

                b1.HasKey("LocationID");

                b1.ToTable("Locations");

                b1.WithOwner()
                          .HasForeignKey("LocationID");
              });

      // The same ShopAddress type is owned by Localization, Location and User. Each owner gets its
      // own Country and County columns in its own table, so a change to ShopAddress touches all
      // three tables.
      b.OwnsOne("Raltefen.Connector.Domain.Entities.ShopAddress", "Address", b1 =>
              {
                b1.Property<Guid>("LocationID")
                          .HasColumnType("TEXT");

                b1.Property<string>("Country")
                          .IsRequired()
                          .HasColumnType("TEXT");

                b1.Property<string>("County")
                          .IsRequired()
                          .HasColumnType("TEXT");

                b1.HasKey("LocationID");

                b1.ToTable("Locations");

                b1.WithOwner()
                          .HasForeignKey("LocationID");
              });

      // In ShopStoragesSettings, BackgroundSync is nullable and StorageCode has no IsRequired, so
      // both may be null.
      b.OwnsOne("Raltefen.Connector.Domain.Entities.ShopStoragesSettings", "ShopStoragesSettings", b1 =>
              {
                b1.Property<Guid>("LocationID")
                          .HasColumnType("TEXT");

                b1.Property<DateTime?>("BackgroundSync")
                          .HasColumnType("TEXT");

                b1.Property<string>("StorageCode")
                          .HasColumnType("TEXT");

                b1.HasKey("LocationID");

                b1.ToTable("Locations");

                b1.WithOwner()
                          .HasForeignKey("LocationID");
              });

      // These calls register the navigations. Only Address has IsRequired, which leaves
      // ShopStoragesSettings and ShopSettings optional on a Location.
      b.Navigation("ShopStoragesSettings");

      b.Navigation("Localization");

      b.Navigation("ShopSettings");

      b.Navigation("Address")
              .IsRequired();

      b.Navigation("User");
    });

    // Cascade is a database-level cascade: deleting a YearMonthValidation row also deletes its
    // ActiveMonthValidation rows, even outside EF Core. This differs from the ClientCascade used
    // on Location.
    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.ActiveMonthValidation", b =>
    {
      b.HasOne("Raltefen.Connector.Domain.Entities.YearMonthValidation", "YearMonthValidation")
              .WithMany()
              .HasForeignKey("YearMonthValidationID")
              .OnDelete(DeleteBehavior.Cascade)
              .IsRequired();

      // No OnDelete and no IsRequired are given. Because UserID is nullable, this link is optional
      // and uses EF Core's default delete behavior for optional relationships.
      b.HasOne("Raltefen.Connector.Domain.Entities.User", "User")
              .WithMany("ActiveMonthValidations")
              .HasForeignKey("UserID");

      // ValidationStatus is owned here as StatusDetail, and also by YearMonthValidation and
      // MaintenanceValidation. Each owner keeps its own Details and Status columns.
      b.OwnsOne("Raltefen.Connector.Domain.Entities.ValidationStatus", "StatusDetail", b1 =>
              {
                b1.Property<Guid>("ActiveMonthValidationID")
                          .HasColumnType("TEXT");

                b1.Property<string>("Details")
                          .IsRequired()
                          .HasColumnType("TEXT");

                b1.Property<string>("Status")
                          .IsRequired()
                          .HasColumnType("TEXT");

                b1.HasKey("ActiveMonthValidationID");

                b1.ToTable("ActiveMonthValidations");

                b1.WithOwner()
                          .HasForeignKey("ActiveMonthValidationID");
              });

      b.Navigation("YearMonthValidation");

      b.Navigation("StatusDetail")
              .IsRequired();

      b.Navigation("User");
    });

    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Settings", b =>
    {
      // KsefSettings has no columns besides its key. Its data lives in the nested Credentials
      // owned type, and both levels map to the Settings table, so one Settings row holds the
      // certificate and identification-number columns.
      b.OwnsOne("Raltefen.Connector.Domain.Entities.KsefSettings", "KsefSettings", b1 =>
              {
                b1.Property<Guid>("SettingsID")
                          .HasColumnType("TEXT");

                b1.HasKey("SettingsID");

                b1.ToTable("Settings");

                b1.WithOwner()
                          .HasForeignKey("SettingsID");

                b1.OwnsOne("Raltefen.Connector.Domain.Entities.KsefCredentials", "Credentials", b2 =>
                        {
                          // KsefSettingsSettingsID combines the owning type's name with its key's
                          // name. It still holds the Settings row's ID, because each level of the
                          // nesting shares the owner's key.
                          b2.Property<Guid>("KsefSettingsSettingsID")
                                      .HasColumnType("TEXT");

                          b2.Property<string>("KsefCertificate")
                                      .IsRequired()
                                      .HasColumnType("TEXT");

                          b2.Property<string>("KseFCompanyIdentificationNumber")
                                      .IsRequired()
                                      .HasColumnType("TEXT");

                          b2.HasKey("KsefSettingsSettingsID");

                          b2.ToTable("Settings");

                          b2.WithOwner()
                                      .HasForeignKey("KsefSettingsSettingsID");
                        });

                // Credentials is required within KsefSettings, and KsefSettings is required on
                // Settings, so a Settings row must carry both levels.
                b1.Navigation("Credentials")
                          .IsRequired();
              });

      // PrinterSettings adds two required strings, FontType and ProductPrinterName, to the
      // Settings row.
      b.OwnsOne("Raltefen.Connector.Domain.Entities.PrinterSettings", "Printer", b1 =>
              {
                b1.Property<Guid>("SettingsID")
                          .HasColumnType("TEXT");

                b1.Property<string>("FontType")
                          .IsRequired()
                          .HasColumnType("TEXT");

                b1.Property<string>("ProductPrinterName")
                          .IsRequired()
                          .HasColumnType("TEXT");

                b1.HasKey("SettingsID");

                b1.ToTable("Settings");

                b1.WithOwner()
                          .HasForeignKey("SettingsID");
              });

      b.OwnsOne("Raltefen.Connector.Domain.Entities.MenuSettings", "Menu", b1 =>
              {
                b1.Property<Guid>("SettingsID")
                          .HasColumnType("TEXT");

                // HasColumnName gives Printers and Scales the explicit column names MenuPrinters
                // and MenuScales. SAFT, Synch and Users keep the default column naming for owned
                // properties.
                b1.Property<bool>("Printers")
                          .HasColumnType("INTEGER")
                          .HasColumnName("MenuPrinters");

                b1.Property<bool>("SAFT")
                          .HasColumnType("INTEGER");

                b1.Property<bool>("Scales")
                          .HasColumnType("INTEGER")
                          .HasColumnName("MenuScales");

                b1.Property<bool>("Synch")
                          .HasColumnType("INTEGER");

                b1.Property<bool>("Users")
                          .HasColumnType("INTEGER");

                b1.HasKey("SettingsID");

                b1.ToTable("Settings");

                b1.WithOwner()
                          .HasForeignKey("SettingsID");
              });

      // KsefSettings, Printer and Menu are all required, so a Settings row always carries every
      // one of these owned column groups.
      b.Navigation("KsefSettings")
              .IsRequired();

      b.Navigation("Printer")
              .IsRequired();

      b.Navigation("Menu")
              .IsRequired();
    });

    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.VanzareJsonDTO", b =>
    {
      // BetweenMetadata is owned twice here, as Header and as Footer. EF Core treats each as a
      // separate owned entity with its own columns in VanzareJsonDTOs, so one row holds two
      // independent Name and DateTime pairs.
      b.OwnsOne("Raltefen.Connector.Domain.Entities.BetweenMetadata", "Header", b1 =>
              {
                b1.Property<Guid>("VanzareJsonDTOID")
                          .HasColumnType("TEXT");

                b1.Property<string>("Name")
                          .IsRequired()
                          .HasColumnType("TEXT");

                b1.Property<DateTime>("DateTime")
                          .HasColumnType("TEXT");

                b1.HasKey("VanzareJsonDTOID");

                b1.ToTable("VanzareJsonDTOs");

                b1.WithOwner()
                          .HasForeignKey("VanzareJsonDTOID");
              });

      b.OwnsOne("Raltefen.Connector.Domain.Entities.BetweenMetadata", "Footer", b1 =>
              {
                b1.Property<Guid>("VanzareJsonDTOID")
                          .HasColumnType("TEXT");

                b1.Property<string>("Name")
                          .IsRequired()
                          .HasColumnType("TEXT");

                b1.Property<DateTime>("DateTime")
                          .HasColumnType("TEXT");

                b1.HasKey("VanzareJsonDTOID");

                b1.ToTable("VanzareJsonDTOs");

                b1.WithOwner()
                          .HasForeignKey("VanzareJsonDTOID");
              });

      // BetweenZPay is a single owned PaymentTypeId and DayPlan pair per sale row, stored in the
      // VanzareJsonDTOs table.
      b.OwnsOne("Raltefen.Connector.Domain.Entities.VanzareBetweenZPay", "BetweenZPay", b1 =>
              {
                b1.Property<Guid>("VanzareJsonDTOID")
                          .HasColumnType("TEXT");

                b1.Property<Guid>("PaymentTypeId")
                          .HasColumnType("TEXT");

                b1.Property<int>("DayPlan")
                          .HasColumnType("INTEGER");

                b1.HasKey("VanzareJsonDTOID");

                b1.ToTable("VanzareJsonDTOs");

                b1.WithOwner()
                          .HasForeignKey("VanzareJsonDTOID");
              });

      // Header and BetweenZPay are required. Footer is not marked required, so a row may have no
      // footer data.
      b.Navigation("BetweenZPay")
              .IsRequired();

      b.Navigation("Header")
              .IsRequired();

      b.Navigation("Footer");
    });

    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.BetweenZReport", b =>
    {
      // BetweenZReport owns two BetweenMetadata copies, OpenMetadata and CloseMetadata. Only
      // OpenMetadata is required, so a report can exist with no close data.
      b.OwnsOne("Raltefen.Connector.Domain.Entities.BetweenMetadata", "OpenMetadata", b1 =>
              {
                b1.Property<Guid>("BetweenZReportID")
                          .HasColumnType("TEXT");

                b1.Property<string>("Name")
                          .IsRequired()
                          .HasColumnType("TEXT");

                b1.Property<DateTime>("DateTime")
                          .HasColumnType("TEXT");

                b1.HasKey("BetweenZReportID");

                b1.ToTable("BetweenZReportes");

                b1.WithOwner()
                          .HasForeignKey("BetweenZReportID");
              });

      b.OwnsOne("Raltefen.Connector.Domain.Entities.BetweenMetadata", "CloseMetadata", b1 =>
              {
                b1.Property<Guid>("BetweenZReportID")
                          .HasColumnType("TEXT");

                b1.Property<string>("Name")
                          .IsRequired()
                          .HasColumnType("TEXT");

                b1.Property<DateTime>("DateTime")
                          .HasColumnType("TEXT");

                b1.HasKey("BetweenZReportID");

                b1.ToTable("BetweenZReportes");

                b1.WithOwner()
                          .HasForeignKey("BetweenZReportID");
              });

      b.Navigation("OpenMetadata")
              .IsRequired();

      b.Navigation("CloseMetadata");
    });

    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.UserShortNameChange", b =>
    {
      // Deleting a User cascades only to UserShortNameChange entities EF Core is tracking, because
      // the delete behavior is ClientCascade.
      b.HasOne("Raltefen.Connector.Domain.Entities.User", "User")
              .WithMany()
              .HasForeignKey("UserID")
              .OnDelete(DeleteBehavior.ClientCascade)
              .IsRequired();

      // A self-reference: both ends are UserShortNameChange. WithMany() has no name, so the
      // earlier change exposes no collection of later ones, and the link is optional with no
      // delete behavior set.
      b.HasOne("Raltefen.Connector.Domain.Entities.UserShortNameChange", "PreviousChange")
              .WithMany()
              .HasForeignKey("PreviousChangeID");

      b.HasOne("Raltefen.Connector.Domain.Entities.Location", "Location")
              .WithMany()
              .HasForeignKey("LocationID");

      b.Navigation("User");

      b.Navigation("PreviousChange");

      b.Navigation("Location");
    });

    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.BetweenZPayment", b =>
    {
      // Restrict on these three links blocks deleting a BetweenZReport, CashRegister or
      // VanzareJsonDTO while a BetweenZPayment row still points at it. The payments must be
      // removed or repointed first. BetweenZReport is the only one of the three without
      // IsRequired.
      b.HasOne("Raltefen.Connector.Domain.Entities.BetweenZReport", "BetweenZReport")
              .WithMany()
              .HasForeignKey("BetweenZReportID")
              .OnDelete(DeleteBehavior.Restrict);

      b.HasOne("Raltefen.Connector.Domain.Entities.CashRegister", "CashRegister")
              .WithMany()
              .HasForeignKey("CashRegisterID")
              .OnDelete(DeleteBehavior.Restrict)
              .IsRequired();

      b.HasOne("Raltefen.Connector.Domain.Entities.VanzareJsonDTO", "Vanzare")
              .WithMany()
              .HasForeignKey("VanzareID")
              .OnDelete(DeleteBehavior.Restrict)
              .IsRequired();

      // Vouchers is an OwnsOne mapping, so each payment row holds exactly one Code and Series
      // pair. The required navigation below means it cannot be absent.
      b.OwnsOne("Raltefen.Connector.Domain.Entities.BetweenZPaymentVoucher", "Vouchers", b1 =>
              {
                b1.Property<Guid>("BetweenZPaymentID")
                          .HasColumnType("TEXT");

                b1.Property<string>("Code")
                          .IsRequired()
                          .HasColumnType("TEXT");

                b1.Property<string>("Series")
                          .IsRequired()
                          .HasColumnType("TEXT");

                b1.HasKey("BetweenZPaymentID");

                b1.ToTable("BetweenZPayments");

                b1.WithOwner()
                          .HasForeignKey("BetweenZPaymentID");
              });

      b.Navigation("BetweenZReport");

      b.Navigation("CashRegister");

      b.Navigation("Vouchers")
              .IsRequired();

      b.Navigation("Vanzare");
    });

    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.UserValidationLog", b =>
    {
      // The User link is optional, because UserID is nullable, and uses ClientCascade. The
      // Location link is required and fills Location's Validations collection.
      b.HasOne("Raltefen.Connector.Domain.Entities.User", "User")
              .WithMany()
              .HasForeignKey("UserID")
              .OnDelete(DeleteBehavior.ClientCascade);

      b.HasOne("Raltefen.Connector.Domain.Entities.Location", "Location")
              .WithMany("Validations")
              .HasForeignKey("LocationID")
              .OnDelete(DeleteBehavior.ClientCascade)
              .IsRequired();

      // DeviceInfo is owned here as AtWorkstation and again inside CashRegisterDevice as
      // Workstation. Each use has its own MachineName and MachineSerialNumber columns.
      b.OwnsOne("Raltefen.Connector.Domain.Entities.DeviceInfo", "AtWorkstation", b1 =>
              {
                b1.Property<Guid>("UserValidationLogID")
                          .HasColumnType("TEXT");

                b1.Property<string>("MachineName")
                          .IsRequired()
                          .HasColumnType("TEXT");

                b1.Property<string>("MachineSerialNumber")
                          .IsRequired()
                          .HasColumnType("TEXT");

                b1.HasKey("UserValidationLogID");

                b1.ToTable("UserValidationLogs");

                b1.WithOwner()
                          .HasForeignKey("UserValidationLogID");
              });

      b.Navigation("User");

      b.Navigation("Location");

      b.Navigation("AtWorkstation")
              .IsRequired();
    });

    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.ShortNameCreationLog", b =>
    {
      // Deleting a User cascades in the database to its ShortNameCreationLog rows. Deleting a
      // UserShortNameChange cascades only to logs EF Core is tracking, through the CreationLogs
      // collection.
      b.HasOne("Raltefen.Connector.Domain.Entities.User", "User")
              .WithMany()
              .HasForeignKey("UserID")
              .OnDelete(DeleteBehavior.Cascade)
              .IsRequired();

      b.HasOne("Raltefen.Connector.Domain.Entities.UserShortNameChange", "UserShortNameChange")
              .WithMany("CreationLogs")
              .HasForeignKey("UserShortNameChangeID")
              .OnDelete(DeleteBehavior.ClientCascade)
              .IsRequired();

      // ShortNameCreationStatus is owned and required, so every log row carries both a Details and
      // a Status string.
      b.OwnsOne("Raltefen.Connector.Domain.Entities.ShortNameCreationStatus", "StatusDetail", b1 =>
              {
                b1.Property<Guid>("ShortNameCreationLogID")
                          .HasColumnType("TEXT");

                b1.Property<string>("Details")
                          .IsRequired()
                          .HasColumnType("TEXT");

                b1.Property<string>("Status")
                          .IsRequired()
                          .HasColumnType("TEXT");

                b1.HasKey("ShortNameCreationLogID");

                b1.ToTable("ShortNameCreationLogs");

                b1.WithOwner()
                          .HasForeignKey("ShortNameCreationLogID");
              });

      b.Navigation("User");

      b.Navigation("StatusDetail")
              .IsRequired();

      b.Navigation("UserShortNameChange");
    });

    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.BetweenPluGroup", b =>
    {
      // Both links use ClientCascade, so deleting a BetweenZReport or VanzareJsonDTO through the
      // context removes tracked BetweenPluGroup entities, while the database keys do not cascade.
      b.HasOne("Raltefen.Connector.Domain.Entities.BetweenZReport", "BetweenZReport")
              .WithMany()
              .HasForeignKey("BetweenZReportID")
              .OnDelete(DeleteBehavior.ClientCascade)
              .IsRequired();

      b.HasOne("Raltefen.Connector.Domain.Entities.VanzareJsonDTO", "Vanzare")
              .WithMany()
              .HasForeignKey("VanzareID")
              .OnDelete(DeleteBehavior.ClientCascade)
              .IsRequired();

      b.Navigation("BetweenZReport");

      b.Navigation("Vanzare");
    });

    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.SeriesNumberEntryValidation", b =>
    {
      // WithOne makes this one-to-one: an ActiveMonthValidation has at most one
      // SeriesNumberEntryValidation. Since either end could be the dependent, HasForeignKey names
      // the dependent type along with its key property, and the database cascade removes the
      // dependent with its principal.
      b.HasOne("Raltefen.Connector.Domain.Entities.ActiveMonthValidation", "ActiveMonthValidation")
              .WithOne("SeriesNumberEntryValidation")
              .HasForeignKey("Raltefen.Connector.Domain.Entities.SeriesNumberEntryValidation", "ActiveMonthValidationID")
              .OnDelete(DeleteBehavior.Cascade)
              .IsRequired();

      b.Navigation("ActiveMonthValidation");
    });

    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.YearMonthValidation", b =>
    {
      // YearMonthValidation's only extra data is its required owned StatusDetail, stored in the
      // YearMonthValidations table.
      b.OwnsOne("Raltefen.Connector.Domain.Entities.ValidationStatus", "StatusDetail", b1 =>
              {
                b1.Property<Guid>("YearMonthValidationID")
                          .HasColumnType("TEXT");

                b1.Property<string>("Details")
                          .IsRequired()
                          .HasColumnType("TEXT");

                b1.Property<string>("Status")
                          .IsRequired()
                          .HasColumnType("TEXT");

                b1.HasKey("YearMonthValidationID");

                b1.ToTable("YearMonthValidations");

                b1.WithOwner()
                          .HasForeignKey("YearMonthValidationID");
              });

      b.Navigation("StatusDetail")
              .IsRequired();
    });

    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.BetweenZMetadata", b =>
    {
      // Delete behavior differs per link here. The BetweenZReport and CashRegister links cascade
      // only to tracked rows. Deleting the VanzareJsonDTO referenced as LastVanzare cascades in
      // the database. FirstVanzare is optional and sets no delete behavior.
      b.HasOne("Raltefen.Connector.Domain.Entities.BetweenZReport", "BetweenZReport")
              .WithMany()
              .HasForeignKey("BetweenZReportID")
              .OnDelete(DeleteBehavior.ClientCascade)
              .IsRequired();

      b.HasOne("Raltefen.Connector.Domain.Entities.VanzareJsonDTO", "FirstVanzare")
              .WithMany()
              .HasForeignKey("FirstVanzareID");

      b.HasOne("Raltefen.Connector.Domain.Entities.CashRegister", "CashRegister")
              .WithMany()
              .HasForeignKey("CashRegisterID")
              .OnDelete(DeleteBehavior.ClientCascade)
              .IsRequired();

      b.HasOne("Raltefen.Connector.Domain.Entities.VanzareJsonDTO", "LastVanzare")
              .WithMany()
              .HasForeignKey("LastVanzareID")
              .OnDelete(DeleteBehavior.Cascade)
              .IsRequired();

      // StartMetadata and EndMetadata are two owned BetweenMetadata copies in the BetweenZMetadata
      // table. Only EndMetadata is marked required.
      b.OwnsOne("Raltefen.Connector.Domain.Entities.BetweenMetadata", "StartMetadata", b1 =>
              {
                b1.Property<Guid>("BetweenZMetadataID")
                          .HasColumnType("TEXT");

                b1.Property<string>("Name")
                          .IsRequired()
                          .HasColumnType("TEXT");

                b1.Property<DateTime>("DateTime")
                          .HasColumnType("TEXT");

                b1.HasKey("BetweenZMetadataID");

                b1.ToTable("BetweenZMetadata");

                b1.WithOwner()
                          .HasForeignKey("BetweenZMetadataID");
              });

      b.OwnsOne("Raltefen.Connector.Domain.Entities.BetweenMetadata", "EndMetadata", b1 =>
              {
                b1.Property<Guid>("BetweenZMetadataID")
                          .HasColumnType("TEXT");

                b1.Property<string>("Name")
                          .IsRequired()
                          .HasColumnType("TEXT");

                b1.Property<DateTime>("DateTime")
                          .HasColumnType("TEXT");

                b1.HasKey("BetweenZMetadataID");

                b1.ToTable("BetweenZMetadata");

                b1.WithOwner()
                          .HasForeignKey("BetweenZMetadataID");
              });

      b.Navigation("BetweenZReport");

      b.Navigation("FirstVanzare");

      b.Navigation("StartMetadata");

      b.Navigation("CashRegister");

      b.Navigation("LastVanzare");

      b.Navigation("EndMetadata")
              .IsRequired();
    });

    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.User", b =>
    {
      // Deleting a Localization through the context removes tracked User entities that reference
      // it. The database foreign key does not cascade.
      b.HasOne("Raltefen.Connector.Domain.Entities.Localization", "Localization")
              .WithMany()
              .HasForeignKey("LocalizationID")
              .OnDelete(DeleteBehavior.ClientCascade)
              .IsRequired();

      // Identity holds only the key. Name and ShortName live in the nested owned Names, which is
      // required, so every user row carries both strings.
      b.OwnsOne("Raltefen.Connector.Domain.Entities.UserIdentity", "Identity", b1 =>
              {
                b1.Property<Guid>("UserID")
                          .HasColumnType("TEXT");

                b1.HasKey("UserID");

                b1.ToTable("Users");

                b1.WithOwner()
                          .HasForeignKey("UserID");

                b1.OwnsOne("Raltefen.Connector.Domain.Entities.UserNames", "Names", b2 =>
                        {
                          b2.Property<Guid>("UserIdentityUserID")
                                      .HasColumnType("TEXT");

                          b2.Property<string>("Name")
                                      .IsRequired()
                                      .HasColumnType("TEXT");

                          b2.Property<string>("ShortName")
                                      .IsRequired()
                                      .HasColumnType("TEXT");

                          b2.HasKey("UserIdentityUserID");

                          b2.ToTable("Users");

                          b2.WithOwner()
                                      .HasForeignKey("UserIdentityUserID");
                        });

                b1.Navigation("Names")
                          .IsRequired();
              });

      // UserSyncInfo is not marked required, so a User can exist without LastSyncStarted,
      // LastSyncStopped or Status values.
      b.OwnsOne("Raltefen.Connector.Domain.Entities.UserSyncInfo", "SyncInfo", b1 =>
              {
                b1.Property<Guid>("UserID")
                          .HasColumnType("TEXT");

                b1.Property<DateTime?>("LastSyncStarted")
                          .HasColumnType("TEXT");

                b1.Property<DateTime?>("LastSyncStopped")
                          .HasColumnType("TEXT");

                b1.Property<string>("Status")
                          .IsRequired()
                          .HasColumnType("TEXT");

                b1.HasKey("UserID");

                b1.ToTable("Users");

                b1.WithOwner()
                          .HasForeignKey("UserID");
              });

      b.OwnsOne("Raltefen.Connector.Domain.Entities.ShopAddress", "Address", b1 =>
              {
                b1.Property<Guid>("UserID")
                          .HasColumnType("TEXT");

                b1.Property<string>("Country")
                          .IsRequired()
                          .HasColumnType("TEXT");

                b1.Property<string>("County")
                          .IsRequired()
                          .HasColumnType("TEXT");

                b1.HasKey("UserID");

                b1.ToTable("Users");

                b1.WithOwner()
                          .HasForeignKey("UserID");
              });

      // Identity and Address are required on User, while SyncInfo is optional.
      b.Navigation("Identity")
              .IsRequired();

      b.Navigation("Localization");

      b.Navigation("SyncInfo");

      b.Navigation("Address")
              .IsRequired();
    });

    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.MaintenanceValidation", b =>
    {
      // MaintenanceValidation's StatusDetail is another required ValidationStatus copy with its
      // own columns in MaintenanceValidations.
      b.OwnsOne("Raltefen.Connector.Domain.Entities.ValidationStatus", "StatusDetail", b1 =>
              {
                b1.Property<Guid>("MaintenanceValidationID")
                          .HasColumnType("TEXT");

                b1.Property<string>("Details")
                          .IsRequired()
                          .HasColumnType("TEXT");

                b1.Property<string>("Status")
                          .IsRequired()
                          .HasColumnType("TEXT");

                b1.HasKey("MaintenanceValidationID");

                b1.ToTable("MaintenanceValidations");

                b1.WithOwner()
                          .HasForeignKey("MaintenanceValidationID");
              });

      b.Navigation("StatusDetail")
              .IsRequired();
    });

    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.CashRegister", b =>
    {
      // The Location link uses ClientCascade. Device is itself an owner: its nested DeviceInfo,
      // Workstation, shares the CashRegisterID key and the CashRegisters table.
      b.HasOne("Raltefen.Connector.Domain.Entities.Location", "Location")
              .WithMany()
              .HasForeignKey("LocationID")
              .OnDelete(DeleteBehavior.ClientCascade)
              .IsRequired();

      b.OwnsOne("Raltefen.Connector.Domain.Entities.CashRegisterDevice", "Device", b1 =>
              {
                b1.Property<Guid>("CashRegisterID")
                          .HasColumnType("TEXT");

                b1.HasKey("CashRegisterID");

                b1.ToTable("CashRegisters");

                b1.WithOwner()
                          .HasForeignKey("CashRegisterID");

                b1.OwnsOne("Raltefen.Connector.Domain.Entities.DeviceInfo", "Workstation", b2 =>
                        {
                          b2.Property<Guid>("CashRegisterDeviceCashRegisterID")
                                      .HasColumnType("TEXT");

                          b2.Property<string>("MachineName")
                                      .IsRequired()
                                      .HasColumnType("TEXT");

                          b2.Property<string>("MachineSerialNumber")
                                      .IsRequired()
                                      .HasColumnType("TEXT");

                          b2.HasKey("CashRegisterDeviceCashRegisterID");

                          b2.ToTable("CashRegisters");

                          b2.WithOwner()
                                      .HasForeignKey("CashRegisterDeviceCashRegisterID");
                        });

                b1.Navigation("Workstation")
                          .IsRequired();
              });

      // FiscalPrinterInfo adds the required Model and SerialNumber strings to each CashRegister
      // row, and the navigation below makes FiscalPrinter mandatory.
      b.OwnsOne("Raltefen.Connector.Domain.Entities.FiscalPrinterInfo", "FiscalPrinter", b1 =>
              {
                b1.Property<Guid>("CashRegisterID")
                          .HasColumnType("TEXT");

                b1.Property<string>("Model")
                          .IsRequired()
                          .HasColumnType("TEXT");

                b1.Property<string>("SerialNumber")
                          .IsRequired()
                          .HasColumnType("TEXT");

                b1.HasKey("CashRegisterID");

                b1.ToTable("CashRegisters");

                b1.WithOwner()
                          .HasForeignKey("CashRegisterID");
              });

      b.Navigation("Device")
              .IsRequired();

      b.Navigation("Location");

      b.Navigation("FiscalPrinter")
              .IsRequired();
    });

    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.CashRegisterSerialNumber", b =>
    {
      // Both links use ClientCascade and name collections on their principals,
      // CashRegisterSerialNumbers on User and SerialNumbers on CashRegister. Those collections are
      // declared in the final pass.
      b.HasOne("Raltefen.Connector.Domain.Entities.User", "User")
              .WithMany("CashRegisterSerialNumbers")
              .HasForeignKey("UserID")
              .OnDelete(DeleteBehavior.ClientCascade)
              .IsRequired();

      b.HasOne("Raltefen.Connector.Domain.Entities.CashRegister", "CashRegister")
              .WithMany("SerialNumbers")
              .HasForeignKey("CashRegisterID")
              .OnDelete(DeleteBehavior.ClientCascade)
              .IsRequired();

      b.Navigation("User");

      b.Navigation("CashRegister");
    });

    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.PluTypeCount", b =>
    {
      // Deleting a BetweenZReport row cascades in the database to its PluTypeCount rows.
      b.HasOne("Raltefen.Connector.Domain.Entities.BetweenZReport", "BetweenZReport")
              .WithMany()
              .HasForeignKey("BetweenZReportID")
              .OnDelete(DeleteBehavior.Cascade)
              .IsRequired();

      b.Navigation("BetweenZReport");
    });

    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.LogItemKSEF", b =>
    {
      // Both links cascade in the database. Deleting the User referenced as Employee, or the
      // LogItem, deletes the LogItemKSEF rows that point at it.
      b.HasOne("Raltefen.Connector.Domain.Entities.User", "Employee")
              .WithMany()
              .HasForeignKey("EmployeeID")
              .OnDelete(DeleteBehavior.Cascade)
              .IsRequired();

      b.HasOne("Raltefen.Connector.Domain.Entities.LogItem", "LogItem")
              .WithMany()
              .HasForeignKey("LogItemID")
              .OnDelete(DeleteBehavior.Cascade)
              .IsRequired();

      b.Navigation("Employee");

      b.Navigation("LogItem");
    });

    // Final pass: these blocks register the collection navigations named by earlier WithMany
    // calls. They come after every relationship is in place, because Navigation needs an existing
    // navigation to configure.
    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Location", b =>
    {
      b.Navigation("Validations");
    });

    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.ActiveMonthValidation", b =>
    {
      b.Navigation("SeriesNumberEntryValidation");
    });

    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.UserShortNameChange", b =>
    {
      b.Navigation("CreationLogs");
    });

    // These are User's three collections, filled by the ActiveMonthValidation,
    // CashRegisterSerialNumber and Location relationships configured above.
    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.User", b =>
    {
      b.Navigation("ActiveMonthValidations");

      b.Navigation("CashRegisterSerialNumbers");

      b.Navigation("Locations");
    });

    modelBuilder.Entity("Raltefen.Connector.Domain.Entities.CashRegister", b =>
    {
      b.Navigation("SerialNumbers");
    });
  }
}
