/*
 * An Entity Framework Core migration for ConnectorDbContext whose Up step creates one table. The
 * table has a Guid primary key, creation and update timestamps, a soft-delete flag that defaults
 * to false, descriptive and classification columns, and a foreign key from CompanyId to another
 * table. The identifier in the Migration attribute sets where this migration runs in the sequence.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    [DbContext(typeof(ConnectorDbContext))]
    [Migration("20250219103709_AddMoneyOperation")]
    public partial class AddMoneyOperation : Migration
    {
        /// <summary>
        /// Applying the migration creates only the table and its key constraints, with no indexes
        /// or seed data.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The table name and each store type come from StringLookup.a by number, so columns
            // passed the same number share a store type, as Id, CompanyId and PaymentMethodId do.
            migrationBuilder.CreateTable(
                name: StringLookup.a(225236),
                columns: table => new
                {
                    Id = table.Column<Guid>(type: StringLookup.a(225105), nullable: false),
                    Code = table.Column<string>(type: StringLookup.a(224776), nullable: true),
                    CreatedAt = table.Column<DateTime>(type: StringLookup.a(129787), nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: StringLookup.a(129787), nullable: false),
                    IsDeleted = table.Column<bool>(type: StringLookup.a(224847), nullable: false, defaultValue: false),
                    CompanyId = table.Column<Guid>(type: StringLookup.a(225105), nullable: false),
                    Description = table.Column<string>(type: StringLookup.a(224776), nullable: true),
                    IsIncasare = table.Column<bool>(type: StringLookup.a(224847), nullable: false),
                    PaymentMethodId = table.Column<Guid>(type: StringLookup.a(225105), nullable: false),
                    RegistrationType = table.Column<int>(type: StringLookup.a(224764), nullable: false),
                    Value = table.Column<string>(type: StringLookup.a(224800), nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey(StringLookup.a(225082), x => x.Id);
                    // Only CompanyId gets a foreign key here. With NoAction, deleting a referenced
                    // principal row does not cascade, and the database rejects that delete while
                    // rows here still point to it.
                    table.ForeignKey(
                        name: StringLookup.a(225217),
                        column: x => x.CompanyId,
                        principalTable: StringLookup.a(225268),
                        principalColumn: StringLookup.a(225164),
                        onDelete: ReferentialAction.NoAction);
                });
        }
    }
}
