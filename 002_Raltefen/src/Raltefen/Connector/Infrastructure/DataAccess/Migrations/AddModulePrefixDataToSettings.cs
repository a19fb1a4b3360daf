/*
 * Up rebuilds the Settings table in four steps: create new_Settings, copy every existing row into
 * it, drop the old table, then rename the copy to Settings. Old Module values land in ModuleId.
 * CategoryId is not in the INSERT, so it is NULL for every copied row.
 */
using Raltefen.Connector.Infrastructure.DataAccess;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    /// <inheritdoc />
    public partial class AddModulePrefixDataToSettings : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // ON DELETE RESTRICT makes deleting a Location that a setting still references fail.
            migrationBuilder.Sql("CREATE TABLE new_Settings (\r\n    Id        BLOB  NOT NULL\r\n    CONSTRAINT PK_Settings PRIMARY KEY,\r\n    Name      TEXT  NOT NULL,\r\n    [Key]       TEXT  NOT NULL,\r\n    Value     TEXT  NOT NULL,\r\n    LocationId BLOB  NULL,\r\n    ModuleId BLOB NULL,\r\n    CategoryId BLOB NULL,\r\n    [Order]     INTEGER NOT NULL,\r\n    PrefixId     BLOB NULL,\r\n    AttributeId  BLOB NULL,\r\n    CONSTRAINT FK_Settings_Location_LocationId FOREIGN KEY (LocationId) REFERENCES Location (Id) ON DELETE RESTRICT\r\n);", false);
            // Columns are matched by position, so the old Module column fills ModuleId.
            migrationBuilder.Sql("INSERT INTO new_Settings (Id, Name, [Key], Value, LocationId, ModuleId, [Order],  PrefixId, AttributeId)\r\nSELECT Id, Name,[Key], Value, LocationId, Module, [Order], PrefixId, AttributeId\r\nFROM Settings", false);
            // The drop comes only after the copy, so no rows are lost. Passing false keeps each
            // statement inside the migration's transaction.
            migrationBuilder.Sql("DROP TABLE Settings;", false);
            migrationBuilder.Sql("ALTER TABLE new_Settings RENAME TO Settings;", false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down runs its two statements in order, also inside the transaction.
            migrationBuilder.Sql(StringLookup.a(432845), false);
            migrationBuilder.Sql(StringLookup.a(432803), false);
        }
    }
}
