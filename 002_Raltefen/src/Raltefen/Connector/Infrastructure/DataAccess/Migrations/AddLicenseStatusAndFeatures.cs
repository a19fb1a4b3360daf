/*
 * Up adds three nullable License columns for an activation code, an activation time and a
 * per-country cash-register limit, and Down drops them again, so applying and then reverting
 * restores the schema but discards any values written in between.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    public partial class AddLicenseStatusAndFeatures : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so rows already in License get NULL and the migration needs no default
            // value.
            migrationBuilder.AddColumn<string>(
                name: "ActivationCode",
                table: "License",
                type: "TEXT",
                nullable: true);

            // The DateTime goes into a TEXT column, so the provider converts the value to and from
            // text on each read and write.
            migrationBuilder.AddColumn<DateTime>(
                name: "ActivationTime",
                table: "License",
                type: "TEXT",
                nullable: true);

            // INTEGER matches the int property, and licenses that existed before this migration
            // hold NULL here.
            migrationBuilder.AddColumn<int>(
                name: "MaxNumberOfCashRegisterCountry",
                table: "License",
                type: "INTEGER",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "ActivationCode",
                table: "__EFMigrationsHistory",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "ActivationTime",
                table: "__EFMigrationsHistory",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "MaxNumberOfCashRegisterCountry",
                table: "__EFMigrationsHistory",
                type: "INTEGER",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column deletes every stored activation code, and a later Up brings the
            // column back empty.
            migrationBuilder.DropColumn(
                name: "ActivationCode",
                table: "License");

            migrationBuilder.DropColumn(
                name: "ActivationTime",
                table: "License");

            migrationBuilder.DropColumn(
                name: "MaxNumberOfCashRegisterCountry",
                table: "License");

            migrationBuilder.DropColumn(
                name: "ActivationCode",
                table: "__EFMigrationsHistory");

            migrationBuilder.DropColumn(
                name: "ActivationTime",
                table: "__EFMigrationsHistory");

            migrationBuilder.DropColumn(
                name: "MaxNumberOfCashRegisterCountry",
                table: "__EFMigrationsHistory");
        }
    }
}
