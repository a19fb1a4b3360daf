/*
 * Adds discount storage. Up creates a ConnectorDiscountTypes table and a NomenclatureDiscounts
 * table that links each discount row to one nomenclature and one discount type. It also drops and
 * re-adds two existing foreign keys on NomenclatureGroups and Nomenclatures with new delete rules.
 * Down undoes these steps in reverse dependency order, so the two methods must stay mirrored: each
 * table or key that Up adds, Down removes.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    /// <inheritdoc />
    public partial class AddNomenclatureDiscount : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Both existing keys are dropped first so they can be re-added at the end of Up with a
            // different onDelete rule; the names must match the ones re-added below and in Down.
            migrationBuilder.DropForeignKey(
                name: "FK_NomenclatureGroups_NomenclatureGroups_ParentGroupUId",
                table: "NomenclatureGroups");

            migrationBuilder.DropForeignKey(
                name: "FK_Nomenclatures_ViewTypeNomenclatureAssociations_ViewTypeNomenclatureAssociationId",
                table: "Nomenclatures");
            
            // This table is created before NomenclatureDiscounts because that table's foreign key
            // points at this primary key.
            migrationBuilder.CreateTable(
                name: "ConnectorDiscountTypes",
                columns: table => new
                {
                    ConnectorDiscountTypeId = table.Column<Guid>(type: "TEXT", nullable: false),
                    DiscountPercent = table.Column<decimal>(type: "REAL", nullable: false),
                    IsActive = table.Column<bool>(type: "INTEGER", nullable: false),
                    Priority = table.Column<decimal>(type: "REAL", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ConnectorDiscountTypes", x => x.ConnectorDiscountTypeId);
                });

            // Neither NomenclatureId nor ConnectorDiscountTypeId is nullable, so every discount
            // row needs both parent rows to exist when it is inserted.
            migrationBuilder.CreateTable(
                name: "NomenclatureDiscounts",
                columns: table => new
                {
                    NomenclatureDiscountId = table.Column<Guid>(type: "TEXT", nullable: false),
                    NomenclatureId = table.Column<Guid>(type: "TEXT", nullable: false),
                    ConnectorDiscountTypeId = table.Column<Guid>(type: "TEXT", nullable: false),
                    IsValid = table.Column<bool>(type: "INTEGER", nullable: false),
                    DateStart = table.Column<DateTime>(type: "TEXT", nullable: false),
                    DateFinish = table.Column<DateTime>(type: "TEXT", nullable: false),
                    Nr = table.Column<long>(type: "INTEGER", nullable: false),
                    Flags = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_NomenclatureDiscounts", x => x.NomenclatureDiscountId);
                    // Restrict makes the database refuse to delete a discount type or nomenclature
                    // while any discount row still references it. For example, a nomenclature with
                    // two discount rows can be deleted only after both rows are removed.
                    table.ForeignKey(
                        name: "FK_NomenclatureDiscounts_ConnectorDiscountTypes_ConnectorDiscountTypeId",
                        column: x => x.ConnectorDiscountTypeId,
                        principalTable: "ConnectorDiscountTypes",
                        principalColumn: "ConnectorDiscountTypeId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_NomenclatureDiscounts_Nomenclatures_NomenclatureId",
                        column: x => x.NomenclatureId,
                        principalTable: "Nomenclatures",
                        principalColumn: "NomenclatureId",
                        onDelete: ReferentialAction.Restrict);
                });

            // Indexing each foreign key column supports lookups of discounts by type or by
            // nomenclature, and the Restrict checks run when a parent row is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_NomenclatureDiscounts_ConnectorDiscountTypeId",
                table: "NomenclatureDiscounts",
                column: "ConnectorDiscountTypeId");

            migrationBuilder.CreateIndex(
                name: "IX_NomenclatureDiscounts_NomenclatureId",
                table: "NomenclatureDiscounts",
                column: "NomenclatureId");

            // The self-referencing parent-group key is re-added with Restrict, so a group that
            // still has child groups pointing at it cannot be deleted.
            migrationBuilder.AddForeignKey(
                name: "FK_NomenclatureGroups_NomenclatureGroups_ParentGroupUId",
                table: "NomenclatureGroups",
                column: "ParentGroupUId",
                principalTable: "NomenclatureGroups",
                principalColumn: "NomenclatureGroupId",
                onDelete: ReferentialAction.Restrict);

            // No onDelete is passed here, so the builder's default referential action applies when
            // an association row is deleted.
            migrationBuilder.AddForeignKey(
                name: "FK_Nomenclatures_ViewTypeNomenclatureAssociations_ViewTypeNomenclatureAssociationId",
                table: "Nomenclatures",
                column: "ViewTypeNomenclatureAssociationId",
                principalTable: "ViewTypeNomenclatureAssociations",
                principalColumn: "ViewTypeNomenclatureAssociationId");

        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The same two keys are dropped first so they can be re-created with SetNull once the
            // new tables are gone.
            migrationBuilder.DropForeignKey(
                name: "FK_NomenclatureGroups_NomenclatureGroups_ParentGroupUId",
                table: "NomenclatureGroups");

            migrationBuilder.DropForeignKey(
                name: "FK_Nomenclatures_ViewTypeNomenclatureAssociations_ViewTypeNomenclatureAssociationId",
                table: "Nomenclatures");

            // NomenclatureDiscounts is dropped before ConnectorDiscountTypes because its Restrict
            // foreign key still references that table.
            migrationBuilder.DropTable(
                name: "NomenclatureDiscounts");

            migrationBuilder.DropTable(
                name: "ConnectorDiscountTypes");

            // With SetNull, deleting a parent group clears ParentGroupUId in its child groups
            // instead of blocking the delete. The association key below applies the same rule to
            // ViewTypeNomenclatureAssociationId.
            migrationBuilder.AddForeignKey(
                name: "FK_NomenclatureGroups_NomenclatureGroups_ParentGroupUId",
                table: "NomenclatureGroups",
                column: "ParentGroupUId",
                principalTable: "NomenclatureGroups",
                principalColumn: "NomenclatureGroupId",
                onDelete: ReferentialAction.SetNull);

            migrationBuilder.AddForeignKey(
                name: "FK_Nomenclatures_ViewTypeNomenclatureAssociations_ViewTypeNomenclatureAssociationId",
                table: "Nomenclatures",
                column: "ViewTypeNomenclatureAssociationId",
                principalTable: "ViewTypeNomenclatureAssociations",
                principalColumn: "ViewTypeNomenclatureAssociationId",
                onDelete: ReferentialAction.SetNull);
        }
    }
}
