/*
 * Configures the EF Core model for thirteen tables, one method each, through a non-generic
 * EntityTypeBuilder, so every property, key, index and table is named by string instead of by
 * lambda. Each method declares its properties with a CLR type, a column type and, where needed,
 * decimal precision or a required flag. It then sets a single-column primary key, any secondary
 * indexes and the table name. The methods in CallbackCache read and write no fields, so they share
 * no state and can run in any order. Every decimal property, nullable or not, uses precision 19
 * and scale 2.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    public partial class AddSellRestriction : Migration
    {
        private sealed partial class CallbackCache
        {
            /// <summary>
            /// Declares eleven properties that all pass the same column-type argument, so the
            /// columns here differ only in CLR type, precision and whether they are required.
            /// </summary>
            internal void ConfigureRestrictionTable(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.a(563489)).HasColumnType(StringLookup.a(563516));
                // Precision 19 with scale 2 leaves 17 digits before the point and 2 after:
                // 12345678901234567.89 fits, but a third fractional digit cannot be stored.
                entity.Property<decimal>(StringLookup.a(563513)).HasPrecision(19, 2).HasColumnType(StringLookup.a(563516));
                entity.Property<DateTime>(StringLookup.a(563505)).HasColumnType(StringLookup.a(563516));
                // These strings have no IsRequired call, so their columns stay nullable; with
                // nullable reference checking disabled, EF treats string properties as optional by
                // convention.
                entity.Property<string>(StringLookup.a(563676)).HasColumnType(StringLookup.a(563516));
                entity.Property<string>(StringLookup.a(563673)).HasColumnType(StringLookup.a(563516));
                entity.Property<Guid>(StringLookup.a(563665)).HasColumnType(StringLookup.a(563516));
                entity.Property<DateTime>(StringLookup.a(563687)).HasColumnType(StringLookup.a(563516));
                // DateTime? gives a nullable column, while the non-nullable DateTime and Guid
                // properties above map to NOT NULL columns.
                entity.Property<DateTime?>(StringLookup.a(563704)).HasColumnType(StringLookup.a(563516));
                // IsRequired makes these two string columns NOT NULL, unlike the optional strings
                // around them.
                entity.Property<string>(StringLookup.a(563588)).IsRequired().HasColumnType(StringLookup.a(563516));
                entity.Property<string>(StringLookup.a(563585)).IsRequired().HasColumnType(StringLookup.a(563516));
                entity.Property<string>(StringLookup.a(563605)).HasColumnType(StringLookup.a(563516));
                // The key and index calls come after the property declarations, so they refer to
                // properties whose CLR and column types are already set; HasKey passes the same
                // argument as the first Guid property.
                entity.HasKey(StringLookup.a(563489));
                // HasIndex alone creates a non-unique index; nothing here adds a uniqueness
                // constraint.
                entity.HasIndex(StringLookup.a(563665));
                // Casting null to string selects the ToTable(string, string) overload over the one
                // that takes a builder action, and a null schema leaves the table in the model's
                // default schema.
                entity.ToTable(StringLookup.a(563601), (string)null);
            }

            /// <summary>
            /// Declares ten properties. The Guid, string and decimal columns share one column-type
            /// argument, and the int column uses a different one.
            /// </summary>
            internal void ConfigureIndexedTable(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.a(563627)).HasColumnType(StringLookup.a(563622));
                // Guid? makes a nullable column, and it is indexed below like the non-nullable
                // Guid columns.
                entity.Property<Guid?>(StringLookup.a(563619)).HasColumnType(StringLookup.a(563622));
                entity.Property<decimal>(StringLookup.a(563641)).HasPrecision(19, 2).HasColumnType(StringLookup.a(563622));
                entity.Property<decimal>(StringLookup.a(563786)).HasPrecision(19, 2).HasColumnType(StringLookup.a(563622));
                entity.Property<Guid>(StringLookup.a(563804)).HasColumnType(StringLookup.a(563622));
                entity.Property<string>(StringLookup.a(563796)).HasColumnType(StringLookup.a(563622));
                entity.Property<Guid>(StringLookup.a(563820)).HasColumnType(StringLookup.a(563622));
                entity.Property<Guid>(StringLookup.a(563810)).HasColumnType(StringLookup.a(563622));
                // This int column takes its own column-type argument, unlike every other property
                // in this table.
                entity.Property<int>(StringLookup.a(563833)).HasColumnType(StringLookup.a(563723));
                entity.Property<decimal>(StringLookup.a(563715)).HasPrecision(19, 2).HasColumnType(StringLookup.a(563622));
                // The key is the first Guid property. The four HasIndex calls that follow each
                // build a separate one-column index, not a single composite index.
                entity.HasKey(StringLookup.a(563627));
                entity.HasIndex(StringLookup.a(563619));
                entity.HasIndex(StringLookup.a(563804));
                entity.HasIndex(StringLookup.a(563820));
                entity.HasIndex(StringLookup.a(563810));
                entity.ToTable(StringLookup.a(563743), (string)null);
            }

            /// <summary>
            /// Declares four properties sharing one column-type argument: a Guid key, an optional
            /// DateTime, and two Guid columns that each get their own index.
            /// </summary>
            internal void ConfigureSmallIndexedTable(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.a(563756)).HasColumnType(StringLookup.a(563755));
                // The nullable DateTime is the only column in this table that may hold NULL.
                entity.Property<DateTime?>(StringLookup.a(563748)).HasColumnType(StringLookup.a(563755));
                entity.Property<Guid>(StringLookup.a(563768)).HasColumnType(StringLookup.a(563755));
                entity.Property<Guid>(StringLookup.a(563918)).HasColumnType(StringLookup.a(563755));
                entity.HasKey(StringLookup.a(563756));
                entity.HasIndex(StringLookup.a(563768));
                entity.HasIndex(StringLookup.a(563918));
                entity.ToTable(StringLookup.a(563910), (string)null);
            }

            /// <summary>
            /// The bool column uses a second column-type argument. Of the two indexes, one covers a
            /// non-nullable Guid and the other a nullable Guid.
            /// </summary>
            internal void ConfigureFlaggedTable(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.a(563934)).HasColumnType(StringLookup.a(563933));
                entity.Property<Guid>(StringLookup.a(563926)).HasColumnType(StringLookup.a(563933));
                entity.Property<bool>(StringLookup.a(563948)).HasColumnType(StringLookup.a(563940));
                entity.Property<Guid?>(StringLookup.a(563964)).HasColumnType(StringLookup.a(563933));
                entity.HasKey(StringLookup.a(563934));
                entity.HasIndex(StringLookup.a(563926));
                entity.HasIndex(StringLookup.a(563964));
                entity.ToTable(StringLookup.a(563957), (string)null);
            }

            /// <summary>
            /// Declares four properties and a key, with no secondary index. The bool and int
            /// columns share a column-type argument that differs from the one on the Guid and
            /// string columns.
            /// </summary>
            internal void ConfigureMinimalTable(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.a(563850)).HasColumnType(StringLookup.a(563849));
                entity.Property<bool>(StringLookup.a(563842)).HasColumnType(StringLookup.a(563864));
                entity.Property<int>(StringLookup.a(563856)).HasColumnType(StringLookup.a(563864));
                // The only string column is required, so it is NOT NULL.
                entity.Property<string>(StringLookup.a(563878)).IsRequired().HasColumnType(StringLookup.a(563849));
                entity.HasKey(StringLookup.a(563850));
                entity.ToTable(StringLookup.a(563874), (string)null);
            }

            /// <summary>
            /// Declares twenty-one properties and no secondary index. Exactly one int column has a
            /// database default, and the five required strings are NOT NULL.
            /// </summary>
            internal void ConfigureDefaultedTable(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.a(563898)).HasColumnType(StringLookup.a(563897));
                entity.Property<Guid?>(StringLookup.a(563890)).HasColumnType(StringLookup.a(563897));
                entity.Property<Guid>(StringLookup.a(564044)).HasColumnType(StringLookup.a(563897));
                entity.Property<string>(StringLookup.a(564036)).HasColumnType(StringLookup.a(563897));
                entity.Property<Guid>(StringLookup.a(564060)).HasColumnType(StringLookup.a(563897));
                entity.Property<Guid>(StringLookup.a(564052)).HasColumnType(StringLookup.a(563897));
                // ValueGeneratedOnAdd with HasDefaultValue(0) marks the column as filled by the
                // database on insert. If an inserted entity carries the CLR default 0, EF omits
                // the value and the column default, also 0, applies. A nonzero value such as 3 is
                // sent as is.
                entity.Property<int>(StringLookup.a(564077)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(564089)).HasDefaultValue(0);
                entity.Property<bool>(StringLookup.a(564081)).HasColumnType(StringLookup.a(564089));
                entity.Property<string>(StringLookup.a(563999)).IsRequired().HasColumnType(StringLookup.a(563897));
                entity.Property<string>(StringLookup.a(563990)).IsRequired().HasColumnType(StringLookup.a(563897));
                entity.Property<string>(StringLookup.a(564015)).IsRequired().HasColumnType(StringLookup.a(563897));
                entity.Property<string>(StringLookup.a(564023)).IsRequired().HasColumnType(StringLookup.a(563897));
                // This int has no default, unlike the one above, so EF writes its value on every
                // insert.
                entity.Property<int>(StringLookup.a(564173)).HasColumnType(StringLookup.a(564089));
                entity.Property<Guid>(StringLookup.a(564187)).HasColumnType(StringLookup.a(563897));
                entity.Property<Guid>(StringLookup.a(564181)).HasColumnType(StringLookup.a(563897));
                entity.Property<DateTime>(StringLookup.a(564207)).HasColumnType(StringLookup.a(563897));
                entity.Property<decimal>(StringLookup.a(564194)).HasPrecision(19, 2).HasColumnType(StringLookup.a(563897));
                // The nullable decimal keeps the same 19,2 precision, and NULL stays distinct from
                // 0.00.
                entity.Property<decimal?>(StringLookup.a(564220)).HasPrecision(19, 2).HasColumnType(StringLookup.a(563897));
                entity.Property<string>(StringLookup.a(564111)).IsRequired().HasColumnType(StringLookup.a(563897));
                entity.Property<Guid?>(StringLookup.a(564122)).HasColumnType(StringLookup.a(563897));
                entity.Property<Guid>(StringLookup.a(564112)).HasColumnType(StringLookup.a(563897));
                // The table has several Guid columns, but only the key is configured; no HasIndex
                // call follows.
                entity.HasKey(StringLookup.a(563898));
                entity.ToTable(StringLookup.a(564134), (string)null);
            }

            /// <summary>
            /// Declares twenty-five properties. The int and bool columns share their own
            /// column-type argument; three nullable decimals and two nullable Guids are the only
            /// nullable value-type columns.
            /// </summary>
            internal void ConfigureLargeTable(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.a(564149)).HasColumnType(StringLookup.a(564144));
                entity.Property<Guid?>(StringLookup.a(562253)).HasColumnType(StringLookup.a(564144));
                entity.Property<Guid>(StringLookup.a(562247)).HasColumnType(StringLookup.a(564144));
                // decimal? keeps precision 19 and scale 2 and allows NULL.
                entity.Property<decimal?>(StringLookup.a(562271)).HasPrecision(19, 2).HasColumnType(StringLookup.a(564144));
                entity.Property<string>(StringLookup.a(562262)).HasColumnType(StringLookup.a(564144));
                entity.Property<Guid>(StringLookup.a(562286)).HasColumnType(StringLookup.a(564144));
                entity.Property<decimal?>(StringLookup.a(562278)).HasPrecision(19, 2).HasColumnType(StringLookup.a(564144));
                entity.Property<Guid>(StringLookup.a(562275)).HasColumnType(StringLookup.a(564144));
                entity.Property<int>(StringLookup.a(562296)).HasColumnType(StringLookup.a(562180));
                entity.Property<bool>(StringLookup.a(562204)).HasColumnType(StringLookup.a(562180));
                // These four required strings, and the one declared further down, become NOT NULL
                // columns.
                entity.Property<string>(StringLookup.a(562218)).IsRequired().HasColumnType(StringLookup.a(564144));
                entity.Property<string>(StringLookup.a(562213)).IsRequired().HasColumnType(StringLookup.a(564144));
                entity.Property<string>(StringLookup.a(562234)).IsRequired().HasColumnType(StringLookup.a(564144));
                entity.Property<string>(StringLookup.a(562370)).IsRequired().HasColumnType(StringLookup.a(564144));
                entity.Property<int>(StringLookup.a(562392)).HasColumnType(StringLookup.a(562180));
                entity.Property<int>(StringLookup.a(562406)).HasColumnType(StringLookup.a(562180));
                entity.Property<Guid>(StringLookup.a(562429)).HasColumnType(StringLookup.a(564144));
                entity.Property<Guid>(StringLookup.a(562423)).HasColumnType(StringLookup.a(564144));
                entity.Property<DateTime>(StringLookup.a(562417)).HasColumnType(StringLookup.a(564144));
                entity.Property<decimal>(StringLookup.a(562308)).HasPrecision(19, 2).HasColumnType(StringLookup.a(564144));
                entity.Property<decimal>(StringLookup.a(562333)).HasPrecision(19, 2).HasColumnType(StringLookup.a(564144));
                entity.Property<decimal?>(StringLookup.a(562327)).HasPrecision(19, 2).HasColumnType(StringLookup.a(564144));
                entity.Property<string>(StringLookup.a(562342)).IsRequired().HasColumnType(StringLookup.a(564144));
                entity.Property<Guid?>(StringLookup.a(562357)).HasColumnType(StringLookup.a(564144));
                entity.Property<Guid>(StringLookup.a(562507)).HasColumnType(StringLookup.a(564144));
                // The single-column key is the only key or index set for this table.
                entity.HasKey(StringLookup.a(564149));
                entity.ToTable(StringLookup.a(562497), (string)null);
            }

            /// <summary>
            /// Declares eight properties with three secondary indexes; two of the indexed columns
            /// are nullable Guids and one is a non-nullable Guid.
            /// </summary>
            internal void ConfigureIndexedAuditTable(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.a(562514)).HasColumnType(StringLookup.a(562513));
                entity.Property<string>(StringLookup.a(562538)).HasColumnType(StringLookup.a(562513));
                entity.Property<Guid>(StringLookup.a(562552)).HasColumnType(StringLookup.a(562513));
                entity.Property<string>(StringLookup.a(562446)).IsRequired().HasColumnType(StringLookup.a(562513));
                // The bool column is the only one here with a separate column-type argument.
                entity.Property<bool>(StringLookup.a(562439)).HasColumnType(StringLookup.a(562461));
                entity.Property<DateTime?>(StringLookup.a(562453)).HasColumnType(StringLookup.a(562513));
                entity.Property<Guid?>(StringLookup.a(562469)).HasColumnType(StringLookup.a(562513));
                entity.Property<Guid?>(StringLookup.a(562492)).HasColumnType(StringLookup.a(562513));
                entity.HasKey(StringLookup.a(562514));
                // Each HasIndex call makes its own one-column index, including on the nullable
                // Guid columns.
                entity.HasIndex(StringLookup.a(562552));
                entity.HasIndex(StringLookup.a(562469));
                entity.HasIndex(StringLookup.a(562492));
                entity.ToTable(StringLookup.a(562487), (string)null);
            }

            /// <summary>
            /// Declares four properties with a key and no secondary index. The int and bool columns
            /// share a column-type argument that differs from the Guid and string columns.
            /// </summary>
            internal void ConfigureSimpleTable(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.a(562636)).HasColumnType(StringLookup.a(562635));
                entity.Property<string>(StringLookup.a(562628)).IsRequired().HasColumnType(StringLookup.a(562635));
                entity.Property<int>(StringLookup.a(562640)).HasColumnType(StringLookup.a(562686));
                entity.Property<bool>(StringLookup.a(562678)).HasColumnType(StringLookup.a(562686));
                entity.HasKey(StringLookup.a(562636));
                entity.ToTable(StringLookup.a(562572), (string)null);
            }

            /// <summary>
            /// Declares six properties with a key only. The bool and both int columns share one
            /// column-type argument; the two strings are required.
            /// </summary>
            internal void ConfigureCountedTable(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.a(562582)).HasColumnType(StringLookup.a(562581));
                entity.Property<bool>(StringLookup.a(562606)).HasColumnType(StringLookup.a(562596));
                entity.Property<int>(StringLookup.a(562620)).HasColumnType(StringLookup.a(562596));
                entity.Property<string>(StringLookup.a(562614)).IsRequired().HasColumnType(StringLookup.a(562581));
                entity.Property<string>(StringLookup.a(562611)).IsRequired().HasColumnType(StringLookup.a(562581));
                entity.Property<int>(StringLookup.a(562752)).HasColumnType(StringLookup.a(562596));
                entity.HasKey(StringLookup.a(562582));
                entity.ToTable(StringLookup.a(562781), (string)null);
            }

            /// <summary>
            /// Declares six properties with a key only. The bool and both int columns share a
            /// column-type argument, and both strings are NOT NULL.
            /// </summary>
            internal void ConfigureStatusTable(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.a(562790)).HasColumnType(StringLookup.a(562789));
                entity.Property<bool>(StringLookup.a(562814)).HasColumnType(StringLookup.a(562804));
                entity.Property<string>(StringLookup.a(562700)).IsRequired().HasColumnType(StringLookup.a(562789));
                entity.Property<int>(StringLookup.a(562697)).HasColumnType(StringLookup.a(562804));
                entity.Property<int>(StringLookup.a(562717)).HasColumnType(StringLookup.a(562804));
                entity.Property<string>(StringLookup.a(562708)).IsRequired().HasColumnType(StringLookup.a(562789));
                entity.HasKey(StringLookup.a(562790));
                entity.ToTable(StringLookup.a(562725), (string)null);
            }

            /// <summary>
            /// Declares five properties with a key only, including a byte property that holds
            /// values from 0 to 255.
            /// </summary>
            internal void ConfigureByteTable(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.a(562742)).HasColumnType(StringLookup.a(562741));
                // The byte column shares its column-type argument with the int column, not with
                // the Guid and strings.
                entity.Property<byte>(StringLookup.a(562894)).HasColumnType(StringLookup.a(562888));
                entity.Property<string>(StringLookup.a(562880)).IsRequired().HasColumnType(StringLookup.a(562741));
                entity.Property<int>(StringLookup.a(562909)).HasColumnType(StringLookup.a(562888));
                entity.Property<string>(StringLookup.a(562899)).IsRequired().HasColumnType(StringLookup.a(562741));
                entity.HasKey(StringLookup.a(562742));
                entity.ToTable(StringLookup.a(562912), (string)null);
            }

            /// <summary>
            /// Declares eleven properties with indexes on two non-nullable Guid columns; the int
            /// column alone uses a second column-type argument.
            /// </summary>
            internal void ConfigureAmountTable(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.a(562935)).HasColumnType(StringLookup.a(562930));
                entity.Property<Guid>(StringLookup.a(562831)).HasColumnType(StringLookup.a(562930));
                entity.Property<Guid>(StringLookup.a(562821)).HasColumnType(StringLookup.a(562930));
                // The first string is optional, while the one declared after it is required.
                entity.Property<string>(StringLookup.a(562845)).HasColumnType(StringLookup.a(562930));
                entity.Property<Guid>(StringLookup.a(562837)).HasColumnType(StringLookup.a(562930));
                entity.Property<Guid>(StringLookup.a(562861)).HasColumnType(StringLookup.a(562930));
                entity.Property<string>(StringLookup.a(562850)).IsRequired().HasColumnType(StringLookup.a(562930));
                // Precision 19 and scale 2 match the other decimal columns in this class.
                entity.Property<decimal>(StringLookup.a(562877)).HasPrecision(19, 2).HasColumnType(StringLookup.a(562930));
                entity.Property<DateTime>(StringLookup.a(562873)).HasColumnType(StringLookup.a(562930));
                entity.Property<int>(StringLookup.a(563020)).HasColumnType(StringLookup.a(563017));
                // The trailing Guid? is nullable and, unlike the two Guids indexed below, has no
                // index.
                entity.Property<Guid?>(StringLookup.a(563009)).HasColumnType(StringLookup.a(562930));
                entity.HasKey(StringLookup.a(562935));
                entity.HasIndex(StringLookup.a(562831));
                entity.HasIndex(StringLookup.a(562821));
                // The table name comes last; the same null-schema overload applies as in the other
                // methods.
                entity.ToTable(StringLookup.a(563031), (string)null);
            }
        }
    }
}
