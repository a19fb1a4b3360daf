/*
 * Schema migration on one table: Up adds two required boolean columns and Down drops two columns
 * again, with the model snapshot kept in the other partial of this class.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    /// <inheritdoc />
    public partial class AddAccesses : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is non-nullable, so every existing row is filled with the default, which
            // starts this flag as false.
            migrationBuilder.AddColumn<bool>(
                name: StringLookup.a(112938),
                table: StringLookup.a(112954),
                type: StringLookup.a(113101),
                nullable: false,
                defaultValue: false);

            // Same table as the previous column, but existing rows start with true instead.
            migrationBuilder.AddColumn<bool>(
                name: StringLookup.a(113093),
                table: StringLookup.a(112954),
                type: StringLookup.a(113101),
                nullable: false,
                defaultValue: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping a column discards any values stored in it, so rolling back loses those
            // flags.
            migrationBuilder.DropColumn(
                name: StringLookup.a(113107),
                table: StringLookup.a(113123));

            migrationBuilder.DropColumn(
                name: StringLookup.a(113138),
                table: StringLookup.a(113123));
        }
    }
}
