/*
 * Holds callbacks that describe database schema for Entity Framework Core migrations. One adds the
 * primary key and a foreign key to a table being created. Each of the others declares one entity
 * type's properties, column types, primary key, indexes and table name on an EntityTypeBuilder.
 * The methods share no state and nothing in this class calls them. Their parameter types match EF
 * Core's constraint callback for MigrationBuilder.CreateTable and its per-entity model callback,
 * so they fit being passed as delegates.
 */
namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations;

using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;
using Microsoft.EntityFrameworkCore;

/// <inheritdoc />
public partial class AddNomenclatureDiscount : Migration
{
    private sealed partial class CachedDelegates
    {
        /// <summary>
        /// Receives the builder for a table whose columns are exposed as nine AddColumnOperation
        /// builders. It returns nothing: the primary key and the foreign key exist only as
        /// operations recorded on that builder.
        /// </summary>
        internal void CreateNomenclatureDiscountTable(CreateTableBuilder<ColumnBuilderTuple4<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>> table)
        {
            // The lambda picks a column builder out of the tuple, not an entity property, so the
            // key covers the single Id column.
            table.PrimaryKey(StringLookup.a(467335), x => x.Id);
            // The arguments are the constraint name, the dependent column, the principal table and
            // the principal column, then a null schema, which means the default one. A change to
            // the principal key is not propagated (NoAction). Deleting a principal row deletes
            // every row here that points to it (Cascade).
            table.ForeignKey(
                StringLookup.a(467373),
                x => x.NomenclatureId,
                StringLookup.a(467545),
                StringLookup.a(467562),
                null,
                ReferentialAction.NoAction,
                ReferentialAction.Cascade);
        }

        /// <summary>
        /// Declares six properties. Nullability follows the CLR type parameter alone, so these
        /// Guid, decimal, bool and int properties all map to non-nullable columns.
        /// </summary>
        internal void ConfigureDiscountEntity(EntityTypeBuilder entity)
        {
            entity.Property<Guid>(StringLookup.a(467561))
                .HasColumnType(StringLookup.a(467556));

            // HasPrecision(19, 2) allows 19 digits in total with 2 after the point, so the largest
            // value is 99,999,999,999,999,999.99 and a third decimal place cannot be stored.
            entity.Property<decimal>(StringLookup.a(467553))
                .HasPrecision(19, 2)
                .HasColumnType(StringLookup.a(467556));

            entity.Property<Guid>(StringLookup.a(467577))
                .HasColumnType(StringLookup.a(467556));

            entity.Property<bool>(StringLookup.a(467471))
                .HasColumnType(StringLookup.a(467478));

            entity.Property<int>(StringLookup.a(467502))
                .HasColumnType(StringLookup.a(467478));

            entity.Property<bool>(StringLookup.a(467499))
                .HasColumnType(StringLookup.a(467478));

            // The string given to HasKey must match the one given to Property so that both refer
            // to the same property.
            entity.HasKey(StringLookup.a(467561));

            // HasIndex without IsUnique builds a non-unique index, so duplicate values in this
            // column are allowed.
            entity.HasIndex(StringLookup.a(467577));

            // The null second argument leaves the table in the default schema.
            entity.ToTable(StringLookup.a(467510), (string)null);
        }

        /// <summary>
        /// Declares four properties. The Guid? maps to a nullable column, while the other three are
        /// value types and so are non-nullable.
        /// </summary>
        internal void ConfigureGuidIndexedEntity(EntityTypeBuilder entity)
        {
            entity.Property<Guid>(StringLookup.a(467662))
                .HasColumnType(StringLookup.a(467661));

            entity.Property<int>(StringLookup.a(467654))
                .HasColumnType(StringLookup.a(467676));

            entity.Property<Guid?>(StringLookup.a(467668))
                .HasColumnType(StringLookup.a(467661));

            entity.Property<int>(StringLookup.a(467690))
                .HasColumnType(StringLookup.a(467676));

            entity.HasKey(StringLookup.a(467662));

            entity.HasIndex(StringLookup.a(467668));

            entity.ToTable(StringLookup.a(467708), (string)null);
        }

        /// <summary>
        /// The smallest configuration here: a Guid key and one string, with no index besides the
        /// primary key.
        /// </summary>
        internal void ConfigureRequiredNameEntity(EntityTypeBuilder entity)
        {
            entity.Property<Guid>(StringLookup.a(467590))
                .HasColumnType(StringLookup.a(467589));

            // IsRequired makes this string column non-nullable; the strings declared without it
            // further down map to nullable columns.
            entity.Property<string>(StringLookup.a(467614))
                .IsRequired()
                .HasColumnType(StringLookup.a(467589));

            entity.HasKey(StringLookup.a(467590));

            entity.ToTable(StringLookup.a(467610), (string)null);
        }

        /// <summary>
        /// Declares eleven properties and, besides the primary key, indexes one Guid property.
        /// </summary>
        internal void ConfigureDocumentEntity(EntityTypeBuilder entity)
        {
            entity.Property<Guid>(StringLookup.a(467607))
                .HasColumnType(StringLookup.a(467602));

            entity.Property<decimal>(StringLookup.a(467631))
                .HasPrecision(19, 2)
                .HasColumnType(StringLookup.a(467602));

            entity.Property<DateTime>(StringLookup.a(467623))
                .HasColumnType(StringLookup.a(467602));

            entity.Property<string>(StringLookup.a(467634))
                .HasColumnType(StringLookup.a(467602));

            entity.Property<string>(StringLookup.a(467791))
                .HasColumnType(StringLookup.a(467602));

            entity.Property<Guid>(StringLookup.a(467783))
                .HasColumnType(StringLookup.a(467602));

            entity.Property<DateTime>(StringLookup.a(467805))
                .HasColumnType(StringLookup.a(467602));

            // DateTime? maps to a nullable column, unlike the two plain DateTime properties above
            // it.
            entity.Property<DateTime?>(StringLookup.a(467822))
                .HasColumnType(StringLookup.a(467602));

            // This string and the next one must be non-null; the other strings in this entity may
            // be null.
            entity.Property<string>(StringLookup.a(467834))
                .IsRequired()
                .HasColumnType(StringLookup.a(467602));

            entity.Property<string>(StringLookup.a(467831))
                .IsRequired()
                .HasColumnType(StringLookup.a(467602));

            entity.Property<string>(StringLookup.a(467723))
                .HasColumnType(StringLookup.a(467602));

            entity.HasKey(StringLookup.a(467607));

            entity.HasIndex(StringLookup.a(467783));

            entity.ToTable(StringLookup.a(467719), (string)null);
        }

        /// <summary>
        /// Declares ten properties, three of them decimals with the same (19, 2) precision, and
        /// four single-column indexes.
        /// </summary>
        internal void ConfigureLineItemEntity(EntityTypeBuilder entity)
        {
            entity.Property<Guid>(StringLookup.a(467713))
                .HasColumnType(StringLookup.a(467740));

            entity.Property<Guid?>(StringLookup.a(467737))
                .HasColumnType(StringLookup.a(467740));

            entity.Property<decimal>(StringLookup.a(467759))
                .HasPrecision(19, 2)
                .HasColumnType(StringLookup.a(467740));

            entity.Property<decimal>(StringLookup.a(467744))
                .HasPrecision(19, 2)
                .HasColumnType(StringLookup.a(467740));

            entity.Property<Guid>(StringLookup.a(467762))
                .HasColumnType(StringLookup.a(467740));

            entity.Property<string>(StringLookup.a(467914))
                .HasColumnType(StringLookup.a(467740));

            entity.Property<Guid>(StringLookup.a(467906))
                .HasColumnType(StringLookup.a(467740));

            entity.Property<Guid>(StringLookup.a(467928))
                .HasColumnType(StringLookup.a(467740));

            entity.Property<int>(StringLookup.a(467951))
                .HasColumnType(StringLookup.a(467937));

            entity.Property<decimal>(StringLookup.a(467961))
                .HasPrecision(19, 2)
                .HasColumnType(StringLookup.a(467740));

            entity.HasKey(StringLookup.a(467713));

            // Each HasIndex call builds its own index on one column, so a filter on two of these
            // columns together gets no combined index.
            entity.HasIndex(StringLookup.a(467737));

            entity.HasIndex(StringLookup.a(467762));

            entity.HasIndex(StringLookup.a(467906));

            entity.HasIndex(StringLookup.a(467928));

            entity.ToTable(StringLookup.a(467957), (string)null);
        }

        /// <summary>
        /// Declares a Guid key, a nullable DateTime and two Guids that each get their own
        /// non-unique index.
        /// </summary>
        internal void ConfigureAuditEntity(EntityTypeBuilder entity)
        {
            entity.Property<Guid>(StringLookup.a(467842))
                .HasColumnType(StringLookup.a(467841));

            entity.Property<DateTime?>(StringLookup.a(467866))
                .HasColumnType(StringLookup.a(467841));

            entity.Property<Guid>(StringLookup.a(467886))
                .HasColumnType(StringLookup.a(467841));

            entity.Property<Guid>(StringLookup.a(467876))
                .HasColumnType(StringLookup.a(467841));

            entity.HasKey(StringLookup.a(467842));

            entity.HasIndex(StringLookup.a(467886));

            entity.HasIndex(StringLookup.a(467876));

            entity.ToTable(StringLookup.a(467900), (string)null);
        }

        /// <summary>
        /// Declares a Guid key, a non-nullable Guid, a bool and a nullable Guid, and indexes both
        /// non-key Guids.
        /// </summary>
        internal void ConfigureFlagIndexEntity(EntityTypeBuilder entity)
        {
            entity.Property<Guid>(StringLookup.a(467892))
                .HasColumnType(StringLookup.a(467891));

            entity.Property<Guid>(StringLookup.a(474188))
                .HasColumnType(StringLookup.a(467891));

            entity.Property<bool>(StringLookup.a(474178))
                .HasColumnType(StringLookup.a(474202));

            entity.Property<Guid?>(StringLookup.a(474194))
                .HasColumnType(StringLookup.a(467891));

            entity.HasKey(StringLookup.a(467892));

            entity.HasIndex(StringLookup.a(474188));

            entity.HasIndex(StringLookup.a(474194));

            entity.ToTable(StringLookup.a(474219), (string)null);
        }

        /// <summary>
        /// Declares a Guid key, a bool, an int and a required string, with no index besides the
        /// primary key.
        /// </summary>
        internal void ConfigureSettingsEntity(EntityTypeBuilder entity)
        {
            entity.Property<Guid>(StringLookup.a(474208))
                .HasColumnType(StringLookup.a(474239));

            entity.Property<bool>(StringLookup.a(474232))
                .HasColumnType(StringLookup.a(474126));

            entity.Property<int>(StringLookup.a(474118))
                .HasColumnType(StringLookup.a(474126));

            // Because of IsRequired, the database rejects a row that has null in this column.
            entity.Property<string>(StringLookup.a(474140))
                .IsRequired()
                .HasColumnType(StringLookup.a(474239));

            entity.HasKey(StringLookup.a(474208));

            entity.ToTable(StringLookup.a(474136), (string)null);
        }
    }
}
