/*
 * Defines, for an EF Core migration, the target model as a set of builder methods: each method
 * takes an entity or owned-type builder and sets that type's columns, keys, indexes and table.
 * Entity names, property names, column types and table names are all passed as StringLookup.a
 * arguments rather than written inline. Most methods configure one entity's shape in isolation.
 * The relationship methods link entities by name and attach owned types through OwnsOne callbacks,
 * which are the Configure methods that take an OwnedNavigationBuilder. Apart from three cached
 * delegate fields used by those OwnsOne calls, no method reads or changes shared state, so the
 * methods can run in any order against one model builder.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;


#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    public partial class AddMoneyOperation : Migration
    {
        private sealed partial class ColumnDefinitions
        {
            /// <summary>
            /// Configures the largest entity here: a Guid key, three indexed Guid foreign-key
            /// columns, required and optional strings, a timestamp, a flag and three two-place
            /// decimal amounts.
            /// </summary>
            internal void ConfigureMoneyOperation(EntityTypeBuilder a)
            {
                a.Property<Guid>(StringLookup.a(228798)).HasColumnType(StringLookup.a(228790));
                // Nullable reference types are disabled in this file, so a string property is
                // required only through IsRequired(true); the string at the next line has no such
                // call and maps to a nullable column.
                a.Property<string>(StringLookup.a(228787)).IsRequired(true).HasColumnType(StringLookup.a(228790));
                a.Property<string>(StringLookup.a(228958)).HasColumnType(StringLookup.a(228790));
                a.Property<string>(StringLookup.a(228950)).IsRequired(true).HasColumnType(StringLookup.a(228790));
                a.Property<Guid?>(StringLookup.a(228974)).HasColumnType(StringLookup.a(228790));
                a.Property<Guid>(StringLookup.a(228965)).HasColumnType(StringLookup.a(228790));
                a.Property<DateTime>(StringLookup.a(228987)).HasColumnType(StringLookup.a(228790));
                // This bool is the only property in the method given a different column-type
                // argument from the rest.
                a.Property<bool>(StringLookup.a(228876)).HasColumnType(StringLookup.a(227668));
                a.Property<string>(StringLookup.a(227692)).IsRequired(true).HasColumnType(StringLookup.a(228790));
                // Precision 19 with scale 2 leaves 17 digits before the decimal point, so
                // 12345678901234567.89 fits while a value with 18 integer digits does not.
                a.Property<decimal>(StringLookup.a(227687)).HasPrecision(19, 2).HasColumnType(StringLookup.a(228790));
                a.Property<decimal>(StringLookup.a(227705)).HasPrecision(19, 2).HasColumnType(StringLookup.a(228790));
                a.Property<Guid>(StringLookup.a(227599)).HasColumnType(StringLookup.a(228790));
                // Nullable decimal: same precision as the two amounts above, but the column
                // accepts null.
                a.Property<decimal?>(StringLookup.a(227590)).HasPrecision(19, 2).HasColumnType(StringLookup.a(228790));
                // The key is the Guid property declared first, so it is non-nullable by type.
                a.HasKey(StringLookup.a(228798));
                // Indexes a nullable Guid; rows holding null still get index entries, and lookups
                // by this column avoid a full scan.
                a.HasIndex(StringLookup.a(228974));
                a.HasIndex(StringLookup.a(228965));
                a.HasIndex(StringLookup.a(227599));
                // The second argument is the schema; passing null leaves the table in the
                // provider's default schema.
                a.ToTable(StringLookup.a(227614), (string)null);
            }

            /// <summary>
            /// Configures an entity with a Guid key, two indexed Guid columns (one nullable) and
            /// int and bool columns.
            /// </summary>
            internal void ConfigureOperationLink(EntityTypeBuilder a)
            {
                a.Property<Guid>(StringLookup.a(227603)).HasColumnType(StringLookup.a(227630));
                a.Property<Guid?>(StringLookup.a(227627)).HasColumnType(StringLookup.a(227630));
                // HasColumnName gives the column a name taken from a different lookup argument
                // than the property name, so queries by property and the table column do not share
                // a name.
                a.Property<int>(StringLookup.a(227617)).HasColumnType(StringLookup.a(227637)).HasColumnName(StringLookup.a(227789));
                a.Property<Guid?>(StringLookup.a(227781)).HasColumnType(StringLookup.a(227630));
                a.Property<Guid>(StringLookup.a(227804)).HasColumnType(StringLookup.a(227630));
                a.Property<int?>(StringLookup.a(227793)).HasColumnType(StringLookup.a(227637));
                // The bool shares its column-type argument with the two int properties in this
                // method.
                a.Property<bool>(StringLookup.a(228058)).HasColumnType(StringLookup.a(227637));
                a.HasKey(StringLookup.a(227603));
                a.HasIndex(StringLookup.a(227781));
                a.HasIndex(StringLookup.a(227804));
                a.ToTable(StringLookup.a(228078), (string)null);
            }

            /// <summary>
            /// Configures a small entity with a Guid key, two int columns and two required strings;
            /// it declares no indexes.
            /// </summary>
            internal void ConfigureReferenceData(EntityTypeBuilder a)
            {
                a.Property<Guid>(StringLookup.a(228083)).HasColumnType(StringLookup.a(228170));
                a.Property<int>(StringLookup.a(228167)).HasColumnType(StringLookup.a(228182));
                a.Property<string>(StringLookup.a(228206)).IsRequired(true).HasColumnType(StringLookup.a(228170));
                a.Property<int>(StringLookup.a(228203)).HasColumnType(StringLookup.a(228182));
                a.Property<string>(StringLookup.a(228195)).IsRequired(true).HasColumnType(StringLookup.a(228170));
                a.HasKey(StringLookup.a(228083));
                a.ToTable(StringLookup.a(228208), (string)null);
            }

            /// <summary>
            /// Configures the root of an inheritance hierarchy with a long key, an indexed Guid, a
            /// flag and a string column that doubles as the discriminator.
            /// </summary>
            internal void ConfigureTphBaseEntity(EntityTypeBuilder a)
            {
                a.Property<long>(StringLookup.a(228100)).HasColumnType(StringLookup.a(228099));
                a.Property<Guid>(StringLookup.a(228123)).HasColumnType(StringLookup.a(228113));
                a.Property<string>(StringLookup.a(228138)).IsRequired(true).HasColumnType(StringLookup.a(228113));
                a.Property<bool>(StringLookup.a(228156)).HasColumnType(StringLookup.a(228099));
                a.HasKey(StringLookup.a(228100));
                a.HasIndex(StringLookup.a(228123));
                a.ToTable(StringLookup.a(228146), (string)null);
                // The discriminator is the required string property declared above, and rows of
                // this root type store the same lookup argument that names the table, so both stay
                // in step if that argument changes.
                a.HasDiscriminator<string>(StringLookup.a(228138)).HasValue(StringLookup.a(228146));
                // Selects table-per-hierarchy mapping for this entity and any type derived from
                // it, which is why a discriminator column is needed at all.
                a.UseTphMappingStrategy();
            }

            /// <summary>
            /// Configures an entity keyed by Guid with two bools, a second Guid and two required
            /// strings; the non-key Guid gets no index.
            /// </summary>
            internal void ConfigureFlagSet(EntityTypeBuilder a)
            {
                a.Property<Guid>(StringLookup.a(228292)).HasColumnType(StringLookup.a(228313));
                a.Property<bool>(StringLookup.a(228306)).HasColumnType(StringLookup.a(228349));
                a.Property<bool>(StringLookup.a(228341)).HasColumnType(StringLookup.a(228349));
                a.Property<string>(StringLookup.a(228227)).IsRequired(true).HasColumnType(StringLookup.a(228313));
                a.Property<Guid>(StringLookup.a(228246)).HasColumnType(StringLookup.a(228313));
                a.Property<string>(StringLookup.a(228268)).IsRequired(true).HasColumnType(StringLookup.a(228313));
                a.HasKey(StringLookup.a(228292));
                a.ToTable(StringLookup.a(228261), (string)null);
            }

            /// <summary>
            /// Configures a minimal entity: a Guid key and one required string.
            /// </summary>
            internal void ConfigureCodeEntity(EntityTypeBuilder a)
            {
                a.Property<Guid>(StringLookup.a(228276)).HasColumnType(StringLookup.a(228275));
                a.Property<string>(StringLookup.a(226380)).IsRequired(true).HasColumnType(StringLookup.a(228275));
                a.HasKey(StringLookup.a(228276));
                a.ToTable(StringLookup.a(226368), (string)null);
            }

            /// <summary>
            /// Configures an entity with a two-place decimal amount, four Guid columns (one
            /// nullable), a flag and a long, and indexes every non-key Guid.
            /// </summary>
            internal void ConfigureAmountEntry(EntityTypeBuilder a)
            {
                a.Property<Guid>(StringLookup.a(226397)).HasColumnType(StringLookup.a(226392));
                a.Property<decimal>(StringLookup.a(226389)).HasPrecision(19, 2).HasColumnType(StringLookup.a(226392));
                a.Property<Guid>(StringLookup.a(226407)).HasColumnType(StringLookup.a(226392));
                a.Property<Guid?>(StringLookup.a(226429)).HasColumnType(StringLookup.a(226392));
                a.Property<Guid>(StringLookup.a(226416)).HasColumnType(StringLookup.a(226392));
                a.Property<bool>(StringLookup.a(226310)).HasColumnType(StringLookup.a(226332));
                a.Property<long>(StringLookup.a(226324)).HasColumnType(StringLookup.a(226332));
                a.Property<Guid>(StringLookup.a(226351)).HasColumnType(StringLookup.a(226392));
                a.HasKey(StringLookup.a(226397));
                a.HasIndex(StringLookup.a(226407));
                a.HasIndex(StringLookup.a(226429));
                a.HasIndex(StringLookup.a(226416));
                a.HasIndex(StringLookup.a(226351));
                // Four indexes on one table make each Guid column cheap to filter by, but every
                // insert must update all four.
                a.ToTable(StringLookup.a(226338), (string)null);
            }

            /// <summary>
            /// Configures an entity with a Guid key, an indexed Guid, a flag and an optional
            /// timestamp.
            /// </summary>
            internal void ConfigureLinkedRecord(EntityTypeBuilder a)
            {
                a.Property<Guid>(StringLookup.a(226364)).HasColumnType(StringLookup.a(226363));
                a.Property<Guid>(StringLookup.a(226356)).HasColumnType(StringLookup.a(226363));
                a.Property<bool>(StringLookup.a(226506)).HasColumnType(StringLookup.a(226496));
                // Nullable DateTime: the column accepts null, for rows where no time has been
                // recorded.
                a.Property<DateTime?>(StringLookup.a(226520)).HasColumnType(StringLookup.a(226363));
                a.HasKey(StringLookup.a(226364));
                a.HasIndex(StringLookup.a(226356));
                a.ToTable(StringLookup.a(226536), (string)null);
            }

            /// <summary>
            /// Configures a compact entity: Guid key, int and bool.
            /// </summary>
            internal void ConfigureStatusEntry(EntityTypeBuilder a)
            {
                a.Property<Guid>(StringLookup.a(226444)).HasColumnType(StringLookup.a(226669));
                a.Property<int>(StringLookup.a(226662)).HasColumnType(StringLookup.a(226659));
                a.Property<bool>(StringLookup.a(226683)).HasColumnType(StringLookup.a(226659));
                a.HasKey(StringLookup.a(226444));
                a.ToTable(StringLookup.a(226673), (string)null);
            }

            /// <summary>
            /// Configures an entity keyed by a database-generated long, with an indexed Guid, a
            /// timestamp and a required string.
            /// </summary>
            internal void ConfigureAuditLog(EntityTypeBuilder a)
            {
                // ValueGeneratedOnAdd lets the database assign the key on insert; a new entity
                // leaves the key at 0 and EF Core reads the generated value back after saving.
                a.Property<long>(StringLookup.a(226570)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(226569));
                a.Property<Guid>(StringLookup.a(226561)).HasColumnType(StringLookup.a(226583));
                a.Property<DateTime>(StringLookup.a(226576)).HasColumnType(StringLookup.a(226583));
                a.Property<string>(StringLookup.a(226597)).IsRequired(true).HasColumnType(StringLookup.a(226583));
                a.HasKey(StringLookup.a(226570));
                a.HasIndex(StringLookup.a(226561));
                a.ToTable(StringLookup.a(226622), (string)null);
            }

            /// <summary>
            /// Configures an entity with a Guid key, three required strings and a timestamp; no
            /// indexes.
            /// </summary>
            internal void ConfigureDetailRecord(EntityTypeBuilder a)
            {
                a.Property<Guid>(StringLookup.a(226608)).HasColumnType(StringLookup.a(226767));
                a.Property<string>(StringLookup.a(226752)).IsRequired(true).HasColumnType(StringLookup.a(226767));
                a.Property<string>(StringLookup.a(226791)).IsRequired(true).HasColumnType(StringLookup.a(226767));
                a.Property<string>(StringLookup.a(226705)).IsRequired(true).HasColumnType(StringLookup.a(226767));
                a.Property<DateTime>(StringLookup.a(226726)).HasColumnType(StringLookup.a(226767));
                a.HasKey(StringLookup.a(226608));
                a.ToTable(StringLookup.a(226741), (string)null);
            }

            /// <summary>
            /// Configures an entity with a Guid key, a second indexed Guid and a bool.
            /// </summary>
            internal void ConfigurePairRecord(EntityTypeBuilder a)
            {
                a.Property<Guid>(StringLookup.a(226894)).HasColumnType(StringLookup.a(226869));
                a.Property<Guid>(StringLookup.a(227071)).HasColumnType(StringLookup.a(226869));
                a.Property<bool>(StringLookup.a(227061)).HasColumnType(StringLookup.a(226955));
                a.HasKey(StringLookup.a(226894));
                a.HasIndex(StringLookup.a(227071));
                a.ToTable(StringLookup.a(226947), (string)null);
            }

            /// <summary>
            /// Configures an entity keyed by a generated long that joins two Guids, each indexed
            /// separately so lookups from either side use an index.
            /// </summary>
            internal void ConfigureGeneratedPair(EntityTypeBuilder a)
            {
                a.Property<long>(StringLookup.a(226969)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(226989));
                a.Property<bool>(StringLookup.a(227138)).HasColumnType(StringLookup.a(226989));
                a.Property<Guid>(StringLookup.a(227165)).HasColumnType(StringLookup.a(227157));
                a.Property<Guid>(StringLookup.a(227182)).HasColumnType(StringLookup.a(227157));
                a.HasKey(StringLookup.a(226969));
                a.HasIndex(StringLookup.a(227165));
                a.HasIndex(StringLookup.a(227182));
                a.ToTable(StringLookup.a(227170), (string)null);
            }

            /// <summary>
            /// Configures an entity with a generated long key, an indexed Guid, a required string
            /// and a second long.
            /// </summary>
            internal void ConfigureEventLog(EntityTypeBuilder a)
            {
                a.Property<long>(StringLookup.a(227184)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(227087));
                a.Property<Guid>(StringLookup.a(227079)).HasColumnType(StringLookup.a(227101));
                a.Property<string>(StringLookup.a(227094)).IsRequired(true).HasColumnType(StringLookup.a(227101));
                // This long has no ValueGeneratedOnAdd, so unlike the key the application must
                // supply its value.
                a.Property<long>(StringLookup.a(227091)).HasColumnType(StringLookup.a(227087));
                a.HasKey(StringLookup.a(227184));
                a.HasIndex(StringLookup.a(227079));
                a.ToTable(StringLookup.a(227117), (string)null);
            }

            /// <summary>
            /// Configures an entity with a generated long key and two required strings.
            /// </summary>
            internal void ConfigureNamedEntry(EntityTypeBuilder a)
            {
                a.Property<long>(StringLookup.a(227133)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(227128));
                a.Property<string>(StringLookup.a(227120)).IsRequired(true).HasColumnType(StringLookup.a(227276));
                a.Property<string>(StringLookup.a(227273)).IsRequired(true).HasColumnType(StringLookup.a(227276));
                a.HasKey(StringLookup.a(227133));
                a.ToTable(StringLookup.a(227267), (string)null);
            }

            /// <summary>
            /// Configures an entity with a generated long key, three indexed Guid columns (two
            /// nullable), a required string, required and optional timestamps and an int.
            /// </summary>
            internal void ConfigureTransactionRecord(EntityTypeBuilder a)
            {
                a.Property<long>(StringLookup.a(227280)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(227311));
                a.Property<Guid?>(StringLookup.a(227303)).HasColumnType(StringLookup.a(227325));
                a.Property<Guid>(StringLookup.a(227318)).HasColumnType(StringLookup.a(227325));
                a.Property<string>(StringLookup.a(227212)).IsRequired(true).HasColumnType(StringLookup.a(227325));
                a.Property<DateTime>(StringLookup.a(227230)).HasColumnType(StringLookup.a(227325));
                a.Property<Guid?>(StringLookup.a(227222)).HasColumnType(StringLookup.a(227325));
                a.Property<Guid>(StringLookup.a(227242)).HasColumnType(StringLookup.a(227325));
                // Optional timestamp: null until a value is set, unlike the required DateTime
                // above.
                a.Property<DateTime?>(StringLookup.a(227235)).HasColumnType(StringLookup.a(227325));
                a.Property<int>(StringLookup.a(227260)).HasColumnType(StringLookup.a(227311));
                a.HasKey(StringLookup.a(227280));
                a.HasIndex(StringLookup.a(227303));
                a.HasIndex(StringLookup.a(227318));
                a.HasIndex(StringLookup.a(227222));
                a.ToTable(StringLookup.a(227257), (string)null);
            }

            /// <summary>
            /// Configures an entity with a generated long key, two timestamps, a Guid and a
            /// required string; the Guid is not indexed.
            /// </summary>
            internal void ConfigureTimestampRecord(EntityTypeBuilder a)
            {
                a.Property<long>(StringLookup.a(225373)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(225509));
                a.Property<DateTime>(StringLookup.a(225533)).HasColumnType(StringLookup.a(225525));
                a.Property<DateTime>(StringLookup.a(225422)).HasColumnType(StringLookup.a(225525));
                a.Property<Guid>(StringLookup.a(225412)).HasColumnType(StringLookup.a(225525));
                a.Property<string>(StringLookup.a(225439)).IsRequired(true).HasColumnType(StringLookup.a(225525));
                a.HasKey(StringLookup.a(225373));
                a.ToTable(StringLookup.a(225433), (string)null);
            }

            /// <summary>
            /// Configures an entity with a generated long key, two timestamps and three required
            /// strings.
            /// </summary>
            internal void ConfigureScheduleDetail(EntityTypeBuilder a)
            {
                a.Property<long>(StringLookup.a(225450)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(225449));
                a.Property<string>(StringLookup.a(225441)).IsRequired(true).HasColumnType(StringLookup.a(225461));
                a.Property<DateTime>(StringLookup.a(225614)).HasColumnType(StringLookup.a(225461));
                a.Property<DateTime>(StringLookup.a(225606)).HasColumnType(StringLookup.a(225461));
                a.Property<string>(StringLookup.a(225628)).IsRequired(true).HasColumnType(StringLookup.a(225461));
                a.Property<string>(StringLookup.a(225644)).IsRequired(true).HasColumnType(StringLookup.a(225461));
                a.HasKey(StringLookup.a(225450));
                a.ToTable(StringLookup.a(225634), (string)null);
            }

            /// <summary>
            /// Declares a derived entity; HasBaseType makes it inherit the named base's key and
            /// properties, so it adds no columns of its own here.
            /// </summary>
            internal void ConfigureDerivedTypeA(EntityTypeBuilder a)
            {
                a.HasBaseType(StringLookup.a(225650));
                a.ToTable(StringLookup.a(225581), (string)null);
                // Sets the value written to the hierarchy's discriminator column for rows of this
                // type, which is how EF Core picks this type when loading a row.
                a.HasDiscriminator().HasValue(StringLookup.a(225575));
            }

            /// <summary>
            /// Second derived entity, set up the same way with its own base, table and
            /// discriminator arguments.
            /// </summary>
            internal void ConfigureDerivedTypeB(EntityTypeBuilder a)
            {
                a.HasBaseType(StringLookup.a(225594));
                a.ToTable(StringLookup.a(225749), (string)null);
                a.HasDiscriminator().HasValue(StringLookup.a(225775));
            }

            /// <summary>
            /// Configures one entity's relationships: a required many-to-one link to another entity
            /// and a required owned type.
            /// </summary>
            internal void ConfigureOwnerRelation(EntityTypeBuilder a)
            {
                // WithMany() with no argument leaves the principal without a collection
                // navigation. ClientCascade makes EF Core delete tracked dependents when their
                // principal is deleted through the context, without a cascading rule in the
                // database.
                a.HasOne(StringLookup.a(225763), StringLookup.a(225688))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(225680))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired(true);
                // The ??= assigns the delegate to the cache field on the first call and reuses it
                // afterwards, so repeated model builds share one delegate bound to
                // ConfigureOwnedAddress.
                a.OwnsOne(StringLookup.a(225702), StringLookup.a(226003), ConfigureOwnedNavigationStep37 ??= Instance.ConfigureOwnedAddress);
                // Returns the navigation's builder with no further settings; its shape comes from
                // the HasOne call above.
                a.Navigation(StringLookup.a(225688));
                // Marks the owned dependent as required, so an owner is expected to have a
                // matching owned row.
                a.Navigation(StringLookup.a(226003)).IsRequired(true);
            }

            /// <summary>
            /// Shapes the owned type attached above: a Guid key and two required strings in a table
            /// of its own.
            /// </summary>
            internal void ConfigureOwnedAddress(OwnedNavigationBuilder a)
            {
                a.Property<Guid>(StringLookup.a(226028)).HasColumnType(StringLookup.a(226018));
                a.Property<string>(StringLookup.a(226047)).IsRequired(true).HasColumnType(StringLookup.a(226018));
                a.Property<string>(StringLookup.a(226042)).IsRequired(true).HasColumnType(StringLookup.a(226018));
                a.HasKey(StringLookup.a(226028));
                a.ToTable(StringLookup.a(226041));
                // The owned type's key is also its foreign key to the owner, so each owner has at
                // most one owned row, sharing the owner's key value.
                a.WithOwner().HasForeignKey(StringLookup.a(226028));
            }

            /// <summary>
            /// Same pattern as ConfigureOwnerRelation, except no delete behavior or requiredness is
            /// set for the link, so EF Core conventions decide both.
            /// </summary>
            internal void ConfigureOwnerRelationSecond(EntityTypeBuilder a)
            {
                a.HasOne(StringLookup.a(226033), StringLookup.a(225958))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(225982));
                // Uses its own cache field, so this owner's delegate never replaces the one cached
                // for the first owned type.
                a.OwnsOne(StringLookup.a(225972), StringLookup.a(226175), ConfigureOwnedNavigationStep39 ??= Instance.ConfigureOwnedSecond);
                a.Navigation(StringLookup.a(225958));
                a.Navigation(StringLookup.a(226175)).IsRequired(true);
            }

            /// <summary>
            /// Shapes the second owned type the same way: a Guid key that is also the foreign key
            /// to its owner, plus two required strings.
            /// </summary>
            internal void ConfigureOwnedSecond(OwnedNavigationBuilder a)
            {
                a.Property<Guid>(StringLookup.a(226168)).HasColumnType(StringLookup.a(226048));
                a.Property<string>(StringLookup.a(226077)).IsRequired(true).HasColumnType(StringLookup.a(226048));
                a.Property<string>(StringLookup.a(226072)).IsRequired(true).HasColumnType(StringLookup.a(226048));
                a.HasKey(StringLookup.a(226168));
                a.ToTable(StringLookup.a(226071));
                a.WithOwner().HasForeignKey(StringLookup.a(226168));
            }

            /// <summary>
            /// Attaches only a required owned type to an entity; it sets up no other relationship.
            /// </summary>
            internal void ConfigureOwnedThird(EntityTypeBuilder a)
            {
                // Third cached delegate, bound to ConfigureOwnedThirdDetail.
                a.OwnsOne(StringLookup.a(226081), StringLookup.a(226277), ConfigureOwnedNavigationStep41 ??= Instance.ConfigureOwnedThirdDetail);
                a.Navigation(StringLookup.a(226277)).IsRequired(true);
            }

            /// <summary>
            /// Shapes the third owned type: a shared Guid key and two required strings in its own
            /// table.
            /// </summary>
            internal void ConfigureOwnedThirdDetail(OwnedNavigationBuilder a)
            {
                a.Property<Guid>(StringLookup.a(226302)).HasColumnType(StringLookup.a(226297));
                a.Property<string>(StringLookup.a(226290)).IsRequired(true).HasColumnType(StringLookup.a(226297));
                a.Property<string>(StringLookup.a(226289)).IsRequired(true).HasColumnType(StringLookup.a(226297));
                a.HasKey(StringLookup.a(226302));
                a.ToTable(StringLookup.a(226199));
                // As in the other owned types, reusing the key as the foreign key makes the owner
                // relationship one-to-one.
                a.WithOwner().HasForeignKey(StringLookup.a(226302));
            }

            /// <summary>
            /// Configures a required many-to-one link with no inverse collection on the principal.
            /// </summary>
            internal void ConfigureRelationLink(EntityTypeBuilder a)
            {
                // Cascade, unlike ClientCascade above, sets the delete rule on the database
                // constraint, so deleting the principal row removes dependents even when they are
                // not loaded.
                a.HasOne(StringLookup.a(226192), StringLookup.a(199753))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(199745))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(true);
                a.Navigation(StringLookup.a(199753));
            }
        }
    }
}
