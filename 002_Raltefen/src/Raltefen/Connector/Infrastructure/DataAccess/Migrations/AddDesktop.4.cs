/*
 * Supplies the column set for one table in the AddDesktop migration. A single method asks the
 * caller's ColumnsBuilder for eleven columns and returns them packed, in a fixed order, in one
 * ColumnBuilders value.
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
        private sealed partial class DelegateCache
        {
            /// <summary>
            /// Takes the ColumnsBuilder that the table-creation call passes in. Each column's store
            /// type comes from StringLookup.a, and every column except the long one uses the same
            /// index.
            /// </summary>
            internal ColumnBuilders<ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation> BuildColumns3(ColumnsBuilder table)
            {
                // Columns are matched by position. Eight required columns come first, including a
                // decimal fixed at precision 19 and scale 2, then three nullable ones: string,
                // DateTime and Guid. Reordering them changes which slot each column fills.
                return new ColumnBuilders<ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation, ColumnOperation>(
                    table.Column<Guid>(type: StringLookup.a(89809), nullable: false),
                    table.Column<Guid>(type: StringLookup.a(89809), nullable: false),
                    table.Column<Guid>(type: StringLookup.a(89809), nullable: false),
                    table.Column<long>(type: StringLookup.a(89828), nullable: false),
                    table.Column<decimal>(type: StringLookup.a(89809), nullable: false, precision: 19, scale: 2),
                    table.Column<string>(type: StringLookup.a(89809), nullable: false),
                    table.Column<DateTime>(type: StringLookup.a(89809), nullable: false),
                    table.Column<Guid>(type: StringLookup.a(89809), nullable: false),
                    table.Column<string>(type: StringLookup.a(89809), nullable: true),
                    table.Column<DateTime>(type: StringLookup.a(89809), nullable: true),
                    table.Column<Guid>(type: StringLookup.a(89809), nullable: true));
            }
        }
    }
}
