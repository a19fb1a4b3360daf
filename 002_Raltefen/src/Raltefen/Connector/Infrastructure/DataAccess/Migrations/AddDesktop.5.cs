/*
 * Builds the parts of the AddDesktop migration. One pair of methods covers a single table:
 * DefineDesktopColumns2 builds its four columns, and ConfigureDesktopTableKeys adds its primary
 * and foreign keys. Both use the same four-column tuple type, so the key method works only on a
 * table builder created from that tuple. Each remaining method describes one entity type of the EF
 * Core model by property name, column type, key, indexes and table name, and changes only the
 * builder passed to it. Every name and type string in this file is read from StringLookup.a using
 * a numeric key.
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
    public partial class AddDesktop : Migration
    {
        private sealed partial class DesktopTableConfigurer
        {
            /// <summary>
            /// Returns the column builders in a fixed order: three non-nullable Guid columns, then
            /// one non-nullable decimal column. The tuple's generic arguments must match the table
            /// builder that ConfigureDesktopTableKeys accepts.
            /// </summary>
            internal ColumnTupleFourC<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>> DefineDesktopColumns2(ColumnsBuilder table)
            {
                // All four columns pass key 88355 for their type, so changing that one entry
                // changes the store type of every column here. Precision 19 with scale 2 allows 17
                // digits before the point and 2 after, so 12345678901234567.89 fits and a third
                // fractional digit does not.
                return new ColumnTupleFourC<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>(
                    table.Column<Guid>(type: StringLookup.a(88355), nullable: false),
                    table.Column<Guid>(type: StringLookup.a(88355), nullable: false),
                    table.Column<Guid>(type: StringLookup.a(88355), nullable: false),
                    table.Column<decimal>(type: StringLookup.a(88355), precision: 19, scale: 2, nullable: false));
            }

            /// <summary>
            /// The builder is typed on the tuple from DefineDesktopColumns2, so the Id,
            /// NomenclatureId and PriceListId selectors below must be members of that tuple.
            /// Renaming a tuple member breaks these lambdas at compile time.
            /// </summary>
            internal void ConfigureDesktopTableKeys(CreateTableBuilder<ColumnTupleFourC<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>> table)
            {
                // The primary key covers only the Id member.
                table.PrimaryKey(StringLookup.a(88471), x => x.Id);
                // With ReferentialAction.NoAction, the database rejects deleting a referenced row
                // while rows here still point to it, instead of cascading or setting the column to
                // null.
                table.ForeignKey(
                    name: StringLookup.a(88682),
                    column: x => x.NomenclatureId,
                    principalTable: StringLookup.a(88607),
                    principalColumn: StringLookup.a(88592),
                    onDelete: ReferentialAction.NoAction);
                // This foreign key uses the same principal column key (88592) as the one above, so
                // both point at a column of the same name in their own principal tables.
                table.ForeignKey(
                    name: StringLookup.a(88623),
                    column: x => x.PriceListId,
                    principalTable: StringLookup.a(88774),
                    principalColumn: StringLookup.a(88592),
                    onDelete: ReferentialAction.NoAction);
            }

            /// <summary>
            /// Declares a Guid key and one required string that share a single column type key
            /// (88817), then maps the entity to its table.
            /// </summary>
            internal void ConfigureKeyedEntityWithName(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(88796))
                    .HasColumnType(StringLookup.a(88817));

                // Under #nullable disable, a string property maps to a nullable column unless
                // IsRequired is called, so this call makes the column NOT NULL.
                b.Property<string>(StringLookup.a(88714))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(88817));

                // HasKey names the property declared first, so that property and the key must keep
                // the same lookup key (88796).
                b.HasKey(StringLookup.a(88796));

                // The cast picks the ToTable overload that takes a schema name. Passing null
                // leaves the table in the default schema.
                b.ToTable(StringLookup.a(88710), (string)null);
            }

            /// <summary>
            /// Declares three non-nullable Guids with one shared column type. The first becomes the
            /// key, and the other two each get their own single-column index.
            /// </summary>
            internal void ConfigureGuidIndexedEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(88707))
                    .HasColumnType(StringLookup.a(88734));

                b.Property<Guid>(StringLookup.a(88731))
                    .HasColumnType(StringLookup.a(88734));

                b.Property<Guid>(StringLookup.a(88721))
                    .HasColumnType(StringLookup.a(88734));

                b.HasKey(StringLookup.a(88707));

                b.HasIndex(StringLookup.a(88731));

                b.HasIndex(StringLookup.a(88721));

                b.ToTable(StringLookup.a(88745), (string)null);
            }

            /// <summary>
            /// Like ConfigureGuidIndexedEntity, except that the third property is a Guid?, so its
            /// column accepts NULL.
            /// </summary>
            internal void ConfigureNullableGuidEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(88737))
                    .HasColumnType(StringLookup.a(88764));

                b.Property<Guid>(StringLookup.a(88761))
                    .HasColumnType(StringLookup.a(88764));

                b.Property<Guid?>(StringLookup.a(88911))
                    .HasColumnType(StringLookup.a(88764));

                b.HasKey(StringLookup.a(88737));

                b.HasIndex(StringLookup.a(88761));

                // This index is on the nullable column, so rows holding NULL are also stored in
                // it.
                b.HasIndex(StringLookup.a(88911));

                b.ToTable(StringLookup.a(88900), (string)null);
            }

            /// <summary>
            /// The bool and int properties share one column type key (88939), while the Guid key
            /// and the required string share another (88920).
            /// </summary>
            internal void ConfigureFlaggedEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(88925))
                    .HasColumnType(StringLookup.a(88920));

                b.Property<bool>(StringLookup.a(88917))
                    .HasColumnType(StringLookup.a(88939));

                b.Property<int>(StringLookup.a(88931))
                    .HasColumnType(StringLookup.a(88939));

                b.Property<string>(StringLookup.a(88953))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(88920));

                b.HasKey(StringLookup.a(88925));

                b.ToTable(StringLookup.a(88949), (string)null);
            }

            /// <summary>
            /// Every property of this entity passes the same column type key (87712), whatever its
            /// CLR type. Only the nullable wrappers (Guid?, decimal?) and the strings without
            /// IsRequired produce nullable columns.
            /// </summary>
            internal void ConfigureLargeEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(88895))
                    .HasColumnType(StringLookup.a(87712));

                b.Property<Guid?>(StringLookup.a(87741))
                    .HasColumnType(StringLookup.a(87712));

                b.Property<Guid>(StringLookup.a(87735))
                    .HasColumnType(StringLookup.a(87712));

                // HasPrecision(19, 2) records precision and scale in the model alongside the
                // explicit column type. The same pair is repeated on every decimal property below.
                b.Property<decimal?>(StringLookup.a(87887))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(87712));

                // No IsRequired here, so this string column accepts NULL, unlike the three strings
                // below.
                b.Property<string>(StringLookup.a(87878))
                    .HasColumnType(StringLookup.a(87712));

                b.Property<Guid>(StringLookup.a(87902))
                    .HasColumnType(StringLookup.a(87712));

                b.Property<Guid>(StringLookup.a(87894))
                    .HasColumnType(StringLookup.a(87712));

                b.Property<string>(StringLookup.a(87919))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(87712));

                b.Property<string>(StringLookup.a(87910))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(87712));

                b.Property<string>(StringLookup.a(87935))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(87712));

                b.Property<Guid>(StringLookup.a(87925))
                    .HasColumnType(StringLookup.a(87712));

                b.Property<Guid>(StringLookup.a(87823))
                    .HasColumnType(StringLookup.a(87712));

                // The DateTime property is non-nullable, so its column is NOT NULL.
                b.Property<DateTime>(StringLookup.a(87817))
                    .HasColumnType(StringLookup.a(87712));

                b.Property<decimal>(StringLookup.a(87836))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(87712));

                b.Property<decimal>(StringLookup.a(87829))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(87712));

                b.Property<decimal?>(StringLookup.a(87855))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(87712));

                b.Property<Guid?>(StringLookup.a(87870))
                    .HasColumnType(StringLookup.a(87712));

                b.Property<Guid>(StringLookup.a(87860))
                    .HasColumnType(StringLookup.a(87712));

                // There are no indexes or relationships in this method, only the key on the first
                // property.
                b.HasKey(StringLookup.a(88895));

                b.ToTable(StringLookup.a(88010), (string)null);
            }

            /// <summary>
            /// Guid, Guid? and string properties share key 88026, while the bool uses key 88056.
            /// The key is on the first Guid, and the second Guid and the Guid? each get an index.
            /// </summary>
            internal void ConfigureIndexedLinkEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(88031))
                    .HasColumnType(StringLookup.a(88026));

                b.Property<Guid>(StringLookup.a(88023))
                    .HasColumnType(StringLookup.a(88026));

                b.Property<string>(StringLookup.a(88045))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(88026));

                b.Property<bool>(StringLookup.a(88034))
                    .HasColumnType(StringLookup.a(88056));

                b.Property<Guid?>(StringLookup.a(88048))
                    .HasColumnType(StringLookup.a(88026));

                b.HasKey(StringLookup.a(88031));

                b.HasIndex(StringLookup.a(88023));

                // The index covers the nullable Guid, so rows with NULL in that column still take
                // part in the index.
                b.HasIndex(StringLookup.a(88048));

                b.ToTable(StringLookup.a(87947), (string)null);
            }

            /// <summary>
            /// A Guid key, a bool, two ints and two required strings. The bool and ints share one
            /// column type key, and the Guid and strings share another.
            /// </summary>
            internal void ConfigureCountedEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(87936))
                    .HasColumnType(StringLookup.a(87967));

                b.Property<bool>(StringLookup.a(87960))
                    .HasColumnType(StringLookup.a(87982));

                b.Property<string>(StringLookup.a(87974))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(87967));

                b.Property<int>(StringLookup.a(87971))
                    .HasColumnType(StringLookup.a(87982));

                b.Property<int>(StringLookup.a(87991))
                    .HasColumnType(StringLookup.a(87982));

                b.Property<string>(StringLookup.a(86094))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(87967));

                b.HasKey(StringLookup.a(87936));

                b.ToTable(StringLookup.a(86111), (string)null);
            }

            /// <summary>
            /// Same shape as ConfigureCountedEntity but with a byte instead of a bool. The byte and
            /// int share column type key 86114.
            /// </summary>
            internal void ConfigureByteFlagEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(86096))
                    .HasColumnType(StringLookup.a(86127));

                b.Property<byte>(StringLookup.a(86120))
                    .HasColumnType(StringLookup.a(86114));

                b.Property<string>(StringLookup.a(86138))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(86127));

                b.Property<int>(StringLookup.a(86135))
                    .HasColumnType(StringLookup.a(86114));

                b.Property<string>(StringLookup.a(86029))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(86127));

                b.HasKey(StringLookup.a(86096));

                b.ToTable(StringLookup.a(86042), (string)null);
            }

            /// <summary>
            /// Has three nullable properties: one Guid? and two decimal?, each with precision 19
            /// and scale 2. One required string is non-nullable and another string without
            /// IsRequired stays nullable.
            /// </summary>
            internal void ConfigureDecimalIndexedEntity(EntityTypeBuilder b)
            {
                b.Property<Guid>(StringLookup.a(86033))
                    .HasColumnType(StringLookup.a(86060));

                b.Property<string>(StringLookup.a(86057))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(86060));

                b.Property<string>(StringLookup.a(86068))
                    .HasColumnType(StringLookup.a(86060));

                b.Property<string>(StringLookup.a(86220))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(86060));

                b.Property<Guid?>(StringLookup.a(86212))
                    .HasColumnType(StringLookup.a(86060));

                b.Property<Guid>(StringLookup.a(86235))
                    .HasColumnType(StringLookup.a(86060));

                b.Property<DateTime>(StringLookup.a(86225))
                    .HasColumnType(StringLookup.a(86060));

                b.Property<decimal?>(StringLookup.a(86242))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(86060));

                b.Property<Guid>(StringLookup.a(86260))
                    .HasColumnType(StringLookup.a(86060));

                b.Property<decimal?>(StringLookup.a(86159))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(86060));

                b.HasKey(StringLookup.a(86033));

                // Three separate single-column indexes are declared, on the Guid? and two Guid
                // properties, rather than one composite index.
                b.HasIndex(StringLookup.a(86212));

                b.HasIndex(StringLookup.a(86235));

                b.HasIndex(StringLookup.a(86260));

                // The table name uses a key of its own (86151), apart from the property and column
                // type keys above.
                b.ToTable(StringLookup.a(86151), (string)null);
            }
        }
    }
}
