/*
 * Adds a non-nullable integer column to an existing table when migrating up, and drops a column
 * when migrating down; the other half of this partial class, BuildTargetModel, records the model
 * the schema matches afterwards.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    /// <inheritdoc />
    public partial class AddFiscalizationStatus : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is non-nullable, every existing row is filled with the default
            // value 0.
            migrationBuilder.AddColumn<int>(
                name: StringLookup.Get(314376),
                table: StringLookup.Get(314388),
                type: StringLookup.Get(314409),
                nullable: false,
                defaultValue: 0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any values stored in it, so migrating down and then up
            // again leaves every row at 0.
            migrationBuilder.DropColumn(
                name: StringLookup.Get(314401),
                table: StringLookup.Get(314568));
        }
    }
}
