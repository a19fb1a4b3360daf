/*
 * Holds the pieces for creating a table and configuring a model inside an EF Core migration. A
 * nested holder class supplies one method that defines nine columns. It also holds static delegate
 * slots typed for table creation, entity type configuration and owned navigation configuration.
 * BuildColumns has exactly the shape of the ColumnsFactory slot, and the group type it returns is
 * the type parameter of the CreateTableBuilder in CreateTableConfigurer. A columns factory and a
 * table configurer built from these therefore fit one MigrationBuilder.CreateTable<TColumns> call.
 * Nullable reference analysis is off for the file, so the explicit null arguments and unset
 * delegate fields raise no warnings.
 */
#nullable disable
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    /// <inheritdoc />
    public partial class RemoveLegacyOfflineOperation : Migration
    {
        /// <summary>
        /// Being private and nested, these members are reachable only from code inside
        /// RemoveLegacyOfflineOperation. The class declares no instance fields, so serializing its
        /// Instance writes no data. Static fields are never part of serialized object state, so the
        /// delegate slots are not carried along either.
        /// </summary>
        [Serializable]
        private sealed class OwnedTypeConfigurations
        {
            /// <summary>
            /// Matches the columns parameter of MigrationBuilder.CreateTable: it takes the
            /// ColumnsBuilder EF Core passes in and returns the column group. BuildColumns on
            /// Instance has exactly this signature and can be bound to it. Like every static
            /// delegate field here it starts as null, and invoking it while null throws
            /// NullReferenceException.
            /// </summary>
            public static Func<ColumnsBuilder, ColumnBuilderGroup2<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>> ColumnsFactory;

            /// <summary>
            /// Gets its result by calling table.Column&lt;T&gt; nine times and wrapping the nine
            /// returned builders, in call order, into one ColumnBuilderGroup2. Every type argument
            /// of the group is OperationBuilder&lt;AddColumnOperation&gt;, so the group's type
            /// records how many columns there are, not their CLR types. Swapping two Column calls
            /// therefore still compiles but moves columns to other positions in the group. The
            /// method reads no fields of its own, so its output depends only on the ColumnsBuilder
            /// passed in and on what StringLookup.a returns.
            /// </summary>
            internal ColumnBuilderGroup2<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>> BuildColumns(ColumnsBuilder table)
            {
                // EF Core's Column<T> parameters are positional in the order type, unicode,
                // maxLength, rowVersion, name, nullable, defaultValue, defaultValueSql,
                // computedColumnSql, fixedLength, comment, collation, precision, scale, stored. So
                // the looked-up string goes to the store type, name stays null, and the sixth
                // argument sets nullability. Traced: column one (long) is non-nullable and gets
                // one annotation with the value true; columns two and four (Guid) and eight
                // (DateTime) are nullable; the string, int and remaining Guid and DateTime columns
                // are non-nullable; rowVersion is false for all nine.
                return new ColumnBuilderGroup2<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>(table.Column<long>(StringLookup.a(619353), default(Nullable<bool>), default(Nullable<int>), false, (string)null, false, (object)null, (string)null, (string)null, default(Nullable<bool>), (string)null, (string)null, default(Nullable<int>), default(Nullable<int>), default(Nullable<bool>)).Annotation(StringLookup.a(619345), (object)true), table.Column<Guid>(StringLookup.a(619386), default(Nullable<bool>), default(Nullable<int>), false, (string)null, true, (object)null, (string)null, (string)null, default(Nullable<bool>), (string)null, (string)null, default(Nullable<int>), default(Nullable<int>), default(Nullable<bool>)), table.Column<Guid>(StringLookup.a(619386), default(Nullable<bool>), default(Nullable<int>), false, (string)null, false, (object)null, (string)null, (string)null, default(Nullable<bool>), (string)null, (string)null, default(Nullable<int>), default(Nullable<int>), default(Nullable<bool>)), table.Column<Guid>(StringLookup.a(619386), default(Nullable<bool>), default(Nullable<int>), false, (string)null, true, (object)null, (string)null, (string)null, default(Nullable<bool>), (string)null, (string)null, default(Nullable<int>), default(Nullable<int>), default(Nullable<bool>)), table.Column<string>(StringLookup.a(619386), default(Nullable<bool>), default(Nullable<int>), false, (string)null, false, (object)null, (string)null, (string)null, default(Nullable<bool>), (string)null, (string)null, default(Nullable<int>), default(Nullable<int>), default(Nullable<bool>)), table.Column<DateTime>(StringLookup.a(619386), default(Nullable<bool>), default(Nullable<int>), false, (string)null, false, (object)null, (string)null, (string)null, default(Nullable<bool>), (string)null, (string)null, default(Nullable<int>), default(Nullable<int>), default(Nullable<bool>)), table.Column<Guid>(StringLookup.a(619386), default(Nullable<bool>), default(Nullable<int>), false, (string)null, false, (object)null, (string)null, (string)null, default(Nullable<bool>), (string)null, (string)null, default(Nullable<int>), default(Nullable<int>), default(Nullable<bool>)), table.Column<DateTime>(StringLookup.a(619386), default(Nullable<bool>), default(Nullable<int>), false, (string)null, true, (object)null, (string)null, (string)null, default(Nullable<bool>), (string)null, (string)null, default(Nullable<int>), default(Nullable<int>), default(Nullable<bool>)), table.Column<int>(StringLookup.a(619353), default(Nullable<bool>), default(Nullable<int>), false, (string)null, false, (object)null, (string)null, (string)null, default(Nullable<bool>), (string)null, (string)null, default(Nullable<int>), default(Nullable<int>), default(Nullable<bool>)));
            }

            /// <summary>
            /// Typed for the constraints parameter of CreateTable. It receives a CreateTableBuilder
            /// over the same nine-member group, through which keys and other constraints can point
            /// at the columns BuildColumns produced. Its group type must stay identical to
            /// BuildColumns' return type. If the two drift apart, they can no longer infer the same
            /// TColumns in a single CreateTable&lt;TColumns&gt; call.
            /// </summary>
            public static Action<CreateTableBuilder<ColumnBuilderGroup2<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>>> CreateTableConfigurer;

            /// <summary>
            /// Slots of this type match the callback of ModelBuilder.Entity(string,
            /// Action&lt;EntityTypeBuilder&gt;), the overload that configures an entity type by
            /// name rather than through a CLR type. Each slot is a separate static field, so
            /// assigning one changes what every reader of OwnedTypeConfigurations sees. Each one
            /// stays null until it is assigned.
            /// </summary>
            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity1;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity2;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity3;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity4;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity5;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity6;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity7;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity8;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity9;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity10;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity11;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity12;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity13;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity14;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity15;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity16;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity17;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity18;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity19;

            /// <summary>
            /// Despite the Owned in its name, this slot takes an EntityTypeBuilder, not an
            /// OwnedNavigationBuilder. It therefore fits ModelBuilder.Entity and cannot be handed
            /// to OwnsOne or OwnsMany. The declared delegate type, not the field name, decides
            /// where a slot can be passed.
            /// </summary>
            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureOwnedEntity1;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity20;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureOwnedEntity2;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity21;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureOwnedEntity3;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity22;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity23;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity24;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity25;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity26;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity27;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity28;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity29;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity30;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity31;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity32;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity33;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity34;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity35;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity36;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity37;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity38;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity39;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity40;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity41;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity42;

            /// <summary>
            /// Slots typed with OwnedNavigationBuilder match the callback of the string-based
            /// OwnsOne and OwnsMany overloads. Those overloads configure an owned type's properties
            /// and keys within the scope of its owner. Such a callback can only be passed to
            /// OwnsOne or OwnsMany on an entity or owned-navigation builder, so it applies inside
            /// an owner's configuration and never directly to the ModelBuilder.
            /// </summary>
            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.OwnedNavigationBuilder> CachedOwnedAddressConfigurer;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity43;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.OwnedNavigationBuilder> CachedOwnedSecondaryConfigurer;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity44;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.OwnedNavigationBuilder> CachedOwnedTertiaryConfigurer;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity45;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity46;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.OwnedNavigationBuilder> CachedOwnedGuidIntConfigurer;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.OwnedNavigationBuilder> CachedOwnedGuidDateConfigurer;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity47;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.OwnedNavigationBuilder> CachedOwnedNullableDatesConfigurer;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.OwnedNavigationBuilder> CachedOwnedStringPairConfigurer;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.OwnedNavigationBuilder> CachedOwnedBoolFlagsConfigurer;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity48;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.OwnedNavigationBuilder> CachedOwnedGuidStringsConfigurer;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity49;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.OwnedNavigationBuilder> CachedOwnedGuidOnlyConfigurer;

            /// <summary>
            /// OwnsOne and OwnsMany also exist on OwnedNavigationBuilder itself. A slot of this
            /// type can therefore configure an ownership nested inside another owned type as well
            /// as one directly under an entity type.
            /// </summary>
            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.OwnedNavigationBuilder> CachedOwnedNavigationsGroupConfigurer;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.OwnedNavigationBuilder> CachedOwnedGuidStringsBConfigurer;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.OwnedNavigationBuilder> CachedOwnedGuidStringsCConfigurer;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity50;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.OwnedNavigationBuilder> CachedOwnedNavigationsGroupBConfigurer;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.OwnedNavigationBuilder> CachedOwnedNavigationsGroupCConfigurer;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.OwnedNavigationBuilder> CachedOwnedNavigationsGroupDConfigurer;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity51;

            /// <summary>
            /// The same callback shape as the other OwnedNavigationBuilder slots; nothing in its
            /// type ties it to a particular owner or owned type. Which ownership it configures
            /// depends only on the OwnsOne or OwnsMany call it is finally passed to.
            /// </summary>
            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.OwnedNavigationBuilder> ConfigureOwnedDatedRecordC2;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.OwnedNavigationBuilder> ConfigureOwnedDatedRecordD2;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity52;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity53;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity54;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.OwnedNavigationBuilder> ConfigureOwnedDatedRecordE2;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.OwnedNavigationBuilder> ConfigureOwnedDatedRecordF2;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity55;

            /// <summary>
            /// Unlike ConfigureOwnedEntity1, 2 and 3, which take an EntityTypeBuilder, this slot
            /// takes an OwnedNavigationBuilder. Slots with the same naming pattern are therefore
            /// not interchangeable.
            /// </summary>
            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.OwnedNavigationBuilder> ConfigureOwnedEntity24;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity56;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.OwnedNavigationBuilder> ConfigureOwnedDatedRecordG2;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.OwnedNavigationBuilder> ConfigureOwnedDatedRecordH2;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity57;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.OwnedNavigationBuilder> ConfigureOwnedEntity27;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity58;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.OwnedNavigationBuilder> ConfigureOwnedEntity28;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity59;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.OwnedNavigationBuilder> ConfigureOwnedEntity29;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity60;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity61;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.OwnedNavigationBuilder> ConfigureOwnedEntity30;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity62;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.OwnedNavigationBuilder> ConfigureOwnedDatedRecordI2;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.OwnedNavigationBuilder> ConfigureOwnedDatedRecordJ2;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity63;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.OwnedNavigationBuilder> ConfigureOwnedEntity33;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.OwnedNavigationBuilder> ConfigureOwnedEntity34;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.OwnedNavigationBuilder> ConfigureOwnedEntity35;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.OwnedNavigationBuilder> ConfigureOwnedEntity36;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity64;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.OwnedNavigationBuilder> ConfigureOwnedEntity37;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity65;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity66;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.OwnedNavigationBuilder> ConfigureOwnedEntity38;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.OwnedNavigationBuilder> ConfigureOwnedEntity39;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.OwnedNavigationBuilder> ConfigureOwnedEntity40;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity67;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity68;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity69;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.OwnedNavigationBuilder> ConfigureOwnedEntity41;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity70;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity71;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity72;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.OwnedNavigationBuilder> ConfigureOwnedEntity42;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.OwnedNavigationBuilder> ConfigureOwnedEntity43;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity73;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity74;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity75;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity76;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity77;

            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity78;

            /// <summary>
            /// Writes to these static fields are plain assignments with no synchronization. If two
            /// threads assign the same slot, the last write wins, and a concurrent reader may see
            /// either delegate or the initial null.
            /// </summary>
            public static Action<Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder> ConfigureEntity79;

            /// <summary>
            /// Created once when the class is initialized; because it is readonly, it cannot be
            /// replaced afterwards. BuildColumns is an instance method, so a delegate for
            /// ColumnsFactory has to be bound through an object such as this one. The object has no
            /// instance fields, so all mutable state of the class lives in the static delegate
            /// slots.
            /// </summary>
            public static readonly RemoveLegacyOfflineOperation.OwnedTypeConfigurations Instance = new RemoveLegacyOfflineOperation.OwnedTypeConfigurations();
        }
    }
}
