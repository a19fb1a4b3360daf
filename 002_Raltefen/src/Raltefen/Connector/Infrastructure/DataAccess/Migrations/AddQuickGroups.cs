/*
 * Maps entity properties, keys, indexes and tables for an Entity Framework Core migration through
 * helper methods on a nested class. AddForeignKeys works on a table being created: it sets the
 * primary key on Id and adds two foreign keys with different delete rules. Each Configure method
 * takes an EntityTypeBuilder and declares properties by name with their CLR type, column type and,
 * for decimals, precision. It then sets the primary key, any indexes and the table name. Each
 * method acts only on the builder it is given, so none depends on another having run first.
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
    public partial class AddQuickGroups : Migration
    {
        private sealed partial class EntityConfigurations
        {
            /// <summary>
            /// The lambdas read members of ColumnTupleFiveD, so Id, CompanyId and parentid must
            /// exist on that tuple type; renaming one of them breaks the matching lambda at compile
            /// time.
            /// </summary>
            internal void AddForeignKeys(CreateTableBuilder<ColumnTupleFiveD<OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>, OperationBuilder<AddColumnOperation>>> table) {
                // The primary key constraint covers only the Id column, and the first argument
                // supplies the constraint name.
                table.PrimaryKey(StringLookup.a(519257), x => x.Id);
                // The arguments are, in order: constraint name, local column, principal table,
                // principal column, principal schema (null means the default schema), on-update
                // action and on-delete action. With Cascade, deleting a referenced row also
                // deletes every row here whose CompanyId points to it.
                table.ForeignKey(StringLookup.a(519273), x => x.CompanyId, StringLookup.a(519177), StringLookup.a(519169), (string) null,
                    ReferentialAction.NoAction, ReferentialAction.Cascade);
                // This uses the same principal column argument as the key above but a different
                // principal table argument. SetNull clears parentid and keeps the row when its
                // target is deleted, so parentid must be a nullable column or the constraint
                // cannot apply.
                table.ForeignKey(StringLookup.a(519196), x => x.parentid, StringLookup.a(519226), StringLookup.a(519169), (string) null,
                    ReferentialAction.NoAction, ReferentialAction.SetNull);
            }

            internal void ConfigureGuidKeyedEntity(EntityTypeBuilder entity) {
                entity.Property<Guid>(StringLookup.a(519217)).HasColumnType(StringLookup.a(519372));
                // Precision 19 with scale 2 keeps 17 digits before the decimal point and 2 after,
                // so the largest storable value is 99999999999999999.99.
                entity.Property<decimal>(StringLookup.a(519369)).HasPrecision(19, 2).HasColumnType(StringLookup.a(519372));
                entity.Property<Guid>(StringLookup.a(519361)).HasColumnType(StringLookup.a(519372));
                // The bool and int properties take a different column type argument from the Guid
                // and decimal ones; keep that pairing when adding columns.
                entity.Property<bool>(StringLookup.a(519383)).HasColumnType(StringLookup.a(519422));
                entity.Property<int>(StringLookup.a(519414)).HasColumnType(StringLookup.a(519422));
                entity.Property<bool>(StringLookup.a(519411)).HasColumnType(StringLookup.a(519422));
                // The key is the first Guid property, and the other Guid column gets only a
                // non-unique index.
                entity.HasKey(StringLookup.a(519217));
                entity.HasIndex(StringLookup.a(519361));
                // A null schema places the table in the provider's default schema.
                entity.ToTable(StringLookup.a(519326), (string) null);
            }

            internal void ConfigureNullableGuidEntity(EntityTypeBuilder entity) {
                entity.Property<Guid>(StringLookup.a(519318)).HasColumnType(StringLookup.a(519317));
                entity.Property<int>(StringLookup.a(519342)).HasColumnType(StringLookup.a(519332));
                // Because this Guid is nullable, the column is optional and rows may leave it
                // empty.
                entity.Property<Guid?>(StringLookup.a(519356)).HasColumnType(StringLookup.a(519317));
                entity.Property<int>(StringLookup.a(519346)).HasColumnType(StringLookup.a(519332));
                entity.HasKey(StringLookup.a(519318));
                // Only the optional Guid column is indexed; the two int columns have no index.
                entity.HasIndex(StringLookup.a(519356));
                entity.ToTable(StringLookup.a(519492), (string) null);
            }

            internal void ConfigureRequiredNameEntity(EntityTypeBuilder entity) {
                entity.Property<Guid>(StringLookup.a(519534)).HasColumnType(StringLookup.a(519533));
                // IsRequired makes this string column NOT NULL; with nullable annotations
                // disabled, a string property without it would be optional.
                entity.Property<string>(StringLookup.a(519526)).IsRequired().HasColumnType(StringLookup.a(519533));
                entity.HasKey(StringLookup.a(519534));
                entity.ToTable(StringLookup.a(519522), (string) null);
            }

            internal void ConfigureDocumentEntity(EntityTypeBuilder entity) {
                entity.Property<Guid>(StringLookup.a(519551)).HasColumnType(StringLookup.a(519546));
                // This uses the same 19,2 precision as the decimals elsewhere, so the value is
                // stored with two places after the point.
                entity.Property<decimal>(StringLookup.a(519543)).HasPrecision(19, 2).HasColumnType(StringLookup.a(519546));
                entity.Property<DateTime>(StringLookup.a(519439)).HasColumnType(StringLookup.a(519546));
                entity.Property<string>(StringLookup.a(519450)).HasColumnType(StringLookup.a(519546));
                entity.Property<string>(StringLookup.a(519447)).HasColumnType(StringLookup.a(519546));
                entity.Property<Guid>(StringLookup.a(519471)).HasColumnType(StringLookup.a(519546));
                entity.Property<DateTime>(StringLookup.a(519461)).HasColumnType(StringLookup.a(519546));
                // Unlike the two DateTime properties before it, this one is nullable and may be
                // left empty.
                entity.Property<DateTime?>(StringLookup.a(519478)).HasColumnType(StringLookup.a(519546));
                // Of the five string properties here, only this one and the next are required; the
                // other three accept null.
                entity.Property<string>(StringLookup.a(519618)).IsRequired().HasColumnType(StringLookup.a(519546));
                entity.Property<string>(StringLookup.a(519647)).IsRequired().HasColumnType(StringLookup.a(519546));
                entity.Property<string>(StringLookup.a(519635)).HasColumnType(StringLookup.a(519546));
                entity.HasKey(StringLookup.a(519551));
                // The index goes on the second Guid property, not on the key.
                entity.HasIndex(StringLookup.a(519471));
                entity.ToTable(StringLookup.a(519663), (string) null);
            }

            internal void ConfigureAmountIndexedEntity(EntityTypeBuilder entity) {
                entity.Property<Guid>(StringLookup.a(519657)).HasColumnType(StringLookup.a(519652));
                entity.Property<Guid?>(StringLookup.a(519649)).HasColumnType(StringLookup.a(519652));
                // All three decimal properties in this entity share the 19,2 precision and one
                // column type argument.
                entity.Property<decimal>(StringLookup.a(519671)).HasPrecision(19, 2).HasColumnType(StringLookup.a(519652));
                entity.Property<decimal>(StringLookup.a(519560)).HasPrecision(19, 2).HasColumnType(StringLookup.a(519652));
                entity.Property<Guid>(StringLookup.a(519578)).HasColumnType(StringLookup.a(519652));
                entity.Property<string>(StringLookup.a(519570)).HasColumnType(StringLookup.a(519652));
                entity.Property<Guid>(StringLookup.a(519594)).HasColumnType(StringLookup.a(519652));
                entity.Property<Guid>(StringLookup.a(519584)).HasColumnType(StringLookup.a(519652));
                // This int takes its own column type argument, which differs from the one used by
                // every other property here.
                entity.Property<int>(StringLookup.a(519607)).HasColumnType(StringLookup.a(519753));
                entity.Property<decimal>(StringLookup.a(519745)).HasPrecision(19, 2).HasColumnType(StringLookup.a(519652));
                entity.HasKey(StringLookup.a(519657));
                // Four indexes are declared: one on the optional Guid and three on required Guid
                // columns, with no index on the decimals or the string.
                entity.HasIndex(StringLookup.a(519649));
                entity.HasIndex(StringLookup.a(519578));
                entity.HasIndex(StringLookup.a(519594));
                entity.HasIndex(StringLookup.a(519584));
                entity.ToTable(StringLookup.a(519773), (string) null);
            }

            internal void ConfigureDateLinkEntity(EntityTypeBuilder entity) {
                entity.Property<Guid>(StringLookup.a(519786)).HasColumnType(StringLookup.a(519785));
                // The nullable DateTime is the only optional column in this entity.
                entity.Property<DateTime?>(StringLookup.a(519778)).HasColumnType(StringLookup.a(519785));
                entity.Property<Guid>(StringLookup.a(519798)).HasColumnType(StringLookup.a(519785));
                entity.Property<Guid>(StringLookup.a(519692)).HasColumnType(StringLookup.a(519785));
                entity.HasKey(StringLookup.a(519786));
                // Both required non-key Guid columns get their own single-column index.
                entity.HasIndex(StringLookup.a(519798));
                entity.HasIndex(StringLookup.a(519692));
                entity.ToTable(StringLookup.a(519684), (string) null);
            }

            internal void ConfigureFlaggedLinkEntity(EntityTypeBuilder entity) {
                entity.Property<Guid>(StringLookup.a(519708)).HasColumnType(StringLookup.a(519707));
                entity.Property<Guid>(StringLookup.a(519700)).HasColumnType(StringLookup.a(519707));
                // The bool takes a different column type argument from the Guid columns.
                entity.Property<bool>(StringLookup.a(519722)).HasColumnType(StringLookup.a(519714));
                entity.Property<Guid?>(StringLookup.a(519738)).HasColumnType(StringLookup.a(519707));
                entity.HasKey(StringLookup.a(519708));
                entity.HasIndex(StringLookup.a(519700));
                // The nullable Guid is indexed like the required one, so lookups on either column
                // can use an index.
                entity.HasIndex(StringLookup.a(519738));
                entity.ToTable(StringLookup.a(519731), (string) null);
            }

            internal void ConfigureStatusEntity(EntityTypeBuilder entity) {
                entity.Property<Guid>(StringLookup.a(519880)).HasColumnType(StringLookup.a(519879));
                entity.Property<bool>(StringLookup.a(519872)).HasColumnType(StringLookup.a(519894));
                entity.Property<int>(StringLookup.a(519918)).HasColumnType(StringLookup.a(519894));
                // This required string shares its column type argument with the Guid key, while
                // the bool and int share another.
                entity.Property<string>(StringLookup.a(519908)).IsRequired().HasColumnType(StringLookup.a(519879));
                entity.HasKey(StringLookup.a(519880));
                entity.ToTable(StringLookup.a(519904), (string) null);
            }

            internal void ConfigureLargeEntity(EntityTypeBuilder entity) {
                entity.Property<Guid>(StringLookup.a(519928)).HasColumnType(StringLookup.a(519927));
                entity.Property<Guid?>(StringLookup.a(519920)).HasColumnType(StringLookup.a(519927));
                entity.Property<Guid>(StringLookup.a(519818)).HasColumnType(StringLookup.a(519927));
                entity.Property<string>(StringLookup.a(519810)).HasColumnType(StringLookup.a(519927));
                entity.Property<Guid>(StringLookup.a(519834)).HasColumnType(StringLookup.a(519927));
                entity.Property<Guid>(StringLookup.a(519826)).HasColumnType(StringLookup.a(519927));
                // ValueGeneratedOnAdd with HasDefaultValue(0) means that when an inserted entity
                // still holds the CLR default 0, EF Core omits the column and the database default
                // fills it with 0. Any other value is sent as given, so a new row ends up with the
                // set value or 0.
                entity.Property<int>(StringLookup.a(519851)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(519863)).HasDefaultValue(0);
                entity.Property<bool>(StringLookup.a(520015)).HasColumnType(StringLookup.a(519863));
                // This and the next three strings are required, as is the later one; only the
                // first string property in this entity is optional.
                entity.Property<string>(StringLookup.a(520029)).IsRequired().HasColumnType(StringLookup.a(519927));
                entity.Property<string>(StringLookup.a(520020)).IsRequired().HasColumnType(StringLookup.a(519927));
                entity.Property<string>(StringLookup.a(520045)).IsRequired().HasColumnType(StringLookup.a(519927));
                entity.Property<string>(StringLookup.a(520053)).IsRequired().HasColumnType(StringLookup.a(519927));
                entity.Property<int>(StringLookup.a(519947)).HasColumnType(StringLookup.a(519863));
                entity.Property<Guid>(StringLookup.a(519961)).HasColumnType(StringLookup.a(519927));
                entity.Property<Guid>(StringLookup.a(519955)).HasColumnType(StringLookup.a(519927));
                entity.Property<DateTime>(StringLookup.a(519981)).HasColumnType(StringLookup.a(519927));
                entity.Property<decimal>(StringLookup.a(519968)).HasPrecision(19, 2).HasColumnType(StringLookup.a(519927));
                // This decimal keeps the same 19,2 precision as the one before it, but because it
                // is nullable the column may hold no value.
                entity.Property<decimal?>(StringLookup.a(519994)).HasPrecision(19, 2).HasColumnType(StringLookup.a(519927));
                entity.Property<string>(StringLookup.a(520141)).IsRequired().HasColumnType(StringLookup.a(519927));
                entity.Property<Guid?>(StringLookup.a(520152)).HasColumnType(StringLookup.a(519927));
                entity.Property<Guid>(StringLookup.a(520174)).HasColumnType(StringLookup.a(519927));
                // Unlike most Configure methods, this one declares no index, so none of its Guid
                // columns is indexed by this configuration.
                entity.HasKey(StringLookup.a(519928));
                entity.ToTable(StringLookup.a(520164), (string) null);
            }
        }
    }
}
