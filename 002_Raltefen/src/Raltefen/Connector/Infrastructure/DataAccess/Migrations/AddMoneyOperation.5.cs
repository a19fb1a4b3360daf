/*
 * Builds part of an Entity Framework Core model: relationships, delete behaviours and owned types
 * for several entity types. Each entity-level method takes an EntityTypeBuilder, declares its
 * relationships with HasOne, and attaches owned types with OwnsOne. Each owned-type method takes
 * an OwnedNavigationBuilder and maps the owned type to its own table. In that table, one key
 * column is both the primary key and the foreign key back to the owner. OwnsOne receives the
 * owned-type method as a delegate, created once from Instance and then reused from a Cached field.
 * Each Navigation call comes after the HasOne or OwnsOne that creates that navigation.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    /// <inheritdoc />
    public partial class AddMoneyOperation : global::Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        private sealed partial class ColumnDefinitions
        {
            /// <summary>
            /// Maps an owned type with a Guid key and two required strings into its own table, all
            /// three columns with the same column-type argument. Most owned-type methods below
            /// follow this same sequence: properties, HasKey, ToTable, then
            /// WithOwner().HasForeignKey on the key property.
            /// </summary>
            internal void ConfigureOwnedGuidRecord(OwnedNavigationBuilder ownedBuilder)
            {
                ownedBuilder.Property<Guid>(StringLookup.a(201929)).HasColumnType(StringLookup.a(201945));
                ownedBuilder.Property<string>(StringLookup.a(201938)).IsRequired().HasColumnType(StringLookup.a(201945));
                ownedBuilder.Property<string>(StringLookup.a(201937)).IsRequired().HasColumnType(StringLookup.a(201945));
                // The key property is also passed to HasForeignKey below, so this is a
                // shared-primary-key mapping: an owned row has the same key value as its owner's
                // row, and each owner has at most one.
                ownedBuilder.HasKey(StringLookup.a(201929));
                ownedBuilder.ToTable(StringLookup.a(201964));
                ownedBuilder.WithOwner().HasForeignKey(StringLookup.a(201929));
            }

            /// <summary>
            /// Configures an entity type with one required many-to-one relationship and one owned
            /// type mapped by ConfigureOwnedLongRecord.
            /// </summary>
            internal void ConfigureMainEntity(EntityTypeBuilder builder)
            {
                // WithMany() takes no argument, so the principal gets no collection navigation
                // back. Cascade makes the database constraint itself delete these rows when the
                // principal row is deleted.
                builder.HasOne(StringLookup.a(201982), StringLookup.a(201879)).WithMany().HasForeignKey(StringLookup.a(201903)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                // On the first call the field is null, so the method group becomes a delegate and
                // is stored; later calls reuse that stored delegate.
                builder.OwnsOne(StringLookup.a(201893), StringLookup.a(202092), CachedConfigureOwnedLongRecord ?? (CachedConfigureOwnedLongRecord = Instance.ConfigureOwnedLongRecord));
                builder.Navigation(StringLookup.a(201879));
                // This Navigation call works only because OwnsOne above has already created the
                // navigation; EF throws for a navigation it cannot find. IsRequired makes the
                // owned instance mandatory for every owner.
                builder.Navigation(StringLookup.a(202092)).IsRequired();
            }

            /// <summary>
            /// Same sequence as ConfigureOwnedGuidRecord, but with a long key. Because that key is
            /// also the foreign key, its type has to line up with the owner's key. Here the key
            /// column's type argument differs from the one shared by the two string columns.
            /// </summary>
            internal void ConfigureOwnedLongRecord(OwnedNavigationBuilder ownedBuilder)
            {
                ownedBuilder.Property<long>(StringLookup.a(202081)).HasColumnType(StringLookup.a(202188));
                ownedBuilder.Property<string>(StringLookup.a(202227)).IsRequired().HasColumnType(StringLookup.a(202126));
                ownedBuilder.Property<string>(StringLookup.a(202123)).IsRequired().HasColumnType(StringLookup.a(202126));
                ownedBuilder.HasKey(StringLookup.a(202081));
                ownedBuilder.ToTable(StringLookup.a(202118));
                ownedBuilder.WithOwner().HasForeignKey(StringLookup.a(202081));
            }

            /// <summary>
            /// Configures a required one-to-one relationship with cascade delete in the database.
            /// </summary>
            internal void ConfigureOneToOneLink(EntityTypeBuilder builder)
            {
                // In a one-to-one relationship EF cannot tell which side is dependent.
                // HasForeignKey therefore names the dependent type first and then its foreign-key
                // property.
                builder.HasOne(StringLookup.a(202112), StringLookup.a(202166)).WithOne(StringLookup.a(202319)).HasForeignKey(StringLookup.a(202334), StringLookup.a(202254)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                builder.Navigation(StringLookup.a(202166));
            }

            /// <summary>
            /// Attaches one required owned type, mapped by ConfigureOwnedGuidRecordWithCode.
            /// </summary>
            internal void ConfigureDetailOwnership(EntityTypeBuilder builder)
            {
                builder.OwnsOne(StringLookup.a(202253), StringLookup.a(202292), CachedConfigureOwnedGuidRecordWithCode ?? (CachedConfigureOwnedGuidRecordWithCode = Instance.ConfigureOwnedGuidRecordWithCode));
                builder.Navigation(StringLookup.a(202292)).IsRequired();
            }

            /// <summary>
            /// Guid-keyed owned type with two required strings, all sharing one column-type
            /// argument, stored in its own table.
            /// </summary>
            internal void ConfigureOwnedGuidRecordWithCode(OwnedNavigationBuilder ownedBuilder)
            {
                ownedBuilder.Property<Guid>(StringLookup.a(202289)).HasColumnType(StringLookup.a(202440));
                ownedBuilder.Property<string>(StringLookup.a(202437)).IsRequired().HasColumnType(StringLookup.a(202440));
                ownedBuilder.Property<string>(StringLookup.a(202432)).IsRequired().HasColumnType(StringLookup.a(202440));
                ownedBuilder.HasKey(StringLookup.a(202289));
                ownedBuilder.ToTable(StringLookup.a(202463));
                ownedBuilder.WithOwner().HasForeignKey(StringLookup.a(202289));
            }

            /// <summary>
            /// Configures four many-to-one relationships, each with a different delete behaviour or
            /// requirement, and the same owned type attached twice.
            /// </summary>
            internal void ConfigureDetailRelations(EntityTypeBuilder builder)
            {
                // ClientCascade deletes dependents only when EF is tracking them as the principal
                // is deleted. The database constraint does not cascade, so untracked dependent
                // rows stay in place for the database to handle.
                builder.HasOne(StringLookup.a(202456), StringLookup.a(202481)).WithMany().HasForeignKey(StringLookup.a(202416)).OnDelete(DeleteBehavior.ClientCascade).IsRequired();
                // There is no OnDelete or IsRequired here, so the relationship is optional and
                // EF's default for optional relationships applies: tracked dependents have their
                // foreign key set to null, not deleted.
                builder.HasOne(StringLookup.a(202577), StringLookup.a(202503)).WithMany().HasForeignKey(StringLookup.a(202524));
                builder.HasOne(StringLookup.a(202515), StringLookup.a(202696)).WithMany().HasForeignKey(StringLookup.a(202688)).OnDelete(DeleteBehavior.ClientCascade).IsRequired();
                // Uses the same principal-type argument as the relationship two lines up, but a
                // different navigation and foreign key. These are two independent relationships to
                // that principal.
                builder.HasOne(StringLookup.a(202577), StringLookup.a(202710)).WithMany().HasForeignKey(StringLookup.a(202671)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                // This line and the next own the same type argument through two different
                // navigations. Each becomes its own owned entity type with its own table, set by
                // ConfigureStampedRecord and ConfigureAuditedRecord.
                builder.OwnsOne(StringLookup.a(202658), StringLookup.a(200814), CachedConfigureStampedRecord ?? (CachedConfigureStampedRecord = Instance.ConfigureStampedRecord));
                builder.OwnsOne(StringLookup.a(202658), StringLookup.a(200805), CachedConfigureAuditedRecord ?? (CachedConfigureAuditedRecord = Instance.ConfigureAuditedRecord));
                builder.Navigation(StringLookup.a(202481));
                builder.Navigation(StringLookup.a(202503));
                builder.Navigation(StringLookup.a(200814));
                builder.Navigation(StringLookup.a(202696));
                builder.Navigation(StringLookup.a(202710));
                // Only this owned navigation is required. The one configured by
                // ConfigureStampedRecord is left optional, so an owner may have no row in that
                // table.
                builder.Navigation(StringLookup.a(200805)).IsRequired();
            }

            /// <summary>
            /// The DateTime property is non-nullable, so its column does not accept null, unlike
            /// the DateTime? columns in ConfigureOptionalDatesRecord.
            /// </summary>
            internal void ConfigureStampedRecord(OwnedNavigationBuilder ownedBuilder)
            {
                ownedBuilder.Property<Guid>(StringLookup.a(200750)).HasColumnType(StringLookup.a(201160));
                ownedBuilder.Property<string>(StringLookup.a(201157)).IsRequired().HasColumnType(StringLookup.a(201160));
                ownedBuilder.Property<DateTime>(StringLookup.a(201178)).HasColumnType(StringLookup.a(201160));
                ownedBuilder.HasKey(StringLookup.a(200750));
                ownedBuilder.ToTable(StringLookup.a(201174));
                ownedBuilder.WithOwner().HasForeignKey(StringLookup.a(200750));
            }

            /// <summary>
            /// Same shape as ConfigureStampedRecord, but it maps to a separate table and uses its
            /// own column-type argument.
            /// </summary>
            internal void ConfigureAuditedRecord(OwnedNavigationBuilder ownedBuilder)
            {
                ownedBuilder.Property<Guid>(StringLookup.a(201168)).HasColumnType(StringLookup.a(201214));
                ownedBuilder.Property<string>(StringLookup.a(201211)).IsRequired().HasColumnType(StringLookup.a(201214));
                ownedBuilder.Property<DateTime>(StringLookup.a(201200)).HasColumnType(StringLookup.a(201214));
                ownedBuilder.HasKey(StringLookup.a(201168));
                ownedBuilder.ToTable(StringLookup.a(201100));
                ownedBuilder.WithOwner().HasForeignKey(StringLookup.a(201168));
            }

            /// <summary>
            /// Configures one required ClientCascade relationship and three owned types. The first
            /// owned type has a further owned type nested inside it.
            /// </summary>
            internal void ConfigureBatchEntity(EntityTypeBuilder builder)
            {
                builder.HasOne(StringLookup.a(201094), StringLookup.a(201151)).WithMany().HasForeignKey(StringLookup.a(201143)).OnDelete(DeleteBehavior.ClientCascade).IsRequired();
                // The CachedConfigureNestedRecordA field holds ConfigureNestedOwnedRecord. Field
                // names and target methods do not always match in this class, so check the
                // right-hand side when editing.
                builder.OwnsOne(StringLookup.a(201293), StringLookup.a(201342), CachedConfigureNestedRecordA ?? (CachedConfigureNestedRecordA = Instance.ConfigureNestedOwnedRecord));
                builder.OwnsOne(StringLookup.a(201334), StringLookup.a(201259), CachedConfigureOptionalDatesRecord ?? (CachedConfigureOptionalDatesRecord = Instance.ConfigureOptionalDatesRecord));
                builder.OwnsOne(StringLookup.a(201251), StringLookup.a(201450), CachedConfigureOwnedCodedRecord ?? (CachedConfigureOwnedCodedRecord = Instance.ConfigureOwnedCodedRecord));
                builder.Navigation(StringLookup.a(201342)).IsRequired();
                builder.Navigation(StringLookup.a(201151));
                // This owned navigation is optional; the other two owned navigations here are
                // required.
                builder.Navigation(StringLookup.a(201259));
                builder.Navigation(StringLookup.a(201450)).IsRequired();
            }

            /// <summary>
            /// The owned type has only a Guid key of its own and owns one more type. That gives a
            /// chain of three tables keyed by the same value: the owner, this table and the nested
            /// one.
            /// </summary>
            internal void ConfigureNestedOwnedRecord(OwnedNavigationBuilder ownedBuilder)
            {
                ownedBuilder.Property<Guid>(StringLookup.a(201447)).HasColumnType(StringLookup.a(201471));
                ownedBuilder.HasKey(StringLookup.a(201447));
                ownedBuilder.ToTable(StringLookup.a(201464));
                ownedBuilder.WithOwner().HasForeignKey(StringLookup.a(201447));
                // CachedConfigureNestedOwnedRecord holds ConfigureOwnedGuidRecordWithTag, not
                // ConfigureNestedOwnedRecord. Swapping the fields would hand the wrong
                // configuration to OwnsOne.
                ownedBuilder.OwnsOne(StringLookup.a(201458), StringLookup.a(201405), CachedConfigureNestedOwnedRecord ?? (CachedConfigureNestedOwnedRecord = Instance.ConfigureOwnedGuidRecordWithTag));
                ownedBuilder.Navigation(StringLookup.a(201405)).IsRequired();
            }

            /// <summary>
            /// Guid-keyed owned type with two required strings, reached only through the nested
            /// ownership in ConfigureNestedOwnedRecord.
            /// </summary>
            internal void ConfigureOwnedGuidRecordWithTag(OwnedNavigationBuilder ownedBuilder)
            {
                ownedBuilder.Property<Guid>(StringLookup.a(201704)).HasColumnType(StringLookup.a(208107));
                ownedBuilder.Property<string>(StringLookup.a(208100)).IsRequired().HasColumnType(StringLookup.a(208107));
                ownedBuilder.Property<string>(StringLookup.a(208099)).IsRequired().HasColumnType(StringLookup.a(208107));
                ownedBuilder.HasKey(StringLookup.a(201704));
                ownedBuilder.ToTable(StringLookup.a(208126));
                ownedBuilder.WithOwner().HasForeignKey(StringLookup.a(201704));
            }

            /// <summary>
            /// Both DateTime? properties produce nullable columns, while the string stays required.
            /// An owner can therefore have a row here with either date or both dates empty.
            /// </summary>
            internal void ConfigureOptionalDatesRecord(OwnedNavigationBuilder ownedBuilder)
            {
                ownedBuilder.Property<Guid>(StringLookup.a(208120)).HasColumnType(StringLookup.a(208112));
                ownedBuilder.Property<DateTime?>(StringLookup.a(208013)).HasColumnType(StringLookup.a(208112));
                ownedBuilder.Property<DateTime?>(StringLookup.a(208001)).HasColumnType(StringLookup.a(208112));
                ownedBuilder.Property<string>(StringLookup.a(208017)).IsRequired().HasColumnType(StringLookup.a(208112));
                ownedBuilder.HasKey(StringLookup.a(208120));
                ownedBuilder.ToTable(StringLookup.a(208042));
                ownedBuilder.WithOwner().HasForeignKey(StringLookup.a(208120));
            }

            /// <summary>
            /// Guid-keyed owned type with two required strings in its own table, attached as
            /// required by ConfigureBatchEntity.
            /// </summary>
            internal void ConfigureOwnedCodedRecord(OwnedNavigationBuilder ownedBuilder)
            {
                ownedBuilder.Property<Guid>(StringLookup.a(208036)).HasColumnType(StringLookup.a(208060));
                ownedBuilder.Property<string>(StringLookup.a(208057)).IsRequired().HasColumnType(StringLookup.a(208060));
                ownedBuilder.Property<string>(StringLookup.a(208052)).IsRequired().HasColumnType(StringLookup.a(208060));
                ownedBuilder.HasKey(StringLookup.a(208036));
                ownedBuilder.ToTable(StringLookup.a(208051));
                ownedBuilder.WithOwner().HasForeignKey(StringLookup.a(208036));
            }

            /// <summary>
            /// Attaches a single required owned type, mapped by ConfigureOwnedGuidRecordWithNames.
            /// </summary>
            internal void ConfigureSingleOwnership(EntityTypeBuilder builder)
            {
                builder.OwnsOne(StringLookup.a(208205), StringLookup.a(208244), CachedConfigureOwnedGuidRecordWithNames ?? (CachedConfigureOwnedGuidRecordWithNames = Instance.ConfigureOwnedGuidRecordWithNames));
                builder.Navigation(StringLookup.a(208244)).IsRequired();
            }

            /// <summary>
            /// Guid-keyed owned type with two required strings sharing one column-type argument.
            /// </summary>
            internal void ConfigureOwnedGuidRecordWithNames(OwnedNavigationBuilder ownedBuilder)
            {
                ownedBuilder.Property<Guid>(StringLookup.a(208241)).HasColumnType(StringLookup.a(208131));
                ownedBuilder.Property<string>(StringLookup.a(208156)).IsRequired().HasColumnType(StringLookup.a(208131));
                ownedBuilder.Property<string>(StringLookup.a(208148)).IsRequired().HasColumnType(StringLookup.a(208131));
                ownedBuilder.HasKey(StringLookup.a(208241));
                ownedBuilder.ToTable(StringLookup.a(208405));
                ownedBuilder.WithOwner().HasForeignKey(StringLookup.a(208241));
            }

            /// <summary>
            /// Required many-to-one relationship with database cascade delete and no inverse
            /// collection.
            /// </summary>
            internal void ConfigureSimpleLink(EntityTypeBuilder builder)
            {
                builder.HasOne(StringLookup.a(208751), StringLookup.a(208792)).WithMany().HasForeignKey(StringLookup.a(208784)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                builder.Navigation(StringLookup.a(208792));
            }

            /// <summary>
            /// Configures a required ClientCascade relationship and two required owned types; the
            /// first one nests another owned type.
            /// </summary>
            internal void ConfigureLinkedOwnerships(EntityTypeBuilder builder)
            {
                builder.HasOne(StringLookup.a(208806), StringLookup.a(206943)).WithMany().HasForeignKey(StringLookup.a(206935)).OnDelete(DeleteBehavior.ClientCascade).IsRequired();
                // CachedConfigureOwnedGuidWithNestedB holds ConfigureOwnedGuidWithNested. The
                // similarly named CachedConfigureOwnedGuidWithNested holds a different method.
                builder.OwnsOne(StringLookup.a(206957), StringLookup.a(206878), CachedConfigureOwnedGuidWithNestedB ?? (CachedConfigureOwnedGuidWithNestedB = Instance.ConfigureOwnedGuidWithNested));
                builder.OwnsOne(StringLookup.a(206870), StringLookup.a(207041), CachedConfigureOwnedGuidRecordWithCodes ?? (CachedConfigureOwnedGuidRecordWithCodes = Instance.ConfigureOwnedGuidRecordWithCodes));
                builder.Navigation(StringLookup.a(206878)).IsRequired();
                builder.Navigation(StringLookup.a(206943));
                builder.Navigation(StringLookup.a(207041)).IsRequired();
            }

            /// <summary>
            /// Same nesting pattern as ConfigureNestedOwnedRecord: a key-only owned table that
            /// requires one more owned type keyed by the same value.
            /// </summary>
            internal void ConfigureOwnedGuidWithNested(OwnedNavigationBuilder ownedBuilder)
            {
                ownedBuilder.Property<Guid>(StringLookup.a(207066)).HasColumnType(StringLookup.a(207086));
                ownedBuilder.HasKey(StringLookup.a(207066));
                ownedBuilder.ToTable(StringLookup.a(207083));
                ownedBuilder.WithOwner().HasForeignKey(StringLookup.a(207066));
                // CachedConfigureOwnedGuidWithNested holds ConfigureOwnedGuidRecordWithStrings,
                // the innermost type of this chain.
                ownedBuilder.OwnsOne(StringLookup.a(207073), StringLookup.a(207016), CachedConfigureOwnedGuidWithNested ?? (CachedConfigureOwnedGuidWithNested = Instance.ConfigureOwnedGuidRecordWithStrings));
                ownedBuilder.Navigation(StringLookup.a(207016)).IsRequired();
            }

            /// <summary>
            /// Innermost owned type of the chain started in ConfigureLinkedOwnerships: a Guid key
            /// plus two required strings.
            /// </summary>
            internal void ConfigureOwnedGuidRecordWithStrings(OwnedNavigationBuilder ownedBuilder)
            {
                ownedBuilder.Property<Guid>(StringLookup.a(207013)).HasColumnType(StringLookup.a(207024));
                ownedBuilder.Property<string>(StringLookup.a(207181)).IsRequired().HasColumnType(StringLookup.a(207024));
                ownedBuilder.Property<string>(StringLookup.a(207176)).IsRequired().HasColumnType(StringLookup.a(207024));
                ownedBuilder.HasKey(StringLookup.a(207013));
                ownedBuilder.ToTable(StringLookup.a(207175));
                ownedBuilder.WithOwner().HasForeignKey(StringLookup.a(207013));
            }

            /// <summary>
            /// Guid-keyed owned type with two required strings, attached as required by
            /// ConfigureLinkedOwnerships.
            /// </summary>
            internal void ConfigureOwnedGuidRecordWithCodes(OwnedNavigationBuilder ownedBuilder)
            {
                ownedBuilder.Property<Guid>(StringLookup.a(207197)).HasColumnType(StringLookup.a(207185));
                ownedBuilder.Property<string>(StringLookup.a(207210)).IsRequired().HasColumnType(StringLookup.a(207185));
                ownedBuilder.Property<string>(StringLookup.a(207209)).IsRequired().HasColumnType(StringLookup.a(207185));
                ownedBuilder.HasKey(StringLookup.a(207197));
                ownedBuilder.ToTable(StringLookup.a(207204));
                ownedBuilder.WithOwner().HasForeignKey(StringLookup.a(207197));
            }

            /// <summary>
            /// Both relationships pass a name to WithMany, so each principal gets a collection
            /// navigation listing these dependents. Both are required and use ClientCascade.
            /// </summary>
            internal void ConfigureMultiLinks(EntityTypeBuilder builder)
            {
                builder.HasOne(StringLookup.a(207226), StringLookup.a(207125)).WithMany(StringLookup.a(207151)).HasForeignKey(StringLookup.a(207162)).OnDelete(DeleteBehavior.ClientCascade).IsRequired();
                builder.HasOne(StringLookup.a(207154), StringLookup.a(207337)).WithMany(StringLookup.a(207359)).HasForeignKey(StringLookup.a(207350)).OnDelete(DeleteBehavior.ClientCascade).IsRequired();
                builder.Navigation(StringLookup.a(207125));
                builder.Navigation(StringLookup.a(207337));
            }

            /// <summary>
            /// Required many-to-one relationship with database cascade and no inverse collection.
            /// </summary>
            internal void ConfigureRequiredLink(EntityTypeBuilder builder)
            {
                builder.HasOne(StringLookup.a(207242), StringLookup.a(207267)).WithMany().HasForeignKey(StringLookup.a(207291)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                builder.Navigation(StringLookup.a(207267));
            }

            /// <summary>
            /// Of these three relationships, only the middle one is required and cascades in the
            /// database. The other two are optional and use EF's default delete behaviour.
            /// </summary>
            internal void ConfigureMultipleRelations(EntityTypeBuilder builder)
            {
                builder.HasOne(StringLookup.a(207281), StringLookup.a(207486)).WithMany().HasForeignKey(StringLookup.a(207478));
                builder.HasOne(StringLookup.a(207419), StringLookup.a(207697)).WithMany().HasForeignKey(StringLookup.a(207713)).OnDelete(DeleteBehavior.Cascade).IsRequired();
                builder.HasOne(StringLookup.a(207735), StringLookup.a(207672)).WithMany().HasForeignKey(StringLookup.a(207822));
                builder.Navigation(StringLookup.a(207486));
                builder.Navigation(StringLookup.a(207697));
                builder.Navigation(StringLookup.a(207672));
            }

            /// <summary>
            /// Owns the same type argument through two navigations, both required, so every owner
            /// has exactly one row in each of the two tables.
            /// </summary>
            internal void ConfigureDualOwnership(EntityTypeBuilder builder)
            {
                builder.OwnsOne(StringLookup.a(207810), StringLookup.a(207750), CachedConfigureOwnedLongStampedRecord ?? (CachedConfigureOwnedLongStampedRecord = Instance.ConfigureOwnedLongStampedRecord));
                builder.OwnsOne(StringLookup.a(207810), StringLookup.a(207747), CachedConfigureOwnedLongDatedRecord ?? (CachedConfigureOwnedLongDatedRecord = Instance.ConfigureOwnedLongDatedRecord));
                builder.Navigation(StringLookup.a(207750)).IsRequired();
                builder.Navigation(StringLookup.a(207747)).IsRequired();
            }

            /// <summary>
            /// Long-keyed owned type: the key column has its own type argument, and the required
            /// string and non-nullable DateTime share another.
            /// </summary>
            internal void ConfigureOwnedLongStampedRecord(OwnedNavigationBuilder ownedBuilder)
            {
                ownedBuilder.Property<long>(StringLookup.a(207774)).HasColumnType(StringLookup.a(207789));
                ownedBuilder.Property<string>(StringLookup.a(207781)).IsRequired().HasColumnType(StringLookup.a(207802));
                ownedBuilder.Property<DateTime>(StringLookup.a(207799)).HasColumnType(StringLookup.a(207802));
                ownedBuilder.HasKey(StringLookup.a(207774));
                ownedBuilder.ToTable(StringLookup.a(207795));
                ownedBuilder.WithOwner().HasForeignKey(StringLookup.a(207774));
            }

            /// <summary>
            /// Same shape as ConfigureOwnedLongStampedRecord, mapped to a different table with its
            /// own column-type arguments.
            /// </summary>
            internal void ConfigureOwnedLongDatedRecord(OwnedNavigationBuilder ownedBuilder)
            {
                ownedBuilder.Property<long>(StringLookup.a(205901)).HasColumnType(StringLookup.a(205912));
                ownedBuilder.Property<string>(StringLookup.a(205904)).IsRequired().HasColumnType(StringLookup.a(205929));
                ownedBuilder.Property<DateTime>(StringLookup.a(205922)).HasColumnType(StringLookup.a(205929));
                ownedBuilder.HasKey(StringLookup.a(205901));
                ownedBuilder.ToTable(StringLookup.a(205950));
                ownedBuilder.WithOwner().HasForeignKey(StringLookup.a(205901));
            }

            /// <summary>
            /// Only looks up two existing navigations and sets nothing on them. EF throws if either
            /// name is not already a navigation of the type.
            /// </summary>
            internal void ConfigureNavigationPairA(EntityTypeBuilder builder)
            {
                builder.Navigation(StringLookup.a(205944));
                builder.Navigation(StringLookup.a(205826));
            }

            /// <summary>
            /// Looks up one existing navigation without configuring anything on it.
            /// </summary>
            internal void ConfigureSingleNavigation(EntityTypeBuilder builder)
            {
                builder.Navigation(StringLookup.a(205845));
            }

            /// <summary>
            /// Looks up one existing navigation without configuring anything on it; EF throws if
            /// the name is not found.
            /// </summary>
            internal void ConfigureOtherNavigation(EntityTypeBuilder builder)
            {
                builder.Navigation(StringLookup.a(205863));
            }

            /// <summary>
            /// Looks up two existing navigations and sets nothing further on them.
            /// </summary>
            internal void ConfigureNavigationPair(EntityTypeBuilder builder)
            {
                builder.Navigation(StringLookup.a(206061));
                builder.Navigation(StringLookup.a(206051));
            }

            /// <summary>
            /// Looks up one existing navigation; it must already exist on the entity type or EF
            /// throws.
            /// </summary>
            internal void ConfigureLoneNavigation(EntityTypeBuilder builder)
            {
                builder.Navigation(StringLookup.a(205966));
            }
        }
    }
}
