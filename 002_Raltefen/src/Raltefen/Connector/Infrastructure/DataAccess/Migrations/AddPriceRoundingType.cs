/*
 * Schema migration that adds three non-nullable columns in Up (two int, one bool) and drops three
 * columns in Down; names, tables and store types come from StringLookup.a indices.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    /// <inheritdoc />
    public partial class AddPriceRoundingType : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Non-nullable, so the default of 0 is what rows already in the table get when the
            // column is added.
            migrationBuilder.AddColumn<int>(
                name: StringLookup.a(192248),
                table: StringLookup.a(192352),
                type: StringLookup.a(192373),
                nullable: false,
                defaultValue: 0);

            // Same name index as above, different table index, so one column name lands on two
            // tables.
            migrationBuilder.AddColumn<int>(
                name: StringLookup.a(192248),
                table: StringLookup.a(192269),
                type: StringLookup.a(192373),
                nullable: false,
                defaultValue: 0);

            // Existing rows get false.
            migrationBuilder.AddColumn<bool>(
                name: StringLookup.a(192280),
                table: StringLookup.a(192312),
                type: StringLookup.a(192373),
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // DropColumn takes the column name first and the table second.
            migrationBuilder.DropColumn(StringLookup.a(192304), StringLookup.a(192468));
            migrationBuilder.DropColumn(StringLookup.a(192304), StringLookup.a(192489));
            migrationBuilder.DropColumn(StringLookup.a(192500), StringLookup.a(192404));
        }
    }
}
