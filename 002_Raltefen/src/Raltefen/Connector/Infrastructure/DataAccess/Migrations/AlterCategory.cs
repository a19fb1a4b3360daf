/*
 * An Entity Framework Core migration that adds a required boolean ShowOnDisplay column to the
 * Category table and drops it on rollback.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    /// <inheritdoc />
    public partial class AlterCategory : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The false default fills existing Category rows, which a non-nullable column needs.
            migrationBuilder.AddColumn<bool>(
                name: "ShowOnDisplay",
                table: "Category",
                type: "bit",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back deletes every stored ShowOnDisplay value.
            migrationBuilder.DropColumn(
                name: "ShowOnDisplay",
                table: "Category");
        }
    }
}
