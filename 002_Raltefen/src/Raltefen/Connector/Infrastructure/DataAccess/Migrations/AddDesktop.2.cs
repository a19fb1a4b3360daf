/*
 * Defines the columns of one table in this migration: a nested configurer calls an EF Core
 * ColumnsBuilder once per column and returns all twelve column operations together in one tuple,
 * in declaration order, with each column name taken from StringLookup by numeric key.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;
using ColumnOperation = Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    public partial class AddDesktop : Migration
    {
        /// <summary>
        /// Holds no fields, so BuildColumns depends only on the builder it is given.
        /// </summary>
        [Serializable]
        private sealed class DesktopTableConfigurer
        {
            internal ColumnOperationTuple<ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation> BuildColumns(ColumnsBuilder table)
            {
                // Four Guid, one DateTime, five string and two decimal columns; only one Guid, one
                // string and both decimals allow null. Precision 19 with scale 2 keeps 17 digits
                // before the point and 2 after, so values up to 99999999999999999.99 fit.
                return new ColumnOperationTuple<ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation>(
                    table.Column<Guid>(StringLookup.Get(82023), nullable: false),
                    table.Column<DateTime>(StringLookup.Get(82023), nullable: false),
                    table.Column<string>(StringLookup.Get(82023), nullable: false),
                    table.Column<string>(StringLookup.Get(82023), nullable: false),
                    table.Column<Guid>(StringLookup.Get(82023), nullable: false),
                    table.Column<string>(StringLookup.Get(82023), nullable: true),
                    table.Column<string>(StringLookup.Get(82023), nullable: false),
                    table.Column<Guid>(StringLookup.Get(82023), nullable: true),
                    table.Column<Guid>(StringLookup.Get(82023), nullable: false),
                    table.Column<decimal>(StringLookup.Get(82023), precision: 19, scale: 2, nullable: true),
                    table.Column<string>(StringLookup.Get(82023), nullable: false),
                    table.Column<decimal>(StringLookup.Get(82023), precision: 19, scale: 2, nullable: true));
            }
        }
    }
}
