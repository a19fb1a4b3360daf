/*
 * Supplies the parts of an Entity Framework Core migration as helpers on a nested builder class.
 * Two helpers produce the typed column sets for new tables. Two more attach a primary key, and
 * each is typed to take a CreateTableBuilder over one of those same sets, so every key helper
 * pairs with exactly one column helper. The remaining four configure entity types: properties with
 * explicit column types first, then a key, an index where needed, and finally the table mapping.
 */
#nullable disable
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;
namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations;

/// <inheritdoc />
public partial class AddOfflineEvents : Migration
{
    private sealed partial class CachedBuilders
    {
        /// <summary>
        /// Builds five non-nullable columns: a long, a string, two Guids and a DateTime. Only the
        /// long carries the extra annotation set to true. The arguments are positional, so
        /// reordering them changes which slot of the set each builder fills.
        /// </summary>
        internal ColumnSetFive<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>> BuildFiveColumns(ColumnsBuilder a)
        {
            return new ColumnSetFive<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>(
                a.Column<long>(type: StringLookup.a(452456), nullable: false)
                    .Annotation(StringLookup.a(452448), true),
                a.Column<string>(type: StringLookup.a(452365), nullable: false),
                a.Column<Guid>(type: StringLookup.a(452365), nullable: false),
                a.Column<Guid>(type: StringLookup.a(452365), nullable: false),
                a.Column<DateTime>(type: StringLookup.a(452365), nullable: false));
        }

        internal void ConfigureFivePrimaryKey(CreateTableBuilder<ColumnSetFive<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>> a)
        {
            // The lambda selects the set's Id member, so the key covers that single column; the
            // first argument supplies the constraint name.
            a.PrimaryKey(StringLookup.a(452358), t => t.Id);
        }

        /// <summary>
        /// Of the nine columns, only those in the sixth, seventh and ninth positions (a string and
        /// two Guids) accept null. The int column uses the same type argument as the leading long,
        /// while every other column shares a different one.
        /// </summary>
        internal ColumnSetNine<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>> BuildNineColumns(ColumnsBuilder a)
        {
            return new ColumnSetNine<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>(
                a.Column<long>(type: StringLookup.a(452394), nullable: false)
                    .Annotation(StringLookup.a(452386), true),
                a.Column<DateTime>(type: StringLookup.a(452559), nullable: false),
                a.Column<int>(type: StringLookup.a(452394), nullable: false),
                a.Column<Guid>(type: StringLookup.a(452559), nullable: false),
                a.Column<Guid>(type: StringLookup.a(452559), nullable: false),
                a.Column<string>(type: StringLookup.a(452559), nullable: true),
                a.Column<Guid>(type: StringLookup.a(452559), nullable: true),
                a.Column<Guid>(type: StringLookup.a(452559), nullable: false),
                a.Column<Guid>(type: StringLookup.a(452559), nullable: true));
        }

        internal void ConfigureNinePrimaryKey(CreateTableBuilder<ColumnSetNine<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>> a)
        {
            // Mirrors the five-column key helper, but is typed to the nine-column set.
            a.PrimaryKey(StringLookup.a(452552), t => t.Id);
        }

        /// <summary>
        /// Declares the Details entity's six properties. The first Guid property is also the key,
        /// and the second one is indexed.
        /// </summary>
        internal void ConfigureDetailsEntity(EntityTypeBuilder a)
        {
            a.Property<Guid>(StringLookup.a(452566))
                .HasColumnType(StringLookup.a(452565));

            // Precision 19 with scale 2 allows 17 digits before the point and 2 after, so
            // 12345678901234567.89 fits exactly.
            a.Property<decimal>(StringLookup.a(452590))
                .HasPrecision(19, 2)
                .HasColumnType(StringLookup.a(452565));

            a.Property<Guid>(StringLookup.a(452582))
                .HasColumnType(StringLookup.a(452565));

            a.Property<bool>(StringLookup.a(452604))
                .HasColumnType(StringLookup.a(452487));

            a.Property<int>(StringLookup.a(452511))
                .HasColumnType(StringLookup.a(452487));

            a.Property<bool>(StringLookup.a(452504))
                .HasColumnType(StringLookup.a(452487));

            // This name must match the first Property call above; if only one of them changes, the
            // key no longer refers to that Guid column.
            a.HasKey(StringLookup.a(452566));

            // HasIndex without IsUnique creates a non-unique index.
            a.HasIndex(StringLookup.a(452582));

            // The null schema is cast to string to select the overload that takes a schema, and
            // passing null leaves the table in the provider's default schema.
            a.ToTable(StringLookup.a(452519), (string)null);
        }

        /// <summary>
        /// Configures four Link entity properties; the two ints share one column type.
        /// </summary>
        internal void ConfigureLinkEntity(EntityTypeBuilder a)
        {
            a.Property<Guid>(StringLookup.a(452543))
                .HasColumnType(StringLookup.a(452538));

            a.Property<int>(StringLookup.a(452535))
                .HasColumnType(StringLookup.a(450637));

            // Guid? makes this column optional, and it is the one indexed below.
            a.Property<Guid?>(StringLookup.a(450629))
                .HasColumnType(StringLookup.a(452538));

            a.Property<int>(StringLookup.a(450651))
                .HasColumnType(StringLookup.a(450637));

            a.HasKey(StringLookup.a(452543));

            a.HasIndex(StringLookup.a(450629));

            a.ToTable(StringLookup.a(450669), (string)null);
        }

        internal void ConfigureRequiredEntity(EntityTypeBuilder a)
        {
            a.Property<Guid>(StringLookup.a(450679))
                .HasColumnType(StringLookup.a(450674));
            // IsRequired(true) makes the column non-nullable. With nullable analysis disabled, a
            // string property is otherwise optional.
            a.Property<string>(StringLookup.a(450575))
                .IsRequired(true)
                .HasColumnType(StringLookup.a(450674));
            a.HasKey(StringLookup.a(450679));
            // This entity has a key but no index.
            a.ToTable(StringLookup.a(450571), (string)null);
        }

        /// <summary>
        /// Configures eleven properties: the first Guid is the key and the second Guid is indexed.
        /// </summary>
        internal void ConfigureMainEntity(EntityTypeBuilder a)
        {
            a.Property<Guid>(StringLookup.a(450564))
                .HasColumnType(StringLookup.a(450563));

            // Uses the same 19,2 precision as the Details decimal, so amounts in both tables share
            // the same range.
            a.Property<decimal>(StringLookup.a(450588))
                .HasPrecision(19, 2)
                .HasColumnType(StringLookup.a(450563));

            a.Property<DateTime>(StringLookup.a(450580))
                .HasColumnType(StringLookup.a(450563));

            a.Property<string>(StringLookup.a(450595))
                .HasColumnType(StringLookup.a(450563));

            a.Property<string>(StringLookup.a(450620))
                .HasColumnType(StringLookup.a(450563));

            a.Property<Guid>(StringLookup.a(450612))
                .HasColumnType(StringLookup.a(450563));

            a.Property<DateTime>(StringLookup.a(450762))
                .HasColumnType(StringLookup.a(450563));

            // This is the only nullable value-type property in the entity; the DateTime properties
            // above are required.
            a.Property<DateTime?>(StringLookup.a(450783))
                .HasColumnType(StringLookup.a(450563));

            // Only this string and the next are required; the other three strings stay optional.
            a.Property<string>(StringLookup.a(450795))
                .IsRequired(true)
                .HasColumnType(StringLookup.a(450563));

            a.Property<string>(StringLookup.a(450788))
                .IsRequired(true)
                .HasColumnType(StringLookup.a(450563));

            a.Property<string>(StringLookup.a(450808))
                .HasColumnType(StringLookup.a(450563));

            a.HasKey(StringLookup.a(450564));

            a.HasIndex(StringLookup.a(450612));

            // The table mapping comes last, after the key and index have been declared.
            a.ToTable(StringLookup.a(450804), (string)null);
        }
    }
}
