/*
 * Adds a ReturnSellDocuments table and gives Vouchers a nullable link to it, and can undo both. Up
 * creates the table first, then adds the voucher column, an index on it and a foreign key into the
 * new table. Down removes the same objects in reverse order, so nothing is dropped while something
 * still depends on it. BuildTargetModel describes the whole entity model as it stands once Up has
 * run, and EF Core reads it alongside this migration. Each entity is configured in up to three
 * passes: columns and keys first, then relationships and owned types, then inverse collection
 * navigations.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(ConnectorDbContext))]
    [Migration("20240813061122_AddReturnSellDocument")]
    public class AddReturnSellDocument : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Creates the return document table with one column per value, including the owned
            // ones. Names with an underscore, such as CashShift_Number, Created_Cashier or
            // Voided_DateTimeUtc, hold the CashShift, Created and Voided parts that
            // BuildTargetModel maps into this same table, prefixed by their navigation name.
            // Created and CashShift are required navigations, so their columns are not nullable.
            // Voided is optional, so both Voided_ columns allow null even though its Cashier
            // property is required; a document that was never voided stores null in both.
            migrationBuilder.CreateTable(
                name: "ReturnSellDocuments",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    DocumentUid = table.Column<Guid>(type: "TEXT", nullable: false),
                    SellDocumentPosUid = table.Column<Guid>(type: "TEXT", nullable: false),
                    PosUid = table.Column<Guid>(type: "TEXT", nullable: false),
                    CashShift_Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    CashShift_Number = table.Column<int>(type: "INTEGER", nullable: false),
                    CashierId = table.Column<Guid>(type: "TEXT", nullable: false),
                    No = table.Column<string>(type: "TEXT", nullable: false),
                    Number = table.Column<string>(type: "TEXT", nullable: false),
                    TotalValue = table.Column<decimal>(type: "TEXT", precision: 19, scale: 2, nullable: false),
                    TotalVat = table.Column<decimal>(type: "TEXT", precision: 19, scale: 2, nullable: true),
                    TransactionUid = table.Column<Guid>(type: "TEXT", nullable: true),
                    IsVoid = table.Column<bool>(type: "INTEGER", nullable: false),
                    Created_Cashier = table.Column<string>(type: "TEXT", nullable: false),
                    Created_DateTimeUtc = table.Column<DateTime>(type: "TEXT", nullable: false),
                    SellDocumentTimestamp = table.Column<DateTime>(type: "TEXT", nullable: false),
                    PosName = table.Column<string>(type: "TEXT", nullable: false),
                    IdCasieria = table.Column<Guid>(type: "TEXT", nullable: false),
                    UserUid = table.Column<Guid>(type: "TEXT", nullable: false),
                    CustomerName = table.Column<string>(type: "TEXT", nullable: true),
                    CashRegisterId = table.Column<Guid>(type: "TEXT", nullable: true),
                    Voided_Cashier = table.Column<string>(type: "TEXT", nullable: true),
                    Voided_DateTimeUtc = table.Column<DateTime>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    // The key is Id alone; nothing in this table makes DocumentUid or any other
                    // Guid column unique, so two rows may carry the same DocumentUid. Guids, dates
                    // and decimals are all stored as TEXT and booleans as INTEGER, so TotalValue
                    // keeps its digits as written rather than passing through a binary floating
                    // type.
                    table.PrimaryKey("PK_ReturnSellDocuments", x => x.Id);
                });

            // The column is nullable, so existing voucher rows stay valid once it is added: every
            // row already present gets null, which means no return document, and no default value
            // is needed.
            migrationBuilder.AddColumn<Guid>(
                name: "UsedInReturnDocumentUid",
                table: "Vouchers",
                type: "TEXT",
                nullable: true);

            // The index can serve lookups of vouchers by return document and the foreign key check
            // when return documents are deleted. It must come after AddColumn because the column
            // has to exist first; EF Core names it IX_ plus table plus column.
            migrationBuilder.CreateIndex(
                name: "IX_Vouchers_UsedInReturnDocumentUid",
                table: "Vouchers",
                column: "UsedInReturnDocumentUid");

            // Links each non-null UsedInReturnDocumentUid to an Id in ReturnSellDocuments, so that
            // table must already exist, which is why CreateTable runs first. No onDelete is
            // passed, so the database rule is no action. Where foreign keys are enforced, deleting
            // a return document that a voucher still points to is refused, unless EF Core has
            // first nulled the column on tracked vouchers under its default ClientSetNull
            // behaviour for this optional relationship.
            migrationBuilder.AddForeignKey(
                name: "FK_Vouchers_ReturnSellDocuments_UsedInReturnDocumentUid",
                table: "Vouchers",
                column: "UsedInReturnDocumentUid",
                principalTable: "ReturnSellDocuments",
                principalColumn: "Id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down undoes Up in reverse. The foreign key goes first because it depends on both the
            // voucher column and the return document table.
            migrationBuilder.DropForeignKey(
                name: "FK_Vouchers_ReturnSellDocuments_UsedInReturnDocumentUid",
                table: "Vouchers");

            // The index is dropped before its column, since the column cannot be removed cleanly
            // while an index still covers it.
            migrationBuilder.DropIndex(
                name: "IX_Vouchers_UsedInReturnDocumentUid",
                table: "Vouchers");

            // Removing the column discards every voucher's link to a return document; the voucher
            // rows themselves stay.
            migrationBuilder.DropColumn(
                name: "UsedInReturnDocumentUid",
                table: "Vouchers");

            // The table goes last, once no foreign key refers to it. Every return document row is
            // lost, so running Up again afterwards brings back an empty table, not the old data.
            migrationBuilder.DropTable(
                name: "ReturnSellDocuments");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Records, as a model annotation, which EF Core version built this model.
            modelBuilder.HasAnnotation("ProductVersion", "8.0.8");

            // First pass for each entity: only its scalar properties, key and table. Relationships
            // and owned types for the same entity come later in the method, and EF Core merges
            // repeated Entity calls with the same type name into one entity type.
            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Depot", b =>
                {
                    // Every Guid key and Guid column in this model uses TEXT as its store type, so
                    // keys are compared and indexed in their text form.
                    b.Property<Guid>("Uid")
                        .HasColumnType("TEXT");

                    // IsRequired makes the column NOT NULL. String properties without it, such as
                    // CustomerName or Comment further down, accept null.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Uid");

                    // Passing a null schema keeps the table in the database's default schema. The
                    // same form is used for every table in this method.
                    b.ToTable("Depots", (string)null);
                });

            // DepotUid and OwnerUid are plain Guid columns at this point. They become foreign keys
            // to Depots and Customers only in the relationship pass further down.
            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.CardHolder", b =>
                {
                    b.Property<Guid>("Uid")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("DepotUid")
                        .HasColumnType("TEXT");

                    b.Property<bool>("IsActive")
                        .HasColumnType("INTEGER");

                    // Nullable DateTime, so a holder may have no LastUsedUtc value at all. Code
                    // reading it must handle null rather than expect a placeholder date.
                    b.Property<DateTime?>("LastUsedUtc")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("OwnerUid")
                        .HasColumnType("TEXT");

                    b.HasKey("Uid");

                    // One index per foreign key column. Joins from Depots and Customers, and the
                    // constraint checks on their deletes, can then find holders without scanning
                    // the whole table.
                    b.HasIndex("DepotUid");

                    b.HasIndex("OwnerUid");

                    b.ToTable("CardHolders", (string)null);
                });

            // The Card row holds only its key and two foreign key columns; its label and number
            // live in the owned Details part, added in the second pass.
            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Card", b =>
                {
                    b.Property<Guid>("Uid")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("CardTypeUid")
                        .HasColumnType("TEXT");

                    // HolderUid is nullable, which is what makes the Holder relationship optional
                    // later on: a card can be stored without any holder.
                    b.Property<Guid?>("HolderUid")
                        .HasColumnType("TEXT");

                    b.HasKey("Uid");

                    b.HasIndex("CardTypeUid");

                    b.HasIndex("HolderUid");

                    b.ToTable("Cards", (string)null);
                });

            // Stores also carry Address, Contact and Fiscal values, added as owned types in the
            // second pass, so this first pass lists only the Store's own columns.
            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Store", b =>
                {
                    b.Property<Guid>("Uid")
                        .HasColumnType("TEXT");

                    b.Property<bool>("IsActive")
                        .HasColumnType("INTEGER");

                    b.Property<int>("Number")
                        .HasColumnType("INTEGER");

                    b.Property<string>("TaxId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Uid");

                    b.ToTable("Stores", (string)null);
                });

            // The description must agree column for column with the table built in Up. These 17
            // scalar properties, plus the six columns of the Created, Voided and CashShift owned
            // types added later, make up exactly the 23 columns created there. The entity declares
            // no relationships of its own: vouchers point at it, not the other way round.
            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.ReturnSellDocument", b =>
                {
                    b.Property<Guid>("Id")
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("CashRegisterId")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("CashierId")
                        .HasColumnType("TEXT");

                    b.Property<string>("CustomerName")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("DocumentUid")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("IdCasieria")
                        .HasColumnType("TEXT");

                    b.Property<bool>("IsVoid")
                        .HasColumnType("INTEGER");

                    b.Property<string>("No")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Number")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("PosName")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<Guid>("PosUid")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("SellDocumentPosUid")
                        .HasColumnType("TEXT");

                    // The model has no foreign key from return documents to SellDocuments.
                    // SellDocumentPosUid and SellDocumentTimestamp are therefore stored values
                    // only, and the database does not check them against any sell document.
                    b.Property<DateTime>("SellDocumentTimestamp")
                        .HasColumnType("TEXT");

                    // Precision 19 with scale 2 allows 17 digits before the point and 2 after it,
                    // so the largest magnitude that fits is 99999999999999999.99. A value such as
                    // 12.345 has more decimals than the scale describes.
                    b.Property<decimal>("TotalValue")
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    // Unlike TotalValue, TotalVat is nullable, so a document may store no VAT
                    // amount at all. Read it as decimal? and handle null.
                    b.Property<decimal?>("TotalVat")
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("TransactionUid")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("UserUid")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.ToTable("ReturnSellDocuments", (string)null);
                });

            // Unlike the return document, a sell document has TotalPaid and ChangeValue, and it
            // stores its shift as the plain ShiftUid column rather than an owned CashShift part.
            // Shift data therefore sits in different columns in the two document tables.
            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.SellDocument", b =>
                {
                    b.Property<Guid>("Id")
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("CashRegisterId")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("CashierId")
                        .HasColumnType("TEXT");

                    // ChangeValue may be null, while TotalPaid and TotalValue are required; all
                    // three share the 19,2 precision.
                    b.Property<decimal?>("ChangeValue")
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    b.Property<string>("CustomerName")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("DocumentUid")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("IdCasieria")
                        .HasColumnType("TEXT");

                    b.Property<bool>("IsVoid")
                        .HasColumnType("INTEGER");

                    b.Property<string>("No")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Number")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("PosName")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<Guid>("PosUid")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("ShiftUid")
                        .HasColumnType("TEXT");

                    // The timestamp column is TimestampUtc here, whereas the return document names
                    // its date column SellDocumentTimestamp. Queries spanning both tables must use
                    // the right name for each.
                    b.Property<DateTime>("TimestampUtc")
                        .HasColumnType("TEXT");

                    b.Property<decimal>("TotalPaid")
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    b.Property<decimal>("TotalValue")
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("TotalVat")
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("TransactionUid")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("UserUid")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.ToTable("SellDocuments", (string)null);
                });

            // UsedInDocumentUid and UsedInReturnDocumentUid are two independent nullable keys,
            // pointing to the two document tables. IsUsed and UsedDateUtc are separate columns
            // beside them, and the model does not tie their values to either key.
            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Voucher", b =>
                {
                    b.Property<Guid>("Uid")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("ArticleUid")
                        .HasColumnType("TEXT");

                    b.Property<string>("Code")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<bool>("IsUsed")
                        .HasColumnType("INTEGER");

                    b.Property<DateTime?>("UsedDateUtc")
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("UsedInDocumentUid")
                        .HasColumnType("TEXT");

                    // This is the property the migration adds. It must match the column AddColumn
                    // creates in Up: a Guid? stored as nullable TEXT.
                    b.Property<Guid?>("UsedInReturnDocumentUid")
                        .HasColumnType("TEXT");

                    b.HasKey("Uid");

                    b.HasIndex("ArticleUid");

                    b.HasIndex("UsedInDocumentUid");

                    // Corresponds to IX_Vouchers_UsedInReturnDocumentUid created in Up; dropping
                    // this line from the model would make a later migration remove that index.
                    b.HasIndex("UsedInReturnDocumentUid");

                    b.ToTable("Vouchers", (string)null);
                });

            // Digits and Priority are plain int columns. The model sets no range on them beyond
            // what int allows, and no unique index on Code.
            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.CardType", b =>
                {
                    b.Property<Guid>("Uid")
                        .HasColumnType("TEXT");

                    b.Property<bool>("AllowCredit")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Code")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<int>("Digits")
                        .HasColumnType("INTEGER");

                    b.Property<int>("Priority")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Title")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Uid");

                    b.ToTable("CardTypes", (string)null);
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Tarif", b =>
                {
                    b.Property<Guid>("Uid")
                        .HasColumnType("TEXT");

                    // A byte stored as INTEGER, so Kind holds 0 to 255 in the model; the store
                    // type itself does not enforce that limit.
                    b.Property<byte>("Kind")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<int>("Priority")
                        .HasColumnType("INTEGER");

                    b.Property<string>("ShortName")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Uid");

                    b.ToTable("Tarifs", (string)null);
                });

            // The operation's reason text is stored through the owned Reason part, added in the
            // second pass. Its three foreign key columns get indexes here.
            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.CashOperation", b =>
                {
                    b.Property<Guid>("Uid")
                        .HasColumnType("TEXT");

                    b.Property<string>("Category")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Comment")
                        .HasColumnType("TEXT");

                    b.Property<string>("DocumentNo")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // Nullable, so an operation need not refer back to any sell document. Value,
                    // further down, is also nullable: an operation may record no amount.
                    b.Property<Guid?>("OriginalDocumentUid")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("PerformedByUid")
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("PerformedUtc")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("SourceDepotUid")
                        .HasColumnType("TEXT");

                    b.Property<decimal?>("Value")
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    b.HasKey("Uid");

                    b.HasIndex("OriginalDocumentUid");

                    b.HasIndex("PerformedByUid");

                    b.HasIndex("SourceDepotUid");

                    b.ToTable("CashOperations", (string)null);
                });

            // CardUid is nullable, so an employee may have no card, while CompanyUid is required.
            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Employee", b =>
                {
                    b.Property<Guid>("Uid")
                        .HasColumnType("TEXT");

                    b.Property<int>("AccessLevel")
                        .HasColumnType("INTEGER");

                    b.Property<Guid?>("CardUid")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("CompanyUid")
                        .HasColumnType("TEXT");

                    b.Property<bool>("IsActive")
                        .HasColumnType("INTEGER");

                    b.HasKey("Uid");

                    b.HasIndex("CardUid");

                    b.HasIndex("CompanyUid");

                    b.ToTable("Employees", (string)null);
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.VoucherUsage", b =>
                {
                    b.Property<Guid>("Uid")
                        .HasColumnType("TEXT");

                    // DocumentUid is required and, in the relationship pass, points only to
                    // SellDocuments. A voucher usage cannot refer to a return document through
                    // this column.
                    b.Property<Guid>("DocumentUid")
                        .HasColumnType("TEXT");

                    // The property is IsRefund in code, but HasColumnName stores it in a column
                    // named Refund. Raw SQL and reports must use Refund.
                    b.Property<bool>("IsRefund")
                        .HasColumnType("INTEGER")
                        .HasColumnName("Refund");

                    b.Property<Guid>("VoucherUid")
                        .HasColumnType("TEXT");

                    b.HasKey("Uid");

                    b.HasIndex("DocumentUid");

                    b.HasIndex("VoucherUid");

                    b.ToTable("VoucherUsages", (string)null);
                });

            // Each price row pairs one article with one tarif through ArticleUid and TarifUid. The
            // indexes on them are not unique, so the model itself does not limit an article to one
            // price per tarif.
            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.TarifPrice", b =>
                {
                    b.Property<Guid>("Uid")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("ArticleUid")
                        .HasColumnType("TEXT");

                    b.Property<decimal>("Price")
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    b.Property<Guid>("TarifUid")
                        .HasColumnType("TEXT");

                    b.HasKey("Uid");

                    b.HasIndex("ArticleUid");

                    b.HasIndex("TarifUid");

                    b.ToTable("TarifPrices", (string)null);
                });

            // Keyed by CustomerUid, which the relationship pass also uses as the foreign key to
            // Customers. Sharing the key means each customer has at most one loyalty row.
            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.CustomerLoyalty", b =>
                {
                    b.Property<Guid>("CustomerUid")
                        .HasColumnType("TEXT");

                    b.Property<string>("CardNumber")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<Guid>("ProgramUid")
                        .HasColumnType("TEXT");

                    b.Property<string>("Tier")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("CustomerUid");

                    b.ToTable("CustomerLoyalties", (string)null);
                });

            // Keyed by ArticleUid rather than Uid. Other entities point at it through their own
            // ArticleUid columns, and the name and text sit in the owned Texts part.
            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Article", b =>
                {
                    b.Property<Guid>("ArticleUid")
                        .HasColumnType("TEXT");

                    b.Property<string>("ItemNumber")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("ArticleUid");

                    b.ToTable("Articles", (string)null);
                });

            // Each line carries two document keys: SellDocumentUid for the document it belongs to,
            // and an optional BaseDocumentUid. Both point to SellDocuments in the relationship
            // pass, with different delete rules.
            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.SellDocumentLine", b =>
                {
                    b.Property<Guid>("Id")
                        .HasColumnType("TEXT");

                    b.Property<decimal>("Amount")
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    b.Property<Guid>("ArticleUid")
                        .HasColumnType("TEXT");

                    b.Property<Guid?>("BaseDocumentUid")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("CashierUid")
                        .HasColumnType("TEXT");

                    b.Property<bool>("IsReturned")
                        .HasColumnType("INTEGER");

                    // LineNumber is a long stored as INTEGER, with no unique index per document,
                    // so the model does not prevent two lines of one document from sharing a
                    // number.
                    b.Property<long>("LineNumber")
                        .HasColumnType("INTEGER");

                    b.Property<Guid>("SellDocumentUid")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("ArticleUid");

                    b.HasIndex("BaseDocumentUid");

                    b.HasIndex("CashierUid");

                    b.HasIndex("SellDocumentUid");

                    b.ToTable("SellDocumentLines", (string)null);
                });

            // Keyed by CustomerUid like CustomerLoyalty. The name, address and identity card are
            // owned parts added later, so only four columns are listed here.
            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Customer", b =>
                {
                    b.Property<Guid>("CustomerUid")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("CustomerGroupUid")
                        .HasColumnType("TEXT");

                    b.Property<bool>("IsBlocked")
                        .HasColumnType("INTEGER");

                    b.Property<DateTime?>("ModifiedDateUtc")
                        .HasColumnType("TEXT");

                    b.HasKey("CustomerUid");

                    b.HasIndex("CustomerGroupUid");

                    b.ToTable("Customers", (string)null);
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.CustomerGroup", b =>
                {
                    b.Property<Guid>("Uid")
                        .HasColumnType("TEXT");

                    // Discount is a plain int with no range set in the model. Nothing here limits
                    // it to any particular bounds.
                    b.Property<int>("Discount")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("IsDefault")
                        .HasColumnType("INTEGER");

                    b.HasKey("Uid");

                    b.ToTable("CustomerGroups", (string)null);
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Cashier", b =>
                {
                    b.Property<Guid>("Uid")
                        .HasColumnType("TEXT");

                    b.Property<string>("FullName")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Login")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Role")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // ValidUntil is a non-nullable DateTime, so every cashier row must carry a
                    // date.
                    b.Property<DateTime>("ValidUntil")
                        .HasColumnType("TEXT");

                    b.HasKey("Uid");

                    b.ToTable("Cashiers", (string)null);
                });

            // The company's address and name are owned parts added later. CustomerUid is its only
            // foreign key column.
            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Company", b =>
                {
                    b.Property<Guid>("Uid")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("CustomerUid")
                        .HasColumnType("TEXT");

                    b.Property<bool>("IsVatPayer")
                        .HasColumnType("INTEGER");

                    b.HasKey("Uid");

                    b.HasIndex("CustomerUid");

                    b.ToTable("Companies", (string)null);
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.CustomerCardLink", b =>
                {
                    // A long key with ValueGeneratedOnAdd: when the entity is added with the
                    // default 0, the database supplies the value and EF Core reads it back after
                    // SaveChanges. The Guid keys in this model have no value generation, so the
                    // application supplies them.
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<bool>("AllowDiscount")
                        .HasColumnType("INTEGER");

                    b.Property<Guid>("CardUid")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("CustomerUid")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("CardUid");

                    b.HasIndex("CustomerUid");

                    b.ToTable("CustomerCardLinks", (string)null);
                });

            // Barcode and PluNumber have no unique index in this model; only ArticleUid is
            // indexed, for the Article relationship.
            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.ScaleArticle", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<Guid>("ArticleUid")
                        .HasColumnType("TEXT");

                    b.Property<string>("Barcode")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<long>("PluNumber")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.HasIndex("ArticleUid");

                    b.ToTable("ScaleArticles", (string)null);
                });

            // Key is required but has neither an index nor a uniqueness rule. Lookups by Key scan
            // the table, and two rows may share a key.
            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Setting", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<string>("Key")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.ToTable("Settings", (string)null);
                });

            // PrintedUtc, further down, is the only nullable column of a print job; a job that has
            // no printed time stores null there.
            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.LabelPrintJob", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<Guid>("ArticleUid")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("CashierUid")
                        .HasColumnType("TEXT");

                    b.Property<string>("Content")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("CreatedUtc")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("LabelPrinterUid")
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>("PrintedUtc")
                        .HasColumnType("TEXT");

                    b.Property<int>("Quantity")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.HasIndex("ArticleUid");

                    b.HasIndex("CashierUid");

                    b.ToTable("LabelPrintJobs", (string)null);
                });

            // Settings is a single required text column. Its content is opaque to the model, which
            // applies no structure to it.
            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.LabelPrinterSetting", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<DateTime>("CreationDate")
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("ModificationDate")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("PrinterUid")
                        .HasColumnType("TEXT");

                    b.Property<string>("Settings")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.ToTable("LabelPrinterSettings", (string)null);
                });

            // Model, SerialNumber and AdvancedSettings are all required text. SerialNumber has no
            // unique index, so the model allows repeated values.
            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.ScalesSetting", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<string>("AdvancedSettings")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("CreationDate")
                        .HasColumnType("TEXT");

                    b.Property<DateTime>("ModificationDate")
                        .HasColumnType("TEXT");

                    b.Property<string>("Model")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("SerialNumber")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.ToTable("ScalesSettings", (string)null);
                });

            // Second pass for Depot. The Location value is owned and stored in the Depots table
            // itself, so it needs no key of its own beyond the owner's.
            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Depot", b =>
                {
                    // An OwnsOne whose ToTable names the owner's table means table splitting: City
                    // and Street become columns of Depots, by EF Core's convention named
                    // Location_City and Location_Street.
                    b.OwnsOne("Raltefen.Connector.Domain.Entities.DepotLocation", "Location", b1 =>
                        {
                            // DepotUid is a shadow key shared with the owner. It serves as both
                            // the primary key and the foreign key of the owned part, so it maps
                            // onto the Depots key column rather than adding a new one.
                            b1.Property<Guid>("DepotUid")
                                .HasColumnType("TEXT");

                            b1.Property<string>("City")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>("Street")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey("DepotUid");

                            b1.ToTable("Depots");

                            b1.WithOwner()
                                .HasForeignKey("DepotUid");
                        });

                    // IsRequired on the navigation makes Location mandatory, so its columns are
                    // NOT NULL and a Depot cannot be saved without one. Without this call the
                    // owned columns would be nullable.
                    b.Navigation("Location")
                        .IsRequired();
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.CardHolder", b =>
                {
                    // Required link to Depots with ClientCascade: EF Core deletes tracked holders
                    // when their depot is deleted, but the database rule does not cascade.
                    // Deleting a depot in SQL, or with its holders not loaded, raises a constraint
                    // error while holders still refer to it.
                    b.HasOne("Raltefen.Connector.Domain.Entities.Depot", "Depot")
                        .WithMany()
                        .HasForeignKey("DepotUid")
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // Names the inverse collection CardHolders on Customer. That collection is
                    // registered in the last pass of this method.
                    b.HasOne("Raltefen.Connector.Domain.Entities.Customer", "Owner")
                        .WithMany("CardHolders")
                        .HasForeignKey("OwnerUid")
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // IDCard is an optional owned part, since its navigation is not marked
                    // required further down. Its columns in CardHolders are therefore nullable,
                    // and Number is only enforced when the part is present.
                    b.OwnsOne("Raltefen.Connector.Domain.Entities.IdentityCard", "IDCard", b1 =>
                        {
                            b1.Property<Guid>("CardHolderUid")
                                .HasColumnType("TEXT");

                            b1.Property<DateTime?>("BirthDay")
                                .HasColumnType("TEXT");

                            b1.Property<DateTime?>("ElibilityValidity")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Number")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey("CardHolderUid");

                            b1.ToTable("CardHolders");

                            b1.WithOwner()
                                .HasForeignKey("CardHolderUid");
                        });

                    // PersonName is reused here, for Employee and for Customer, each time under
                    // its owner's table and key. Because Name is marked required below, FirstName
                    // and LastName must always be set.
                    b.OwnsOne("Raltefen.Connector.Domain.Entities.PersonName", "Name", b1 =>
                        {
                            b1.Property<Guid>("CardHolderUid")
                                .HasColumnType("TEXT");

                            b1.Property<string>("FirstName")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>("LastName")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey("CardHolderUid");

                            b1.ToTable("CardHolders");

                            b1.WithOwner()
                                .HasForeignKey("CardHolderUid");
                        });

                    // Date and Reason are both nullable and the navigation is optional, so every
                    // Blocking column may hold null. When all of them are null, EF Core reads
                    // Blocking as null rather than as an empty value.
                    b.OwnsOne("Raltefen.Connector.Domain.Entities.StatusInfo", "Blocking", b1 =>
                        {
                            b1.Property<Guid>("CardHolderUid")
                                .HasColumnType("TEXT");

                            b1.Property<DateTime?>("Date")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Reason")
                                .HasColumnType("TEXT");

                            b1.HasKey("CardHolderUid");

                            b1.ToTable("CardHolders");

                            b1.WithOwner()
                                .HasForeignKey("CardHolderUid");
                        });

                    b.Navigation("Blocking");

                    b.Navigation("Depot");

                    b.Navigation("IDCard");

                    // Only Name is required among the three owned parts of a holder; Blocking and
                    // IDCard may be absent.
                    b.Navigation("Name")
                        .IsRequired();

                    b.Navigation("Owner");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Card", b =>
                {
                    // Required and Cascade, so the database itself removes every card whose type
                    // row is deleted. This differs from the ClientCascade links elsewhere, which
                    // act only on tracked entities.
                    b.HasOne("Raltefen.Connector.Domain.Entities.CardType", "CardType")
                        .WithMany()
                        .HasForeignKey("CardTypeUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // No OnDelete together with a nullable HolderUid makes this optional, with EF
                    // Core's default ClientSetNull. Deleting a tracked holder nulls HolderUid on
                    // its loaded cards, while the database only checks the reference.
                    b.HasOne("Raltefen.Connector.Domain.Entities.CardHolder", "Holder")
                        .WithMany("Cards")
                        .HasForeignKey("HolderUid");

                    // Details is required (see its navigation below), so every card must carry a
                    // Label and a Number, stored as columns of Cards.
                    b.OwnsOne("Raltefen.Connector.Domain.Entities.CardDetails", "Details", b1 =>
                        {
                            b1.Property<Guid>("CardUid")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Label")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>("Number")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey("CardUid");

                            b1.ToTable("Cards");

                            b1.WithOwner()
                                .HasForeignKey("CardUid");
                        });

                    b.Navigation("CardType");

                    b.Navigation("Details")
                        .IsRequired();

                    b.Navigation("Holder");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Store", b =>
                {
                    // Address owns a further owned Country, so the nesting runs Store to Address
                    // to Country, all stored in Stores. Address itself has no columns besides the
                    // shared key.
                    b.OwnsOne("Raltefen.Connector.Domain.Entities.Address", "Address", b1 =>
                        {
                            b1.Property<Guid>("StoreUid")
                                .HasColumnType("TEXT");

                            b1.HasKey("StoreUid");

                            b1.ToTable("Stores");

                            b1.WithOwner()
                                .HasForeignKey("StoreUid");

                            b1.OwnsOne("Raltefen.Connector.Domain.Entities.Country", "Country", b2 =>
                                {
                                    // AddressStoreUid is the shadow key of the nested part, named
                                    // from the Address navigation plus the owner key. It too maps
                                    // onto the store's own key column.
                                    b2.Property<Guid>("AddressStoreUid")
                                        .HasColumnType("TEXT");

                                    b2.Property<string>("AbbreviationAt15")
                                        .IsRequired()
                                        .HasColumnType("TEXT");

                                    b2.Property<string>("Name")
                                        .IsRequired()
                                        .HasColumnType("TEXT");

                                    b2.HasKey("AddressStoreUid");

                                    b2.ToTable("Stores");

                                    b2.WithOwner()
                                        .HasForeignKey("AddressStoreUid");
                                });

                            // Country is required inside Address, and Address is required on
                            // Store, so the nested Country columns are NOT NULL.
                            b1.Navigation("Country")
                                .IsRequired();
                        });

                    // Contact is required, so every store needs both an Email and a Phone value.
                    b.OwnsOne("Raltefen.Connector.Domain.Entities.ContactInfo", "Contact", b1 =>
                        {
                            b1.Property<Guid>("StoreUid")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Email")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>("Phone")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey("StoreUid");

                            b1.ToTable("Stores");

                            b1.WithOwner()
                                .HasForeignKey("StoreUid");
                        });

                    b.OwnsOne("Raltefen.Connector.Domain.Entities.FiscalSettings", "Fiscal", b1 =>
                        {
                            b1.Property<Guid>("StoreUid")
                                .HasColumnType("TEXT");

                            // HasColumnName overrides the navigation-prefix convention: the column
                            // is FiscalEnabled, and IsVatPayer below maps to VatPayer, while
                            // PrintReceipt keeps its default prefixed name.
                            b1.Property<bool>("IsEnabled")
                                .HasColumnType("INTEGER")
                                .HasColumnName("FiscalEnabled");

                            b1.Property<bool>("IsVatPayer")
                                .HasColumnType("INTEGER")
                                .HasColumnName("VatPayer");

                            b1.Property<bool>("PrintReceipt")
                                .HasColumnType("INTEGER");

                            b1.HasKey("StoreUid");

                            b1.ToTable("Stores");

                            b1.WithOwner()
                                .HasForeignKey("StoreUid");
                        });

                    b.Navigation("Address")
                        .IsRequired();

                    b.Navigation("Contact")
                        .IsRequired();

                    b.Navigation("Fiscal")
                        .IsRequired();
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.ReturnSellDocument", b =>
                {
                    // Created and Voided reuse the same owned type, DocumentOperationInfo, under
                    // two navigations. The navigation name keeps their columns apart, as
                    // Created_Cashier versus Voided_Cashier in the table built by Up.
                    b.OwnsOne("Raltefen.Connector.Domain.Entities.DocumentOperationInfo", "Created", b1 =>
                        {
                            b1.Property<Guid>("ReturnSellDocumentId")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Cashier")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<DateTime>("DateTimeUtc")
                                .HasColumnType("TEXT");

                            b1.HasKey("ReturnSellDocumentId");

                            b1.ToTable("ReturnSellDocuments");

                            b1.WithOwner()
                                .HasForeignKey("ReturnSellDocumentId");
                        });

                    // Voided stays optional, since its navigation below has no IsRequired. That is
                    // why Up made Voided_Cashier and Voided_DateTimeUtc nullable even though
                    // Cashier and DateTimeUtc are required inside the type. A document without
                    // Voided stores null in both; one with Voided must fill Cashier.
                    b.OwnsOne("Raltefen.Connector.Domain.Entities.DocumentOperationInfo", "Voided", b1 =>
                        {
                            b1.Property<Guid>("ReturnSellDocumentId")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Cashier")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<DateTime>("DateTimeUtc")
                                .HasColumnType("TEXT");

                            b1.HasKey("ReturnSellDocumentId");

                            b1.ToTable("ReturnSellDocuments");

                            b1.WithOwner()
                                .HasForeignKey("ReturnSellDocumentId");
                        });

                    // CashShift's own Id is an ordinary property, not the key. The key is the
                    // shadow ReturnSellDocumentId, so Id lands in the CashShift_Id column and
                    // Number in CashShift_Number.
                    b.OwnsOne("Raltefen.Connector.Domain.Entities.ShiftInfo", "CashShift", b1 =>
                        {
                            b1.Property<Guid>("ReturnSellDocumentId")
                                .HasColumnType("TEXT");

                            b1.Property<Guid>("Id")
                                .HasColumnType("TEXT");

                            b1.Property<int>("Number")
                                .HasColumnType("INTEGER");

                            b1.HasKey("ReturnSellDocumentId");

                            b1.ToTable("ReturnSellDocuments");

                            b1.WithOwner()
                                .HasForeignKey("ReturnSellDocumentId");
                        });

                    // CashShift and Created are required, which is why their columns in Up are NOT
                    // NULL.
                    b.Navigation("CashShift")
                        .IsRequired();

                    b.Navigation("Created")
                        .IsRequired();

                    b.Navigation("Voided");
                });

            // Uses the same Created and Voided pattern as the return document, keyed by the shadow
            // SellDocumentId. Voided is optional, so its columns accept null.
            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.SellDocument", b =>
                {
                    b.OwnsOne("Raltefen.Connector.Domain.Entities.DocumentOperationInfo", "Created", b1 =>
                        {
                            b1.Property<Guid>("SellDocumentId")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Cashier")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<DateTime>("DateTimeUtc")
                                .HasColumnType("TEXT");

                            b1.HasKey("SellDocumentId");

                            b1.ToTable("SellDocuments");

                            b1.WithOwner()
                                .HasForeignKey("SellDocumentId");
                        });

                    b.OwnsOne("Raltefen.Connector.Domain.Entities.DocumentOperationInfo", "Voided", b1 =>
                        {
                            b1.Property<Guid>("SellDocumentId")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Cashier")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<DateTime>("DateTimeUtc")
                                .HasColumnType("TEXT");

                            b1.HasKey("SellDocumentId");

                            b1.ToTable("SellDocuments");

                            b1.WithOwner()
                                .HasForeignKey("SellDocumentId");
                        });

                    b.Navigation("Created")
                        .IsRequired();

                    b.Navigation("Voided");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Voucher", b =>
                {
                    // Required, with ClientCascade: EF Core deletes tracked vouchers when their
                    // article is deleted, while the database rule does not cascade.
                    b.HasOne("Raltefen.Connector.Domain.Entities.Article", "Article")
                        .WithMany()
                        .HasForeignKey("ArticleUid")
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // UsedInDocument and UsedInReturnDocument are both optional with no OnDelete,
                    // so both take ClientSetNull, and neither foreign key cascades in the
                    // database.
                    b.HasOne("Raltefen.Connector.Domain.Entities.SellDocument", "UsedInDocument")
                        .WithMany()
                        .HasForeignKey("UsedInDocumentUid");

                    // This is the relationship the migration adds. Its index and its foreign key,
                    // FK_Vouchers_ReturnSellDocuments_UsedInReturnDocumentUid, come from Up.
                    // WithMany() has no argument, so ReturnSellDocument gets no collection of
                    // vouchers.
                    b.HasOne("Raltefen.Connector.Domain.Entities.ReturnSellDocument", "UsedInReturnDocument")
                        .WithMany()
                        .HasForeignKey("UsedInReturnDocumentUid");

                    b.Navigation("Article");

                    b.Navigation("UsedInDocument");

                    b.Navigation("UsedInReturnDocument");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.CashOperation", b =>
                {
                    // Restrict is used on all three relationships: EF Core neither deletes nor
                    // nulls the operations. A sell document, cashier or depot that operations
                    // refer to cannot be deleted until those operations are removed or repointed.
                    // OriginalDocument is optional; the other two links are required.
                    b.HasOne("Raltefen.Connector.Domain.Entities.SellDocument", "OriginalDocument")
                        .WithMany()
                        .HasForeignKey("OriginalDocumentUid")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("Raltefen.Connector.Domain.Entities.Cashier", "PerformedBy")
                        .WithMany()
                        .HasForeignKey("PerformedByUid")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("Raltefen.Connector.Domain.Entities.Depot", "SourceDepot")
                        .WithMany()
                        .HasForeignKey("SourceDepotUid")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Reason is required, so Code and Text must both be set, and they are stored
                    // as columns of CashOperations.
                    b.OwnsOne("Raltefen.Connector.Domain.Entities.OperationReason", "Reason", b1 =>
                        {
                            b1.Property<Guid>("CashOperationUid")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Code")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>("Text")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey("CashOperationUid");

                            b1.ToTable("CashOperations");

                            b1.WithOwner()
                                .HasForeignKey("CashOperationUid");
                        });

                    b.Navigation("OriginalDocument");

                    b.Navigation("PerformedBy");

                    b.Navigation("Reason")
                        .IsRequired();

                    b.Navigation("SourceDepot");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Employee", b =>
                {
                    // Optional card with ClientCascade: deleting a tracked card also deletes the
                    // tracked employees pointing to it, instead of nulling CardUid as an optional
                    // link would by default.
                    b.HasOne("Raltefen.Connector.Domain.Entities.Card", "Card")
                        .WithMany()
                        .HasForeignKey("CardUid")
                        .OnDelete(DeleteBehavior.ClientCascade);

                    // Names Employees as the inverse collection on Company. It is registered in
                    // the last pass of this method.
                    b.HasOne("Raltefen.Connector.Domain.Entities.Company", "Company")
                        .WithMany("Employees")
                        .HasForeignKey("CompanyUid")
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne("Raltefen.Connector.Domain.Entities.PersonName", "Name", b1 =>
                        {
                            b1.Property<Guid>("EmployeeUid")
                                .HasColumnType("TEXT");

                            b1.Property<string>("FirstName")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>("LastName")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey("EmployeeUid");

                            b1.ToTable("Employees");

                            b1.WithOwner()
                                .HasForeignKey("EmployeeUid");
                        });

                    b.Navigation("Card");

                    b.Navigation("Company");

                    b.Navigation("Name")
                        .IsRequired();
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.VoucherUsage", b =>
                {
                    // Document points only at SellDocuments, and Cascade lets the database remove
                    // every usage row of a deleted sell document.
                    b.HasOne("Raltefen.Connector.Domain.Entities.SellDocument", "Document")
                        .WithMany()
                        .HasForeignKey("DocumentUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Voucher uses ClientCascade, so a voucher's usages are removed by EF Core
                    // only when they are tracked; the database refuses the delete otherwise.
                    b.HasOne("Raltefen.Connector.Domain.Entities.Voucher", "Voucher")
                        .WithMany("Usages")
                        .HasForeignKey("VoucherUid")
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // Operator is required, so its Name and Right values must be present, and they
                    // are stored as columns of VoucherUsages.
                    b.OwnsOne("Raltefen.Connector.Domain.Entities.CreatedByCashier", "Operator", b1 =>
                        {
                            b1.Property<Guid>("VoucherUsageUid")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Name")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>("Right")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey("VoucherUsageUid");

                            b1.ToTable("VoucherUsages");

                            b1.WithOwner()
                                .HasForeignKey("VoucherUsageUid");
                        });

                    b.Navigation("Document");

                    b.Navigation("Operator")
                        .IsRequired();

                    b.Navigation("Voucher");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.TarifPrice", b =>
                {
                    // Both links are required ClientCascade. Deleting an article or a tarif
                    // removes only the tracked price rows; untracked ones block the delete in the
                    // database.
                    b.HasOne("Raltefen.Connector.Domain.Entities.Article", "Article")
                        .WithMany()
                        .HasForeignKey("ArticleUid")
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne("Raltefen.Connector.Domain.Entities.Tarif", "Tarif")
                        .WithMany()
                        .HasForeignKey("TarifUid")
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.Navigation("Article");

                    b.Navigation("Tarif");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.CustomerLoyalty", b =>
                {
                    // A one-to-one relationship, so HasForeignKey must name the dependent type.
                    // CustomerLoyalty's CustomerUid is both its key and the foreign key, and
                    // Cascade removes the loyalty row in the database when its customer is
                    // deleted.
                    b.HasOne("Raltefen.Connector.Domain.Entities.Customer", "Customer")
                        .WithOne("Loyalty")
                        .HasForeignKey("Raltefen.Connector.Domain.Entities.CustomerLoyalty", "CustomerUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Customer");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Article", b =>
                {
                    // Texts is required, so every article row must carry both a Name and a Text,
                    // stored in Articles.
                    b.OwnsOne("Raltefen.Connector.Domain.Entities.ArticleText", "Texts", b1 =>
                        {
                            b1.Property<Guid>("ArticleUid")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Name")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>("Text")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey("ArticleUid");

                            b1.ToTable("Articles");

                            b1.WithOwner()
                                .HasForeignKey("ArticleUid");
                        });

                    b.Navigation("Texts")
                        .IsRequired();
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.SellDocumentLine", b =>
                {
                    b.HasOne("Raltefen.Connector.Domain.Entities.Article", "Article")
                        .WithMany()
                        .HasForeignKey("ArticleUid")
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // BaseDocument is optional with no OnDelete, so it takes ClientSetNull, while
                    // the required SellDocument link below cascades in the database. Deleting a
                    // sell document removes its own lines, but fails where foreign keys are
                    // enforced if other lines still name it as base document and were not loaded
                    // and nulled first.
                    b.HasOne("Raltefen.Connector.Domain.Entities.SellDocument", "BaseDocument")
                        .WithMany()
                        .HasForeignKey("BaseDocumentUid");

                    // The cashier link is required ClientCascade, so a cashier with untracked
                    // lines cannot be deleted in the database.
                    b.HasOne("Raltefen.Connector.Domain.Entities.Cashier", "Cashier")
                        .WithMany()
                        .HasForeignKey("CashierUid")
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne("Raltefen.Connector.Domain.Entities.SellDocument", "SellDocument")
                        .WithMany()
                        .HasForeignKey("SellDocumentUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Canceled and Sold reuse DocumentOperationInfo on a line. Sold is required,
                    // so every line records a cashier and a time; Canceled is optional, so its
                    // columns stay null until it is set.
                    b.OwnsOne("Raltefen.Connector.Domain.Entities.DocumentOperationInfo", "Canceled", b1 =>
                        {
                            b1.Property<Guid>("SellDocumentLineId")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Cashier")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<DateTime>("DateTimeUtc")
                                .HasColumnType("TEXT");

                            b1.HasKey("SellDocumentLineId");

                            b1.ToTable("SellDocumentLines");

                            b1.WithOwner()
                                .HasForeignKey("SellDocumentLineId");
                        });

                    b.OwnsOne("Raltefen.Connector.Domain.Entities.DocumentOperationInfo", "Sold", b1 =>
                        {
                            b1.Property<Guid>("SellDocumentLineId")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Cashier")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<DateTime>("DateTimeUtc")
                                .HasColumnType("TEXT");

                            b1.HasKey("SellDocumentLineId");

                            b1.ToTable("SellDocumentLines");

                            b1.WithOwner()
                                .HasForeignKey("SellDocumentLineId");
                        });

                    b.Navigation("Article");

                    b.Navigation("BaseDocument");

                    b.Navigation("Canceled");

                    b.Navigation("Cashier");

                    b.Navigation("SellDocument");

                    b.Navigation("Sold")
                        .IsRequired();
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Customer", b =>
                {
                    // Required with ClientCascade: EF Core deletes the tracked customers of a
                    // deleted group, but the database rule does not cascade.
                    b.HasOne("Raltefen.Connector.Domain.Entities.CustomerGroup", "CustomerGroup")
                        .WithMany()
                        .HasForeignKey("CustomerGroupUid")
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // Same Address and Country nesting as on Store, stored in Customers. The
                    // nested key becomes AddressCustomerUid.
                    b.OwnsOne("Raltefen.Connector.Domain.Entities.Address", "Address", b1 =>
                        {
                            b1.Property<Guid>("CustomerUid")
                                .HasColumnType("TEXT");

                            b1.HasKey("CustomerUid");

                            b1.ToTable("Customers");

                            b1.WithOwner()
                                .HasForeignKey("CustomerUid");

                            b1.OwnsOne("Raltefen.Connector.Domain.Entities.Country", "Country", b2 =>
                                {
                                    b2.Property<Guid>("AddressCustomerUid")
                                        .HasColumnType("TEXT");

                                    b2.Property<string>("AbbreviationAt15")
                                        .IsRequired()
                                        .HasColumnType("TEXT");

                                    b2.Property<string>("Name")
                                        .IsRequired()
                                        .HasColumnType("TEXT");

                                    b2.HasKey("AddressCustomerUid");

                                    b2.ToTable("Customers");

                                    b2.WithOwner()
                                        .HasForeignKey("AddressCustomerUid");
                                });

                            b1.Navigation("Country")
                                .IsRequired();
                        });

                    // IDCard is optional here too, so its columns in Customers are nullable. Only
                    // Address and Name are required on a customer.
                    b.OwnsOne("Raltefen.Connector.Domain.Entities.IdentityCard", "IDCard", b1 =>
                        {
                            b1.Property<Guid>("CustomerUid")
                                .HasColumnType("TEXT");

                            b1.Property<DateTime?>("BirthDay")
                                .HasColumnType("TEXT");

                            b1.Property<DateTime?>("ElibilityValidity")
                                .HasColumnType("TEXT");

                            b1.Property<string>("Number")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey("CustomerUid");

                            b1.ToTable("Customers");

                            b1.WithOwner()
                                .HasForeignKey("CustomerUid");
                        });

                    b.OwnsOne("Raltefen.Connector.Domain.Entities.PersonName", "Name", b1 =>
                        {
                            b1.Property<Guid>("CustomerUid")
                                .HasColumnType("TEXT");

                            b1.Property<string>("FirstName")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>("LastName")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey("CustomerUid");

                            b1.ToTable("Customers");

                            b1.WithOwner()
                                .HasForeignKey("CustomerUid");
                        });

                    b.Navigation("Address")
                        .IsRequired();

                    b.Navigation("CustomerGroup");

                    b.Navigation("IDCard");

                    b.Navigation("Name")
                        .IsRequired();
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.CustomerGroup", b =>
                {
                    // DisplayName is reused for CustomerGroup's Title and Company's Name. Both are
                    // required, so LongName and ShortName must be set.
                    b.OwnsOne("Raltefen.Connector.Domain.Entities.DisplayName", "Title", b1 =>
                        {
                            b1.Property<Guid>("CustomerGroupUid")
                                .HasColumnType("TEXT");

                            b1.Property<string>("LongName")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>("ShortName")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey("CustomerGroupUid");

                            b1.ToTable("CustomerGroups");

                            b1.WithOwner()
                                .HasForeignKey("CustomerGroupUid");
                        });

                    b.Navigation("Title")
                        .IsRequired();
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Company", b =>
                {
                    // WithMany() without a name, so Customer has no collection of companies. The
                    // link is required with ClientCascade.
                    b.HasOne("Raltefen.Connector.Domain.Entities.Customer", "Customer")
                        .WithMany()
                        .HasForeignKey("CustomerUid")
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // Same Address and Country nesting again, stored in Companies with the nested
                    // key AddressCompanyUid.
                    b.OwnsOne("Raltefen.Connector.Domain.Entities.Address", "Address", b1 =>
                        {
                            b1.Property<Guid>("CompanyUid")
                                .HasColumnType("TEXT");

                            b1.HasKey("CompanyUid");

                            b1.ToTable("Companies");

                            b1.WithOwner()
                                .HasForeignKey("CompanyUid");

                            b1.OwnsOne("Raltefen.Connector.Domain.Entities.Country", "Country", b2 =>
                                {
                                    b2.Property<Guid>("AddressCompanyUid")
                                        .HasColumnType("TEXT");

                                    b2.Property<string>("AbbreviationAt15")
                                        .IsRequired()
                                        .HasColumnType("TEXT");

                                    b2.Property<string>("Name")
                                        .IsRequired()
                                        .HasColumnType("TEXT");

                                    b2.HasKey("AddressCompanyUid");

                                    b2.ToTable("Companies");

                                    b2.WithOwner()
                                        .HasForeignKey("AddressCompanyUid");
                                });

                            b1.Navigation("Country")
                                .IsRequired();
                        });

                    b.OwnsOne("Raltefen.Connector.Domain.Entities.DisplayName", "Name", b1 =>
                        {
                            b1.Property<Guid>("CompanyUid")
                                .HasColumnType("TEXT");

                            b1.Property<string>("LongName")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>("ShortName")
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey("CompanyUid");

                            b1.ToTable("Companies");

                            b1.WithOwner()
                                .HasForeignKey("CompanyUid");
                        });

                    b.Navigation("Address")
                        .IsRequired();

                    b.Navigation("Customer");

                    b.Navigation("Name")
                        .IsRequired();
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.CustomerCardLink", b =>
                {
                    // Each link row joins one card and one customer and carries an AllowDiscount
                    // flag. Both sides name a collection, CustomerLinks on Card and CardLinks on
                    // Customer, and the model has no uniqueness rule on the pair.
                    b.HasOne("Raltefen.Connector.Domain.Entities.Card", "Card")
                        .WithMany("CustomerLinks")
                        .HasForeignKey("CardUid")
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne("Raltefen.Connector.Domain.Entities.Customer", "Customer")
                        .WithMany("CardLinks")
                        .HasForeignKey("CustomerUid")
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.Navigation("Card");

                    b.Navigation("Customer");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.ScaleArticle", b =>
                {
                    // Cascade, so the database removes the scale rows of a deleted article even
                    // when they are not tracked.
                    b.HasOne("Raltefen.Connector.Domain.Entities.Article", "Article")
                        .WithMany()
                        .HasForeignKey("ArticleUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Article");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.LabelPrintJob", b =>
                {
                    // Both links cascade in the database, so deleting an article or a cashier
                    // removes their print jobs, including ones not yet printed.
                    b.HasOne("Raltefen.Connector.Domain.Entities.Article", "Article")
                        .WithMany()
                        .HasForeignKey("ArticleUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Raltefen.Connector.Domain.Entities.Cashier", "Cashier")
                        .WithMany()
                        .HasForeignKey("CashierUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Article");

                    b.Navigation("Cashier");
                });

            // Last pass: the collection navigations named in WithMany calls earlier are registered
            // on the principal side here, once both ends exist. The same pattern follows for Card,
            // Voucher, Customer and Company.
            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.CardHolder", b =>
                {
                    b.Navigation("Cards");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Card", b =>
                {
                    b.Navigation("CustomerLinks");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Voucher", b =>
                {
                    b.Navigation("Usages");
                });

            // Customer exposes two collections, CardHolders and CardLinks, plus the single Loyalty
            // reference from the one-to-one relationship with CustomerLoyalty.
            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Customer", b =>
                {
                    b.Navigation("CardHolders");

                    b.Navigation("CardLinks");

                    b.Navigation("Loyalty");
                });

            modelBuilder.Entity("Raltefen.Connector.Domain.Entities.Company", b =>
                {
                    b.Navigation("Employees");
                });
#pragma warning restore 612, 618
        }
    }
}
