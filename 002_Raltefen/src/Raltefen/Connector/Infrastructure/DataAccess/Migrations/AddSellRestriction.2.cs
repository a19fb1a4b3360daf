/*
 * Holds the callbacks an Entity Framework Core migration hands to its builders: a nested cache of
 * public static delegate fields, one shared instance, and instance methods whose signatures match
 * those delegates. DefineColumns builds a six-column group for a table creation, and
 * DefinePrimaryKey then reads that group's Id member to declare the primary key, so the second
 * depends on the first's result type. The three Configure methods each describe one entity type
 * for the model. Each declares its properties with a CLR type and a column type, then sets the key
 * and index by the same property names, and names the table last. The static fields are
 * process-wide state shared by every caller.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    using ColumnOperations = global::ColumnBuilderGroup<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>;

    public partial class AddSellRestriction : Migration
    {
        [Serializable]
        private sealed partial class CallbackCache
        {
            /// <summary>
            /// Matches the shape a table-creation call expects for its columns argument;
            /// DefineColumns on Instance has this signature.
            /// </summary>
            public static Func<ColumnsBuilder, ColumnOperations> ColumnsFactory;
            /// <summary>
            /// Matches the shape of a table-creation constraints argument; DefinePrimaryKey has
            /// this signature and takes the builder typed by the same column group.
            /// </summary>
            public static Action<CreateTableBuilder<ColumnOperations>> CreateTableConfigurer;
            /// <summary>
            /// Entity configuration slots take the non-generic builder, so properties are named by
            /// string; the Configure methods below fit this signature.
            /// </summary>
            public static Action<EntityTypeBuilder> ConfigureEntity001;
            public static Action<EntityTypeBuilder> ConfigureEntity002;
            public static Action<EntityTypeBuilder> ConfigureEntity003;
            public static Action<EntityTypeBuilder> ConfigureEntity004;
            public static Action<EntityTypeBuilder> ConfigureEntity005;
            public static Action<EntityTypeBuilder> ConfigureEntity006;
            public static Action<EntityTypeBuilder> ConfigureEntity007;
            public static Action<EntityTypeBuilder> ConfigureEntity008;
            public static Action<EntityTypeBuilder> ConfigureEntity009;
            public static Action<EntityTypeBuilder> ConfigureEntity010;
            public static Action<EntityTypeBuilder> ConfigureEntity011;
            public static Action<EntityTypeBuilder> ConfigureEntity012;
            public static Action<EntityTypeBuilder> ConfigureEntity013;
            public static Action<EntityTypeBuilder> ConfigureEntity014;
            public static Action<EntityTypeBuilder> ConfigureEntity015;
            public static Action<EntityTypeBuilder> ConfigureEntity016;
            public static Action<EntityTypeBuilder> ConfigureEntity017;
            public static Action<EntityTypeBuilder> ConfigureEntity018;
            public static Action<EntityTypeBuilder> ConfigureEntity019;
            public static Action<EntityTypeBuilder> ConfigureEntity020;
            public static Action<EntityTypeBuilder> ConfigureEntity021;
            public static Action<EntityTypeBuilder> ConfigureEntity022;
            public static Action<EntityTypeBuilder> ConfigureEntity023;
            public static Action<EntityTypeBuilder> ConfigureEntity024;
            public static Action<EntityTypeBuilder> ConfigureEntity025;
            public static Action<EntityTypeBuilder> ConfigureEntity026;
            public static Action<EntityTypeBuilder> ConfigureEntity027;
            public static Action<EntityTypeBuilder> ConfigureEntity028;
            public static Action<EntityTypeBuilder> ConfigureEntity029;
            public static Action<EntityTypeBuilder> ConfigureEntity030;
            public static Action<EntityTypeBuilder> ConfigureEntity031;
            public static Action<EntityTypeBuilder> ConfigureEntity032;
            public static Action<EntityTypeBuilder> ConfigureEntity033;
            public static Action<EntityTypeBuilder> ConfigureEntity034;
            public static Action<EntityTypeBuilder> ConfigureEntity035;
            public static Action<EntityTypeBuilder> ConfigureEntity036;
            public static Action<EntityTypeBuilder> ConfigureEntity037;
            public static Action<EntityTypeBuilder> ConfigureEntity038;
            public static Action<EntityTypeBuilder> ConfigureEntity039;
            public static Action<EntityTypeBuilder> ConfigureEntity040;
            public static Action<EntityTypeBuilder> ConfigureEntity041;
            public static Action<EntityTypeBuilder> ConfigureEntity042;
            public static Action<EntityTypeBuilder> ConfigureEntity043;
            public static Action<EntityTypeBuilder> ConfigureEntity044;
            public static Action<EntityTypeBuilder> ConfigureEntity045;
            public static Action<EntityTypeBuilder> ConfigureEntity046;
            /// <summary>
            /// Owned navigation slots configure types stored as part of an owning entity, not as
            /// standalone entity types; none of the Configure methods here fits this signature.
            /// </summary>
            public static Action<OwnedNavigationBuilder> AxOwnedConfigCallback;
            public static Action<EntityTypeBuilder> ConfigureEntity048;
            public static Action<OwnedNavigationBuilder> AzOwnedConfigCallback;
            public static Action<EntityTypeBuilder> ConfigureEntity050;
            public static Action<OwnedNavigationBuilder> BbOwnedConfigCallback;
            public static Action<EntityTypeBuilder> ConfigureEntity052;
            public static Action<EntityTypeBuilder> ConfigureEntity053;
            public static Action<OwnedNavigationBuilder> BeOwnedConfigCallback;
            public static Action<OwnedNavigationBuilder> BfOwnedConfigCallback;
            public static Action<EntityTypeBuilder> ConfigureEntity056;
            public static Action<OwnedNavigationBuilder> BhOwnedConfigCallback;
            public static Action<OwnedNavigationBuilder> BiOwnedConfigCallback;
            public static Action<OwnedNavigationBuilder> BjOwnedConfigCallback;
            public static Action<EntityTypeBuilder> ConfigureEntity060;
            public static Action<OwnedNavigationBuilder> BlOwnedConfigCallback;
            public static Action<EntityTypeBuilder> ConfigureEntity062;
            public static Action<OwnedNavigationBuilder> BoOwnedConfigCallback;
            public static Action<OwnedNavigationBuilder> BnOwnedConfigCallback;
            public static Action<OwnedNavigationBuilder> BpOwnedConfigCallback;
            public static Action<OwnedNavigationBuilder> BqOwnedConfigCallback;
            public static Action<EntityTypeBuilder> ConfigureEntity067;
            public static Action<OwnedNavigationBuilder> ConfigureOwnedNavigation068;
            public static Action<OwnedNavigationBuilder> ConfigureOwnedNavigation069;
            public static Action<OwnedNavigationBuilder> ConfigureOwnedNavigation070;
            public static Action<EntityTypeBuilder> ConfigureEntity071;
            public static Action<OwnedNavigationBuilder> ConfigureOwnedNavigation072;
            public static Action<OwnedNavigationBuilder> ConfigureOwnedNavigation073;
            public static Action<EntityTypeBuilder> ConfigureEntity074;
            public static Action<EntityTypeBuilder> ConfigureEntity075;
            public static Action<EntityTypeBuilder> ConfigureEntity076;
            public static Action<OwnedNavigationBuilder> ConfigureOwnedNavigation077;
            public static Action<OwnedNavigationBuilder> BooleanOwnedCallback;
            public static Action<EntityTypeBuilder> ConfigureEntity079;
            public static Action<OwnedNavigationBuilder> ConfigureOwnedNavigation080;
            public static Action<EntityTypeBuilder> ConfigureEntity081;
            public static Action<OwnedNavigationBuilder> ConfigureOwnedNavigation082;
            public static Action<OwnedNavigationBuilder> ConfigureOwnedNavigation083;
            public static Action<EntityTypeBuilder> ConfigureEntity084;
            public static Action<OwnedNavigationBuilder> ConfigureOwnedNavigation085;
            public static Action<EntityTypeBuilder> ConfigureEntity086;
            public static Action<OwnedNavigationBuilder> ConfigureOwnedNavigation087;
            public static Action<EntityTypeBuilder> ConfigureEntity088;
            public static Action<OwnedNavigationBuilder> ConfigureOwnedNavigation089;
            public static Action<EntityTypeBuilder> ConfigureEntity090;
            public static Action<EntityTypeBuilder> ConfigureEntity091;
            public static Action<OwnedNavigationBuilder> ConfigureOwnedNavigation092;
            public static Action<EntityTypeBuilder> ConfigureEntity093;
            public static Action<OwnedNavigationBuilder> ConfigureOwnedNavigation094;
            public static Action<OwnedNavigationBuilder> ConfigureOwnedNavigation095;
            public static Action<EntityTypeBuilder> ConfigureEntity096;
            public static Action<OwnedNavigationBuilder> ConfigureOwnedNavigation097;
            public static Action<OwnedNavigationBuilder> ConfigureOwnedNavigation098;
            public static Action<OwnedNavigationBuilder> ConfigureOwnedNavigation099;
            public static Action<OwnedNavigationBuilder> ConfigureContactEntriesHandler;
            public static Action<EntityTypeBuilder> ConfigureEntity101;
            public static Action<OwnedNavigationBuilder> ConfigureDetailEntriesHandler;
            public static Action<EntityTypeBuilder> ConfigureEntity103;
            public static Action<EntityTypeBuilder> ConfigureEntity104;
            public static Action<OwnedNavigationBuilder> ConfigureAttachmentEntriesHandler;
            public static Action<OwnedNavigationBuilder> ConfigureAttachmentsHandler;
            public static Action<OwnedNavigationBuilder> ConfigureNotesHandler;
            public static Action<EntityTypeBuilder> ConfigureEntity108;
            public static Action<EntityTypeBuilder> ConfigureEntity109;
            public static Action<EntityTypeBuilder> ConfigureEntity110;
            public static Action<OwnedNavigationBuilder> ConfigureCredentialEntriesHandler;
            public static Action<EntityTypeBuilder> ConfigureEntity112;
            public static Action<EntityTypeBuilder> ConfigureEntity113;
            public static Action<EntityTypeBuilder> ConfigureEntity114;
            public static Action<EntityTypeBuilder> ConfigureEntity115;
            public static Action<OwnedNavigationBuilder> ConfigureOwnedNavigation116;
            public static Action<OwnedNavigationBuilder> ConfigureOwnedNavigation117;
            public static Action<EntityTypeBuilder> ConfigureEntity118;
            public static Action<EntityTypeBuilder> ConfigureEntity119;
            public static Action<EntityTypeBuilder> ConfigureEntity120;
            public static Action<EntityTypeBuilder> ConfigureEntity121;
            public static Action<EntityTypeBuilder> ConfigureEntity122;
            public static Action<EntityTypeBuilder> ConfigureEntity123;
            public static Action<EntityTypeBuilder> ConfigureEntity124;

            /// <summary>
            /// Created once, when the class is first used; binding its instance methods to the
            /// static fields lets every caller share the same targets.
            /// </summary>
            public static readonly CallbackCache Instance = new CallbackCache();

            /// <summary>
            /// Returns the column group that the table creation and DefinePrimaryKey both work
            /// with. Only the first three columns are non-nullable.
            /// </summary>
            internal ColumnOperations DefineColumns(ColumnsBuilder table)
            {
                // The arguments are positional, and the group's members follow this order, so
                // swapping two lines swaps the columns' types and nullability. No name is given,
                // so each column takes its name from the matching group member when the table is
                // built. Every column except the int one passes the same lookup argument for its
                // store type, so changing that value changes five columns at once.
                return new ColumnOperations(
                    table.Column<Guid>(type: StringLookup.a(563413), nullable: false),
                    table.Column<int>(type: StringLookup.a(563438), nullable: false),
                    table.Column<Guid>(type: StringLookup.a(563413), nullable: false),
                    table.Column<Guid>(type: StringLookup.a(563413), nullable: true),
                    table.Column<TimeOnly>(type: StringLookup.a(563413), nullable: true),
                    table.Column<TimeOnly>(type: StringLookup.a(563413), nullable: true));
            }

            /// <summary>
            /// Declares the primary key on the Id member of the group that DefineColumns returns.
            /// If that group type loses or renames Id, this lambda no longer compiles.
            /// </summary>
            internal void DefinePrimaryKey(CreateTableBuilder<ColumnOperations> table)
            {
                table.PrimaryKey(StringLookup.a(563430), x => x.Id);
            }

            /// <summary>
            /// Each property is declared by name before HasKey and HasIndex refer to it. The names
            /// used in those calls must equal the ones used here, or they point at different
            /// properties.
            /// </summary>
            internal void ConfigureSellRestrictionTable(EntityTypeBuilder entity)
            {
                // Key property; HasKey below passes the same lookup argument, so the two must stay
                // equal.
                entity.Property<Guid>(StringLookup.a(563443)).HasColumnType(StringLookup.a(563342));
                // Precision 19 with scale 2 leaves 17 digits before the point, so the largest
                // value that fits is 99,999,999,999,999,999.99. A value that needs a third
                // fractional digit does not fit the declared scale.
                entity.Property<decimal>(StringLookup.a(563339)).HasPrecision(19, 2).HasColumnType(StringLookup.a(563342));
                entity.Property<Guid>(StringLookup.a(563331)).HasColumnType(StringLookup.a(563342));
                // The two Guid properties and the decimal above share one column-type argument,
                // and these three properties share another, so changing either argument retypes
                // the whole set.
                entity.Property<bool>(StringLookup.a(563353)).HasColumnType(StringLookup.a(563360));
                entity.Property<int>(StringLookup.a(563384)).HasColumnType(StringLookup.a(563360));
                entity.Property<bool>(StringLookup.a(563381)).HasColumnType(StringLookup.a(563360));
                // Keys on the first Guid property; EF also treats key properties as required.
                entity.HasKey(StringLookup.a(563443));
                // Indexes the second Guid property, the one not used as the key.
                entity.HasIndex(StringLookup.a(563331));
                // The table name is set last, after all the properties it maps are declared.
                entity.ToTable(StringLookup.a(563520));
            }

            /// <summary>
            /// Follows the same pattern as the previous method with its own lookup arguments: a
            /// Guid key, two int properties and one nullable Guid that is also indexed.
            /// </summary>
            internal void ConfigureSellRestrictionLinkTable(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.a(563544)).HasColumnType(StringLookup.a(563543));
                entity.Property<int>(StringLookup.a(563536)).HasColumnType(StringLookup.a(563558));
                // Guid? makes this property optional, so its column accepts nulls; the index below
                // covers it.
                entity.Property<Guid?>(StringLookup.a(563582)).HasColumnType(StringLookup.a(563543));
                entity.Property<int>(StringLookup.a(563572)).HasColumnType(StringLookup.a(563558));
                // Keys on the first Guid property, using the same argument as its declaration
                // above.
                entity.HasKey(StringLookup.a(563544));
                entity.HasIndex(StringLookup.a(563582));
                entity.ToTable(StringLookup.a(563462));
            }

            /// <summary>
            /// Smallest configuration here: a Guid key and a single string property, mapped to its
            /// own table.
            /// </summary>
            internal void ConfigureRequiredStringTable(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.a(563472)).HasColumnType(StringLookup.a(563503));
                // IsRequired makes the string column non-nullable; without it, EF maps a
                // reference-type property such as string as nullable.
                entity.Property<string>(StringLookup.a(563496)).IsRequired().HasColumnType(StringLookup.a(563503));
                // Keys on the Guid declared first, so the string is a plain required value and not
                // part of the key.
                entity.HasKey(StringLookup.a(563472));
                entity.ToTable(StringLookup.a(563492));
            }
        }
    }
}
