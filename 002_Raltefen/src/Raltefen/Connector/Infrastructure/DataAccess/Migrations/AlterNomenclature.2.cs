/*
 * Supplies table-building helpers for an Entity Framework Core migration bound to
 * ConnectorDbContext. A nested serializable class holds two instance methods: one returns six
 * non-nullable columns from a ColumnsBuilder, and the other adds a primary key on Id and a foreign
 * key from CompanyId. Every constraint name, table name, column name and store type string comes
 * from StringLookup by numeric key.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;
using Raltefen.Connector.Infrastructure.DataAccess;
using ColumnBuilder = Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>;


#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    [DbContext(typeof(ConnectorDbContext))]
    [Migration("20240816044102_AlterNomenclature")]
    public partial class AlterNomenclature : Migration
    {
        [Serializable]
        private sealed partial class DelegateCache
        {
            /// <summary>
            /// The lambdas read Id and CompanyId from the nine-builder column object, so that type
            /// must expose both; this method adds constraints only.
            /// </summary>
            internal void ConfigureKeys(CreateTableBuilder<ColumnOperations9<ColumnBuilder, ColumnBuilder, ColumnBuilder, ColumnBuilder, ColumnBuilder, ColumnBuilder, ColumnBuilder, ColumnBuilder, ColumnBuilder>> table)
            {
                table.PrimaryKey(StringLookup.Get(137165), x => x.Id);
                // No onDelete argument is passed, so the builder's default referential action
                // applies.
                table.ForeignKey(
                    name: StringLookup.Get(137152),
                    column: x => x.CompanyId,
                    principalTable: StringLookup.Get(137191),
                    principalColumn: StringLookup.Get(137215));
            }

            internal ColumnDefinitions<ColumnBuilder, ColumnBuilder, ColumnBuilder, ColumnBuilder, ColumnBuilder, ColumnBuilder> DefineColumns(ColumnsBuilder table)
            {
                // The ColumnDefinitions constructor takes the columns by position, so reordering
                // them changes which column each slot holds. The three Guid and two string columns
                // share lookup key 137210 and the bool uses 137207.
                return new ColumnDefinitions<ColumnBuilder, ColumnBuilder, ColumnBuilder, ColumnBuilder, ColumnBuilder, ColumnBuilder>(
                    table.Column<Guid>(type: StringLookup.Get(137210), nullable: false),
                    table.Column<Guid>(type: StringLookup.Get(137210), nullable: false),
                    table.Column<Guid>(type: StringLookup.Get(137210), nullable: false),
                    table.Column<bool>(type: StringLookup.Get(137207), nullable: false),
                    table.Column<string>(type: StringLookup.Get(137210), nullable: false),
                    table.Column<string>(type: StringLookup.Get(137210), nullable: false));
            }
        }
    }
}
