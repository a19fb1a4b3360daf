/*
 * Describes the tables this migration targets to Entity Framework Core's model builder. Each
 * method receives the builder for one entity or owned type and declares its properties by name,
 * with a CLR type and a column type, then its key, indexes and table. Every name comes from
 * StringLookup.a with a numeric id, so two uses of the same id mean the same string. Methods that
 * attach owned types hand off to the owned-type methods through delegates cached in fields with
 * ??=, so each delegate is built once on the shared Instance and reused. The derived-type methods
 * link to base types by name, and the navigation methods add relationships and owned one-to-one
 * parts to the entity being configured.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    /// <inheritdoc />
    public partial class AddDesktop : Migration
    {
        private sealed partial class DesktopTableConfigurer
        {
            /// <summary>
            /// Maps an entity keyed by a Guid. It has a nullable Guid column, a second Guid column,
            /// and an int and a bool that share one column-type entry. The two non-key Guid columns
            /// each get their own non-unique index.
            /// </summary>
            internal void ConfigureFlaggedEntity2(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(86168)).HasColumnType(StringLookup.a(86167));
                builder.Property<int>(StringLookup.a(86160)).HasColumnType(StringLookup.a(86184));
                // Guid? makes this column nullable, while the plain Guid columns are value types
                // and so NOT NULL.
                builder.Property<Guid?>(StringLookup.a(86176)).HasColumnType(StringLookup.a(86167));
                builder.Property<Guid>(StringLookup.a(86196)).HasColumnType(StringLookup.a(86167));
                builder.Property<bool>(StringLookup.a(86398)).HasColumnType(StringLookup.a(86184));
                builder.HasKey(StringLookup.a(86168));
                builder.HasIndex(StringLookup.a(86176));
                builder.HasIndex(StringLookup.a(86196));
                // The null second argument is the schema, so the table goes in the database's
                // default schema.
                builder.ToTable(StringLookup.a(86386), (string)null);
            }

            /// <summary>
            /// Uses the same pattern: a Guid key, two indexed Guid columns and one bool.
            /// </summary>
            internal void ConfigureGuidKeyedEntity(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(86273)).HasColumnType(StringLookup.a(86299));
                builder.Property<Guid>(StringLookup.a(86292)).HasColumnType(StringLookup.a(86299));
                // HasColumnName stores this bool under the column name from a separate lookup
                // entry instead of the property name.
                builder.Property<bool>(StringLookup.a(86314)).HasColumnType(StringLookup.a(86309)).HasColumnName(StringLookup.a(86333));
                builder.Property<Guid>(StringLookup.a(86325)).HasColumnType(StringLookup.a(86299));
                builder.HasKey(StringLookup.a(86273));
                builder.HasIndex(StringLookup.a(86292));
                builder.HasIndex(StringLookup.a(86325));
                builder.ToTable(StringLookup.a(86477), (string)null);
            }

            /// <summary>
            /// Maps a Guid-keyed entity with one decimal amount and two indexed Guid columns, all
            /// sharing one column-type entry.
            /// </summary>
            internal void ConfigureDecimalAmountEntity(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(86467)).HasColumnType(StringLookup.a(86494));
                builder.Property<Guid>(StringLookup.a(86491)).HasColumnType(StringLookup.a(86494));
                // Precision 19 with scale 2 keeps two digits after the point and seventeen before
                // it, so the largest magnitude is 99999999999999999.99 and a value such as 12.345
                // cannot keep its third decimal.
                builder.Property<decimal>(StringLookup.a(86506)).HasPrecision(19, 2).HasColumnType(StringLookup.a(86494));
                builder.Property<Guid>(StringLookup.a(86500)).HasColumnType(StringLookup.a(86494));
                builder.HasKey(StringLookup.a(86467));
                builder.HasIndex(StringLookup.a(86491));
                builder.HasIndex(StringLookup.a(86500));
                builder.ToTable(StringLookup.a(86520), (string)null);
            }

            /// <summary>
            /// Maps the root of an inheritance hierarchy. It has a store-generated long key, two
            /// indexed Guid columns and a required string column that holds each row's type.
            /// </summary>
            internal void ConfigureDiscriminatedEntity(EntityTypeBuilder builder)
            {
                // ValueGeneratedOnAdd marks the long key as generated when a row is added, so EF
                // expects the value to come from the store on insert rather than from the new
                // instance.
                builder.Property<long>(StringLookup.a(86410)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(86409));
                builder.Property<Guid>(StringLookup.a(86401)).HasColumnType(StringLookup.a(86420));
                // IsRequired makes this string column NOT NULL. With nullable annotations
                // disabled, a string property would otherwise be optional.
                builder.Property<string>(StringLookup.a(86417)).IsRequired().HasColumnType(StringLookup.a(86420));
                builder.Property<Guid>(StringLookup.a(86443)).HasColumnType(StringLookup.a(86420));
                builder.HasKey(StringLookup.a(86410));
                builder.HasIndex(StringLookup.a(86401));
                builder.HasIndex(StringLookup.a(86443));
                builder.ToTable(StringLookup.a(86434), (string)null);
                // The required string property doubles as the discriminator, so every row records
                // which type in the hierarchy it belongs to. Derived types set their values
                // through HasValue.
                builder.HasDiscriminator<string>(StringLookup.a(86417));
                // Table per hierarchy is the strategy that reads this discriminator to tell the
                // row types apart.
                builder.UseTphMappingStrategy();
            }

            /// <summary>
            /// Maps a Guid-keyed entity with an int and a required string, and no secondary
            /// indexes.
            /// </summary>
            internal void ConfigureNamedIntEntity(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(86453)).HasColumnType(StringLookup.a(86605));
                builder.Property<int>(StringLookup.a(86598)).HasColumnType(StringLookup.a(86592));
                builder.Property<string>(StringLookup.a(86616)).IsRequired().HasColumnType(StringLookup.a(86605));
                builder.HasKey(StringLookup.a(86453));
                builder.ToTable(StringLookup.a(86636), (string)null);
            }

            /// <summary>
            /// Maps a Guid-keyed entity with a decimal(19,2) amount, a plain long and five Guid
            /// columns. Four of those Guid columns, including the nullable one, are indexed.
            /// </summary>
            internal void ConfigureAmountEntity(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(86633)).HasColumnType(StringLookup.a(86628));
                builder.Property<decimal>(StringLookup.a(86625)).HasPrecision(19, 2).HasColumnType(StringLookup.a(86628));
                builder.Property<Guid>(StringLookup.a(86643)).HasColumnType(StringLookup.a(86628));
                builder.Property<Guid?>(StringLookup.a(86537)).HasColumnType(StringLookup.a(86628));
                builder.Property<Guid>(StringLookup.a(86556)).HasColumnType(StringLookup.a(86628));
                // Unlike the long keys elsewhere, this long has no ValueGeneratedOnAdd, so its
                // value comes from the application.
                builder.Property<long>(StringLookup.a(86546)).HasColumnType(StringLookup.a(86573));
                builder.Property<Guid>(StringLookup.a(86565)).HasColumnType(StringLookup.a(86628));
                builder.HasKey(StringLookup.a(86633));
                builder.HasIndex(StringLookup.a(86643));
                builder.HasIndex(StringLookup.a(86537));
                builder.HasIndex(StringLookup.a(86556));
                builder.HasIndex(StringLookup.a(86565));
                builder.ToTable(StringLookup.a(86584), (string)null);
            }

            /// <summary>
            /// Maps a Guid-keyed entity with one indexed Guid column, a bool and a nullable
            /// DateTime.
            /// </summary>
            internal void ConfigureDateNullableEntity(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(86578)).HasColumnType(StringLookup.a(86577));
                builder.Property<Guid>(StringLookup.a(86730)).HasColumnType(StringLookup.a(86577));
                builder.Property<bool>(StringLookup.a(86720)).HasColumnType(StringLookup.a(86742));
                // DateTime? allows NULL, so a row can leave this time unset, unlike the DateTime
                // columns declared elsewhere in this class.
                builder.Property<DateTime?>(StringLookup.a(86766)).HasColumnType(StringLookup.a(86577));
                builder.HasKey(StringLookup.a(86578));
                builder.HasIndex(StringLookup.a(86730));
                builder.ToTable(StringLookup.a(86782), (string)null);
            }

            /// <summary>
            /// Maps a small Guid-keyed entity holding one int and one bool, with no indexes.
            /// </summary>
            internal void ConfigureIntFlagEntity(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(86776)).HasColumnType(StringLookup.a(86775));
                builder.Property<int>(StringLookup.a(86768)).HasColumnType(StringLookup.a(86669));
                builder.Property<bool>(StringLookup.a(86661)).HasColumnType(StringLookup.a(86669));
                builder.HasKey(StringLookup.a(86776));
                builder.ToTable(StringLookup.a(86683), (string)null);
            }

            /// <summary>
            /// Maps a Guid-keyed entity with three required strings and one non-nullable DateTime.
            /// </summary>
            internal void ConfigureStringsEntity(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(86676)).HasColumnType(StringLookup.a(86675));
                builder.Property<string>(StringLookup.a(86700)).IsRequired().HasColumnType(StringLookup.a(86675));
                builder.Property<string>(StringLookup.a(86693)).IsRequired().HasColumnType(StringLookup.a(86675));
                builder.Property<string>(StringLookup.a(86719)).IsRequired().HasColumnType(StringLookup.a(86675));
                builder.Property<DateTime>(StringLookup.a(86708)).HasColumnType(StringLookup.a(86675));
                builder.HasKey(StringLookup.a(86676));
                builder.ToTable(StringLookup.a(86851), (string)null);
            }

            /// <summary>
            /// Maps a Guid-keyed entity with one indexed Guid column and one bool.
            /// </summary>
            internal void ConfigureBoolEntity(EntityTypeBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(86876)).HasColumnType(StringLookup.a(86875));
                builder.Property<Guid>(StringLookup.a(86868)).HasColumnType(StringLookup.a(86875));
                builder.Property<bool>(StringLookup.a(86890)).HasColumnType(StringLookup.a(86796));
                builder.HasKey(StringLookup.a(86876));
                builder.HasIndex(StringLookup.a(86868));
                builder.ToTable(StringLookup.a(86812), (string)null);
            }

            /// <summary>
            /// Maps an entity with a store-generated long key, a bool and two indexed Guid columns.
            /// </summary>
            internal void ConfigureLongSequenceEntity(EntityTypeBuilder builder)
            {
                builder.Property<long>(StringLookup.a(86802)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(86844));
                builder.Property<bool>(StringLookup.a(86836)).HasColumnType(StringLookup.a(86844));
                builder.Property<Guid>(StringLookup.a(86983)).HasColumnType(StringLookup.a(86999));
                builder.Property<Guid>(StringLookup.a(86992)).HasColumnType(StringLookup.a(86999));
                builder.HasKey(StringLookup.a(86802));
                builder.HasIndex(StringLookup.a(86983));
                builder.HasIndex(StringLookup.a(86992));
                builder.ToTable(StringLookup.a(87012), (string)null);
            }

            /// <summary>
            /// Maps an entity with a store-generated long key, an indexed Guid, a required string
            /// and a second long. The second long is not generated, so the application must supply
            /// it.
            /// </summary>
            internal void ConfigureLongIdEntity(EntityTypeBuilder builder)
            {
                builder.Property<long>(StringLookup.a(87026)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(87025));
                builder.Property<Guid>(StringLookup.a(86921)).HasColumnType(StringLookup.a(86943));
                builder.Property<string>(StringLookup.a(86936)).IsRequired().HasColumnType(StringLookup.a(86943));
                builder.Property<long>(StringLookup.a(86933)).HasColumnType(StringLookup.a(87025));
                builder.HasKey(StringLookup.a(87026));
                builder.HasIndex(StringLookup.a(86921));
                builder.ToTable(StringLookup.a(86959), (string)null);
            }

            /// <summary>
            /// Maps an entity with a generated long key, two non-nullable DateTime columns, a Guid
            /// and a required string. Only the key uses the first column-type entry, and the other
            /// columns share a second one.
            /// </summary>
            internal void ConfigureTimestampEntity(EntityTypeBuilder builder)
            {
                builder.Property<long>(StringLookup.a(86975)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(86970));
                builder.Property<DateTime>(StringLookup.a(86962)).HasColumnType(StringLookup.a(93258));
                builder.Property<DateTime>(StringLookup.a(93255)).HasColumnType(StringLookup.a(93258));
                builder.Property<Guid>(StringLookup.a(93277)).HasColumnType(StringLookup.a(93258));
                builder.Property<string>(StringLookup.a(93268)).IsRequired().HasColumnType(StringLookup.a(93258));
                builder.HasKey(StringLookup.a(86975));
                builder.ToTable(StringLookup.a(93294), (string)null);
            }

            /// <summary>
            /// Maps an entity with a generated long key, three required strings and two
            /// non-nullable DateTime columns, with no secondary indexes.
            /// </summary>
            internal void ConfigureRequiredStringsEntity(EntityTypeBuilder builder)
            {
                builder.Property<long>(StringLookup.a(93283)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(93309));
                builder.Property<string>(StringLookup.a(93301)).IsRequired().HasColumnType(StringLookup.a(93193));
                builder.Property<DateTime>(StringLookup.a(93186)).HasColumnType(StringLookup.a(93193));
                builder.Property<DateTime>(StringLookup.a(93210)).HasColumnType(StringLookup.a(93193));
                builder.Property<string>(StringLookup.a(93200)).IsRequired().HasColumnType(StringLookup.a(93193));
                builder.Property<string>(StringLookup.a(93221)).IsRequired().HasColumnType(StringLookup.a(93193));
                builder.HasKey(StringLookup.a(93283));
                builder.ToTable(StringLookup.a(93399), (string)null);
            }

            /// <summary>
            /// Makes this type derive from the entity named by the base-type lookup and adds one
            /// Guid property.
            /// </summary>
            internal void ConfigureDerivedEntityA(EntityTypeBuilder builder)
            {
                builder.HasBaseType(StringLookup.a(93335));
                builder.Property<Guid>(StringLookup.a(93504)).HasColumnType(StringLookup.a(93528));
                builder.ToTable(StringLookup.a(93525), (string)null);
                // HasValue uses the same lookup id as the Guid property, so the discriminator
                // value written for this type is the same string as that property's name.
                builder.HasDiscriminator().HasValue(StringLookup.a(93504));
            }

            /// <summary>
            /// Makes this type derive from a named base type and adds one Guid property with its
            /// own index.
            /// </summary>
            internal void ConfigureDerivedEntityB(EntityTypeBuilder builder)
            {
                builder.HasBaseType(StringLookup.a(93540));
                builder.Property<Guid>(StringLookup.a(93460)).HasColumnType(StringLookup.a(93482));
                builder.HasIndex(StringLookup.a(93460));
                builder.ToTable(StringLookup.a(93479), (string)null);
                // Here the discriminator value comes from a different lookup entry than the
                // property name.
                builder.HasDiscriminator().HasValue(StringLookup.a(93494));
            }

            /// <summary>
            /// Makes this type derive from a named base type and adds one Guid property. As in the
            /// first derived type, the discriminator value reuses the property's lookup id.
            /// </summary>
            internal void ConfigureDerivedEntityC(EntityTypeBuilder builder)
            {
                builder.HasBaseType(StringLookup.a(93646));
                builder.Property<Guid>(StringLookup.a(93694)).HasColumnType(StringLookup.a(93688));
                builder.ToTable(StringLookup.a(93685), (string)null);
                builder.HasDiscriminator().HasValue(StringLookup.a(93694));
            }

            /// <summary>
            /// Follows the same derived-type pattern, again reusing the property's lookup id for
            /// the discriminator value.
            /// </summary>
            internal void ConfigureDerivedEntityD(EntityTypeBuilder builder)
            {
                builder.HasBaseType(StringLookup.a(93572));
                builder.Property<Guid>(StringLookup.a(93620)).HasColumnType(StringLookup.a(93770));
                builder.ToTable(StringLookup.a(93767), (string)null);
                builder.HasDiscriminator().HasValue(StringLookup.a(93620));
            }

            /// <summary>
            /// Attaches one owned type to this entity through a named navigation, and configures it
            /// in ConfigureOwnedAddress.
            /// </summary>
            internal void ConfigureOwnedSubEntity(EntityTypeBuilder builder)
            {
                // ??= builds the delegate to Instance.ConfigureOwnedAddress only while
                // AddressCallback is null, so repeated calls reuse the cached delegate.
                builder.OwnsOne(StringLookup.a(93936), StringLookup.a(94179), AddressCallback ??= Instance.ConfigureOwnedAddress);
                // IsRequired makes the owned part a required dependent, so every owner must have
                // one.
                builder.Navigation(StringLookup.a(94179)).IsRequired();
            }

            /// <summary>
            /// Configures the owned type as its own table. The owned type's key is also its foreign
            /// key to the owner, which gives a one-to-one row that shares the owner's key value.
            /// For example, an owner with key g has its owned row keyed g.
            /// </summary>
            internal void ConfigureOwnedAddress(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(94204)).HasColumnType(StringLookup.a(94194));
                builder.Property<string>(StringLookup.a(94095)).IsRequired().HasColumnType(StringLookup.a(94194));
                builder.Property<string>(StringLookup.a(94090)).IsRequired().HasColumnType(StringLookup.a(94194));
                builder.HasKey(StringLookup.a(94204));
                // This ToTable call passes no schema argument, unlike the entity tables above.
                builder.ToTable(StringLookup.a(94089));
                builder.WithOwner().HasForeignKey(StringLookup.a(94204));
            }

            /// <summary>
            /// Adds two required relationships and two owned parts to one entity, and registers all
            /// four navigations.
            /// </summary>
            internal void ConfigureNavigationsA(EntityTypeBuilder builder)
            {
                // WithMany() without a name leaves the principal with no collection pointing back.
                // ClientCascade deletes dependents that EF is tracking when the principal is
                // deleted, while the database constraint itself does not cascade.
                builder.HasOne(StringLookup.a(94082), StringLookup.a(94139))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(94131))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();
                // This relationship names the inverse collection on the principal, so both sides
                // can navigate to each other.
                builder.HasOne(StringLookup.a(92226), StringLookup.a(92285))
                    .WithMany(StringLookup.a(92279))
                    .HasForeignKey(StringLookup.a(92173))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();
                // Each owned type gets its own cached delegate field, using the same ??= pattern
                // as AddressCallback.
                builder.OwnsOne(StringLookup.a(92165), StringLookup.a(92214), DatesCallback ??= Instance.ConfigureOwnedDates);
                builder.OwnsOne(StringLookup.a(92366), StringLookup.a(92409), OwnedNavigationConfig03 ??= Instance.ConfigureOwnedStrings);
                // Only the navigation to the owned strings type is marked required, so an owner
                // may exist without its owned dates part.
                builder.Navigation(StringLookup.a(94139));
                builder.Navigation(StringLookup.a(92214));
                builder.Navigation(StringLookup.a(92409)).IsRequired();
                builder.Navigation(StringLookup.a(92285));
            }

            /// <summary>
            /// Configures an owned type with a shared-key link to its owner, two nullable DateTime
            /// columns and a required string.
            /// </summary>
            internal void ConfigureOwnedDates(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(92402)).HasColumnType(StringLookup.a(92296));
                builder.Property<DateTime?>(StringLookup.a(92293)).HasColumnType(StringLookup.a(92296));
                builder.Property<DateTime?>(StringLookup.a(92313)).HasColumnType(StringLookup.a(92296));
                builder.Property<string>(StringLookup.a(92329)).IsRequired().HasColumnType(StringLookup.a(92296));
                builder.HasKey(StringLookup.a(92402));
                builder.ToTable(StringLookup.a(92322));
                builder.WithOwner().HasForeignKey(StringLookup.a(92402));
            }

            /// <summary>
            /// Configures an owned type with a shared-key link to its owner and two required
            /// strings.
            /// </summary>
            internal void ConfigureOwnedStrings(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(92346)).HasColumnType(StringLookup.a(92336));
                builder.Property<string>(StringLookup.a(92493)).IsRequired().HasColumnType(StringLookup.a(92336));
                builder.Property<string>(StringLookup.a(92488)).IsRequired().HasColumnType(StringLookup.a(92336));
                builder.HasKey(StringLookup.a(92346));
                builder.ToTable(StringLookup.a(92487));
                builder.WithOwner().HasForeignKey(StringLookup.a(92346));
            }

            /// <summary>
            /// Adds one required relationship, one optional relationship and one required owned
            /// part to an entity.
            /// </summary>
            internal void ConfigureRelationsB(EntityTypeBuilder builder)
            {
                // DeleteBehavior.Cascade puts the cascade into the database constraint, so
                // deleting the principal row also removes these rows even when they are not
                // loaded.
                builder.HasOne(StringLookup.a(92511), StringLookup.a(92426))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(92418))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                // There is no IsRequired or OnDelete here, so the relationship is optional and
                // keeps EF Core's default delete behavior for optional relationships.
                builder.HasOne(StringLookup.a(92440), StringLookup.a(92622))
                    .WithMany(StringLookup.a(92617))
                    .HasForeignKey(StringLookup.a(92635));
                builder.OwnsOne(StringLookup.a(92624), StringLookup.a(92571), ContactCallback ??= Instance.ConfigureOwnedContact);
                builder.Navigation(StringLookup.a(92426));
                builder.Navigation(StringLookup.a(92571)).IsRequired();
                builder.Navigation(StringLookup.a(92622));
            }

            /// <summary>
            /// Configures an owned type with a shared-key link to its owner and two required
            /// strings, in its own table.
            /// </summary>
            internal void ConfigureOwnedContact(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(92564)).HasColumnType(StringLookup.a(92587));
                builder.Property<string>(StringLookup.a(92580)).IsRequired().HasColumnType(StringLookup.a(92587));
                builder.Property<string>(StringLookup.a(92579)).IsRequired().HasColumnType(StringLookup.a(92587));
                builder.HasKey(StringLookup.a(92564));
                builder.ToTable(StringLookup.a(92606));
                builder.WithOwner().HasForeignKey(StringLookup.a(92564));
            }

            /// <summary>
            /// Attaches three owned types, each required, so an owner must have all three parts.
            /// </summary>
            internal void ConfigureOwnedNavigationsC(EntityTypeBuilder builder)
            {
                builder.OwnsOne(StringLookup.a(92599), StringLookup.a(92776), NestedCallback ??= Instance.ConfigureOwnedNested);
                builder.OwnsOne(StringLookup.a(92768), StringLookup.a(92715), DetailBCallback ??= Instance.ConfigureOwnedDetailB);
                builder.OwnsOne(StringLookup.a(92708), StringLookup.a(92881), FlagsCallback ??= Instance.ConfigureOwnedFlags);
                builder.Navigation(StringLookup.a(92776)).IsRequired();
                builder.Navigation(StringLookup.a(92715)).IsRequired();
                builder.Navigation(StringLookup.a(92881)).IsRequired();
            }

            /// <summary>
            /// Configures an owned type that holds only its shared key and in turn owns a further
            /// type.
            /// </summary>
            internal void ConfigureOwnedNested(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(92902)).HasColumnType(StringLookup.a(92917));
                builder.HasKey(StringLookup.a(92902));
                builder.ToTable(StringLookup.a(92814));
                builder.WithOwner().HasForeignKey(StringLookup.a(92902));
                // Calling OwnsOne on an owned builder nests another owned type. The chain runs
                // from owner to this part to its detail, and each row carries the same key value
                // through its shared-key foreign key.
                builder.OwnsOne(StringLookup.a(92806), StringLookup.a(92849), DetailCallback ??= Instance.ConfigureOwnedDetail);
                builder.Navigation(StringLookup.a(92849)).IsRequired();
            }

            /// <summary>
            /// Configures the innermost owned type: a shared key and two required strings in their
            /// own table.
            /// </summary>
            internal void ConfigureOwnedDetail(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(93002)).HasColumnType(StringLookup.a(93019));
                builder.Property<string>(StringLookup.a(93012)).IsRequired().HasColumnType(StringLookup.a(93019));
                builder.Property<string>(StringLookup.a(93011)).IsRequired().HasColumnType(StringLookup.a(93019));
                builder.HasKey(StringLookup.a(93002));
                builder.ToTable(StringLookup.a(93038));
                builder.WithOwner().HasForeignKey(StringLookup.a(93002));
            }

            /// <summary>
            /// Configures a sibling owned type with the same layout: a shared key and two required
            /// strings.
            /// </summary>
            internal void ConfigureOwnedDetailB(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(93030)).HasColumnType(StringLookup.a(93052));
                builder.Property<string>(StringLookup.a(93049)).IsRequired().HasColumnType(StringLookup.a(93052));
                builder.Property<string>(StringLookup.a(93044)).IsRequired().HasColumnType(StringLookup.a(93052));
                builder.HasKey(StringLookup.a(93030));
                builder.ToTable(StringLookup.a(93043));
                builder.WithOwner().HasForeignKey(StringLookup.a(93030));
            }

            /// <summary>
            /// Configures an owned type with a shared key and two bools. HasColumnName gives each
            /// bool its own column name instead of the property name.
            /// </summary>
            internal void ConfigureOwnedFlags(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(92939)).HasColumnType(StringLookup.a(92929));
                builder.Property<bool>(StringLookup.a(92954)).HasColumnType(StringLookup.a(92967)).HasColumnName(StringLookup.a(92991));
                builder.Property<bool>(StringLookup.a(93126)).HasColumnType(StringLookup.a(92967)).HasColumnName(StringLookup.a(93149));
                builder.HasKey(StringLookup.a(92939));
                builder.ToTable(StringLookup.a(93166));
                builder.WithOwner().HasForeignKey(StringLookup.a(92939));
            }
        }
    }
}
