/*
 * Entity Framework Core migration whose Up step creates one table keyed by a Guid Id, holding four
 * nullable Guid columns, three of which reference other tables. Table, constraint and column type
 * names come from StringLookup.a by number.
 */
using System;
using Raltefen.Connector.Infrastructure.DataAccess;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(ConnectorDbContext))]
    [Migration("20231206042612_AddDesktop")]
    public partial class AddDesktop : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // All five columns use the same column type value, and only Id is non-nullable, so a
            // row can leave any reference empty.
            migrationBuilder.CreateTable(name: StringLookup.a(82371), columns: (table) => new
            {
                Id = table.Column<Guid>(type: StringLookup.a(2936), nullable: false), CategoryId = table.Column<Guid>(type: StringLookup.a(2936), nullable: true), CompanyId = table.Column<Guid>(type: StringLookup.a(2936), nullable: true), ProductId = table.Column<Guid>(type: StringLookup.a(2936), nullable: true), UnitId = table.Column<Guid>(type: StringLookup.a(2936), nullable: true)
            }, constraints: (table) =>
            {
                table.PrimaryKey(StringLookup.a(82136), x => x.Id);
                // Restrict makes the database refuse to delete a referenced principal row while
                // rows here still point to it, and a null CategoryId is not checked.
                table.ForeignKey(name: StringLookup.a(82091), column: x => x.CategoryId, principalTable: StringLookup.a(82247), principalColumn: StringLookup.a(82268), onDelete: ReferentialAction.Restrict);
                table.ForeignKey(name: StringLookup.a(82267), column: x => x.CompanyId, principalTable: StringLookup.a(82297), principalColumn: StringLookup.a(82268), onDelete: ReferentialAction.Restrict);
                // Each foreign key points to a different principal table but uses the same
                // principal column value, 82268.
                table.ForeignKey(name: StringLookup.a(82289), column: x => x.UnitId, principalTable: StringLookup.a(82197), principalColumn: StringLookup.a(82268), onDelete: ReferentialAction.Restrict);
            });
        }
    }
}
