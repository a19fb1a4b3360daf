/*
 * Supplies configuration helpers for an Entity Framework Core migration. One method adds a primary
 * key and two foreign keys to a table being created, and the others describe entity shapes on a
 * non-generic EntityTypeBuilder. Every table, column, constraint and column-type name comes from
 * StringLookup.a, so the schema these methods produce is fixed by the integer keys passed in. The
 * key method works on the CreateTableBuilder of the four-column tuple aliased as ColumnBuilders
 * and picks columns through expression trees built by hand. Each Configure method declares
 * properties by name and CLR type and sets their column types, then declares a single-property
 * key, any indexes and the table name, in that order.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    using ColumnBuilders = ColumnBuilderTuple2<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>;

    public partial class AlterNomenclature : Migration
    {
        private sealed partial class DelegateCache
        {
            /// <summary>
            /// Adds a primary key and two foreign keys to one table under construction, whose
            /// columns must match the ColumnBuilders tuple. Each key column is chosen by a lambda
            /// of the form c =&gt; c.Id that is assembled with System.Linq.Expressions rather than
            /// written inline. EF reads the member access inside that lambda to find which column
            /// the constraint covers.
            /// </summary>
            internal void AddPrimaryAndForeignKeys(CreateTableBuilder<ColumnBuilders> table)
            {
                // primaryKeyTable, nomenclatureTable and priceListTable below all refer to this
                // same builder, so all three constraints land on one table.
                var primaryKeyTable = table;
                var primaryKeyName = StringLookup.a(135278);
                // The ParameterExpression becomes the lambda's only parameter. GetMethod("get_Id")
                // finds the property getter, and Expression.Property accepts that getter
                // MethodInfo to form c.Id. If the tuple had no such getter, GetMethod would return
                // null and the tree could not be built.
                var column = System.Linq.Expressions.Expression.Parameter(typeof(ColumnBuilders), StringLookup.a(135295));
                // The name argument gives the constraint an explicit name instead of one derived
                // by convention. The lambda body's type is an OperationBuilder, a reference type,
                // so it fits Func<ColumnBuilders, object> without a conversion node.
                primaryKeyTable.PrimaryKey(
                    name: primaryKeyName,
                    columns: System.Linq.Expressions.Expression.Lambda<Func<ColumnBuilders, object>>(
                        System.Linq.Expressions.Expression.Property(
                            column,
                            typeof(ColumnBuilders).GetMethod("get_Id")
                        ),
                        column
                    )
                );
                var nomenclatureTable = table;
                var nomenclatureKeyName = StringLookup.a(135293);
                // Each lambda gets a fresh parameter and references only that parameter, although
                // all three parameters use the same name lookup.
                column = System.Linq.Expressions.Expression.Parameter(typeof(ColumnBuilders), StringLookup.a(135295));
                // The dependent column is the tuple's NomenclatureId. principalTable and
                // principalColumn name the referenced table and column through lookups, and no
                // onDelete argument is passed, so ForeignKey's default referential action applies.
                nomenclatureTable.ForeignKey(
                    name: nomenclatureKeyName,
                    column: System.Linq.Expressions.Expression.Lambda<Func<ColumnBuilders, object>>(
                        System.Linq.Expressions.Expression.Property(
                            column,
                            typeof(ColumnBuilders).GetMethod("get_NomenclatureId")
                        ),
                        column
                    ),
                    principalTable: StringLookup.a(135214),
                    principalColumn: StringLookup.a(135203)
                );
                var priceListTable = table;
                var priceListKeyName = StringLookup.a(135383);
                column = System.Linq.Expressions.Expression.Parameter(typeof(ColumnBuilders), StringLookup.a(135295));
                // Same shape as the previous foreign key but on PriceListId. It passes the same
                // principalColumn lookup key as that one, so both constraints reference a
                // principal column fetched under one key.
                priceListTable.ForeignKey(
                    name: priceListKeyName,
                    column: System.Linq.Expressions.Expression.Lambda<Func<ColumnBuilders, object>>(
                        System.Linq.Expressions.Expression.Property(
                            column,
                            typeof(ColumnBuilders).GetMethod("get_PriceListId")
                        ),
                        column
                    ),
                    principalTable: StringLookup.a(135310),
                    principalColumn: StringLookup.a(135203)
                );
            }

            /// <summary>
            /// Declares a two-property entity: a Guid key and a required string, both given the
            /// same column-type lookup.
            /// </summary>
            internal void ConfigureKeyedEntity(EntityTypeBuilder entity)
            {
                // Properties are named by string rather than by lambda, so no CLR class is needed.
                // The Guid column is non-nullable because its CLR type is non-nullable.
                entity.Property<Guid>(StringLookup.a(135564))
                    .HasColumnType(StringLookup.a(135553));
                // IsRequired makes this string column non-nullable. String properties elsewhere in
                // this class that lack IsRequired stay nullable.
                entity.Property<string>(StringLookup.a(135578))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(135553));
                // The key names the first property declared, a pattern that every Configure method
                // here follows. Passing a single name gives a one-column primary key.
                entity.HasKey(StringLookup.a(135564));
                // The (string)null cast selects the ToTable(name, schema) overload, leaving the
                // schema unset so the provider's default schema is used.
                entity.ToTable(StringLookup.a(135574), (string)null);
            }

            /// <summary>
            /// Declares nine properties that all share one column-type key, plus a key and an index
            /// on the nullable Guid.
            /// </summary>
            internal void ConfigurePricedEntity(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.a(135571))
                    .HasColumnType(StringLookup.a(135598));
                // HasPrecision(19, 2) allows 19 digits in total with 2 after the point, so at most
                // 17 digits fit before the point. A value like 10.125 has one fractional digit
                // more than the column's scale holds.
                entity.Property<decimal>(StringLookup.a(135595))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(135598));
                entity.Property<string>(StringLookup.a(135587))
                    .HasColumnType(StringLookup.a(135598));
                entity.Property<string>(StringLookup.a(135612))
                    .HasColumnType(StringLookup.a(135598));
                // Guid? makes this column nullable. It is the column indexed below.
                entity.Property<Guid?>(StringLookup.a(135604))
                    .HasColumnType(StringLookup.a(135598));
                entity.Property<DateTime>(StringLookup.a(135754))
                    .HasColumnType(StringLookup.a(135598));
                entity.Property<string>(StringLookup.a(135775))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(135598));
                entity.Property<string>(StringLookup.a(135768))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(135598));
                entity.Property<string>(StringLookup.a(135788))
                    .HasColumnType(StringLookup.a(135598));
                entity.HasKey(StringLookup.a(135571));
                // Indexing by a property name creates a non-unique index, because IsUnique is not
                // called.
                entity.HasIndex(StringLookup.a(135604));
                entity.ToTable(StringLookup.a(135784), (string)null);
            }

            /// <summary>
            /// Here the bool gets a different column-type key from the Guid and DateTime?
            /// properties. The same split, with bool, int and byte on one key and the other types
            /// on another, recurs in each later method that has such properties.
            /// </summary>
            internal void ConfigureIndexedEntity(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.a(135778))
                    .HasColumnType(StringLookup.a(135777));
                entity.Property<Guid>(StringLookup.a(135802))
                    .HasColumnType(StringLookup.a(135777));
                entity.Property<bool>(StringLookup.a(135792))
                    .HasColumnType(StringLookup.a(135686));
                entity.Property<DateTime?>(StringLookup.a(135698))
                    .HasColumnType(StringLookup.a(135777));
                entity.Property<Guid>(StringLookup.a(136142))
                    .HasColumnType(StringLookup.a(135777));
                entity.HasKey(StringLookup.a(135778));
                // These two HasIndex calls create two separate single-column indexes. Passing both
                // names to one HasIndex call would instead create one composite index.
                entity.HasIndex(StringLookup.a(135802));
                entity.HasIndex(StringLookup.a(136142));
                entity.ToTable(StringLookup.a(136134), (string)null);
            }

            /// <summary>
            /// Declares three Guid properties that share one column type: the key, a non-nullable
            /// Guid and an optional Guid?. Each non-key Guid is indexed on its own.
            /// </summary>
            internal void ConfigureGuidReferenceEntity(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.a(142536))
                    .HasColumnType(StringLookup.a(142592));
                entity.Property<Guid>(StringLookup.a(142621))
                    .HasColumnType(StringLookup.a(142592));
                // Nullable by its CLR type, so a row may leave this reference empty.
                entity.Property<Guid?>(StringLookup.a(142611))
                    .HasColumnType(StringLookup.a(142592));
                entity.HasKey(StringLookup.a(142536));
                entity.HasIndex(StringLookup.a(142621));
                entity.HasIndex(StringLookup.a(142611));
                entity.ToTable(StringLookup.a(142632), (string)null);
            }

            /// <summary>
            /// Declares a key, a bool, an int and a required string. The bool and the int share a
            /// column-type key that differs from the one used by the Guid and the string.
            /// </summary>
            internal void ConfigureFlaggedEntity(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.a(142625))
                    .HasColumnType(StringLookup.a(142652));
                entity.Property<bool>(StringLookup.a(142649))
                    .HasColumnType(StringLookup.a(142799));
                entity.Property<int>(StringLookup.a(142791))
                    .HasColumnType(StringLookup.a(142799));
                entity.Property<string>(StringLookup.a(142813))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(142652));
                entity.HasKey(StringLookup.a(142625));
                entity.ToTable(StringLookup.a(142809), (string)null);
            }

            /// <summary>
            /// The widest shape so far: Guid and Guid? properties, four required strings, one
            /// optional string, a bool, a DateTime and two decimals, with no index declared.
            /// </summary>
            internal void ConfigureLargeEntity(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.a(142801))
                    .HasColumnType(StringLookup.a(142828));
                entity.Property<Guid?>(StringLookup.a(142825))
                    .HasColumnType(StringLookup.a(142828));
                entity.Property<Guid>(StringLookup.a(142819))
                    .HasColumnType(StringLookup.a(142828));
                entity.Property<string>(StringLookup.a(142843))
                    .HasColumnType(StringLookup.a(142828));
                entity.Property<Guid>(StringLookup.a(142835))
                    .HasColumnType(StringLookup.a(142828));
                entity.Property<Guid>(StringLookup.a(142731))
                    .HasColumnType(StringLookup.a(142828));
                // The only property in this method given a separate column-type key.
                entity.Property<bool>(StringLookup.a(142720))
                    .HasColumnType(StringLookup.a(142742));
                entity.Property<string>(StringLookup.a(142766))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(142828));
                entity.Property<string>(StringLookup.a(142761))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(142828));
                entity.Property<string>(StringLookup.a(142782))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(142828));
                entity.Property<Guid>(StringLookup.a(142772))
                    .HasColumnType(StringLookup.a(142828));
                entity.Property<Guid>(StringLookup.a(142926))
                    .HasColumnType(StringLookup.a(142828));
                entity.Property<DateTime>(StringLookup.a(142920))
                    .HasColumnType(StringLookup.a(142828));
                // Both decimals here use precision 19 and scale 2. The nullable one differs only
                // in allowing a missing value.
                entity.Property<decimal>(StringLookup.a(142943))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(142828));
                entity.Property<decimal?>(StringLookup.a(142937))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(142828));
                entity.Property<string>(StringLookup.a(142952))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(142828));
                entity.Property<Guid?>(StringLookup.a(142967))
                    .HasColumnType(StringLookup.a(142828));
                entity.Property<Guid>(StringLookup.a(142861))
                    .HasColumnType(StringLookup.a(142828));
                // Declares a single-column key on the first property and no indexes, so none of
                // the Guid columns gets an index from this configuration.
                entity.HasKey(StringLookup.a(142801));
                entity.ToTable(StringLookup.a(142851), (string)null);
            }

            /// <summary>
            /// Shaped much like ConfigureLargeEntity. It has four decimals, two of them nullable,
            /// and an int that shares the bool's column-type key. No index is declared.
            /// </summary>
            internal void ConfigureQuantityEntity(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.a(142894))
                    .HasColumnType(StringLookup.a(142893));
                entity.Property<Guid?>(StringLookup.a(142886))
                    .HasColumnType(StringLookup.a(142893));
                entity.Property<Guid>(StringLookup.a(142880))
                    .HasColumnType(StringLookup.a(142893));
                // Nullable decimal with the same 19,2 precision as the non-nullable ones further
                // down.
                entity.Property<decimal?>(StringLookup.a(142904))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(142893));
                entity.Property<string>(StringLookup.a(142899))
                    .HasColumnType(StringLookup.a(142893));
                entity.Property<Guid>(StringLookup.a(143051))
                    .HasColumnType(StringLookup.a(142893));
                entity.Property<Guid>(StringLookup.a(143043))
                    .HasColumnType(StringLookup.a(142893));
                entity.Property<bool>(StringLookup.a(143064))
                    .HasColumnType(StringLookup.a(143086));
                entity.Property<string>(StringLookup.a(143078))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(142893));
                entity.Property<string>(StringLookup.a(143073))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(142893));
                entity.Property<string>(StringLookup.a(142993))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(142893));
                // Shares its column-type key with the bool above, not with the Guids.
                entity.Property<int>(StringLookup.a(143196))
                    .HasColumnType(StringLookup.a(143086));
                entity.Property<Guid>(StringLookup.a(143113))
                    .HasColumnType(StringLookup.a(142893));
                entity.Property<Guid>(StringLookup.a(143160))
                    .HasColumnType(StringLookup.a(142893));
                entity.Property<DateTime>(StringLookup.a(143348))
                    .HasColumnType(StringLookup.a(142893));
                entity.Property<decimal>(StringLookup.a(140331))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(142893));
                entity.Property<decimal>(StringLookup.a(140320))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(142893));
                entity.Property<decimal?>(StringLookup.a(140346))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(142893));
                entity.Property<string>(StringLookup.a(140493))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(142893));
                entity.Property<Guid?>(StringLookup.a(140504))
                    .HasColumnType(StringLookup.a(142893));
                entity.Property<Guid>(StringLookup.a(140526))
                    .HasColumnType(StringLookup.a(142893));
                // Keyed on the first property declared, and mapped with a null schema like every
                // other method here.
                entity.HasKey(StringLookup.a(142894));
                entity.ToTable(StringLookup.a(140516), (string)null);
            }

            /// <summary>
            /// Declares a key, a non-nullable Guid, a required string, a bool, an optional
            /// DateTime? and two Guid? properties, with three single-column indexes.
            /// </summary>
            internal void ConfigureDatedEntity(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.a(140537))
                    .HasColumnType(StringLookup.a(140532));
                entity.Property<Guid>(StringLookup.a(140529))
                    .HasColumnType(StringLookup.a(140532));
                entity.Property<string>(StringLookup.a(140423))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(140532));
                entity.Property<bool>(StringLookup.a(140444))
                    .HasColumnType(StringLookup.a(140434));
                entity.Property<DateTime?>(StringLookup.a(140458))
                    .HasColumnType(StringLookup.a(140532));
                entity.Property<Guid?>(StringLookup.a(140474))
                    .HasColumnType(StringLookup.a(140532));
                entity.Property<Guid?>(StringLookup.a(140469))
                    .HasColumnType(StringLookup.a(140532));
                entity.HasKey(StringLookup.a(140537));
                // One index for each non-key Guid column, including both nullable ones.
                entity.HasIndex(StringLookup.a(140529));
                entity.HasIndex(StringLookup.a(140474));
                entity.HasIndex(StringLookup.a(140469));
                entity.ToTable(StringLookup.a(140620), (string)null);
            }

            /// <summary>
            /// Declares a key, a bool, two ints and two required strings. The bool and both ints
            /// share one column-type key.
            /// </summary>
            internal void ConfigureCountedEntity(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.a(140613))
                    .HasColumnType(StringLookup.a(140608));
                entity.Property<bool>(StringLookup.a(140637))
                    .HasColumnType(StringLookup.a(140627));
                entity.Property<string>(StringLookup.a(140651))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(140608));
                // Non-nullable int; the column must hold a value for every row.
                entity.Property<int>(StringLookup.a(140644))
                    .HasColumnType(StringLookup.a(140627));
                entity.Property<int>(StringLookup.a(140664))
                    .HasColumnType(StringLookup.a(140627));
                entity.Property<string>(StringLookup.a(140659))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(140608));
                entity.HasKey(StringLookup.a(140613));
                entity.ToTable(StringLookup.a(140544), (string)null);
            }

            /// <summary>
            /// Same layout as ConfigureCountedEntity, except that a byte takes the bool's place.
            /// </summary>
            internal void ConfigureByteEntity(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.a(140565))
                    .HasColumnType(StringLookup.a(140560));
                // The byte property holds values from 0 to 255. It shares its column-type key with
                // the int below, not with the Guid or the strings.
                entity.Property<byte>(StringLookup.a(140589))
                    .HasColumnType(StringLookup.a(140583));
                entity.Property<string>(StringLookup.a(140607))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(140560));
                entity.Property<int>(StringLookup.a(140600))
                    .HasColumnType(StringLookup.a(140583));
                entity.Property<string>(StringLookup.a(140750))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(140560));
                // Last of the ten entity configurations: the key is on the first property and no
                // index is declared.
                entity.HasKey(StringLookup.a(140565));
                entity.ToTable(StringLookup.a(140767), (string)null);
            }
        }
    }
}
