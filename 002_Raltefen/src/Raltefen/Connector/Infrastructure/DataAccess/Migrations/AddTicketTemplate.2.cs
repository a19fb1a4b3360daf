/*
 * Gathers the schema pieces of one migration into a stateless singleton of helper methods plus
 * static delegate slots. CreateColumns yields a five-column shape, and DefinePrimaryKey keys that
 * same shape on its Id column. Their signatures match ColumnsSelector and CreateTableAction, so
 * Instance methods can be stored there and handed to a CreateTable call. The three Configure
 * methods each shape one entity of the model: they declare properties with explicit column types,
 * then set the key, an index where needed, and the table name. The many ConfigureModelStep and
 * lettered fields are nullable static callbacks shared by every user of the class.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    /// <inheritdoc />
    public partial class AddTicketTemplate : Migration
    {
        [Serializable]
        private sealed partial class EntityConfigurations
        {
            /// <summary>
            /// One shared object is enough because the methods below read no instance state, only
            /// their parameter and the lookup. It also gives method groups such as
            /// Instance.CreateColumns a target when they are stored in the static delegates.
            /// </summary>
            public static readonly EntityConfigurations Instance = new EntityConfigurations();

            /// <summary>
            /// Takes the columns builder of a CreateTable call and returns the five typed column
            /// builders; CreateColumns has exactly this shape. The generic arity of five must match
            /// the column count, because DefinePrimaryKey selects a column by property on this same
            /// type.
            /// </summary>
            public static Func<ColumnsBuilder, ColumnOperationBuilders<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>> ColumnsSelector;

            /// <summary>
            /// Receives the table builder typed by the same five-column tuple, so constraints can
            /// name columns by property rather than by string; DefinePrimaryKey fits this
            /// signature.
            /// </summary>
            public static Action<CreateTableBuilder<ColumnOperationBuilders<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>>> CreateTableAction;

            /// <summary>
            /// Each step slot is null until something assigns it, so invoking one needs a null
            /// check such as ?.Invoke. Slots typed on EntityTypeBuilder take a top-level entity
            /// builder. Slots typed on OwnedNavigationBuilder take an owned-type builder, so a
            /// delegate fits only a slot of its own builder type.
            /// </summary>
            public static Action<EntityTypeBuilder>? ConfigureModelStep001;

            public static Action<EntityTypeBuilder>? ConfigureModelStep002;

            public static Action<EntityTypeBuilder>? ConfigureModelStep003;

            public static Action<EntityTypeBuilder>? ConfigureModelStep004;

            public static Action<EntityTypeBuilder>? ConfigureModelStep005;

            public static Action<EntityTypeBuilder>? ConfigureModelStep006;

            public static Action<EntityTypeBuilder>? ConfigureModelStep007;

            public static Action<EntityTypeBuilder>? ConfigureModelStep008;

            public static Action<EntityTypeBuilder>? ConfigureModelStep009;

            public static Action<EntityTypeBuilder>? ConfigureModelStep010;

            public static Action<EntityTypeBuilder>? ConfigureModelStep011;

            public static Action<EntityTypeBuilder>? ConfigureModelStep012;

            public static Action<EntityTypeBuilder>? ConfigureModelStep013;

            public static Action<EntityTypeBuilder>? ConfigureModelStep014;

            public static Action<EntityTypeBuilder>? ConfigureModelStep015;

            public static Action<EntityTypeBuilder>? ConfigureModelStep016;

            public static Action<EntityTypeBuilder>? ConfigureModelStep017;

            public static Action<EntityTypeBuilder>? ConfigureModelStep018;

            public static Action<EntityTypeBuilder>? ConfigureModelStep019;

            public static Action<EntityTypeBuilder>? ConfigureModelStep020;

            public static Action<EntityTypeBuilder>? ConfigureModelStep021;

            public static Action<EntityTypeBuilder>? ConfigureModelStep022;

            public static Action<EntityTypeBuilder>? ConfigureModelStep023;

            public static Action<EntityTypeBuilder>? ConfigureModelStep024;

            public static Action<EntityTypeBuilder>? ConfigureModelStep025;

            public static Action<EntityTypeBuilder>? ConfigureModelStep026;

            public static Action<EntityTypeBuilder>? ConfigureModelStep027;

            public static Action<EntityTypeBuilder>? ConfigureModelStep028;

            public static Action<EntityTypeBuilder>? ConfigureModelStep029;

            public static Action<EntityTypeBuilder>? ConfigureModelStep030;

            public static Action<EntityTypeBuilder>? ConfigureModelStep031;

            public static Action<EntityTypeBuilder>? ConfigureModelStep032;

            public static Action<EntityTypeBuilder>? ConfigureModelStep033;

            public static Action<EntityTypeBuilder>? ConfigureModelStep034;

            public static Action<EntityTypeBuilder>? ConfigureModelStep035;

            public static Action<EntityTypeBuilder>? ConfigureModelStep036;

            public static Action<EntityTypeBuilder>? ConfigureModelStep037;

            public static Action<EntityTypeBuilder>? ConfigureModelStep038;

            public static Action<EntityTypeBuilder>? ConfigureModelStep039;

            public static Action<EntityTypeBuilder>? ConfigureModelStep040;

            public static Action<EntityTypeBuilder>? ConfigureModelStep041;

            public static Action<EntityTypeBuilder>? ConfigureModelStep042;

            public static Action<EntityTypeBuilder>? ConfigureModelStep043;

            public static Action<EntityTypeBuilder>? ConfigureModelStep044;

            /// <summary>
            /// From here the sequence mixes the two builder types, so the position of a slot does
            /// not tell which builder it expects; check the declared type before assigning.
            /// </summary>
            public static Action<OwnedNavigationBuilder>? AvAction;

            public static Action<EntityTypeBuilder>? ConfigureModelStep046;

            public static Action<OwnedNavigationBuilder>? AxAction;

            public static Action<EntityTypeBuilder>? ConfigureModelStep048;

            public static Action<OwnedNavigationBuilder>? AzAction;

            public static Action<EntityTypeBuilder>? ConfigureModelStep050;

            public static Action<EntityTypeBuilder>? ConfigureModelStep051;

            public static Action<OwnedNavigationBuilder>? BcAction;

            public static Action<OwnedNavigationBuilder>? BdAction;

            public static Action<EntityTypeBuilder>? ConfigureModelStep054;

            public static Action<OwnedNavigationBuilder>? BfAction;

            public static Action<OwnedNavigationBuilder>? BgAction;

            public static Action<OwnedNavigationBuilder>? BhAction;

            public static Action<EntityTypeBuilder>? ConfigureModelStep058;

            public static Action<OwnedNavigationBuilder>? BjAction;

            public static Action<EntityTypeBuilder>? ConfigureModelStep060;

            public static Action<OwnedNavigationBuilder>? BmAction;

            public static Action<OwnedNavigationBuilder>? BlAction;

            public static Action<OwnedNavigationBuilder>? BnAction;

            public static Action<OwnedNavigationBuilder>? BoAction;

            public static Action<EntityTypeBuilder>? ConfigureModelStep065;

            public static Action<OwnedNavigationBuilder>? CachedOwnedTableA;

            public static Action<OwnedNavigationBuilder>? CachedOwnedTableB;

            public static Action<OwnedNavigationBuilder>? CachedOwnedTableC;

            public static Action<EntityTypeBuilder>? ConfigureModelStep069;

            public static Action<OwnedNavigationBuilder>? CachedOwnedTableD;

            public static Action<OwnedNavigationBuilder>? CachedOwnedTableE;

            public static Action<EntityTypeBuilder>? ConfigureModelStep072;

            public static Action<EntityTypeBuilder>? ConfigureModelStep073;

            public static Action<EntityTypeBuilder>? ConfigureModelStep074;

            public static Action<OwnedNavigationBuilder>? CachedOwnedTableF;

            public static Action<OwnedNavigationBuilder>? CachedOwnedTableG;

            public static Action<EntityTypeBuilder>? ConfigureModelStep077;

            public static Action<OwnedNavigationBuilder>? CachedOwnedTableH;

            public static Action<EntityTypeBuilder>? ConfigureModelStep079;

            public static Action<OwnedNavigationBuilder>? CachedOwnedTableI;

            public static Action<OwnedNavigationBuilder>? CachedOwnedTableJ;

            public static Action<EntityTypeBuilder>? ConfigureModelStep082;

            public static Action<OwnedNavigationBuilder>? CachedOwnedTableK;

            public static Action<EntityTypeBuilder>? ConfigureModelStep084;

            public static Action<OwnedNavigationBuilder>? CachedOwnedTableL;

            public static Action<EntityTypeBuilder>? ConfigureModelStep086;

            public static Action<OwnedNavigationBuilder>? CachedOwnedTableM;

            public static Action<EntityTypeBuilder>? ConfigureModelStep088;

            public static Action<EntityTypeBuilder>? ConfigureModelStep089;

            public static Action<OwnedNavigationBuilder>? CachedOwnedTableN;

            public static Action<EntityTypeBuilder>? ConfigureModelStep091;

            public static Action<OwnedNavigationBuilder>? CachedOwnedTableO;

            public static Action<OwnedNavigationBuilder>? CachedOwnedTableP;

            public static Action<EntityTypeBuilder>? ConfigureModelStep094;

            public static Action<OwnedNavigationBuilder>? CachedOwnedTableQ;

            public static Action<OwnedNavigationBuilder>? CachedOwnedTableR;

            public static Action<OwnedNavigationBuilder>? CachedOwnedTableS;

            public static Action<OwnedNavigationBuilder>? CachedOwnedTableT;

            public static Action<EntityTypeBuilder>? ConfigureModelStep099;

            /// <summary>
            /// Despite the step naming, this slot and several later ones take an
            /// OwnedNavigationBuilder, so an entity-level method such as ConfigureGuidKeyTable
            /// cannot be assigned here.
            /// </summary>
            public static Action<OwnedNavigationBuilder>? ConfigureModelStep100;

            public static Action<EntityTypeBuilder>? ConfigureModelStep101;

            public static Action<EntityTypeBuilder>? ConfigureModelStep102;

            public static Action<OwnedNavigationBuilder>? ConfigureModelStep103;

            public static Action<OwnedNavigationBuilder>? ConfigureModelStep104;

            public static Action<OwnedNavigationBuilder>? ConfigureModelStep105;

            public static Action<EntityTypeBuilder>? ConfigureModelStep106;

            public static Action<EntityTypeBuilder>? ConfigureModelStep107;

            public static Action<EntityTypeBuilder>? ConfigureModelStep108;

            public static Action<OwnedNavigationBuilder>? ConfigureModelStep109;

            public static Action<EntityTypeBuilder>? ConfigureModelStep110;

            public static Action<EntityTypeBuilder>? ConfigureModelStep111;

            public static Action<EntityTypeBuilder>? ConfigureModelStep112;

            public static Action<EntityTypeBuilder>? ConfigureModelStep113;

            public static Action<OwnedNavigationBuilder>? ConfigureModelStep114;

            public static Action<OwnedNavigationBuilder>? ConfigureModelStep115;

            public static Action<EntityTypeBuilder>? ConfigureModelStep116;

            public static Action<EntityTypeBuilder>? ConfigureModelStep117;

            public static Action<EntityTypeBuilder>? ConfigureModelStep118;

            public static Action<EntityTypeBuilder>? ConfigureModelStep119;

            public static Action<EntityTypeBuilder>? ConfigureModelStep120;

            public static Action<EntityTypeBuilder>? ConfigureModelStep121;

            public static Action<EntityTypeBuilder>? ConfigureModelStep122;

            /// <summary>
            /// Builds the five column operations in order: a required Guid Id, a second required
            /// Guid with a default, and three nullable strings. All five take their store type from
            /// the same lookup key, so the database type is set by that argument, not by the CLR
            /// type parameter.
            /// </summary>
            internal ColumnOperationBuilders<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>> CreateColumns(ColumnsBuilder a)
            {
                OperationBuilder<AddColumnOperation> id = a.Column<Guid>(type: StringLookup.a(584809), nullable: false);

                // The type and default are held in locals only to feed the second column.
                string type = StringLookup.a(584809);

                // Boxed to object because Column takes defaultValue as object; default(Guid)
                // becomes the second column's database default.
                object defaultValue = default(Guid);

                // Arguments are positional, so their order fixes which tuple property each builder
                // becomes; reordering them would move Id away from the column that
                // DefinePrimaryKey selects.
                return new ColumnOperationBuilders<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>(id, a.Column<Guid>(type: type, nullable: false, defaultValue: defaultValue), a.Column<string>(type: StringLookup.a(584809), nullable: true), a.Column<string>(type: StringLookup.a(584809), nullable: true), a.Column<string>(type: StringLookup.a(584809), nullable: true));
            }

            internal void DefinePrimaryKey(CreateTableBuilder<ColumnOperationBuilders<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>> a)
            {
                // Creates the primary key constraint under a name from the lookup, covering only
                // the Id column of the tuple built by CreateColumns.
                a.PrimaryKey(StringLookup.a(584802), x => x.Id);
            }

            /// <summary>
            /// Maps an entity with a Guid key, a second indexed Guid, a decimal, two bools and an
            /// int. HasKey and HasIndex name properties by the same lookup keys used in the
            /// Property calls, so those keys must stay in step.
            /// </summary>
            internal void ConfigureDecimalIndexedTable(EntityTypeBuilder a)
            {
                a.Property<Guid>(StringLookup.a(584718)).HasColumnType(StringLookup.a(584717));

                // HasPrecision(19, 2) allows 19 digits in total with 2 after the point, for
                // example 12345678901234567.89 (17 digits before the point plus 2 after).
                a.Property<decimal>(StringLookup.a(584710)).HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(584717));

                a.Property<Guid>(StringLookup.a(584734)).HasColumnType(StringLookup.a(584717));

                // The bool and int columns share one store type key, which differs from the key
                // used for the Guid and decimal columns.
                a.Property<bool>(StringLookup.a(584724)).HasColumnType(StringLookup.a(584767));

                a.Property<int>(StringLookup.a(584759)).HasColumnType(StringLookup.a(584767));

                a.Property<bool>(StringLookup.a(584752)).HasColumnType(StringLookup.a(584767));

                // The key is the first Guid property, not the one that is indexed below.
                a.HasKey(StringLookup.a(584718));

                // A plain index on the second Guid supports lookups by that value; it is not
                // unique, since IsUnique is not called.
                a.HasIndex(StringLookup.a(584734));

                // ToTable fixes the table name instead of leaving it to convention.
                a.ToTable(StringLookup.a(584927));
            }

            /// <summary>
            /// Maps an entity keyed by a Guid, with two int columns and one optional Guid, which is
            /// the only indexed property.
            /// </summary>
            internal void ConfigureGuidKeyTable(EntityTypeBuilder a)
            {
                a.Property<Guid>(StringLookup.a(584919)).HasColumnType(StringLookup.a(584914));

                a.Property<int>(StringLookup.a(584943)).HasColumnType(StringLookup.a(584933));

                // Guid? makes this column nullable, unlike the required Guid key, so rows may
                // carry no value here.
                a.Property<Guid?>(StringLookup.a(584957)).HasColumnType(StringLookup.a(584914));

                a.Property<int>(StringLookup.a(584947)).HasColumnType(StringLookup.a(584933));

                // The key is declared after all four properties, using the same lookup key as the
                // first Property call.
                a.HasKey(StringLookup.a(584919));

                a.HasIndex(StringLookup.a(584957));

                a.ToTable(StringLookup.a(584837));
            }

            /// <summary>
            /// Smallest mapping: a Guid key and one string marked IsRequired, which makes the
            /// column non-nullable even though string is a reference type. No index is declared.
            /// </summary>
            internal void ConfigureRequiredStringTable(EntityTypeBuilder a)
            {
                // The Guid and the string pass the same lookup key for their column type, as the
                // Guid and decimal columns do in ConfigureDecimalIndexedTable.
                a.Property<Guid>(StringLookup.a(584879)).HasColumnType(StringLookup.a(584874));

                a.Property<string>(StringLookup.a(584871)).IsRequired().HasColumnType(StringLookup.a(584874));

                a.HasKey(StringLookup.a(584879));

                // The table name comes from its own lookup key, separate from the two other entity
                // mappings.
                a.ToTable(StringLookup.a(584867));
            }
        }
    }
}
