/*
 * Supplies parts of the BuyerDebt table definition for this migration: one method adds the key
 * constraints to a table builder, and the other builds the set of column operations for a table.
 * The column types are SQLite storage classes, so Guid, decimal and DateTime values are stored as
 * TEXT and int values as INTEGER.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;
using ColumnOperation = Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    /// <inheritdoc />
    public partial class BuyerDebt : Migration
    {
        private sealed partial class ModelConfigurations
        {
            /// <summary>
            /// The builder's column set must expose Id and CompanyId, because the constraints below
            /// select those columns through lambdas rather than naming them as strings.
            /// </summary>
            internal void ConfigureKeys(CreateTableBuilder<ColumnBuilderSet7<ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation>> table)
            {
                table.PrimaryKey("PK_BuyerDebt", x => x.Id);
                // No onDelete or onUpdate is passed, so both take the builder's NoAction default.
                table.ForeignKey(
                    name: "FK_BuyerDebt_Buyer",
                    column: x => x.CompanyId,
                    principalTable: "Buyer",
                    principalColumn: "Id");
            }

            /// <summary>
            /// Returns twelve columns in a fixed order: the first eight are required and the last
            /// four are nullable.
            /// </summary>
            internal ColumnBuilderSet12<ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation> BuildColumns2(ColumnsBuilder table)
            {
                // The decimal column is stored as TEXT with precision 19 and scale 2, which allows
                // 17 integer digits and two decimal places, such as 123456.78.
                return new ColumnBuilderSet12<ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation>(
                    table.Column<Guid>(type: "TEXT", nullable: false),
                    table.Column<Guid>(type: "TEXT", nullable: false),
                    table.Column<Guid>(type: "TEXT", nullable: false),
                    table.Column<Guid>(type: "TEXT", nullable: false),
                    table.Column<decimal>(type: "TEXT", precision: 19, scale: 2, nullable: false),
                    table.Column<string>(type: "TEXT", nullable: false),
                    table.Column<DateTime>(type: "TEXT", nullable: false),
                    table.Column<int>(type: "INTEGER", nullable: false),
                    table.Column<Guid>(type: "TEXT", nullable: true),
                    table.Column<int>(type: "INTEGER", nullable: true),
                    table.Column<Guid>(type: "TEXT", nullable: true),
                    table.Column<string>(type: "TEXT", nullable: true));
            }
        }
    }
}
