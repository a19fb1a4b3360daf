/*
 * Makes OfflineOperations.VehicleId optional and switches its foreign key to Vehicles from
 * cascading deletes to no action, while Down restores the required column and the cascade. Both
 * directions drop the constraint, alter the column, then recreate the constraint under the same
 * name, so the alter runs with no foreign key in place.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    /// <inheritdoc />
    public partial class OfflineOperationCashboxNullable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_OfflineOperations_Vehicles_VehicleId",
                table: "OfflineOperations");

            // Only nullability changes; the store type stays TEXT and the CLR type stays Guid.
            migrationBuilder.AlterColumn<Guid>(
                name: "VehicleId",
                table: "OfflineOperations",
                type: "TEXT",
                nullable: true,
                oldClrType: typeof(Guid),
                oldType: "TEXT");

            // NoAction replaces Cascade, so deleting a vehicle no longer deletes the offline
            // operations that reference it.
            migrationBuilder.AddForeignKey(
                name: "FK_OfflineOperations_Vehicles_VehicleId",
                table: "OfflineOperations",
                column: "VehicleId",
                principalTable: "Vehicles",
                principalColumn: "Id",
                onDelete: ReferentialAction.NoAction);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_OfflineOperations_Vehicles_VehicleId",
                table: "OfflineOperations");

            // A required column needs a default for rows left null after Up.
            migrationBuilder.AlterColumn<Guid>(
                name: "VehicleId",
                table: "OfflineOperations",
                type: "TEXT",
                nullable: false,
                defaultValue: new Guid("00000000-0000-0000-0000-000000000000"),
                oldClrType: typeof(Guid),
                oldType: "TEXT",
                oldNullable: true);

            // Cascade brings back deleting offline operations along with their vehicle.
            migrationBuilder.AddForeignKey(
                name: "FK_OfflineOperations_Vehicles_VehicleId",
                table: "OfflineOperations",
                column: "VehicleId",
                principalTable: "Vehicles",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
