/*
 * Adds a required text column named X-Rqst-Id to the OfflineOperations table when applied, and
 * removes it again when rolled back.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    /// <inheritdoc />
    public partial class OfflineOperationAddCorrelationId : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is not nullable, so rows already in the table get the supplied default
            // value and still satisfy the constraint.
            migrationBuilder.AddColumn<string>(
                name: "X-Rqst-Id",
                table: "OfflineOperations",
                type: "TEXT",
                nullable: false,
                defaultValue: "");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards every value stored in it, so rolling back and then
            // reapplying does not bring earlier values back.
            migrationBuilder.DropColumn(
                name: "X-Rqst-Id",
                table: "OfflineOperations");
        }
    }
}
