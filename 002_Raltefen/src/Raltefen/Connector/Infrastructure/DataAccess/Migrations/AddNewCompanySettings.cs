/*
 * Moves three per-invoice settings of the CompanySettings table into columns prefixed with
 * "Company", then adds fresh columns under the freed names. Down undoes this in reverse order.
 * Existing values stay in the renamed columns, while the new columns start empty.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    /// <inheritdoc />
    public partial class AddNewCompanySettings : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The renames must run before the AddColumn calls, because those reuse the old names
            // and would clash with columns that still hold them.
            migrationBuilder.RenameColumn(
                name: "MaximumProductQuantityPerInvoice",
                table: "CompanySettings",
                newName: "CompanyMaximumQuantityPerInvoice");

            migrationBuilder.RenameColumn(
                name: "PostByRegisterNumber",
                table: "CompanySettings",
                newName: "CompanyPostByRegisterNumber");

            migrationBuilder.RenameColumn(
                name: "MaximumLinqPerInvoice",
                table: "CompanySettings",
                newName: "CompanyMaximumLinesPerInvoice");

            // Nullable, so existing rows get null here.
            migrationBuilder.AddColumn<int>(
                name: "PostByRegisterNumber",
                table: "CompanySettings",
                type: "INTEGER",
                nullable: true);

            // Non-nullable, so existing rows are filled with the default 0.
            migrationBuilder.AddColumn<int>(
                name: "MaximumLinesPerInvoice",
                table: "CompanySettings",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);

            // Stored as decimal(19,2), so 12.5 is kept as 12.50. Existing rows get 0.00.
            migrationBuilder.AddColumn<decimal>(
                name: "MaximumQuantityPerInvoice",
                table: "CompanySettings",
                type: "decimal(19,2)",
                precision: 19,
                scale: 2,
                nullable: false,
                defaultValue: 0m);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The drops run first so the names are free again for the renames below.
            migrationBuilder.DropColumn(
                name: "MaximumQuantityPerInvoice",
                table: "CompanySettings");

            migrationBuilder.DropColumn(
                name: "MaximumLinesPerInvoice",
                table: "CompanySettings");

            migrationBuilder.DropColumn(
                name: "PostByRegisterNumber",
                table: "CompanySettings");

            // Restores the original names, so values kept in the prefixed columns survive the
            // rollback.
            migrationBuilder.RenameColumn(
                name: "CompanyPostByRegisterNumber",
                table: "CompanySettings",
                newName: "PostByRegisterNumber");

            migrationBuilder.RenameColumn(
                name: "CompanyMaximumQuantityPerInvoice",
                table: "CompanySettings",
                newName: "MaximumProductQuantityPerInvoice");

            migrationBuilder.RenameColumn(
                name: "CompanyMaximumLinesPerInvoice",
                table: "CompanySettings",
                newName: "MaximumLinqPerInvoice");
        }
    }
}
