/*
 * Describes part of a migration's target model through Entity Framework Core's string-based
 * builder API: relationships between entity types, their delete behaviors, and owned types that
 * each get their own table. Every type name, navigation, property, column type and table name
 * comes from StringLookup.Get with a numeric key instead of a literal. Methods taking an
 * EntityTypeBuilder configure one entity's relationships and owned navigations. Each OwnsOne
 * passes a callback taking an OwnedNavigationBuilder, which declares the owned type's columns, its
 * Guid key and its link back to the owner. Two of those callbacks nest a further owned type, so
 * the chain runs entity, owned type, owned type.
 */
using System;
using Raltefen.Connector.Domain.AppWindowTypes;
using Raltefen.Connector.Domain.Databases;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using ELDETEC.POS.Abstraction;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    /// <inheritdoc />
    public partial class AddDesktop : Migration
    {
        private sealed partial class DesktopTableConfigurer
        {
            /// <summary>
            /// Maps the same owned CLR type under two separate navigations, so each navigation gets
            /// its own configuration callback and, through its ToTable call, its own table. The
            /// first is required and the second keeps the default optional owned dependent.
            /// </summary>
            internal void ConfigureTwoOwnedNavigations(EntityTypeBuilder b)
            {
                // The ??= stores the method-group delegate bound to Instance the first time this
                // runs. Later model builds reuse that delegate instead of creating a new one. EF
                // invokes the callback during the OwnsOne call, so the owned type is fully
                // configured before the Navigation lines below.
                b.OwnsOne(StringLookup.Get(93158), StringLookup.Get(93096), FirstGuidDateRecordAction ??= Instance.ConfigureFirstGuidDateRecord);
                b.OwnsOne(StringLookup.Get(93158), StringLookup.Get(93106), OwnedNavigationConfig10 ??= Instance.ConfigureSecondGuidDateRecord);
                // Marks the owned dependent as required, so every owner row must have a matching
                // row in the owned table. Navigation only configures a navigation that already
                // exists, which is why it follows the OwnsOne that creates it.
                b.Navigation(StringLookup.Get(93096)).IsRequired(true);
                // Referenced without further settings, so this navigation stays optional and an
                // owner may exist without this owned row.
                b.Navigation(StringLookup.Get(93106));
            }

            /// <summary>
            /// The Guid property is at once the owned type's primary key and its foreign key to the
            /// owner, giving a one-to-one link where both rows share the same key value. All three
            /// columns use one and the same column-type string.
            /// </summary>
            internal void ConfigureFirstGuidDateRecord(OwnedNavigationBuilder b1)
            {
                // The Guid column is declared here so that HasKey and HasForeignKey below can
                // refer to it by name.
                b1.Property<Guid>(StringLookup.Get(91262)).HasColumnType(StringLookup.Get(91318));
                b1.Property<string>(StringLookup.Get(91315)).IsRequired(true).HasColumnType(StringLookup.Get(91318));
                b1.Property<DateTime>(StringLookup.Get(91464)).HasColumnType(StringLookup.Get(91318));
                // Because the key equals the foreign key, an owner can have at most one row in
                // this table.
                b1.HasKey(StringLookup.Get(91262));
                b1.ToTable(StringLookup.Get(91460));
                // WithOwner with this foreign key ties each owned row to exactly one owner row
                // through the shared key.
                b1.WithOwner().HasForeignKey(StringLookup.Get(91262));
            }

            /// <summary>
            /// Same shape as the first Guid/string/date record: a shared Guid key and foreign key,
            /// a required string and a DateTime. It is mapped to a different table with a different
            /// column-type string, so the two owned navigations on one owner never share storage.
            /// </summary>
            internal void ConfigureSecondGuidDateRecord(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.Get(91481)).HasColumnType(StringLookup.Get(91496));
                b1.Property<string>(StringLookup.Get(91493)).IsRequired(true).HasColumnType(StringLookup.Get(91496));
                b1.Property<DateTime>(StringLookup.Get(91514)).HasColumnType(StringLookup.Get(91496));
                b1.HasKey(StringLookup.Get(91481));
                b1.ToTable(StringLookup.Get(91510));
                b1.WithOwner().HasForeignKey(StringLookup.Get(91481));
            }

            /// <summary>
            /// Configures two reference relationships with no inverse collection on the principal.
            /// Only the first sets a delete behavior and required foreign key, so the two differ in
            /// cascade and nullability.
            /// </summary>
            internal void ConfigureOwnerRelations(EntityTypeBuilder b)
            {
                // ClientCascade deletes tracked dependents in the context when the principal is
                // deleted, but does not ask the database to cascade. IsRequired(true) makes the
                // foreign key non-nullable.
                b.HasOne(StringLookup.Get(91403), StringLookup.Get(91424)).WithMany().HasForeignKey(StringLookup.Get(91448)).OnDelete(DeleteBehavior.ClientCascade).IsRequired(true);
                // Neither delete behavior nor requiredness is set, so both follow EF conventions,
                // which look at whether the foreign-key property is nullable.
                b.HasOne(StringLookup.Get(91598), StringLookup.Get(91624)).WithMany().HasForeignKey(StringLookup.Get(91621));
                b.Navigation(StringLookup.Get(91424));
                b.Navigation(StringLookup.Get(91624));
            }

            /// <summary>
            /// Three relationships all use Restrict, so deleting a principal that still has
            /// dependents is refused rather than cascaded. One required owned navigation is added
            /// alongside them.
            /// </summary>
            internal void ConfigureMultipleRelationsWithOwned(EntityTypeBuilder b)
            {
                // Requiredness is left to convention here, unlike the two Restrict relationships
                // below, which force a non-nullable foreign key.
                b.HasOne(StringLookup.Get(91644), StringLookup.Get(91538)).WithMany().HasForeignKey(StringLookup.Get(91887)).OnDelete(DeleteBehavior.Restrict);
                b.HasOne(StringLookup.Get(91873), StringLookup.Get(91798)).WithMany().HasForeignKey(StringLookup.Get(91822)).OnDelete(DeleteBehavior.Restrict).IsRequired(true);
                b.HasOne(StringLookup.Get(91812), StringLookup.Get(91998)).WithMany().HasForeignKey(StringLookup.Get(91995)).OnDelete(DeleteBehavior.Restrict).IsRequired(true);
                // Configures the owned navigation through a cached callback, using the same ??=
                // pattern as every other OwnsOne in this class.
                b.OwnsOne(StringLookup.Get(91986), StringLookup.Get(91933), FirstGuidTwoStringRecordAction ??= Instance.ConfigureFirstGuidTwoStringRecord);
                b.Navigation(StringLookup.Get(91538));
                b.Navigation(StringLookup.Get(91798));
                // Only this owned navigation is forced to be required. The three relationship
                // navigations around it are merely referenced.
                b.Navigation(StringLookup.Get(91933)).IsRequired(true);
                b.Navigation(StringLookup.Get(91998));
            }

            /// <summary>
            /// Owned record with a shared Guid key and foreign key plus two required strings, all
            /// on one column type and stored in its own table. The next three methods use the
            /// identical shape with different name and table keys.
            /// </summary>
            internal void ConfigureFirstGuidTwoStringRecord(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.Get(91926)).HasColumnType(StringLookup.Get(91945));
                b1.Property<string>(StringLookup.Get(91938)).IsRequired(true).HasColumnType(StringLookup.Get(91945));
                b1.Property<string>(StringLookup.Get(91937)).IsRequired(true).HasColumnType(StringLookup.Get(91945));
                b1.HasKey(StringLookup.Get(91926));
                b1.ToTable(StringLookup.Get(91964));
                b1.WithOwner().HasForeignKey(StringLookup.Get(91926));
            }

            /// <summary>
            /// Pairs two ClientCascade relationships with one required owned navigation. The second
            /// relationship names an inverse collection on its principal.
            /// </summary>
            internal void ConfigureRelationsAndOwnedNavigation(EntityTypeBuilder b)
            {
                // Sets ClientCascade but not IsRequired, so whether the foreign key is nullable
                // follows convention.
                b.HasOne(StringLookup.Get(91953), StringLookup.Get(92139)).WithMany().HasForeignKey(StringLookup.Get(92129)).OnDelete(DeleteBehavior.ClientCascade);
                // WithMany with a name links this reference to a collection navigation on the
                // principal, making the relationship bidirectional. The WithMany() calls without a
                // name leave the principal without any navigation back.
                b.HasOne(StringLookup.Get(92152), StringLookup.Get(92049)).WithMany(StringLookup.Get(92073)).HasForeignKey(StringLookup.Get(92088)).OnDelete(DeleteBehavior.ClientCascade).IsRequired(true);
                // The owned callback here is ConfigureSecondGuidTwoStringRecord, cached in its own
                // field, so its table stays separate from the other Guid/two-string records.
                b.OwnsOne(StringLookup.Get(90190), StringLookup.Get(90233), OwnedNavigationConfig12 ??= Instance.ConfigureSecondGuidTwoStringRecord);
                b.Navigation(StringLookup.Get(92139));
                b.Navigation(StringLookup.Get(92049));
                b.Navigation(StringLookup.Get(90233)).IsRequired(true);
            }

            internal void ConfigureSecondGuidTwoStringRecord(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.Get(90226)).HasColumnType(StringLookup.Get(90114));
                b1.Property<string>(StringLookup.Get(90143)).IsRequired(true).HasColumnType(StringLookup.Get(90114));
                b1.Property<string>(StringLookup.Get(90138)).IsRequired(true).HasColumnType(StringLookup.Get(90114));
                b1.HasKey(StringLookup.Get(90226));
                b1.ToTable(StringLookup.Get(90137));
                b1.WithOwner().HasForeignKey(StringLookup.Get(90226));
            }

            /// <summary>
            /// The first relationship uses database-level Cascade, while the second uses
            /// ClientCascade with an inverse collection, so the two principals remove dependents
            /// differently.
            /// </summary>
            internal void ConfigureRelationsAndOwnedSettings(EntityTypeBuilder b)
            {
                // Cascade asks the database to delete dependent rows when the principal row is
                // deleted, even for rows the context is not tracking.
                b.HasOne(StringLookup.Get(90155), StringLookup.Get(90304)).WithMany().HasForeignKey(StringLookup.Get(90328)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                // ClientCascade removes only the dependents the context is tracking. Untracked
                // rows must be cleared by other means, or the database may reject deleting the
                // principal.
                b.HasOne(StringLookup.Get(90350), StringLookup.Get(90600)).WithMany(StringLookup.Get(90594)).HasForeignKey(StringLookup.Get(90617)).OnDelete(DeleteBehavior.ClientCascade).IsRequired(true);
                b.OwnsOne(StringLookup.Get(90609), StringLookup.Get(90552), OwnedNavigationConfig13 ??= Instance.ConfigureThirdGuidTwoStringRecord);
                b.Navigation(StringLookup.Get(90304));
                b.Navigation(StringLookup.Get(90552)).IsRequired(true);
                b.Navigation(StringLookup.Get(90600));
            }

            /// <summary>
            /// Third record of the Guid/two-string shape, with its own column-type key and table
            /// key.
            /// </summary>
            internal void ConfigureThirdGuidTwoStringRecord(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.Get(90549)).HasColumnType(StringLookup.Get(90690));
                b1.Property<string>(StringLookup.Get(90719)).IsRequired(true).HasColumnType(StringLookup.Get(90690));
                b1.Property<string>(StringLookup.Get(90714)).IsRequired(true).HasColumnType(StringLookup.Get(90690));
                b1.HasKey(StringLookup.Get(90549));
                b1.ToTable(StringLookup.Get(90713));
                b1.WithOwner().HasForeignKey(StringLookup.Get(90549));
            }

            /// <summary>
            /// Both relationships are required, use ClientCascade and have no inverse collection,
            /// so deleting either principal removes the tracked dependents.
            /// </summary>
            internal void ConfigureTwoForeignKeyRelations(EntityTypeBuilder b)
            {
                // A non-nullable foreign key together with ClientCascade means that, for a tracked
                // entity, deleting the principal deletes this dependent instead of setting its key
                // to null.
                b.HasOne(StringLookup.Get(90735), StringLookup.Get(90661)).WithMany().HasForeignKey(StringLookup.Get(90816)).OnDelete(DeleteBehavior.ClientCascade).IsRequired(true);
                b.HasOne(StringLookup.Get(90835), StringLookup.Get(90758)).WithMany().HasForeignKey(StringLookup.Get(90780)).OnDelete(DeleteBehavior.ClientCascade).IsRequired(true);
                b.Navigation(StringLookup.Get(90661));
                b.Navigation(StringLookup.Get(90758));
            }

            /// <summary>
            /// Like the previous method, except that the first relationship names an inverse
            /// collection on its principal.
            /// </summary>
            internal void ConfigureTwoRelationsWithManyNavigation(EntityTypeBuilder b)
            {
                // The named WithMany argument must match a collection navigation on the principal
                // type.
                b.HasOne(StringLookup.Get(90768), StringLookup.Get(90950)).WithMany(StringLookup.Get(90975)).HasForeignKey(StringLookup.Get(90964)).OnDelete(DeleteBehavior.ClientCascade).IsRequired(true);
                b.HasOne(StringLookup.Get(90987), StringLookup.Get(90885)).WithMany().HasForeignKey(StringLookup.Get(90910)).OnDelete(DeleteBehavior.ClientCascade).IsRequired(true);
                b.Navigation(StringLookup.Get(90950));
                b.Navigation(StringLookup.Get(90885));
            }

            /// <summary>
            /// The entity gets no relationships here, only one required owned navigation.
            /// </summary>
            internal void ConfigureOwnedNavigationOnly(EntityTypeBuilder b)
            {
                b.OwnsOne(StringLookup.Get(90905), StringLookup.Get(91072), FourthGuidTwoStringRecordAction ??= Instance.ConfigureFourthGuidTwoStringRecord);
                b.Navigation(StringLookup.Get(91072)).IsRequired(true);
            }

            /// <summary>
            /// Fourth record of the Guid/two-string shape. Its key column is also the foreign key
            /// to its owner.
            /// </summary>
            internal void ConfigureFourthGuidTwoStringRecord(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.Get(91101)).HasColumnType(StringLookup.Get(91092));
                b1.Property<string>(StringLookup.Get(91116)).IsRequired(true).HasColumnType(StringLookup.Get(91092));
                b1.Property<string>(StringLookup.Get(91115)).IsRequired(true).HasColumnType(StringLookup.Get(91092));
                b1.HasKey(StringLookup.Get(91101));
                b1.ToTable(StringLookup.Get(91110));
                b1.WithOwner().HasForeignKey(StringLookup.Get(91101));
            }

            /// <summary>
            /// Configures four reference relationships with no inverse collections, then two owned
            /// navigations that share one owned CLR type.
            /// </summary>
            internal void ConfigureFourRelationsAndTwoOwned(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.Get(91107), StringLookup.Get(91032)).WithMany().HasForeignKey(StringLookup.Get(91024)).OnDelete(DeleteBehavior.ClientCascade).IsRequired(true);
                // Uses the same principal-type key as the Cascade relationship further down, but a
                // different navigation and foreign key, so the entity holds two independent
                // references to that principal. This one leaves delete behavior and requiredness
                // to convention.
                b.HasOne(StringLookup.Get(91046), StringLookup.Get(97372)).WithMany().HasForeignKey(StringLookup.Get(97365));
                b.HasOne(StringLookup.Get(97384), StringLookup.Get(97281)).WithMany().HasForeignKey(StringLookup.Get(97305)).OnDelete(DeleteBehavior.ClientCascade).IsRequired(true);
                // Cascade makes the database delete this dependent along with the principal. This
                // is stricter than the optional reference to the same principal type above.
                b.HasOne(StringLookup.Get(91046), StringLookup.Get(97327)).WithMany().HasForeignKey(StringLookup.Get(97316)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                // Both OwnsOne calls pass the same owned type key but different navigations and
                // callbacks, so each navigation is mapped to its own table.
                b.OwnsOne(StringLookup.Get(97339), StringLookup.Get(97511), OwnedNavigationConfig15 ??= Instance.ConfigureThirdGuidDateRecord);
                b.OwnsOne(StringLookup.Get(97339), StringLookup.Get(97530), FourthGuidDateRecordAction ??= Instance.ConfigureFourthGuidDateRecord);
                b.Navigation(StringLookup.Get(91032));
                b.Navigation(StringLookup.Get(97372));
                b.Navigation(StringLookup.Get(97511));
                b.Navigation(StringLookup.Get(97281));
                b.Navigation(StringLookup.Get(97327));
                b.Navigation(StringLookup.Get(97530)).IsRequired(true);
            }

            /// <summary>
            /// Guid/string/DateTime record backing the first of the two owned navigations above.
            /// That navigation is only referenced, so it stays optional.
            /// </summary>
            internal void ConfigureThirdGuidDateRecord(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.Get(97418)).HasColumnType(StringLookup.Get(97410));
                b1.Property<string>(StringLookup.Get(97439)).IsRequired(true).HasColumnType(StringLookup.Get(97410));
                b1.Property<DateTime>(StringLookup.Get(97428)).HasColumnType(StringLookup.Get(97410));
                b1.HasKey(StringLookup.Get(97418));
                b1.ToTable(StringLookup.Get(97424));
                b1.WithOwner().HasForeignKey(StringLookup.Get(97418));
            }

            /// <summary>
            /// Backs the second owned navigation. Unlike its sibling, that navigation is marked
            /// required.
            /// </summary>
            internal void ConfigureFourthGuidDateRecord(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.Get(97450)).HasColumnType(StringLookup.Get(97442));
                b1.Property<string>(StringLookup.Get(97471)).IsRequired(true).HasColumnType(StringLookup.Get(97442));
                b1.Property<DateTime>(StringLookup.Get(97460)).HasColumnType(StringLookup.Get(97442));
                b1.HasKey(StringLookup.Get(97450));
                b1.ToTable(StringLookup.Get(97456));
                b1.WithOwner().HasForeignKey(StringLookup.Get(97450));
            }

            /// <summary>
            /// One required ClientCascade relationship plus three owned navigations. The first
            /// owned navigation nests another owned type inside it.
            /// </summary>
            internal void ConfigureRelationsWithThreeOwned(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.Get(97610), StringLookup.Get(97635)).WithMany().HasForeignKey(StringLookup.Get(97659)).OnDelete(DeleteBehavior.ClientCascade).IsRequired(true);
                // The callback configures an owned type that is itself an owner. Its field name
                // does not match the method it caches, so go by the method name on the right of
                // ??=.
                b.OwnsOne(StringLookup.Get(97649), StringLookup.Get(97570), FifthGuidTwoStringRecordAction ??= Instance.ConfigureGuidKeyOwnerLink);
                // The field here caches ConfigureGuidTimestampsRecord, the only owned type in this
                // class with nullable DateTime columns.
                b.OwnsOne(StringLookup.Get(97758), StringLookup.Get(97678), GuidTimestampsRecordAction ??= Instance.ConfigureGuidTimestampsRecord);
                b.OwnsOne(StringLookup.Get(97670), StringLookup.Get(97713), OwnedNavigationConfig20 ??= Instance.ConfigureSixthGuidTwoStringRecord);
                b.Navigation(StringLookup.Get(97570)).IsRequired(true);
                b.Navigation(StringLookup.Get(97635));
                b.Navigation(StringLookup.Get(97678));
                b.Navigation(StringLookup.Get(97713)).IsRequired(true);
            }

            /// <summary>
            /// The owned type holds only its shared Guid key and foreign key. It then owns a
            /// further type one level deeper, so reading a row means joining three tables by the
            /// same key chain.
            /// </summary>
            internal void ConfigureGuidKeyOwnerLink(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.Get(97866)).HasColumnType(StringLookup.Get(97825));
                b1.HasKey(StringLookup.Get(97866));
                b1.ToTable(StringLookup.Get(97850));
                b1.WithOwner().HasForeignKey(StringLookup.Get(97866));
                // OwnsOne on an OwnedNavigationBuilder nests ownership. The inner type's owner is
                // this owned type, not the top-level entity.
                b1.OwnsOne(StringLookup.Get(97844), StringLookup.Get(98047), GuidKeyOwnerLinkAction ??= Instance.ConfigureFifthGuidTwoStringRecord);
                b1.Navigation(StringLookup.Get(98047)).IsRequired(true);
            }

            /// <summary>
            /// Configures the innermost owned type. Its Guid key is a foreign key to the
            /// intermediate owned type's key, which in turn points at the entity.
            /// </summary>
            internal void ConfigureFifthGuidTwoStringRecord(OwnedNavigationBuilder b2)
            {
                b2.Property<Guid>(StringLookup.Get(98040)).HasColumnType(StringLookup.Get(97926));
                b2.Property<string>(StringLookup.Get(97947)).IsRequired(true).HasColumnType(StringLookup.Get(97926));
                b2.Property<string>(StringLookup.Get(97942)).IsRequired(true).HasColumnType(StringLookup.Get(97926));
                b2.HasKey(StringLookup.Get(98040));
                b2.ToTable(StringLookup.Get(97941));
                b2.WithOwner().HasForeignKey(StringLookup.Get(98040));
            }

            /// <summary>
            /// Two DateTime? columns allow null, unlike the DateTime columns in the date records,
            /// while the string stays required.
            /// </summary>
            internal void ConfigureGuidTimestampsRecord(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.Get(97967)).HasColumnType(StringLookup.Get(97959));
                // The nullable type lets a row exist with this timestamp unset.
                b1.Property<DateTime?>(StringLookup.Get(97952)).HasColumnType(StringLookup.Get(97959));
                b1.Property<DateTime?>(StringLookup.Get(97972)).HasColumnType(StringLookup.Get(97959));
                b1.Property<string>(StringLookup.Get(98116)).IsRequired(true).HasColumnType(StringLookup.Get(97959));
                b1.HasKey(StringLookup.Get(97967));
                b1.ToTable(StringLookup.Get(98113));
                b1.WithOwner().HasForeignKey(StringLookup.Get(97967));
            }

            /// <summary>
            /// Sixth record of the Guid/two-string shape, backing the third owned navigation, which
            /// is required.
            /// </summary>
            internal void ConfigureSixthGuidTwoStringRecord(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.Get(98139)).HasColumnType(StringLookup.Get(98131));
                b1.Property<string>(StringLookup.Get(98156)).IsRequired(true).HasColumnType(StringLookup.Get(98131));
                b1.Property<string>(StringLookup.Get(98073)).IsRequired(true).HasColumnType(StringLookup.Get(98131));
                b1.HasKey(StringLookup.Get(98139));
                b1.ToTable(StringLookup.Get(98068));
                b1.WithOwner().HasForeignKey(StringLookup.Get(98139));
            }

            /// <summary>
            /// The entity has only one owned navigation, and it is required.
            /// </summary>
            internal void ConfigureSingleOwnedNavigation(EntityTypeBuilder b)
            {
                b.OwnsOne(StringLookup.Get(98094), StringLookup.Get(98265), OwnedNavigationConfig21 ??= Instance.ConfigureSeventhGuidTwoStringRecord);
                b.Navigation(StringLookup.Get(98265)).IsRequired(true);
            }

            /// <summary>
            /// Seventh record of the Guid/two-string shape, with its own column-type and table
            /// keys.
            /// </summary>
            internal void ConfigureSeventhGuidTwoStringRecord(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.Get(98258)).HasColumnType(StringLookup.Get(98280));
                b1.Property<string>(StringLookup.Get(98277)).IsRequired(true).HasColumnType(StringLookup.Get(98280));
                b1.Property<string>(StringLookup.Get(98272)).IsRequired(true).HasColumnType(StringLookup.Get(98280));
                b1.HasKey(StringLookup.Get(98258));
                b1.ToTable(StringLookup.Get(98205));
                b1.WithOwner().HasForeignKey(StringLookup.Get(98258));
            }

            /// <summary>
            /// Mirrors ConfigureRelationsWithThreeOwned with one owned type fewer: the first owned
            /// navigation again nests another owned type, and both owned navigations are required.
            /// </summary>
            internal void ConfigureRelationsWithTwoOwned(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.Get(98214), StringLookup.Get(96346)).WithMany().HasForeignKey(StringLookup.Get(96479)).OnDelete(DeleteBehavior.ClientCascade).IsRequired(true);
                // The delegate is cached in a field named cur. Like the others, it is assigned
                // only while it is still null.
                b.OwnsOne(StringLookup.Get(96482), StringLookup.Get(96407), cur ??= Instance.ConfigureGuidKeyOwnedChild);
                b.OwnsOne(StringLookup.Get(96431), StringLookup.Get(96598), NinthGuidTwoStringRecordAction ??= Instance.ConfigureNinthGuidTwoStringRecord);
                b.Navigation(StringLookup.Get(96407)).IsRequired(true);
                b.Navigation(StringLookup.Get(96346));
                b.Navigation(StringLookup.Get(96598)).IsRequired(true);
            }

            /// <summary>
            /// Intermediate owned type holding only its shared key. It owns the eighth
            /// Guid/two-string record one level deeper.
            /// </summary>
            internal void ConfigureGuidKeyOwnedChild(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.Get(96622)).HasColumnType(StringLookup.Get(96634));
                b1.HasKey(StringLookup.Get(96622));
                b1.ToTable(StringLookup.Get(96631));
                b1.WithOwner().HasForeignKey(StringLookup.Get(96622));
                // The nested owned navigation is required, so every row of this intermediate owned
                // type needs a matching inner row.
                b1.OwnsOne(StringLookup.Get(96517), StringLookup.Get(96736), GuidKeyOwnedChildAction ??= Instance.ConfigureEighthGuidTwoStringRecord);
                b1.Navigation(StringLookup.Get(96736)).IsRequired(true);
            }

            /// <summary>
            /// Innermost record. Its key is also its foreign key to the intermediate owned type
            /// configured above.
            /// </summary>
            internal void ConfigureEighthGuidTwoStringRecord(OwnedNavigationBuilder b2)
            {
                b2.Property<Guid>(StringLookup.Get(96656)).HasColumnType(StringLookup.Get(96688));
                b2.Property<string>(StringLookup.Get(96845)).IsRequired(true).HasColumnType(StringLookup.Get(96688));
                b2.Property<string>(StringLookup.Get(96840)).IsRequired(true).HasColumnType(StringLookup.Get(96688));
                b2.HasKey(StringLookup.Get(96656));
                b2.ToTable(StringLookup.Get(96839));
                b2.WithOwner().HasForeignKey(StringLookup.Get(96656));
            }

            /// <summary>
            /// Ninth record of the Guid/two-string shape, backing the second required owned
            /// navigation of ConfigureRelationsWithTwoOwned.
            /// </summary>
            internal void ConfigureNinthGuidTwoStringRecord(OwnedNavigationBuilder b1)
            {
                b1.Property<Guid>(StringLookup.Get(96861)).HasColumnType(StringLookup.Get(96849));
                b1.Property<string>(StringLookup.Get(96874)).IsRequired(true).HasColumnType(StringLookup.Get(96849));
                b1.Property<string>(StringLookup.Get(96873)).IsRequired(true).HasColumnType(StringLookup.Get(96849));
                b1.HasKey(StringLookup.Get(96861));
                b1.ToTable(StringLookup.Get(96868));
                b1.WithOwner().HasForeignKey(StringLookup.Get(96861));
            }

            /// <summary>
            /// Both relationships are required, use ClientCascade and name an inverse collection on
            /// their principal, so each principal can list its dependents.
            /// </summary>
            internal void ConfigureTwoRelationsWithManyNavigations(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.Get(96890), StringLookup.Get(96789)).WithMany(StringLookup.Get(96815)).HasForeignKey(StringLookup.Get(96826)).OnDelete(DeleteBehavior.ClientCascade).IsRequired(true);
                b.HasOne(StringLookup.Get(96818), StringLookup.Get(97001)).WithMany(StringLookup.Get(97023)).HasForeignKey(StringLookup.Get(97014)).OnDelete(DeleteBehavior.ClientCascade).IsRequired(true);
                b.Navigation(StringLookup.Get(96789));
                b.Navigation(StringLookup.Get(97001));
            }

            /// <summary>
            /// One required relationship whose principal deletion cascades in the database.
            /// </summary>
            internal void ConfigureSingleRelation(EntityTypeBuilder b)
            {
                // Cascade, not ClientCascade, so untracked dependent rows are removed as well.
                b.HasOne(StringLookup.Get(97115), StringLookup.Get(97037)).WithMany().HasForeignKey(StringLookup.Get(97029)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                b.Navigation(StringLookup.Get(97037));
            }

            /// <summary>
            /// Like ConfigureSingleRelation, but deletion cascades only through tracked entities.
            /// </summary>
            internal void ConfigureSingleRelationWithNavigation(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.Get(97051), StringLookup.Get(97072)).WithMany().HasForeignKey(StringLookup.Get(97224)).OnDelete(DeleteBehavior.ClientCascade).IsRequired(true);
                b.Navigation(StringLookup.Get(97072));
            }

            /// <summary>
            /// The navigation must already exist on the entity type when this runs, because
            /// Navigation configures an existing navigation and adds no relationship.
            /// </summary>
            internal void DeclareNavigationOne(EntityTypeBuilder b)
            {
                b.Navigation(StringLookup.Get(97246));
            }

            internal void DeclareNavigationTwo(EntityTypeBuilder b)
            {
                b.Navigation(StringLookup.Get(97233));
            }

            internal void DeclareNavigationThree(EntityTypeBuilder b)
            {
                b.Navigation(StringLookup.Get(97251));
            }

            /// <summary>
            /// References three navigations that must already exist on the entity type. No settings
            /// are changed.
            /// </summary>
            internal void DeclareNavigationsFour(EntityTypeBuilder b)
            {
                b.Navigation(StringLookup.Get(97272));
                b.Navigation(StringLookup.Get(97166));
                b.Navigation(StringLookup.Get(97157));
            }

            /// <summary>
            /// References a single navigation that must already exist on the entity type. No
            /// settings are changed.
            /// </summary>
            internal void DeclareNavigationFive(EntityTypeBuilder b)
            {
                b.Navigation(StringLookup.Get(97214));
            }
        }
    }
}
