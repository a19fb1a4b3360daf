/*
 * Builds the target database model by naming each property, column type, key, index and table
 * through strings. Each Configure method takes one builder for one entity type and declares its
 * CLR property types, column types, primary key, non-unique indexes and table, or its base type,
 * relationships, delete rules and owned types. The relationship methods hand each owned type to an
 * OwnedNavigationBuilder method through a delegate field that ??= fills on first use and reuses
 * afterwards. Nullable reference analysis is off, so the null schema and null inverse-navigation
 * arguments compile without warnings.
 */
#nullable disable

using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations;

/// <inheritdoc />
public partial class AddQuickGroups : Migration
{
    private sealed partial class EntityConfigurations
    {
        /// <summary>
        /// Maps an entity keyed by a Guid that this model does not mark as generated, with int,
        /// bool and decimal columns; the Guid and the decimal get their column type through the
        /// same argument, as do the int and the bool.
        /// </summary>
        internal void ConfigureKeyedRecordWithDecimal(EntityTypeBuilder builder)
        {
            builder.Property<Guid>(StringLookup.a(517712)).HasColumnType(StringLookup.a(517743));
            builder.Property<int>(StringLookup.a(517736)).HasColumnType(StringLookup.a(517733));
            builder.Property<bool>(StringLookup.a(517757)).HasColumnType(StringLookup.a(517733));
            // With ValueGeneratedOnAdd plus a database default, EF leaves the column out of an
            // INSERT when the value is the CLR default, so saving 0m stores 1 while saving 2.5m
            // stores 2.5.
            builder.Property<decimal>(StringLookup.a(517747)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(517743)).HasDefaultValue(1m);
            builder.HasKey(StringLookup.a(517712));
            // The null second argument to ToTable sets no schema, so the table lands in the
            // database's default schema; every ToTable call below that passes null works the same
            // way.
            builder.ToTable(StringLookup.a(517638), (string)null);
        }

        /// <summary>
        /// The long key is generated by the database on insert, so new rows need no key value from
        /// the caller.
        /// </summary>
        internal void ConfigureIndexedRecord(EntityTypeBuilder builder)
        {
            builder.Property<long>(StringLookup.a(517635)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(517662));
            builder.Property<Guid>(StringLookup.a(517654)).HasColumnType(StringLookup.a(517676));
            builder.Property<DateTime>(StringLookup.a(517673)).HasColumnType(StringLookup.a(517676));
            // IsRequired makes this string column NOT NULL; without it a string column here would
            // accept nulls, since nullable reference annotations are off.
            builder.Property<string>(StringLookup.a(517690)).IsRequired().HasColumnType(StringLookup.a(517676));
            builder.HasKey(StringLookup.a(517635));
            // HasIndex without IsUnique creates a non-unique index, so several rows may hold the
            // same Guid and lookups by it avoid a full scan.
            builder.HasIndex(StringLookup.a(517654));
            builder.ToTable(StringLookup.a(517687), (string)null);
        }

        /// <summary>
        /// Maps an entity keyed by a Guid, with three required strings and a DateTime, all given
        /// their column type through one argument.
        /// </summary>
        internal void ConfigureRequiredStringRecord(EntityTypeBuilder builder)
        {
            builder.Property<Guid>(StringLookup.a(517833)).HasColumnType(StringLookup.a(517828));
            builder.Property<string>(StringLookup.a(517825)).IsRequired().HasColumnType(StringLookup.a(517828));
            builder.Property<string>(StringLookup.a(517846)).IsRequired().HasColumnType(StringLookup.a(517828));
            builder.Property<string>(StringLookup.a(517840)).IsRequired().HasColumnType(StringLookup.a(517828));
            builder.Property<DateTime>(StringLookup.a(517865)).HasColumnType(StringLookup.a(517828));
            builder.HasKey(StringLookup.a(517833));
            builder.ToTable(StringLookup.a(517876), (string)null);
        }

        /// <summary>
        /// Maps a Guid-keyed entity that refers to another Guid and carries a flag; only the second
        /// Guid is indexed, since the key already has its own index.
        /// </summary>
        internal void ConfigureIndexedGuidLink(EntityTypeBuilder builder)
        {
            builder.Property<Guid>(StringLookup.a(517873)).HasColumnType(StringLookup.a(517772));
            builder.Property<Guid>(StringLookup.a(517769)).HasColumnType(StringLookup.a(517772));
            // The bool gets its column type through a different argument from the two Guids.
            builder.Property<bool>(StringLookup.a(517791)).HasColumnType(StringLookup.a(517781));
            builder.HasKey(StringLookup.a(517873));
            builder.HasIndex(StringLookup.a(517769));
            builder.ToTable(StringLookup.a(517805), (string)null);
        }

        /// <summary>
        /// Maps a database-generated long key plus a flag and two Guids.
        /// </summary>
        internal void ConfigureGuidIndexedFlagRecord(EntityTypeBuilder builder)
        {
            builder.Property<long>(StringLookup.a(517795)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(517822));
            builder.Property<bool>(StringLookup.a(517814)).HasColumnType(StringLookup.a(517822));
            builder.Property<Guid>(StringLookup.a(517809)).HasColumnType(StringLookup.a(517961));
            builder.Property<Guid>(StringLookup.a(517954)).HasColumnType(StringLookup.a(517961));
            builder.HasKey(StringLookup.a(517795));
            // Two separate single-column indexes, not one composite index, so a filter on either
            // Guid alone can use an index.
            builder.HasIndex(StringLookup.a(517809));
            builder.HasIndex(StringLookup.a(517954));
            builder.ToTable(StringLookup.a(517974), (string)null);
        }

        /// <summary>
        /// Maps a long-keyed entity with a date, a required string and two Guids; it declares no
        /// secondary index, so filtering on the Guids scans the table.
        /// </summary>
        internal void ConfigureTimestampedRecord(EntityTypeBuilder builder)
        {
            builder.Property<long>(StringLookup.a(517988)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(517987));
            builder.Property<DateTime>(StringLookup.a(518011)).HasColumnType(StringLookup.a(518003));
            builder.Property<string>(StringLookup.a(517900)).IsRequired().HasColumnType(StringLookup.a(518003));
            builder.Property<Guid>(StringLookup.a(517891)).HasColumnType(StringLookup.a(518003));
            builder.Property<Guid>(StringLookup.a(517912)).HasColumnType(StringLookup.a(518003));
            builder.HasKey(StringLookup.a(517988));
            builder.ToTable(StringLookup.a(517905), (string)null);
        }

        /// <summary>
        /// Maps a long-keyed entity with an indexed Guid, a required string and a second long.
        /// </summary>
        internal void ConfigureLongKeyedRecord(EntityTypeBuilder builder)
        {
            builder.Property<long>(StringLookup.a(517944)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(517943));
            builder.Property<Guid>(StringLookup.a(518095)).HasColumnType(StringLookup.a(518085));
            builder.Property<string>(StringLookup.a(518110)).IsRequired().HasColumnType(StringLookup.a(518085));
            // Unlike the key, this long is not generated on add, so inserts must supply it.
            builder.Property<long>(StringLookup.a(518107)).HasColumnType(StringLookup.a(517943));
            builder.HasKey(StringLookup.a(517944));
            builder.HasIndex(StringLookup.a(518095));
            builder.ToTable(StringLookup.a(518101), (string)null);
        }

        /// <summary>
        /// Maps a generated long key with two required strings and no index.
        /// </summary>
        internal void ConfigureTwoStringRecord(EntityTypeBuilder builder)
        {
            builder.Property<long>(StringLookup.a(518117)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(518112));
            builder.Property<string>(StringLookup.a(518136)).IsRequired().HasColumnType(StringLookup.a(518132));
            builder.Property<string>(StringLookup.a(518129)).IsRequired().HasColumnType(StringLookup.a(518132));
            builder.HasKey(StringLookup.a(518117));
            builder.ToTable(StringLookup.a(518027), (string)null);
        }

        /// <summary>
        /// Maps a Guid key paired with a string that has no IsRequired call, so that column allows
        /// nulls.
        /// </summary>
        internal void ConfigureGuidStringPair(EntityTypeBuilder builder)
        {
            builder.Property<Guid>(StringLookup.a(518040)).HasColumnType(StringLookup.a(518039));
            builder.Property<string>(StringLookup.a(518032)).HasColumnType(StringLookup.a(518039));
            builder.HasKey(StringLookup.a(518040));
            builder.ToTable(StringLookup.a(518056), (string)null);
        }

        /// <summary>
        /// Maps the widest flat entity here: a generated long key, a date, several Guids, an int
        /// and nullable columns.
        /// </summary>
        internal void ConfigureLargeRecord(EntityTypeBuilder builder)
        {
            builder.Property<long>(StringLookup.a(518068)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(518067));
            builder.Property<DateTime>(StringLookup.a(516171)).HasColumnType(StringLookup.a(516163));
            builder.Property<Guid>(StringLookup.a(516188)).HasColumnType(StringLookup.a(516163));
            builder.Property<Guid>(StringLookup.a(516179)).HasColumnType(StringLookup.a(516163));
            // The int gets its column type through the same argument as the long key, not the one
            // shared by the Guid, date and string columns.
            builder.Property<int>(StringLookup.a(516200)).HasColumnType(StringLookup.a(518067));
            builder.Property<Guid>(StringLookup.a(516222)).HasColumnType(StringLookup.a(516163));
            // Guid? makes this a nullable column, as is the other Guid? below; the string between
            // them also accepts nulls because it is not marked required.
            builder.Property<Guid?>(StringLookup.a(516209)).HasColumnType(StringLookup.a(516163));
            builder.Property<string>(StringLookup.a(516096)).HasColumnType(StringLookup.a(516163));
            builder.Property<Guid?>(StringLookup.a(516120)).HasColumnType(StringLookup.a(516163));
            builder.HasKey(StringLookup.a(518068));
            builder.ToTable(StringLookup.a(516112), (string)null);
        }

        /// <summary>
        /// Maps a long-keyed entity with a mix of required and nullable Guid and DateTime columns,
        /// a required string and an int.
        /// </summary>
        internal void ConfigureNullableGuidIndexedRecord(EntityTypeBuilder builder)
        {
            builder.Property<long>(StringLookup.a(516133)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(516128));
            builder.Property<Guid?>(StringLookup.a(516152)).HasColumnType(StringLookup.a(516302));
            builder.Property<Guid>(StringLookup.a(516299)).HasColumnType(StringLookup.a(516302));
            builder.Property<string>(StringLookup.a(516289)).IsRequired().HasColumnType(StringLookup.a(516302));
            builder.Property<DateTime>(StringLookup.a(516307)).HasColumnType(StringLookup.a(516302));
            builder.Property<Guid?>(StringLookup.a(516331)).HasColumnType(StringLookup.a(516302));
            builder.Property<Guid>(StringLookup.a(516351)).HasColumnType(StringLookup.a(516302));
            // DateTime? gives a nullable column, unlike the two non-nullable DateTime properties
            // above.
            builder.Property<DateTime?>(StringLookup.a(516340)).HasColumnType(StringLookup.a(516302));
            builder.Property<int>(StringLookup.a(516337)).HasColumnType(StringLookup.a(516128));
            builder.HasKey(StringLookup.a(516133));
            // Three non-unique indexes, two on nullable Guid columns; rows holding null in those
            // columns are still stored.
            builder.HasIndex(StringLookup.a(516152));
            builder.HasIndex(StringLookup.a(516299));
            builder.HasIndex(StringLookup.a(516331));
            builder.ToTable(StringLookup.a(516234), (string)null);
        }

        /// <summary>
        /// Maps a generated long key, two DateTime columns, a Guid and a required string.
        /// </summary>
        internal void ConfigureDateRecord(EntityTypeBuilder builder)
        {
            builder.Property<long>(StringLookup.a(516251)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(516246));
            builder.Property<DateTime>(StringLookup.a(516270)).HasColumnType(StringLookup.a(516262));
            builder.Property<DateTime>(StringLookup.a(516259)).HasColumnType(StringLookup.a(516262));
            builder.Property<Guid>(StringLookup.a(516281)).HasColumnType(StringLookup.a(516262));
            builder.Property<string>(StringLookup.a(516272)).IsRequired().HasColumnType(StringLookup.a(516262));
            builder.HasKey(StringLookup.a(516251));
            builder.ToTable(StringLookup.a(516426), (string)null);
        }

        /// <summary>
        /// Maps a generated long key with three required strings and two non-nullable DateTime
        /// columns.
        /// </summary>
        internal void ConfigureMultiStringRecord(EntityTypeBuilder builder)
        {
            builder.Property<long>(StringLookup.a(516447)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(516442));
            builder.Property<string>(StringLookup.a(516434)).IsRequired().HasColumnType(StringLookup.a(516454));
            builder.Property<DateTime>(StringLookup.a(516451)).HasColumnType(StringLookup.a(516454));
            builder.Property<DateTime>(StringLookup.a(516475)).HasColumnType(StringLookup.a(516454));
            builder.Property<string>(StringLookup.a(516465)).IsRequired().HasColumnType(StringLookup.a(516454));
            builder.Property<string>(StringLookup.a(516354)).IsRequired().HasColumnType(StringLookup.a(516454));
            builder.HasKey(StringLookup.a(516447));
            builder.ToTable(StringLookup.a(516376), (string)null);
        }

        /// <summary>
        /// Maps a link entity whose primary key is the pair of Guids, so each pair can appear once
        /// while either Guid alone may repeat.
        /// </summary>
        internal void ConfigureCompositeKeyLink(EntityTypeBuilder builder)
        {
            builder.Property<Guid>(StringLookup.a(516392)).HasColumnType(StringLookup.a(516412));
            builder.Property<Guid>(StringLookup.a(516409)).HasColumnType(StringLookup.a(516412));
            builder.HasKey(StringLookup.a(516392), StringLookup.a(516409));
            // The composite key's index leads with the first Guid, so lookups by the second Guid
            // alone get this separate index.
            builder.HasIndex(StringLookup.a(516409));
            // ToTable is called with the table name only, with no schema argument.
            builder.ToTable(StringLookup.a(516400));
        }

        /// <summary>
        /// Declares this type as derived from the named base type and gives it a table of its own
        /// rather than the base table.
        /// </summary>
        internal void ConfigureDerivedTypeA(EntityTypeBuilder builder)
        {
            builder.HasBaseType(StringLookup.a(516548));
            builder.ToTable(StringLookup.a(516607), (string)null);
            // Sets the discriminator value that marks rows of this derived type.
            builder.HasDiscriminator().HasValue(StringLookup.a(516601));
        }

        /// <summary>
        /// Same derived-type pattern as the method above, with its own base type, table and
        /// discriminator value.
        /// </summary>
        internal void ConfigureDerivedTypeB(EntityTypeBuilder builder)
        {
            builder.HasBaseType(StringLookup.a(516492));
            builder.ToTable(StringLookup.a(516519), (string)null);
            builder.HasDiscriminator().HasValue(StringLookup.a(516513));
        }

        /// <summary>
        /// Adds a required many-to-one relationship and a required owned type.
        /// </summary>
        internal void ConfigureOwnedRelation(EntityTypeBuilder builder)
        {
            // WithMany(null) gives the principal no collection back to these rows. ClientCascade
            // makes EF delete tracked dependents when the principal is deleted, while the database
            // does not cascade, so deleting a principal whose dependents are not tracked fails on
            // the foreign key.
            builder.HasOne(StringLookup.a(516533), StringLookup.a(516714))
                .WithMany((string)null)
                .HasForeignKey(StringLookup.a(516706))
                .OnDelete(DeleteBehavior.ClientCascade)
                .IsRequired();
            // The delegate field is assigned only while null, so every later call reuses the first
            // delegate.
            builder.OwnsOne(StringLookup.a(516728), StringLookup.a(516643), inv ??= Instance.ConfigureOwnedRecord);
            builder.Navigation(StringLookup.a(516714));
            // IsRequired on an owned navigation means each owner must always carry this owned
            // instance.
            builder.Navigation(StringLookup.a(516643)).IsRequired();
        }

        /// <summary>
        /// Configures the owned type in its own table; its key property is also the foreign key
        /// back to the owner, so each owned row shares its owner's key one to one.
        /// </summary>
        internal void ConfigureOwnedRecord(OwnedNavigationBuilder builder)
        {
            builder.Property<Guid>(StringLookup.a(516668)).HasColumnType(StringLookup.a(516658));
            builder.Property<string>(StringLookup.a(516815)).IsRequired().HasColumnType(StringLookup.a(516658));
            builder.Property<string>(StringLookup.a(516810)).IsRequired().HasColumnType(StringLookup.a(516658));
            builder.HasKey(StringLookup.a(516668));
            builder.ToTable(StringLookup.a(516809));
            // WithOwner(null) declares no navigation from the owned type back to its owner.
            builder.WithOwner((string)null).HasForeignKey(StringLookup.a(516668));
        }

        /// <summary>
        /// This relationship sets neither OnDelete nor IsRequired, so it stays optional and EF's
        /// default delete behaviour for optional relationships applies.
        /// </summary>
        internal void ConfigureOwnedRelationWithLink(EntityTypeBuilder builder)
        {
            builder.HasOne(StringLookup.a(516801), StringLookup.a(516854))
                .WithMany((string)null)
                .HasForeignKey(StringLookup.a(516750));
            // Same cached-delegate pattern as the owned type above, through a field of its own.
            builder.OwnsOne(StringLookup.a(516740), StringLookup.a(516943), AvOwnedAction ??= Instance.ConfigureOwnedLinkRecord);
            builder.Navigation(StringLookup.a(516854));
            builder.Navigation(StringLookup.a(516943)).IsRequired();
        }

        /// <summary>
        /// Owned type keyed by its owner's key, with two required strings in its own table.
        /// </summary>
        internal void ConfigureOwnedLinkRecord(OwnedNavigationBuilder builder)
        {
            builder.Property<Guid>(StringLookup.a(516936)).HasColumnType(StringLookup.a(516944));
            builder.Property<string>(StringLookup.a(516973)).IsRequired().HasColumnType(StringLookup.a(516944));
            builder.Property<string>(StringLookup.a(516968)).IsRequired().HasColumnType(StringLookup.a(516944));
            builder.HasKey(StringLookup.a(516936));
            builder.ToTable(StringLookup.a(516967));
            builder.WithOwner((string)null).HasForeignKey(StringLookup.a(516936));
        }

        /// <summary>
        /// Declares only a required owned type, with no relationship to another entity.
        /// </summary>
        internal void ConfigureOwnedNavigation(EntityTypeBuilder builder)
        {
            builder.OwnsOne(StringLookup.a(516977), StringLookup.a(516920), AxOwnedAction ??= Instance.ConfigureOwnedNavigationRecord);
            builder.Navigation(StringLookup.a(516920)).IsRequired();
        }

        /// <summary>
        /// Same owned-record shape: shared owner key, two required strings, own table.
        /// </summary>
        internal void ConfigureOwnedNavigationRecord(OwnedNavigationBuilder builder)
        {
            builder.Property<Guid>(StringLookup.a(516917)).HasColumnType(StringLookup.a(517068));
            builder.Property<string>(StringLookup.a(517065)).IsRequired().HasColumnType(StringLookup.a(517068));
            builder.Property<string>(StringLookup.a(517060)).IsRequired().HasColumnType(StringLookup.a(517068));
            builder.HasKey(StringLookup.a(516917));
            builder.ToTable(StringLookup.a(517059));
            builder.WithOwner((string)null).HasForeignKey(StringLookup.a(516917));
        }

        /// <summary>
        /// Cascade, unlike ClientCascade, has the database delete dependent rows when the principal
        /// row is deleted, even if EF is not tracking them.
        /// </summary>
        internal void ConfigureRequiredRelation(EntityTypeBuilder builder)
        {
            builder.HasOne(StringLookup.a(517084), StringLookup.a(517109))
                .WithMany((string)null)
                .HasForeignKey(StringLookup.a(517005))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            builder.Navigation(StringLookup.a(517109));
        }

        /// <summary>
        /// Combines four relationships and two owned types on one entity type.
        /// </summary>
        internal void ConfigureMultipleRelations(EntityTypeBuilder builder)
        {
            // The first relationship is optional with default delete behaviour; the next three are
            // required and cascade in the database.
            builder.HasOne(StringLookup.a(516995), StringLookup.a(517048))
                .WithMany((string)null)
                .HasForeignKey(StringLookup.a(517040));
            builder.HasOne(StringLookup.a(523334), StringLookup.a(523361))
                .WithMany((string)null)
                .HasForeignKey(StringLookup.a(523387))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            builder.HasOne(StringLookup.a(523379), StringLookup.a(523304))
                .WithMany((string)null)
                .HasForeignKey(StringLookup.a(523296))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            builder.HasOne(StringLookup.a(523318), StringLookup.a(523500))
                .WithMany((string)null)
                .HasForeignKey(StringLookup.a(523493))
                .OnDelete(DeleteBehavior.Cascade)
                .IsRequired();
            // Each OwnsOne uses its own delegate field, so the two owned types keep separate
            // cached configurations.
            builder.OwnsOne(StringLookup.a(523512), StringLookup.a(523430), BaOwnedAction ??= Instance.ConfigureOwnedGuidRecord);
            builder.OwnsOne(StringLookup.a(523448), StringLookup.a(523620), BbOwnedAction ??= Instance.ConfigureOwnedDatedRecord);
            builder.Navigation(StringLookup.a(517048));
            // This owned navigation has no IsRequired, so an owner may exist without it; the
            // navigation configured with IsRequired below must always be present.
            builder.Navigation(StringLookup.a(523430));
            builder.Navigation(StringLookup.a(523361));
            builder.Navigation(StringLookup.a(523304));
            builder.Navigation(StringLookup.a(523620)).IsRequired();
            builder.Navigation(StringLookup.a(523500));
        }

        /// <summary>
        /// Owned type keyed by the owner's key, with a second Guid and an int stored in its own
        /// table.
        /// </summary>
        internal void ConfigureOwnedGuidRecord(OwnedNavigationBuilder builder)
        {
            builder.Property<Guid>(StringLookup.a(523617)).HasColumnType(StringLookup.a(523532));
            builder.Property<Guid>(StringLookup.a(523529)).HasColumnType(StringLookup.a(523532));
            builder.Property<int>(StringLookup.a(523524)).HasColumnType(StringLookup.a(523521));
            builder.HasKey(StringLookup.a(523617));
            builder.ToTable(StringLookup.a(523545));
            builder.WithOwner((string)null).HasForeignKey(StringLookup.a(523617));
        }

        /// <summary>
        /// Owned type keyed by the owner's key, with a required string and a non-nullable date.
        /// </summary>
        internal void ConfigureOwnedDatedRecord(OwnedNavigationBuilder builder)
        {
            builder.Property<Guid>(StringLookup.a(523558)).HasColumnType(StringLookup.a(523573));
            builder.Property<string>(StringLookup.a(523726)).IsRequired().HasColumnType(StringLookup.a(523573));
            builder.Property<DateTime>(StringLookup.a(523719)).HasColumnType(StringLookup.a(523573));
            builder.HasKey(StringLookup.a(523558));
            builder.ToTable(StringLookup.a(523715));
            builder.WithOwner((string)null).HasForeignKey(StringLookup.a(523558));
        }

        /// <summary>
        /// Adds two required ClientCascade relationships and three owned types.
        /// </summary>
        internal void ConfigureRelatedOwnedEntities(EntityTypeBuilder builder)
        {
            builder.HasOne(StringLookup.a(523728), StringLookup.a(523657))
                .WithMany((string)null)
                .HasForeignKey(StringLookup.a(523649))
                .OnDelete(DeleteBehavior.ClientCascade)
                .IsRequired();
            // Unlike the relationships above, WithMany names a collection navigation, so the
            // principal can reach these rows through it.
            builder.HasOne(StringLookup.a(523671), StringLookup.a(523854))
                .WithMany(StringLookup.a(523848))
                .HasForeignKey(StringLookup.a(523870))
                .OnDelete(DeleteBehavior.ClientCascade)
                .IsRequired();
            // The first owned type is optional; the two whose navigations are configured with
            // IsRequired must always be present on the owner.
            builder.OwnsOne(StringLookup.a(523862), StringLookup.a(523787), BdOwnedAction ??= Instance.ConfigureOwnedNullableDates);
            builder.OwnsOne(StringLookup.a(523779), StringLookup.a(523978), BeOwnedAction ??= Instance.ConfigureOwnedStringRecord);
            builder.OwnsOne(StringLookup.a(523975), StringLookup.a(524016), BfOwnedAction ??= Instance.ConfigureOwnedOptionsTable);
            builder.Navigation(StringLookup.a(523657));
            builder.Navigation(StringLookup.a(523787));
            builder.Navigation(StringLookup.a(523978)).IsRequired();
            builder.Navigation(StringLookup.a(524016)).IsRequired();
            builder.Navigation(StringLookup.a(523854));
        }

        /// <summary>
        /// Owned type whose two DateTime? columns accept nulls, while its string stays required.
        /// </summary>
        internal void ConfigureOwnedNullableDates(OwnedNavigationBuilder builder)
        {
            builder.Property<Guid>(StringLookup.a(523913)).HasColumnType(StringLookup.a(523935));
            builder.Property<DateTime?>(StringLookup.a(523928)).HasColumnType(StringLookup.a(523935));
            builder.Property<DateTime?>(StringLookup.a(523948)).HasColumnType(StringLookup.a(523935));
            builder.Property<string>(StringLookup.a(523964)).IsRequired().HasColumnType(StringLookup.a(523935));
            builder.HasKey(StringLookup.a(523913));
            builder.ToTable(StringLookup.a(523961));
            builder.WithOwner((string)null).HasForeignKey(StringLookup.a(523913));
        }

        /// <summary>
        /// Owned type keyed by the owner's key, with two required strings in a table of its own.
        /// </summary>
        internal void ConfigureOwnedStringRecord(OwnedNavigationBuilder builder)
        {
            builder.Property<Guid>(StringLookup.a(523953)).HasColumnType(StringLookup.a(524103));
            builder.Property<string>(StringLookup.a(524096)).IsRequired().HasColumnType(StringLookup.a(524103));
            builder.Property<string>(StringLookup.a(524127)).IsRequired().HasColumnType(StringLookup.a(524103));
            builder.HasKey(StringLookup.a(523953));
            builder.ToTable(StringLookup.a(524122));
            builder.WithOwner((string)null).HasForeignKey(StringLookup.a(523953));
        }
    }
}
