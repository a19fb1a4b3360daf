/*
 * The Up step of the BuyerDebt migration builds the connector's SQLite schema: it creates the
 * tables, adds their primary and foreign keys, and then adds the secondary indexes. Standalone
 * tables come first, then tables with foreign keys to a table created earlier in this method, so
 * each principal is listed before the dependents that point at it. Indexes are added last, once
 * every table they cover exists. Guid, string, decimal and DateTime values go into TEXT columns,
 * and bool, enum-like int and whole-number values go into INTEGER columns. The other half of this
 * partial class carries the target model tied to this migration's id.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    /// <inheritdoc />
    public partial class BuyerDebt : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // BasketItem holds basket lines. BasketCode and ProductNo are plain Guid columns with
            // no foreign key, so the database does not check that the basket or product exists.
            // Their indexes are created at the end of Up.
            migrationBuilder.CreateTable(
                name: "BasketItem",
                columns: table => new
                {
                    BasketItemNo = table.Column<Guid>(type: "TEXT", nullable: false),
                    BasketCode = table.Column<Guid>(type: "TEXT", nullable: false),
                    ProductNo = table.Column<Guid>(type: "TEXT", nullable: false),
                    Quantity = table.Column<decimal>(type: "TEXT", precision: 19, scale: 2, nullable: false)
                },
                constraints: table =>
                {
                    // The key is a client-supplied Guid with no autoincrement annotation, so every
                    // insert must set BasketItemNo. Quantity's precision 19 and scale 2 record the
                    // model's intent, but SQLite does not enforce precision on a TEXT column.
                    table.PrimaryKey("PK_BasketItem", x => x.BasketItemNo);
                });

            // Sqlite:Autoincrement makes CounterNo an INTEGER PRIMARY KEY AUTOINCREMENT, so SQLite
            // assigns increasing ids and does not reuse the ids of deleted rows. NumberSequenceNo
            // here is a Guid in TEXT with no foreign key, while NumberSequence's own key is an
            // INTEGER.
            migrationBuilder.CreateTable(
                name: "Counter",
                columns: table => new
                {
                    CounterNo = table.Column<long>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    DeviceNo = table.Column<Guid>(type: "TEXT", nullable: false),
                    Identifier = table.Column<long>(type: "INTEGER", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    IsDefault = table.Column<bool>(type: "INTEGER", nullable: false),
                    NumberSequenceNo = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Counter", x => x.CounterNo);
                });

            // Device rows are keyed by a caller-supplied Guid. Port is a uint mapped to an INTEGER
            // column, and IsPrimary is stored as 0 or 1.
            migrationBuilder.CreateTable(
                name: "Device",
                columns: table => new
                {
                    DeviceNo = table.Column<Guid>(type: "TEXT", nullable: false),
                    IsPrimary = table.Column<bool>(type: "INTEGER", nullable: false),
                    Port = table.Column<uint>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Device", x => x.DeviceNo);
                });

            // Invoice numbers are assigned by SQLite autoincrement. CounterNoReceived,
            // FiscalNumber, Date and FiscalGenerated are all nullable, so an invoice row can exist
            // before it has fiscal data. CounterNoReceived has an index but no foreign key in this
            // table definition.
            migrationBuilder.CreateTable(
                name: "Invoice",
                columns: table => new
                {
                    InvoiceNo = table.Column<long>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    DeviceNoReceived = table.Column<Guid>(type: "TEXT", nullable: false),
                    CounterNoReceived = table.Column<Guid>(type: "TEXT", nullable: true),
                    FiscalNumber = table.Column<string>(type: "TEXT", nullable: true),
                    Date = table.Column<DateTime>(type: "TEXT", nullable: true),
                    FiscalGenerated = table.Column<bool>(type: "INTEGER", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Invoice", x => x.InvoiceNo);
                });

            // Intitule is an int column and not text, so any label it stands for is resolved
            // outside the database.
            migrationBuilder.CreateTable(
                name: "ManagementAllowanceType",
                columns: table => new
                {
                    ManagementAllowanceTypeNo = table.Column<Guid>(type: "TEXT", nullable: false),
                    Intitule = table.Column<int>(type: "INTEGER", nullable: false),
                    IsQuantitative = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ManagementAllowanceType", x => x.ManagementAllowanceTypeNo);
                });

            // PaymentMode is the principal for PaymentType below, so it is created before that
            // table.
            migrationBuilder.CreateTable(
                name: "PaymentMode",
                columns: table => new
                {
                    PaymentModeCode = table.Column<Guid>(type: "TEXT", nullable: false),
                    Description = table.Column<string>(type: "TEXT", nullable: false),
                    CreatedOn = table.Column<DateTime>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PaymentMode", x => x.PaymentModeCode);
                });

            // Price is a decimal stored as TEXT. Product has no foreign keys here:
            // MeasurementUnitNo and ProductGroupNo are not checked against any table. ExternalId
            // is indexed at the end of Up, but the index is not unique, so duplicate external ids
            // are accepted.
            migrationBuilder.CreateTable(
                name: "Product",
                columns: table => new
                {
                    ProductNo = table.Column<Guid>(type: "TEXT", nullable: false),
                    ExternalId = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    Price = table.Column<decimal>(type: "TEXT", nullable: false),
                    MeasurementUnitNo = table.Column<Guid>(type: "TEXT", nullable: false),
                    ProductGroupNo = table.Column<Guid>(type: "TEXT", nullable: false),
                    CreatedOn = table.Column<DateTime>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Product", x => x.ProductNo);
                });

            // CreatedAt and UpdatedAt are non-nullable, so every insert must supply both
            // timestamps. TariffName is the only nullable column in this table.
            migrationBuilder.CreateTable(
                name: "ProductGroup",
                columns: table => new
                {
                    ProductGroupNo = table.Column<Guid>(type: "TEXT", nullable: false),
                    TarifNo = table.Column<Guid>(type: "TEXT", nullable: false),
                    TaxCode = table.Column<string>(type: "TEXT", nullable: false),
                    TariffName = table.Column<string>(type: "TEXT", nullable: true),
                    Intitule = table.Column<int>(type: "INTEGER", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ProductGroup", x => x.ProductGroupNo);
                });

            // Project has only a Guid key and an IsActive flag stored as 0 or 1.
            migrationBuilder.CreateTable(
                name: "Project",
                columns: table => new
                {
                    ProjectNo = table.Column<Guid>(type: "TEXT", nullable: false),
                    IsActive = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Project", x => x.ProjectNo);
                });

            // SalesFamily is the principal for SalesFamily.Demo and SalesFamily.Extender, so it is
            // created before both. LastEexportDatetime is nullable, and the index added later on
            // this column lets lookups by that time use the index.
            migrationBuilder.CreateTable(
                name: "SalesFamily",
                columns: table => new
                {
                    SalesFamilyNo = table.Column<long>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    LastEexportDatetime = table.Column<DateTime>(type: "TEXT", nullable: true),
                    LastUpdate = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SalesFamily", x => x.SalesFamilyNo);
                });

            // SyncEntry ids are autoincremented. The composite index added later on TypeNo then
            // Timestamp serves lookups that filter by type and then narrow or order by time.
            migrationBuilder.CreateTable(
                name: "SyncEntry",
                columns: table => new
                {
                    SyncEntryNo = table.Column<long>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    EntityCode = table.Column<string>(type: "TEXT", nullable: false),
                    TypeNo = table.Column<Guid>(type: "TEXT", nullable: false),
                    Timestamp = table.Column<DateTime>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SyncEntry", x => x.SyncEntryNo);
                });

            // Timestamp is a string column, and the unique index on Type and Timestamp compares it
            // as text. Two entries of the same Type with identical Timestamp text are rejected,
            // but the same instant written in two different text formats would not collide.
            migrationBuilder.CreateTable(
                name: "SynchronizedEntity",
                columns: table => new
                {
                    SynchronizedEntityNo = table.Column<Guid>(type: "TEXT", nullable: false),
                    Type = table.Column<int>(type: "INTEGER", nullable: false),
                    Timestamp = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SynchronizedEntity", x => x.SynchronizedEntityNo);
                });

            // UsageCode is the principal for the optional UsageCode foreign key on
            // UsageNumberSequence, so it is created before that table.
            migrationBuilder.CreateTable(
                name: "UsageCode",
                columns: table => new
                {
                    UsageCodeNo = table.Column<Guid>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    NumberMask = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_UsageCode", x => x.UsageCodeNo);
                });

            // Rate is a decimal stored as TEXT, and DecimalsNumber is an int. The database sets no
            // rule tying the two together, and it does not limit how many rows may have IsDefault
            // set.
            migrationBuilder.CreateTable(
                name: "Wallet",
                columns: table => new
                {
                    WalletNo = table.Column<Guid>(type: "TEXT", nullable: false),
                    Symbole = table.Column<string>(type: "TEXT", nullable: false),
                    Rate = table.Column<decimal>(type: "TEXT", nullable: false),
                    DecimalsNumber = table.Column<int>(type: "INTEGER", nullable: false),
                    IsDefault = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Wallet", x => x.WalletNo);
                });

            // Nif and Name hold the basket's owned Customer value in the Basket row itself,
            // sharing the BasketCode key, so no separate customer table exists.
            migrationBuilder.CreateTable(
                name: "Basket",
                columns: table => new
                {
                    BasketCode = table.Column<Guid>(type: "TEXT", nullable: false),
                    NumberSequenceCode = table.Column<Guid>(type: "TEXT", nullable: false),
                    Nif = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Basket", x => x.BasketCode);
                    // Cascade means that deleting a NumberSequenceCode row also deletes every
                    // Basket that refers to it.
                    table.ForeignKey(
                        name: "FK_Basket_NumberSequenceCode_NumberSequenceCode",
                        column: x => x.NumberSequenceCode,
                        principalTable: "NumberSequenceCode",
                        principalColumn: "NumberSequenceCode",
                        onDelete: ReferentialAction.Cascade);
                });

            // UsageCode is nullable, so a number sequence usage can exist without a usage code.
            // NumberSequenceCode is required.
            migrationBuilder.CreateTable(
                name: "UsageNumberSequence",
                columns: table => new
                {
                    UsageNumberSequenceNo = table.Column<long>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    NumberSequenceCode = table.Column<Guid>(type: "TEXT", nullable: false),
                    UsageCode = table.Column<Guid>(type: "TEXT", nullable: true),
                    IsDefault = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_UsageNumberSequence", x => x.UsageNumberSequenceNo);
                    // Deleting a NumberSequenceCode cascades here as well, which then cascades to
                    // the NumberSequence rows of each removed usage (see the foreign key on
                    // NumberSequence below).
                    table.ForeignKey(
                        name: "FK_UsageNumberSequence_NumberSequenceCode_NumberSequenceCode",
                        column: x => x.NumberSequenceCode,
                        principalTable: "NumberSequenceCode",
                        principalColumn: "NumberSequenceCode",
                        onDelete: ReferentialAction.Cascade);
                    // No onDelete is given, so the referential action is NoAction. With foreign
                    // keys enforced, a UsageCode still referenced by a UsageNumberSequence cannot
                    // be deleted. The column is nullable, so a row with a null UsageCode is never
                    // checked.
                    table.ForeignKey(
                        name: "FK_UsageNumberSequence_UsageCode_UsageCode",
                        column: x => x.UsageCode,
                        principalTable: "UsageCode",
                        principalColumn: "UsageCodeNo");
                });

            // PaymentType is created after PaymentMode because its required PaymentModeCode refers
            // to that table.
            migrationBuilder.CreateTable(
                name: "PaymentType",
                columns: table => new
                {
                    PaymentTypeNo = table.Column<long>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    TechnicalId = table.Column<string>(type: "TEXT", nullable: false),
                    PaymentModeCode = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PaymentType", x => x.PaymentTypeNo);
                    // Cascade: deleting one PaymentMode removes all of its PaymentType rows in the
                    // same statement.
                    table.ForeignKey(
                        name: "FK_PaymentType_PaymentMode_PaymentModeCode",
                        column: x => x.PaymentModeCode,
                        principalTable: "PaymentMode",
                        principalColumn: "PaymentModeCode",
                        onDelete: ReferentialAction.Cascade);
                });

            // The table name contains a dot, so SQL written by hand must quote it. The rows belong
            // to a SalesFamily through SalesFamilyNo, and DemoNo is autoincremented. Both expiry
            // columns are nullable.
            migrationBuilder.CreateTable(
                name: "SalesFamily.Demo",
                columns: table => new
                {
                    DemoNo = table.Column<long>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    SalesFamilyNo = table.Column<long>(type: "INTEGER", nullable: false),
                    Value = table.Column<string>(type: "TEXT", nullable: false),
                    ExpiresOn = table.Column<DateTime>(type: "TEXT", nullable: true),
                    ExpiresAt = table.Column<DateTime>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SalesFamily.Demo", x => x.DemoNo);
                    // Deleting a SalesFamily deletes its demo rows, and the same happens to its
                    // Extender rows through the next table's foreign key.
                    table.ForeignKey(
                        name: "FK_SalesFamily.Demo_SalesFamily_SalesFamilyNo",
                        column: x => x.SalesFamilyNo,
                        principalTable: "SalesFamily",
                        principalColumn: "SalesFamilyNo",
                        onDelete: ReferentialAction.Cascade);
                });

            // Extender rows use a caller-supplied Guid key, unlike the autoincrement key of the
            // demo table. DurationType is an int stored as INTEGER.
            migrationBuilder.CreateTable(
                name: "SalesFamily.Extender",
                columns: table => new
                {
                    ExtenderNo = table.Column<Guid>(type: "TEXT", nullable: false),
                    SalesFamilyNo = table.Column<long>(type: "INTEGER", nullable: false),
                    DurationType = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SalesFamily.Extender", x => x.ExtenderNo);
                    table.ForeignKey(
                        name: "FK_SalesFamily.Extender_SalesFamily_SalesFamilyNo",
                        column: x => x.SalesFamilyNo,
                        principalTable: "SalesFamily",
                        principalColumn: "SalesFamilyNo",
                        onDelete: ReferentialAction.Cascade);
                });

            // NumberSequence must come after UsageNumberSequence because it has a required foreign
            // key to that table's INTEGER key. LastValue is non-nullable, while LastDate may be
            // null.
            migrationBuilder.CreateTable(
                name: "NumberSequence",
                columns: table => new
                {
                    NumberSequenceNo = table.Column<long>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    NumberSequenceCode = table.Column<Guid>(type: "TEXT", nullable: false),
                    LastValue = table.Column<long>(type: "INTEGER", nullable: false),
                    LastDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    Datetime = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UsageNumberSequenceNo = table.Column<long>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_NumberSequence", x => x.NumberSequenceNo);
                    // Two cascade paths reach this table: one from NumberSequenceCode directly,
                    // and one through UsageNumberSequence.
                    table.ForeignKey(
                        name: "FK_NumberSequence_NumberSequenceCode_NumberSequenceCode",
                        column: x => x.NumberSequenceCode,
                        principalTable: "NumberSequenceCode",
                        principalColumn: "NumberSequenceCode",
                        onDelete: ReferentialAction.Cascade);
                    // Chained example: deleting UsageNumberSequence 5 deletes every NumberSequence
                    // with UsageNumberSequenceNo 5, and that in turn deletes their SeedMonth rows.
                    table.ForeignKey(
                        name: "FK_NumberSequence_UsageNumberSequence_UsageNumberSequenceNo",
                        column: x => x.UsageNumberSequenceNo,
                        principalTable: "UsageNumberSequence",
                        principalColumn: "UsageNumberSequenceNo",
                        onDelete: ReferentialAction.Cascade);
                });

            // SeedMonth rows are owned by a NumberSequence. The key is a caller-supplied Guid, and
            // Month is required text, so every row needs both.
            migrationBuilder.CreateTable(
                name: "SeedMonth",
                columns: table => new
                {
                    SeedMonthNo = table.Column<Guid>(type: "TEXT", nullable: false),
                    NumberSequenceNo = table.Column<long>(type: "INTEGER", nullable: false),
                    Month = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SeedMonth", x => x.SeedMonthNo);
                    // Cascade ties SeedMonth rows to their NumberSequence: removing the sequence
                    // removes all of its seed months.
                    table.ForeignKey(
                        name: "FK_SeedMonth_NumberSequence_NumberSequenceNo",
                        column: x => x.NumberSequenceNo,
                        principalTable: "NumberSequence",
                        principalColumn: "NumberSequenceNo",
                        onDelete: ReferentialAction.Cascade);
                });

            // SQLite does not index foreign-key or reference columns by itself. These indexes let
            // lookups by basket or product, and cascade deletes, find child rows without scanning
            // the whole table.
            migrationBuilder.CreateIndex(
                name: "IX_BasketItem_BasketCode",
                table: "BasketItem",
                column: "BasketCode");

            migrationBuilder.CreateIndex(
                name: "IX_BasketItem_ProductNo",
                table: "BasketItem",
                column: "ProductNo");

            // This index covers the Basket column that cascades from NumberSequenceCode, so the
            // cascade can find matching baskets through the index.
            migrationBuilder.CreateIndex(
                name: "IX_Basket_NumberSequenceCode",
                table: "Basket",
                column: "NumberSequenceCode");

            // Both Counter indexes are non-unique, so several counters may share a DeviceNo or a
            // NumberSequenceNo.
            migrationBuilder.CreateIndex(
                name: "IX_Counter_DeviceNo",
                table: "Counter",
                column: "DeviceNo");

            migrationBuilder.CreateIndex(
                name: "IX_Counter_NumberSequenceNo",
                table: "Counter",
                column: "NumberSequenceNo");

            // SQLite keeps NULL keys in a normal index, so invoices without a counter are indexed
            // too.
            migrationBuilder.CreateIndex(
                name: "IX_Invoice_CounterNoReceived",
                table: "Invoice",
                column: "CounterNoReceived");

            // Column order matters: a query can use this index for FiscalGenerated alone, or for
            // FiscalGenerated with InvoiceNo, but not for InvoiceNo alone. The index also returns
            // rows ordered by InvoiceNo within each FiscalGenerated value.
            migrationBuilder.CreateIndex(
                name: "IX_Invoice_FiscalGenerated_InvoiceNo",
                table: "Invoice",
                columns: new[] { "FiscalGenerated", "InvoiceNo" });

            // Unique on NumberSequenceCode plus LastDate: a second row with the same code and the
            // same LastDate value is rejected. SQLite treats NULLs as distinct in unique indexes,
            // so several rows with the same code and a null LastDate are all accepted.
            migrationBuilder.CreateIndex(
                name: "IX_NumberSequence_NumberSequenceCode_LastDate",
                table: "NumberSequence",
                columns: new[] { "NumberSequenceCode", "LastDate" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_NumberSequence_UsageNumberSequenceNo",
                table: "NumberSequence",
                column: "UsageNumberSequenceNo");

            migrationBuilder.CreateIndex(
                name: "IX_PaymentType_PaymentModeCode",
                table: "PaymentType",
                column: "PaymentModeCode");

            // This index speeds up lookups by ExternalId but is not unique, so it does not stop
            // duplicate external ids.
            migrationBuilder.CreateIndex(
                name: "IX_Product_ExternalId",
                table: "Product",
                column: "ExternalId");

            // The demo and extender indexes cover the SalesFamilyNo foreign keys that cascade from
            // SalesFamily.
            migrationBuilder.CreateIndex(
                name: "IX_SalesFamily.Demo_SalesFamilyNo",
                table: "SalesFamily.Demo",
                column: "SalesFamilyNo");

            migrationBuilder.CreateIndex(
                name: "IX_SalesFamily.Extender_SalesFamilyNo",
                table: "SalesFamily.Extender",
                column: "SalesFamilyNo");

            // The index on LastEexportDatetime serves queries that search by export time,
            // including rows where it is NULL.
            migrationBuilder.CreateIndex(
                name: "IX_SalesFamily_LastEexportDatetime",
                table: "SalesFamily",
                column: "LastEexportDatetime");

            // The index on NumberSequenceNo lets the NumberSequence cascade find its SeedMonth
            // rows through the index.
            migrationBuilder.CreateIndex(
                name: "IX_SeedMonth_NumberSequenceNo",
                table: "SeedMonth",
                column: "NumberSequenceNo");

            // This index is not unique, so several sync entries may share the same TypeNo and
            // Timestamp, unlike SynchronizedEntity below.
            migrationBuilder.CreateIndex(
                name: "IX_SyncEntry_TypeNo_Timestamp",
                table: "SyncEntry",
                columns: new[] { "TypeNo", "Timestamp" });

            // This unique index enforces the rule described at the SynchronizedEntity table: one
            // row per Type and Timestamp text.
            migrationBuilder.CreateIndex(
                name: "IX_SynchronizedEntity_Type_Timestamp",
                table: "SynchronizedEntity",
                columns: new[] { "Type", "Timestamp" },
                unique: true);

            // The index on NumberSequenceCode supports the cascade from NumberSequenceCode into
            // UsageNumberSequence.
            migrationBuilder.CreateIndex(
                name: "IX_UsageNumberSequence_NumberSequenceCode",
                table: "UsageNumberSequence",
                column: "NumberSequenceCode");

            // The index on UsageCode lets a UsageCode delete check for referencing rows without a
            // full scan. That check is what blocks the delete under the NoAction rule.
            migrationBuilder.CreateIndex(
                name: "IX_UsageNumberSequence_UsageCode",
                table: "UsageNumberSequence",
                column: "UsageCode");
        }
    }
}
