/*
 * Changes two foreign keys so that deleting a category or an article clears the referencing column
 * instead of failing, and adjusts two ItemComponents columns; Down restores the earlier keys and
 * column settings. Each key is dropped and then recreated under the same name, because a
 * constraint's delete action cannot be changed in place and adding the new one before the drop
 * would clash on the name.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    /// <inheritdoc />
    public partial class SetNullForCategoryOnDelete : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each drop here is paired with an AddForeignKey below that uses the same name;
            // removing either half would leave the key missing or duplicated.
            migrationBuilder.DropForeignKey(
                name: "FK_CategoryArticleLinks_Categories_CategoryId",
                table: "CategoryArticleLinks");

            migrationBuilder.DropForeignKey(
                name: "FK_ItemComponents_Articles_ComponentArticleId",
                table: "ItemComponents");

            // Only the default changes: inserts that omit Quantity get 1, while rows already
            // stored keep their values.
            migrationBuilder.AlterColumn<decimal>(
                name: "Quantity",
                table: "ItemComponents",
                type: "decimal(19,2)",
                nullable: false,
                defaultValue: 1m,
                oldClrType: typeof(decimal),
                oldType: "decimal(19,2)");

            // Passing oldCollation with no new collation resets the column to the database's
            // default collation.
            migrationBuilder.AlterColumn<string>(
                name: "ComponentType",
                table: "ItemComponents",
                type: "decimal(19,2)",
                nullable: false,
                oldClrType: typeof(string),
                oldType: "decimal(19,2)",
                oldCollation: StringLookup.a(489754));

            // SetNull only works if CategoryId accepts null; when a category is deleted, the
            // database writes null into CategoryId on every link row that pointed to it.
            migrationBuilder.AddForeignKey(
                name: "FK_CategoryArticleLinks_Categories_CategoryId",
                table: "CategoryArticleLinks",
                column: "CategoryId",
                principalTable: "Categories",
                principalColumn: "Id",
                onDelete: ReferentialAction.SetNull);

            migrationBuilder.AddForeignKey(
                name: "FK_ItemComponents_Articles_ComponentArticleId",
                table: "ItemComponents",
                column: "ComponentArticleId",
                principalTable: "Articles",
                principalColumn: "Id",
                onDelete: ReferentialAction.SetNull);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_CategoryArticleLinks_Categories_CategoryId",
                table: "CategoryArticleLinks");

            migrationBuilder.DropForeignKey(
                name: "FK_ItemComponents_Articles_ComponentArticleId",
                table: "ItemComponents");

            // Giving oldDefaultValue with no new defaultValue removes the default of 1 that Up
            // added.
            migrationBuilder.AlterColumn<decimal>(
                name: "Quantity",
                table: "ItemComponents",
                type: "decimal(19,2)",
                nullable: false,
                oldClrType: typeof(decimal),
                oldType: "decimal(19,2)",
                oldDefaultValue: 1m);

            // Restores the explicit collation that Up removed.
            migrationBuilder.AlterColumn<string>(
                name: "ComponentType",
                table: "ItemComponents",
                type: "decimal(19,2)",
                nullable: false,
                collation: StringLookup.a(489888),
                oldClrType: typeof(string),
                oldType: "decimal(19,2)");

            // Under NoAction and Restrict, deleting a category or article that still has
            // referencing rows fails instead of clearing the column.
            migrationBuilder.AddForeignKey(
                name: "FK_CategoryArticleLinks_Categories_CategoryId",
                table: "CategoryArticleLinks",
                column: "CategoryId",
                principalTable: "Categories",
                principalColumn: "Id",
                onDelete: ReferentialAction.NoAction);

            migrationBuilder.AddForeignKey(
                name: "FK_ItemComponents_Articles_ComponentArticleId",
                table: "ItemComponents",
                column: "ComponentArticleId",
                principalTable: "Articles",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);
        }
    }
}
