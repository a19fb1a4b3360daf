/*
 * Declares part of an Entity Framework Core model for the AddQuickGroups migration, as instance
 * methods of a nested configuration class. Methods taking an EntityTypeBuilder define
 * relationships with HasOne and attach owned types with OwnsOne. Each OwnsOne gets a delegate to
 * one of the methods taking an OwnedNavigationBuilder, which then declares that owned type's
 * columns, key, table and link back to its owner. Every entity, navigation, property, table and
 * column-type name comes from StringLookup.a by numeric id rather than being written inline.
 * Within each method, HasOne or OwnsOne creates a navigation before Navigation configures it by
 * name.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    public partial class AddQuickGroups : Migration
    {
        private sealed partial class EntityConfigurations
        {
            /// <summary>
            /// Maps an owned type to its own table with a Guid key and three bool properties. Each
            /// bool gets an explicit column name, so its column stays the same even if the property
            /// name passed to Property changes.
            /// </summary>
            internal void ConfigureOwnedOptionsTable(OwnedNavigationBuilder b)
            {
                // This Guid property is used below as both primary key and foreign key to the
                // owner. So there is at most one owned row per owner row, and it carries the
                // owner's key value.
                b.Property<Guid>(StringLookup.a(524114))
                    .HasColumnType(StringLookup.a(524136));

                b.Property<bool>(StringLookup.a(524133))
                    .HasColumnType(StringLookup.a(524144))
                    .HasColumnName(StringLookup.a(524040));

                b.Property<bool>(StringLookup.a(524053))
                    .HasColumnType(StringLookup.a(524144))
                    .HasColumnName(StringLookup.a(524066));

                b.Property<bool>(StringLookup.a(524081))
                    .HasColumnType(StringLookup.a(524144))
                    .HasColumnName(StringLookup.a(524224));

                // The key must name the property declared above. Pointing HasKey at a name that no
                // Property call declares would create an extra shadow property instead of reusing
                // the Guid column.
                b.HasKey(StringLookup.a(524114));

                b.ToTable(StringLookup.a(524241));

                // Making the primary key also the foreign key ties each owned row to exactly one
                // owner row. EF Core loads, saves and deletes it together with that owner.
                b.WithOwner()
                    .HasForeignKey(StringLookup.a(524114));
            }

            /// <summary>
            /// Sets up two references and one owned type on an entity. The owned type is configured
            /// by ConfigureOwnedNameTable through the delegate kept in CachedBh.
            /// </summary>
            internal void ConfigureMainEntityRelations(EntityTypeBuilder b)
            {
                // Required reference with Cascade: deleting the principal also deletes this
                // entity. WithMany has no argument, so the principal gets no collection navigation
                // back.
                b.HasOne(StringLookup.a(524265), StringLookup.a(524190))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(524182))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // Optional reference with SetNull: deleting the principal clears this entity's
                // foreign key instead of deleting it. The name passed to WithMany gives the
                // principal a collection navigation of these entities.
                b.HasOne(StringLookup.a(524204), StringLookup.a(522306))
                    .WithMany(StringLookup.a(522333))
                    .HasForeignKey(StringLookup.a(522351))
                    .OnDelete(DeleteBehavior.SetNull);

                // With ??=, a new delegate over ConfigureOwnedNameTable is built only when
                // CachedBh is null; otherwise the stored one is passed again. The same caching
                // pattern is used for every OwnsOne in this class.
                b.OwnsOne(StringLookup.a(522340), StringLookup.a(522287), CachedBh ??= Instance.ConfigureOwnedNameTable);

                // Navigation only finds navigations already created by the HasOne and OwnsOne
                // calls above, which is why those calls come first.
                b.Navigation(StringLookup.a(524190));

                // Only the owned navigation is required; the two references keep the requiredness
                // set by their HasOne chains.
                b.Navigation(StringLookup.a(522287))
                    .IsRequired();

                b.Navigation(StringLookup.a(522306));
            }

            /// <summary>
            /// Owned type with a Guid key and two required string columns, stored in its own table.
            /// Its key doubles as the foreign key to the owner.
            /// </summary>
            internal void ConfigureOwnedNameTable(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(522280))
                    .HasColumnType(StringLookup.a(522303));

                // IsRequired makes this a non-nullable column, so an owned instance whose string
                // is null cannot be saved.
                b.Property<string>(StringLookup.a(522296))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(522303));

                b.Property<string>(StringLookup.a(522295))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(522303));

                b.HasKey(StringLookup.a(522280));

                b.ToTable(StringLookup.a(522290));

                b.WithOwner()
                    .HasForeignKey(StringLookup.a(522280));
            }

            /// <summary>
            /// Attaches three owned types to one entity, each configured by its own method and each
            /// stored in its own table.
            /// </summary>
            internal void ConfigureOwnedNavigationsA(EntityTypeBuilder b)
            {
                b.OwnsOne(StringLookup.a(522443), StringLookup.a(522492), CachedBj ??= Instance.ConfigureOwnedGuidTable);

                b.OwnsOne(StringLookup.a(522484), StringLookup.a(522431), CachedBl ??= Instance.ConfigureOwnedLabelTable);

                b.OwnsOne(StringLookup.a(522424), StringLookup.a(522597), CachedBm ??= Instance.ConfigureOwnedPolicyTable);

                // All three owned navigations are marked required, so the owner is expected to
                // carry an instance of each when saved.
                b.Navigation(StringLookup.a(522492))
                    .IsRequired();

                b.Navigation(StringLookup.a(522431))
                    .IsRequired();

                b.Navigation(StringLookup.a(522597))
                    .IsRequired();
            }

            /// <summary>
            /// Owned type that itself owns another. After mapping its own Guid key and table, it
            /// nests an OwnsOne configured by ConfigureOwnedCodeTable, forming a two-level chain.
            /// Each level is keyed by a foreign key to the level above.
            /// </summary>
            internal void ConfigureOwnedGuidTable(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(522618))
                    .HasColumnType(StringLookup.a(522608));

                b.HasKey(StringLookup.a(522618));

                b.ToTable(StringLookup.a(522509));

                b.WithOwner()
                    .HasForeignKey(StringLookup.a(522618));

                // The nested owned type has to be declared here before Navigation below can mark
                // it required. CachedBk holds the delegate for ConfigureOwnedCodeTable.
                b.OwnsOne(StringLookup.a(522501), StringLookup.a(522700), CachedBk ??= Instance.ConfigureOwnedCodeTable);

                b.Navigation(StringLookup.a(522700))
                    .IsRequired();
            }

            /// <summary>
            /// Innermost level of the chain from ConfigureOwnedGuidTable. It has a Guid key that is
            /// also the foreign key to that owned type, plus two required strings in a separate
            /// table.
            /// </summary>
            internal void ConfigureOwnedCodeTable(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(522697))
                    .HasColumnType(StringLookup.a(522710));

                b.Property<string>(StringLookup.a(522707))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(522710));

                b.Property<string>(StringLookup.a(522734))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(522710));

                b.HasKey(StringLookup.a(522697));

                b.ToTable(StringLookup.a(522733));

                b.WithOwner()
                    .HasForeignKey(StringLookup.a(522697));
            }

            /// <summary>
            /// Same layout as ConfigureOwnedNameTable: a Guid key shared with the owner, two
            /// non-nullable strings and its own table.
            /// </summary>
            internal void ConfigureOwnedLabelTable(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(522725))
                    .HasColumnType(StringLookup.a(522747));

                b.Property<string>(StringLookup.a(522740))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(522747));

                b.Property<string>(StringLookup.a(522739))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(522747));

                b.HasKey(StringLookup.a(522725));

                b.ToTable(StringLookup.a(522638));

                b.WithOwner()
                    .HasForeignKey(StringLookup.a(522725));
            }

            /// <summary>
            /// The largest owned mapping. Besides the shared Guid key it holds eight bool, two
            /// integer and one decimal property, each with an explicit column name. The int?
            /// property gives the one nullable column; the other value types cannot hold null, so
            /// their columns are non-nullable.
            /// </summary>
            internal void ConfigureOwnedPolicyTable(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(522630))
                    .HasColumnType(StringLookup.a(522652));

                b.Property<bool>(StringLookup.a(522649))
                    .HasColumnType(StringLookup.a(522658))
                    .HasColumnName(StringLookup.a(522682));

                b.Property<bool>(StringLookup.a(522821))
                    .HasColumnType(StringLookup.a(522658))
                    .HasColumnName(StringLookup.a(522834));

                // Declared as int? rather than int, so this column accepts null and an owned
                // instance can leave it unset. The int property further down cannot.
                b.Property<int?>(StringLookup.a(522849))
                    .HasColumnType(StringLookup.a(522658))
                    .HasColumnName(StringLookup.a(522763));

                b.Property<bool>(StringLookup.a(522771))
                    .HasColumnType(StringLookup.a(522658))
                    .HasColumnName(StringLookup.a(522805));

                b.Property<bool>(StringLookup.a(522965))
                    .HasColumnType(StringLookup.a(522658))
                    .HasColumnName(StringLookup.a(523005));

                b.Property<bool>(StringLookup.a(522883))
                    .HasColumnType(StringLookup.a(522658))
                    .HasColumnName(StringLookup.a(522902));

                b.Property<int>(StringLookup.a(522923))
                    .HasColumnType(StringLookup.a(522658))
                    .HasColumnName(StringLookup.a(522937));

                b.Property<bool>(StringLookup.a(523077))
                    .HasColumnType(StringLookup.a(522658))
                    .HasColumnName(StringLookup.a(523118));

                b.Property<bool>(StringLookup.a(523129))
                    .HasColumnType(StringLookup.a(522658))
                    .HasColumnName(StringLookup.a(523013));

                b.Property<bool>(StringLookup.a(523055))
                    .HasColumnType(StringLookup.a(522658))
                    .HasColumnName(StringLookup.a(523062));

                // HasPrecision(19, 2) allows 19 significant digits, 2 of them after the decimal
                // point. The largest magnitude is therefore 99,999,999,999,999,999.99, with 17
                // integer digits. A value such as 12.345 has more decimal places than the declared
                // scale.
                b.Property<decimal>(StringLookup.a(523231))
                    .HasPrecision(19, 2)
                    .HasColumnType(StringLookup.a(522652))
                    .HasColumnName(StringLookup.a(523241));

                b.HasKey(StringLookup.a(522630));

                b.ToTable(StringLookup.a(523249));

                b.WithOwner()
                    .HasForeignKey(StringLookup.a(522630));
            }

            /// <summary>
            /// Adds three owned navigations. The last two pass the same owned type name with
            /// different navigation names and configuring methods, so that type is mapped to two
            /// separate tables.
            /// </summary>
            internal void ConfigureOwnedAuditNavigations(EntityTypeBuilder b)
            {
                b.OwnsOne(StringLookup.a(523145), StringLookup.a(523191), CachedBo ??= Instance.ConfigureOwnedLinkTable);

                b.OwnsOne(StringLookup.a(523185), StringLookup.a(521341), CachedBp ??= Instance.ConfigureOwnedEventTable);

                // Left optional, unlike the two above, so an owner may have no row in this table.
                // The earlier navigation of the same type is required.
                b.OwnsOne(StringLookup.a(523185), StringLookup.a(521231), CachedBq ??= Instance.ConfigureOwnedHistoryTable);

                b.Navigation(StringLookup.a(523191))
                    .IsRequired();

                b.Navigation(StringLookup.a(521341))
                    .IsRequired();

                b.Navigation(StringLookup.a(521231));
            }

            /// <summary>
            /// Besides its key, holds a second Guid and an int. Both are non-nullable value types,
            /// so their columns need a value even without IsRequired.
            /// </summary>
            internal void ConfigureOwnedLinkTable(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(521221))
                    .HasColumnType(StringLookup.a(521262));

                b.Property<Guid>(StringLookup.a(521259))
                    .HasColumnType(StringLookup.a(521262));

                b.Property<int>(StringLookup.a(521254))
                    .HasColumnType(StringLookup.a(521251));

                b.HasKey(StringLookup.a(521221));

                b.ToTable(StringLookup.a(521275));

                b.WithOwner()
                    .HasForeignKey(StringLookup.a(521221));
            }

            /// <summary>
            /// Owned type with a Guid key shared with the owner, one required string and a
            /// DateTime. The DateTime column is non-nullable because its CLR type is.
            /// </summary>
            internal void ConfigureOwnedEventTable(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(521414))
                    .HasColumnType(StringLookup.a(521427));

                b.Property<string>(StringLookup.a(521452))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(521427));

                b.Property<DateTime>(StringLookup.a(521445))
                    .HasColumnType(StringLookup.a(521427));

                b.HasKey(StringLookup.a(521414));

                b.ToTable(StringLookup.a(521441));

                b.WithOwner()
                    .HasForeignKey(StringLookup.a(521414));
            }

            /// <summary>
            /// Same layout as ConfigureOwnedEventTable but written to its own table. It serves the
            /// optional second navigation of that same owned type in
            /// ConfigureOwnedAuditNavigations.
            /// </summary>
            internal void ConfigureOwnedHistoryTable(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(521356))
                    .HasColumnType(StringLookup.a(521369));

                b.Property<string>(StringLookup.a(521362))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(521369));

                b.Property<DateTime>(StringLookup.a(521387))
                    .HasColumnType(StringLookup.a(521369));

                b.HasKey(StringLookup.a(521356));

                b.ToTable(StringLookup.a(521383));

                b.WithOwner()
                    .HasForeignKey(StringLookup.a(521356));
            }

            /// <summary>
            /// Two navigations of one owned type name, mapped to different tables by
            /// ConfigureOwnedNoteTable and ConfigureOwnedReviewTable.
            /// </summary>
            internal void ConfigureOwnedDetailNavigations(EntityTypeBuilder b)
            {
                b.OwnsOne(StringLookup.a(521394), StringLookup.a(521598), CachedBs ??= Instance.ConfigureOwnedNoteTable);

                b.OwnsOne(StringLookup.a(521394), StringLookup.a(521584), CachedBt ??= Instance.ConfigureOwnedReviewTable);

                // Only the first of the two navigations is required; the second may be absent.
                b.Navigation(StringLookup.a(521598))
                    .IsRequired();

                b.Navigation(StringLookup.a(521584));
            }

            /// <summary>
            /// Key, required string and DateTime in its own table, with the key also serving as the
            /// foreign key to the owner.
            /// </summary>
            internal void ConfigureOwnedNoteTable(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(521478))
                    .HasColumnType(StringLookup.a(521497));

                b.Property<string>(StringLookup.a(521490))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(521497));

                b.Property<DateTime>(StringLookup.a(521515))
                    .HasColumnType(StringLookup.a(521497));

                b.HasKey(StringLookup.a(521478));

                b.ToTable(StringLookup.a(521511));

                b.WithOwner()
                    .HasForeignKey(StringLookup.a(521478));
            }

            /// <summary>
            /// Same layout as ConfigureOwnedNoteTable, kept in a separate table for the second
            /// navigation of that owned type.
            /// </summary>
            internal void ConfigureOwnedReviewTable(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(521528))
                    .HasColumnType(StringLookup.a(521675));

                b.Property<string>(StringLookup.a(521668))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(521675));

                b.Property<DateTime>(StringLookup.a(521693))
                    .HasColumnType(StringLookup.a(521675));

                b.HasKey(StringLookup.a(521528));

                b.ToTable(StringLookup.a(521689));

                b.WithOwner()
                    .HasForeignKey(StringLookup.a(521528));
            }

            /// <summary>
            /// Three references with no back navigations on their principals.
            /// </summary>
            internal void ConfigureForeignKeys(EntityTypeBuilder b)
            {
                // ClientCascade deletes tracked dependents in EF Core when the principal is
                // deleted, but the database itself does not cascade. Deleting the principal
                // outside EF while dependents exist is stopped by the constraint.
                b.HasOne(StringLookup.a(521706), StringLookup.a(521603))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(521627))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                // No OnDelete or IsRequired here, so delete behavior and requiredness follow EF
                // Core conventions, which depend on whether the foreign key property is nullable.
                b.HasOne(StringLookup.a(521617), StringLookup.a(521803))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(521796));

                b.HasOne(StringLookup.a(521823), StringLookup.a(521849))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(521842));

                b.Navigation(StringLookup.a(521603));

                b.Navigation(StringLookup.a(521803));

                b.Navigation(StringLookup.a(521849));
            }

            /// <summary>
            /// Declares a required one-to-one relationship with navigations on both ends.
            /// </summary>
            internal void ConfigureOneToOne(EntityTypeBuilder b)
            {
                // WithOne alone cannot tell which end holds the key, so HasForeignKey names the
                // dependent entity type first and then its foreign key property. Cascade removes
                // the dependent together with its principal.
                b.HasOne(StringLookup.a(521741), StringLookup.a(521762))
                    .WithOne(StringLookup.a(521786))
                    .HasForeignKey(StringLookup.a(521924), StringLookup.a(521871))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation(StringLookup.a(521762));
            }

            /// <summary>
            /// Two required references and one owned type that is mapped twice.
            /// </summary>
            internal void ConfigureRelationsAndOwned(EntityTypeBuilder b)
            {
                // Restrict makes the database refuse to delete the principal while this entity
                // still references it. The same applies to the second reference below.
                b.HasOne(StringLookup.a(521866), StringLookup.a(521891))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(521915))
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                b.HasOne(StringLookup.a(521905), StringLookup.a(522104))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(522098))
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                // The same owned type name is owned twice, mapped to separate tables by
                // ConfigureOwnedRecordTable and ConfigureOwnedLogTable. Only the first navigation
                // is required.
                b.OwnsOne(StringLookup.a(521994), StringLookup.a(522038), CachedBx ??= Instance.ConfigureOwnedRecordTable);

                b.OwnsOne(StringLookup.a(521994), StringLookup.a(522184), CachedBy ??= Instance.ConfigureOwnedLogTable);

                b.Navigation(StringLookup.a(521891));

                b.Navigation(StringLookup.a(522104));

                b.Navigation(StringLookup.a(522038))
                    .IsRequired();

                b.Navigation(StringLookup.a(522184));
            }

            /// <summary>
            /// Key, required string and DateTime in their own table. The Guid key is also the
            /// foreign key back to the owner.
            /// </summary>
            internal void ConfigureOwnedRecordTable(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(522206))
                    .HasColumnType(StringLookup.a(522215));

                b.Property<string>(StringLookup.a(522208))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(522215));

                b.Property<DateTime>(StringLookup.a(522233))
                    .HasColumnType(StringLookup.a(522215));

                b.HasKey(StringLookup.a(522206));

                b.ToTable(StringLookup.a(522229));

                b.WithOwner()
                    .HasForeignKey(StringLookup.a(522206));
            }

            /// <summary>
            /// Same layout as ConfigureOwnedRecordTable, in a separate table for the optional
            /// second navigation.
            /// </summary>
            internal void ConfigureOwnedLogTable(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(522140))
                    .HasColumnType(StringLookup.a(522149));

                b.Property<string>(StringLookup.a(522174))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(522149));

                b.Property<DateTime>(StringLookup.a(522167))
                    .HasColumnType(StringLookup.a(522149));

                b.HasKey(StringLookup.a(522140));

                b.ToTable(StringLookup.a(522163));

                b.WithOwner()
                    .HasForeignKey(StringLookup.a(522140));
            }

            /// <summary>
            /// Four references with no back navigations. The two optional ones use SetNull, so
            /// deleting their principal clears the foreign key. The two required ones use Restrict,
            /// so their principals cannot be deleted while referenced.
            /// </summary>
            internal void ConfigureQuickGroupRelations(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.a(520282), StringLookup.a(520304))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(520201))
                    .OnDelete(DeleteBehavior.SetNull);

                b.HasOne(StringLookup.a(520220), StringLookup.a(520245))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(520397))
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                b.HasOne(StringLookup.a(520387), StringLookup.a(520439))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(520330))
                    .OnDelete(DeleteBehavior.SetNull);

                b.HasOne(StringLookup.a(520351), StringLookup.a(520377))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(520370))
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();

                // The single owned type here is configured by ConfigureOwnedMemberTable and marked
                // required further down.
                b.OwnsOne(StringLookup.a(520525), StringLookup.a(520564), CachedCa ??= Instance.ConfigureOwnedMemberTable);

                b.Navigation(StringLookup.a(520304));

                b.Navigation(StringLookup.a(520245));

                b.Navigation(StringLookup.a(520564))
                    .IsRequired();

                b.Navigation(StringLookup.a(520439));

                b.Navigation(StringLookup.a(520377));
            }

            /// <summary>
            /// Guid key shared with the owner and two non-nullable strings, stored in their own
            /// table.
            /// </summary>
            internal void ConfigureOwnedMemberTable(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(520561))
                    .HasColumnType(StringLookup.a(520448));

                b.Property<string>(StringLookup.a(520477))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(520448));

                b.Property<string>(StringLookup.a(520472))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(520448));

                b.HasKey(StringLookup.a(520561));

                b.ToTable(StringLookup.a(520471));

                b.WithOwner()
                    .HasForeignKey(StringLookup.a(520561));
            }

            /// <summary>
            /// One required cascading reference, so this entity is deleted with its principal, plus
            /// two navigations of the same owned type name in separate tables.
            /// </summary>
            internal void ConfigureGroupLinks(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.a(520488), StringLookup.a(520666))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(520687))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                // Here the first owned navigation stays optional and the second is required, the
                // reverse of the order used in ConfigureOwnedAuditNavigations.
                b.OwnsOne(StringLookup.a(520702), StringLookup.a(520618), CachedCc ??= Instance.ConfigureOwnedSnapshotTable);

                b.OwnsOne(StringLookup.a(520702), StringLookup.a(520610), CachedCd ??= Instance.ConfigureOwnedStatusTable);

                b.Navigation(StringLookup.a(520618));

                b.Navigation(StringLookup.a(520666));

                b.Navigation(StringLookup.a(520610))
                    .IsRequired();
            }

            /// <summary>
            /// Key, required string and DateTime in a dedicated table, linked to the owner through
            /// the shared key.
            /// </summary>
            internal void ConfigureOwnedSnapshotTable(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(520632))
                    .HasColumnType(StringLookup.a(520771));

                b.Property<string>(StringLookup.a(520796))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(520771));

                b.Property<DateTime>(StringLookup.a(520789))
                    .HasColumnType(StringLookup.a(520771));

                b.HasKey(StringLookup.a(520632));

                b.ToTable(StringLookup.a(520785));

                b.WithOwner()
                    .HasForeignKey(StringLookup.a(520632));
            }

            /// <summary>
            /// Same layout as ConfigureOwnedSnapshotTable, stored separately for the required
            /// second navigation.
            /// </summary>
            internal void ConfigureOwnedStatusTable(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(520826))
                    .HasColumnType(StringLookup.a(520709));

                b.Property<string>(StringLookup.a(520734))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(520709));

                b.Property<DateTime>(StringLookup.a(520727))
                    .HasColumnType(StringLookup.a(520709));

                b.HasKey(StringLookup.a(520826));

                b.ToTable(StringLookup.a(520723));

                b.WithOwner()
                    .HasForeignKey(StringLookup.a(520826));
            }

            /// <summary>
            /// Two ClientCascade references and one required owned type.
            /// </summary>
            internal void ConfigureGroupMembership(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.a(520764), StringLookup.a(520918))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(520915))
                    .OnDelete(DeleteBehavior.ClientCascade);

                // Required, and exposes a collection navigation on the principal through the name
                // given to WithMany. The reference above is optional and has none.
                b.HasOne(StringLookup.a(520938), StringLookup.a(520835))
                    .WithMany(StringLookup.a(520859))
                    .HasForeignKey(StringLookup.a(520874))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();

                b.OwnsOne(StringLookup.a(520864), StringLookup.a(521067), CachedCf ??= Instance.ConfigureOwnedAssignmentTable);

                b.Navigation(StringLookup.a(520918));

                b.Navigation(StringLookup.a(520835));

                b.Navigation(StringLookup.a(521067))
                    .IsRequired();
            }

            /// <summary>
            /// Guid key doubling as the foreign key, plus two required strings in their own table.
            /// </summary>
            internal void ConfigureOwnedAssignmentTable(OwnedNavigationBuilder b)
            {
                b.Property<Guid>(StringLookup.a(521060))
                    .HasColumnType(StringLookup.a(521076));

                b.Property<string>(StringLookup.a(521073))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(521076));

                b.Property<string>(StringLookup.a(520972))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(521076));

                b.HasKey(StringLookup.a(521060));

                b.ToTable(StringLookup.a(520971));

                b.WithOwner()
                    .HasForeignKey(StringLookup.a(521060));
            }

            /// <summary>
            /// A required cascading reference plus one required owned type mapped by
            /// ConfigureOwnedCounterTable.
            /// </summary>
            internal void ConfigureScheduleLinks(EntityTypeBuilder b)
            {
                b.HasOne(StringLookup.a(520989), StringLookup.a(521010))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(521162))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.OwnsOne(StringLookup.a(521152), StringLookup.a(521099), CachedCh ??= Instance.ConfigureOwnedCounterTable);

                b.Navigation(StringLookup.a(521010));

                b.Navigation(StringLookup.a(521099))
                    .IsRequired();
            }

            /// <summary>
            /// Unlike the other owned mappings, its key is a long rather than a Guid. The key is
            /// also the foreign key to the owner, so it holds the owner's key values.
            /// </summary>
            internal void ConfigureOwnedCounterTable(OwnedNavigationBuilder b)
            {
                b.Property<long>(StringLookup.a(521092))
                    .HasColumnType(StringLookup.a(521116));

                // The two strings share one column-type lookup that is separate from the one used
                // for the key.
                b.Property<string>(StringLookup.a(521108))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(521107));

                b.Property<string>(StringLookup.a(521132))
                    .IsRequired()
                    .HasColumnType(StringLookup.a(521107));

                b.HasKey(StringLookup.a(521092));

                b.ToTable(StringLookup.a(521131));

                b.WithOwner()
                    .HasForeignKey(StringLookup.a(521092));
            }
        }
    }
}
