/*
 * Moves the schema between two states: Up removes the sync flags, sync timestamps and order
 * Version from the order, order line, order line tax, product and payment tables, renames the
 * orders Guid column to TransactionId, adds a product SyncAttempts counter and creates three
 * offline event tables with an index. Down undoes these steps. The Migration attribute ties this
 * step to ConnectorDbContext, and EF Core runs Up or Down depending on the direction of the
 * update. Values in dropped columns and tables are not kept, so after a round trip through Down
 * the restored columns hold only defaults or nulls.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(ConnectorDbContext))]
    [Migration("20251105120631_AddOfflineEvents")]
    public partial class AddOfflineEvents : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping a column discards its stored values; Down re-adds IsSynced as false for
            // every row, so the earlier sync state cannot be recovered.
            migrationBuilder.DropColumn(
                name: "IsSynced",
                table: "order_line_taxes");

            migrationBuilder.DropColumn(
                name: "IsSynced",
                table: "order_lines");

            migrationBuilder.DropColumn(
                name: "SyncedOn",
                table: "order_lines");

            migrationBuilder.DropColumn(
                name: "IsSynced",
                table: "products");

            migrationBuilder.DropColumn(
                name: "IsSynced",
                table: "payments");

            // A rename keeps the stored values in place, so each order's former Guid value is now
            // read as TransactionId; Down renames it back the same way.
            migrationBuilder.RenameColumn(
                name: "Guid",
                table: "orders",
                newName: "TransactionId");

            migrationBuilder.DropColumn(
                name: "LastSyncedOn",
                table: "orders");

            migrationBuilder.DropColumn(
                name: "IsSynced",
                table: "orders");

            migrationBuilder.DropColumn(
                name: "Version",
                table: "orders");

            // The column is non-nullable with default 0 so that rows already in products receive a
            // value when it is added; an existing product reads SyncAttempts = 0 right after Up.
            migrationBuilder.AddColumn<int>(
                name: "SyncAttempts",
                table: "products",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);

            // Column and constraint definitions come from shared builder members on
            // CachedBuilders.Instance rather than inline lambdas; the index created below expects
            // offline_events to have an OfflineEventTypeId column.
            migrationBuilder.CreateTable(
                name: "offline_events",
                columns: CachedBuilders.Instance.CreateCompanyUserPair,
                constraints: CachedBuilders.Instance.ConfigureCompanyUserTable);

            migrationBuilder.CreateTable(
                name: "offline_event_types",
                columns: CachedBuilders.Instance.BuildFiveColumns,
                constraints: CachedBuilders.Instance.ConfigureFivePrimaryKey);

            migrationBuilder.CreateTable(
                name: "offline_event_logs",
                columns: CachedBuilders.Instance.BuildNineColumns,
                constraints: CachedBuilders.Instance.ConfigureNinePrimaryKey);

            // The index is created last because offline_events must already exist.
            migrationBuilder.CreateIndex(
                name: "IX_offline_events_OfflineEventTypeId",
                table: "offline_events",
                column: "OfflineEventTypeId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping offline_events also removes IX_offline_events_OfflineEventTypeId, so Down
            // has no separate DropIndex step.
            migrationBuilder.DropTable(
                name: "offline_events");

            migrationBuilder.DropTable(
                name: "offline_event_types");

            migrationBuilder.DropTable(
                name: "offline_event_logs");

            migrationBuilder.DropColumn(
                name: "SyncAttempts",
                table: "products");

            migrationBuilder.RenameColumn(
                name: "TransactionId",
                table: "orders",
                newName: "Guid");

            // The bool is stored in an INTEGER column, and default false lets a non-nullable
            // column be added to tables that already hold rows.
            migrationBuilder.AddColumn<bool>(
                name: "IsSynced",
                table: "order_line_taxes",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "IsSynced",
                table: "order_lines",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            // The column is nullable with no default, so every existing order line gets null here.
            migrationBuilder.AddColumn<DateTime>(
                name: "SyncedOn",
                table: "order_lines",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<bool>(
                name: "IsSynced",
                table: "products",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "IsSynced",
                table: "payments",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<DateTime>(
                name: "LastSyncedOn",
                table: "orders",
                type: "TEXT",
                nullable: true);

            // Version comes back as nullable TEXT, so old version strings are not restored and
            // read as null.
            migrationBuilder.AddColumn<string>(
                name: "Version",
                table: "orders",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<bool>(
                name: "IsSynced",
                table: "orders",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);
        }
    }
}
