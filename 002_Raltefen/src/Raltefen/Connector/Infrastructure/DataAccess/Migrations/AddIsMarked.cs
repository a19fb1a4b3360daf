/*
 * Adds a non-null boolean isMarked column, stored as INTEGER, to the products and orders tables,
 * and Down drops both again.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    /// <inheritdoc />
    public partial class AddIsMarked : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The false default fills rows that already exist, so the non-null column can be added
            // to a table holding data.
            migrationBuilder.AddColumn<bool>(
                name: "isMarked",
                table: "products",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            // Orders get the same definition, so existing orders also start unmarked.
            migrationBuilder.AddColumn<bool>(
                name: "isMarked",
                table: "orders",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards every stored mark, so rolling back and reapplying
            // resets all rows to false.
            migrationBuilder.DropColumn(
                name: "isMarked",
                table: "products");

            migrationBuilder.DropColumn(
                name: "isMarked",
                table: "orders");
        }
    }
}
