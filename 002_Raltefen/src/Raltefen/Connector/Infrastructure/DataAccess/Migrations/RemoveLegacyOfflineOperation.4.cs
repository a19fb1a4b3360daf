/*
 * Declares Entity Framework Core model configuration for several entity types inside the
 * RemoveLegacyOfflineOperation migration: owned one-to-one records stored in their own tables, and
 * foreign-key relationships with their delete behaviors. Methods taking an EntityTypeBuilder
 * register owned navigations by passing an Action delegate bound to an owned-record method on
 * Instance. Each delegate is created on first use and stored in a ConfigureOwnedEntityNN field, so
 * later calls reuse the same instance. Methods taking an OwnedNavigationBuilder declare columns
 * and a key, map the record to a table, and make that key double as the foreign key to the owner.
 * Every property, column type, table and navigation name is obtained from StringLookup.a by
 * numeric index.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    public partial class RemoveLegacyOfflineOperation : Migration
    {
        private sealed partial class OwnedTypeConfigurations
        {
            /// <summary>
            /// Maps an owned record with two Guid columns and one int column to its own table. The
            /// first Guid property is both primary key and foreign key to the owner, so each owner
            /// row has at most one row here and the two rows share a key value.
            /// </summary>
            internal void ConfigureOwnedGuidIntRecord(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(595140)).HasColumnType<Guid>(StringLookup.a(595153));
                builder.Property<Guid>(StringLookup.a(595178)).HasColumnType<Guid>(StringLookup.a(595153));
                // The int column takes its column type from a different lookup index than the two
                // Guid columns, which share one.
                builder.Property<int>(StringLookup.a(595177)).HasColumnType<int>(StringLookup.a(595170));
                builder.HasKey(StringLookup.a(595140));
                builder.ToTable(StringLookup.a(595194));
                // Pointing the owner foreign key at the same property used in HasKey is what ties
                // each row to exactly one owner row.
                builder.WithOwner().HasForeignKey(StringLookup.a(595140));
            }

            /// <summary>
            /// Dated-record layout shared by several methods below: a Guid key that is also the
            /// owner foreign key, a required string and a DateTime. All three use one shared column
            /// type value from the lookup.
            /// </summary>
            internal void ConfigureOwnedDatedRecordA(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(595081)).HasColumnType<Guid>(StringLookup.a(595090));
                // IsRequired(true) makes the string column non-nullable; the Guid and DateTime
                // properties are non-nullable value types without it.
                builder.Property<string>(StringLookup.a(595119)).IsRequired(true).HasColumnType<string>(StringLookup.a(595090));
                builder.Property<DateTime>(StringLookup.a(595108)).HasColumnType<DateTime>(StringLookup.a(595090));
                builder.HasKey(StringLookup.a(595081));
                builder.ToTable(StringLookup.a(595104));
                builder.WithOwner().HasForeignKey(StringLookup.a(595081));
            }

            /// <summary>
            /// Same dated-record layout with its own indices and table. When editing, keep the
            /// indices passed to Property, HasKey and HasForeignKey for the key equal (595279
            /// here). A mismatch would make the key and the owner link different columns.
            /// </summary>
            internal void ConfigureOwnedDatedRecordB(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(595279)).HasColumnType<Guid>(StringLookup.a(595288));
                builder.Property<string>(StringLookup.a(595285)).IsRequired(true).HasColumnType<string>(StringLookup.a(595288));
                builder.Property<DateTime>(StringLookup.a(595306)).HasColumnType<DateTime>(StringLookup.a(595288));
                builder.HasKey(StringLookup.a(595279));
                builder.ToTable(StringLookup.a(595302));
                builder.WithOwner().HasForeignKey(StringLookup.a(595279));
            }

            /// <summary>
            /// Registers two owned navigations that use the same owned type name, each with its own
            /// configuration delegate. One owned type is therefore mapped twice, under different
            /// navigation names and tables. Only the first navigation is marked required.
            /// </summary>
            internal void ConfigureOwnedNavigations(EntityTypeBuilder builder)
            {
                // The ?? assignment builds the delegate once and stores it in
                // ConfigureOwnedEntity20; later calls pass the stored instance instead of
                // allocating a new one.
                builder.OwnsOne(StringLookup.a(595317), StringLookup.a(595233), ConfigureOwnedEntity20 ?? (ConfigureOwnedEntity20 = new Action<OwnedNavigationBuilder>(Instance.ConfigureOwnedDatedRecordC)));
                builder.OwnsOne(StringLookup.a(595317), StringLookup.a(595251), ConfigureOwnedEntity21 ?? (ConfigureOwnedEntity21 = new Action<OwnedNavigationBuilder>(Instance.ConfigureOwnedDatedRecordD)));
                // Navigation must follow OwnsOne, because EF Core throws when asked to configure a
                // navigation that has not been added yet. IsRequired(true) means the owner cannot
                // be saved without this owned record.
                builder.Navigation(StringLookup.a(595233)).IsRequired(true);
                // Calling Navigation with no further setting leaves this second owned record
                // optional.
                builder.Navigation(StringLookup.a(595251));
            }

            /// <summary>
            /// Target of ConfigureOwnedEntity20, the required navigation in
            /// ConfigureOwnedNavigations. It uses the dated-record layout with its own table.
            /// </summary>
            internal void ConfigureOwnedDatedRecordC(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(595401)).HasColumnType<Guid>(StringLookup.a(595416));
                builder.Property<string>(StringLookup.a(595413)).IsRequired(true).HasColumnType<string>(StringLookup.a(595416));
                builder.Property<DateTime>(StringLookup.a(595434)).HasColumnType<DateTime>(StringLookup.a(595416));
                builder.HasKey(StringLookup.a(595401));
                builder.ToTable(StringLookup.a(595430));
                builder.WithOwner().HasForeignKey(StringLookup.a(595401));
            }

            /// <summary>
            /// Target of ConfigureOwnedEntity21, the optional navigation. The key's index (595451)
            /// differs from the column indices around it, but the same index is used for the key
            /// and the foreign key, which is what keeps the owner link intact.
            /// </summary>
            internal void ConfigureOwnedDatedRecordD(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(595451)).HasColumnType<Guid>(StringLookup.a(595338));
                builder.Property<string>(StringLookup.a(595335)).IsRequired(true).HasColumnType<string>(StringLookup.a(595338));
                builder.Property<DateTime>(StringLookup.a(595356)).HasColumnType<DateTime>(StringLookup.a(595338));
                builder.HasKey(StringLookup.a(595451));
                builder.ToTable(StringLookup.a(595352));
                builder.WithOwner().HasForeignKey(StringLookup.a(595451));
            }

            /// <summary>
            /// Declares three many-to-one references without inverse collections, since WithMany()
            /// has no argument, so the principals hold no navigation back. Only the first is
            /// required. The other two follow EF Core convention, which makes them optional when
            /// their foreign key property is nullable.
            /// </summary>
            internal void ConfigureRelationsGroupA(EntityTypeBuilder builder)
            {
                // ClientCascade deletes tracked dependents when their principal is deleted through
                // the context. The database constraint has no cascade, so deleting the principal
                // directly in the database fails while dependent rows exist.
                builder.HasOne(StringLookup.a(595373), StringLookup.a(595522)).WithMany().HasForeignKey(StringLookup.a(595546)).IsRequired(true).OnDelete(DeleteBehavior.ClientCascade);
                // With no OnDelete call, the delete behavior follows EF Core convention for this
                // relationship's requiredness.
                builder.HasOne(StringLookup.a(595536), StringLookup.a(595466)).WithMany().HasForeignKey(StringLookup.a(595463));
                builder.HasOne(StringLookup.a(595486), StringLookup.a(595512)).WithMany().HasForeignKey(StringLookup.a(595509));
                builder.Navigation(StringLookup.a(595522));
                builder.Navigation(StringLookup.a(595466));
                builder.Navigation(StringLookup.a(595512));
            }

            /// <summary>
            /// Configures a one-to-one relationship with navigations on both ends. Because both
            /// sides are single references, HasForeignKey takes the dependent type name first to
            /// fix which side stores the foreign key. Cascade makes the database delete the
            /// dependent row together with its principal.
            /// </summary>
            internal void ConfigureOneToOneRelation(EntityTypeBuilder builder)
            {
                builder.HasOne(StringLookup.a(595660), StringLookup.a(595685)).WithOne(StringLookup.a(595709)).HasForeignKey(StringLookup.a(595591), StringLookup.a(595790)).IsRequired(true).OnDelete(DeleteBehavior.Cascade);
                builder.Navigation(StringLookup.a(595685));
            }

            /// <summary>
            /// Two required references use Restrict, so a principal cannot be deleted while any row
            /// here points to it; these rows must be removed or repointed first. The method then
            /// maps two owned records under one owned type name, of which the first is required.
            /// </summary>
            internal void ConfigureRelationsGroupB(EntityTypeBuilder builder)
            {
                builder.HasOne(StringLookup.a(595789), StringLookup.a(595810)).WithMany().HasForeignKey(StringLookup.a(595834)).IsRequired(true).OnDelete(DeleteBehavior.Restrict);
                builder.HasOne(StringLookup.a(595824), StringLookup.a(595771)).WithMany().HasForeignKey(StringLookup.a(595765)).IsRequired(true).OnDelete(DeleteBehavior.Restrict);
                // Same cached-delegate pattern, using ConfigureOwnedEntity22 here and
                // ConfigureOwnedEntity23 on the next line.
                builder.OwnsOne(StringLookup.a(595917), StringLookup.a(595961), ConfigureOwnedEntity22 ?? (ConfigureOwnedEntity22 = new Action<OwnedNavigationBuilder>(Instance.ConfigureOwnedDatedRecordE)));
                builder.OwnsOne(StringLookup.a(595917), StringLookup.a(595851), ConfigureOwnedEntity23 ?? (ConfigureOwnedEntity23 = new Action<OwnedNavigationBuilder>(Instance.ConfigureOwnedDatedRecordF)));
                builder.Navigation(StringLookup.a(595810));
                builder.Navigation(StringLookup.a(595771));
                builder.Navigation(StringLookup.a(595961)).IsRequired(true);
                builder.Navigation(StringLookup.a(595851));
            }

            /// <summary>
            /// Target of ConfigureOwnedEntity22, the required owned navigation in
            /// ConfigureRelationsGroupB. It uses the key, required string and DateTime layout in
            /// its own table.
            /// </summary>
            internal void ConfigureOwnedDatedRecordE(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(595841)).HasColumnType<Guid>(StringLookup.a(595878));
                builder.Property<string>(StringLookup.a(595875)).IsRequired(true).HasColumnType<string>(StringLookup.a(595878));
                builder.Property<DateTime>(StringLookup.a(595896)).HasColumnType<DateTime>(StringLookup.a(595878));
                builder.HasKey(StringLookup.a(595841));
                builder.ToTable(StringLookup.a(595892));
                builder.WithOwner().HasForeignKey(StringLookup.a(595841));
            }

            /// <summary>
            /// Target of ConfigureOwnedEntity23, the optional owned navigation in
            /// ConfigureRelationsGroupB, with the same dated-record layout.
            /// </summary>
            internal void ConfigureOwnedDatedRecordF(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(594015)).HasColumnType<Guid>(StringLookup.a(594020));
                builder.Property<string>(StringLookup.a(594017)).IsRequired(true).HasColumnType<string>(StringLookup.a(594020));
                builder.Property<DateTime>(StringLookup.a(594038)).HasColumnType<DateTime>(StringLookup.a(594020));
                builder.HasKey(StringLookup.a(594015));
                builder.ToTable(StringLookup.a(594034));
                builder.WithOwner().HasForeignKey(StringLookup.a(594015));
            }

            /// <summary>
            /// Mixes two kinds of reference. Optional references use SetNull, so deleting the
            /// principal clears the foreign key on these rows. Required references use Restrict, so
            /// deleting the principal is refused. SetNull needs a nullable foreign key column,
            /// which matches those two relationships being the ones without IsRequired.
            /// </summary>
            internal void ConfigureRelationsGroupC(EntityTypeBuilder builder)
            {
                builder.HasOne(StringLookup.a(593949), StringLookup.a(593971)).WithMany().HasForeignKey(StringLookup.a(594120)).OnDelete(DeleteBehavior.SetNull);
                builder.HasOne(StringLookup.a(594143), StringLookup.a(594164)).WithMany().HasForeignKey(StringLookup.a(594060)).IsRequired(true).OnDelete(DeleteBehavior.Restrict);
                builder.HasOne(StringLookup.a(594050), StringLookup.a(594102)).WithMany().HasForeignKey(StringLookup.a(594253)).OnDelete(DeleteBehavior.SetNull);
                builder.HasOne(StringLookup.a(594270), StringLookup.a(594296)).WithMany().HasForeignKey(StringLookup.a(594293)).IsRequired(true).OnDelete(DeleteBehavior.Restrict);
                // This owned record holds two strings instead of a date; its navigation is the one
                // marked required below.
                builder.OwnsOne(StringLookup.a(594188), StringLookup.a(594231), ConfigureOwnedEntity24 ?? (ConfigureOwnedEntity24 = new Action<OwnedNavigationBuilder>(Instance.ConfigureOwnedTripleStringRecord)));
                builder.Navigation(StringLookup.a(593971));
                builder.Navigation(StringLookup.a(594164));
                builder.Navigation(StringLookup.a(594231)).IsRequired(true);
                builder.Navigation(StringLookup.a(594102));
                builder.Navigation(StringLookup.a(594296));
            }

            /// <summary>
            /// Owned record with a Guid key that doubles as the owner foreign key and two required
            /// string columns; all three columns share one column type value.
            /// </summary>
            internal void ConfigureOwnedTripleStringRecord(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(594224)).HasColumnType<Guid>(StringLookup.a(594371));
                builder.Property<string>(StringLookup.a(594396)).IsRequired(true).HasColumnType<string>(StringLookup.a(594371));
                builder.Property<string>(StringLookup.a(594395)).IsRequired(true).HasColumnType<string>(StringLookup.a(594371));
                builder.HasKey(StringLookup.a(594224));
                builder.ToTable(StringLookup.a(594390));
                builder.WithOwner().HasForeignKey(StringLookup.a(594224));
            }

            /// <summary>
            /// One required reference uses database Cascade, so deleting the principal removes
            /// these rows. Two owned dated records follow, of which only the second is required.
            /// The Navigation calls are ordered differently from the OwnsOne calls; their order
            /// among themselves does not matter as long as each comes after the call that adds its
            /// navigation.
            /// </summary>
            internal void ConfigureRelationsGroupD(EntityTypeBuilder builder)
            {
                builder.HasOne(StringLookup.a(594411), StringLookup.a(594333)).WithMany().HasForeignKey(StringLookup.a(594350)).IsRequired(true).OnDelete(DeleteBehavior.Cascade);
                builder.OwnsOne(StringLookup.a(594337), StringLookup.a(594541), ConfigureOwnedEntity25 ?? (ConfigureOwnedEntity25 = new Action<OwnedNavigationBuilder>(Instance.ConfigureOwnedDatedRecordG)));
                builder.OwnsOne(StringLookup.a(594337), StringLookup.a(594533), ConfigureOwnedEntity26 ?? (ConfigureOwnedEntity26 = new Action<OwnedNavigationBuilder>(Instance.ConfigureOwnedDatedRecordH)));
                builder.Navigation(StringLookup.a(594541));
                builder.Navigation(StringLookup.a(594333));
                builder.Navigation(StringLookup.a(594533)).IsRequired(true);
            }

            /// <summary>
            /// Target of ConfigureOwnedEntity25, the optional owned navigation in
            /// ConfigureRelationsGroupD.
            /// </summary>
            internal void ConfigureOwnedDatedRecordG(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(594555)).HasColumnType<Guid>(StringLookup.a(594434));
                builder.Property<string>(StringLookup.a(594463)).IsRequired(true).HasColumnType<string>(StringLookup.a(594434));
                builder.Property<DateTime>(StringLookup.a(594452)).HasColumnType<DateTime>(StringLookup.a(594434));
                builder.HasKey(StringLookup.a(594555));
                builder.ToTable(StringLookup.a(594448));
                builder.WithOwner().HasForeignKey(StringLookup.a(594555));
            }

            /// <summary>
            /// Target of ConfigureOwnedEntity26, the required owned navigation in
            /// ConfigureRelationsGroupD.
            /// </summary>
            internal void ConfigureOwnedDatedRecordH(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(594493)).HasColumnType<Guid>(StringLookup.a(594628));
                builder.Property<string>(StringLookup.a(594625)).IsRequired(true).HasColumnType<string>(StringLookup.a(594628));
                builder.Property<DateTime>(StringLookup.a(594646)).HasColumnType<DateTime>(StringLookup.a(594628));
                builder.HasKey(StringLookup.a(594493));
                builder.ToTable(StringLookup.a(594642));
                builder.WithOwner().HasForeignKey(StringLookup.a(594493));
            }

            /// <summary>
            /// The first reference is optional yet still uses ClientCascade. The second is required
            /// and also uses ClientCascade. Unlike most references here, the second names an
            /// inverse collection in WithMany, so its principal type exposes a collection of these
            /// entities.
            /// </summary>
            internal void ConfigureRelationsGroupE(EntityTypeBuilder builder)
            {
                builder.HasOne(StringLookup.a(594687), StringLookup.a(594585)).WithMany().HasForeignKey(StringLookup.a(594578)).OnDelete(DeleteBehavior.ClientCascade);
                builder.HasOne(StringLookup.a(594605), StringLookup.a(594754)).WithMany(StringLookup.a(594778)).HasForeignKey(StringLookup.a(594797)).IsRequired(true).OnDelete(DeleteBehavior.ClientCascade);
                // Maps a required owned record of two strings through ConfigureOwnedEntity27.
                builder.OwnsOne(StringLookup.a(594787), StringLookup.a(594730), ConfigureOwnedEntity27 ?? (ConfigureOwnedEntity27 = new Action<OwnedNavigationBuilder>(Instance.ConfigureOwnedStringPairRecord)));
                builder.Navigation(StringLookup.a(594585));
                builder.Navigation(StringLookup.a(594754));
                builder.Navigation(StringLookup.a(594730)).IsRequired(true);
            }

            /// <summary>
            /// Two required strings plus the Guid key that doubles as the owner foreign key. Apart
            /// from names and table it has the same structure as ConfigureOwnedTripleStringRecord.
            /// </summary>
            internal void ConfigureOwnedStringPairRecord(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(594727)).HasColumnType<Guid>(StringLookup.a(594743));
                builder.Property<string>(StringLookup.a(594736)).IsRequired(true).HasColumnType<string>(StringLookup.a(594743));
                builder.Property<string>(StringLookup.a(594895)).IsRequired(true).HasColumnType<string>(StringLookup.a(594743));
                builder.HasKey(StringLookup.a(594727));
                builder.ToTable(StringLookup.a(594890));
                builder.WithOwner().HasForeignKey(StringLookup.a(594727));
            }

            /// <summary>
            /// A required reference that the database deletes together with its principal, plus a
            /// required owned record whose key is a long rather than a Guid.
            /// </summary>
            internal void ConfigureRelationsGroupF(EntityTypeBuilder builder)
            {
                builder.HasOne(StringLookup.a(594908), StringLookup.a(594933)).WithMany().HasForeignKey(StringLookup.a(594829)).IsRequired(true).OnDelete(DeleteBehavior.Cascade);
                builder.OwnsOne(StringLookup.a(594819), StringLookup.a(601162), ConfigureOwnedEntity28 ?? (ConfigureOwnedEntity28 = new Action<OwnedNavigationBuilder>(Instance.ConfigureOwnedLongRecord)));
                builder.Navigation(StringLookup.a(594933));
                builder.Navigation(StringLookup.a(601162)).IsRequired(true);
            }

            /// <summary>
            /// Unlike the other owned records, the key is a long with its own column type value,
            /// while the two strings share a different one. The key still doubles as the owner
            /// foreign key, so under EF Core's key-matching rules the owner's primary key is
            /// expected to be a long as well.
            /// </summary>
            internal void ConfigureOwnedLongRecord(OwnedNavigationBuilder builder)
            {
                builder.Property<long>(StringLookup.a(601159)).HasColumnType<long>(StringLookup.a(601183));
                builder.Property<string>(StringLookup.a(601175)).IsRequired(true).HasColumnType<string>(StringLookup.a(601170));
                builder.Property<string>(StringLookup.a(601199)).IsRequired(true).HasColumnType<string>(StringLookup.a(601170));
                builder.HasKey(StringLookup.a(601159));
                builder.ToTable(StringLookup.a(601194));
                builder.WithOwner().HasForeignKey(StringLookup.a(601159));
            }

            /// <summary>
            /// Configures a required cascade reference without an inverse, and an optional SetNull
            /// reference that names an inverse collection on its principal. It also adds a required
            /// owned string-pair record.
            /// </summary>
            internal void ConfigureRelationsGroupG(EntityTypeBuilder builder)
            {
                builder.HasOne(StringLookup.a(601188), StringLookup.a(601117)).WithMany().HasForeignKey(StringLookup.a(601109)).IsRequired(true).OnDelete(DeleteBehavior.Cascade);
                builder.HasOne(StringLookup.a(601131), StringLookup.a(601311)).WithMany(StringLookup.a(601302)).HasForeignKey(StringLookup.a(601327)).OnDelete(DeleteBehavior.SetNull);
                builder.OwnsOne(StringLookup.a(601316), StringLookup.a(601263), ConfigureOwnedEntity29 ?? (ConfigureOwnedEntity29 = new Action<OwnedNavigationBuilder>(Instance.ConfigureOwnedStringPairRecordB)));
                builder.Navigation(StringLookup.a(601117));
                builder.Navigation(StringLookup.a(601263)).IsRequired(true);
                builder.Navigation(StringLookup.a(601311));
            }

            /// <summary>
            /// Target of ConfigureOwnedEntity29. It has two required strings and the shared Guid
            /// key, all with one column type value.
            /// </summary>
            internal void ConfigureOwnedStringPairRecordB(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(601256)).HasColumnType<Guid>(StringLookup.a(601277));
                builder.Property<string>(StringLookup.a(601270)).IsRequired(true).HasColumnType<string>(StringLookup.a(601277));
                builder.Property<string>(StringLookup.a(601269)).IsRequired(true).HasColumnType<string>(StringLookup.a(601277));
                builder.HasKey(StringLookup.a(601256));
                builder.ToTable(StringLookup.a(601264));
                builder.WithOwner().HasForeignKey(StringLookup.a(601256));
            }

            /// <summary>
            /// Same form as ConfigureOneToOneRelation: both ends are navigable, the dependent is
            /// named explicitly in HasForeignKey, and the relationship is required. The database
            /// removes the dependent together with its principal.
            /// </summary>
            internal void ConfigureOneToOneRelationB(EntityTypeBuilder builder)
            {
                builder.HasOne(StringLookup.a(601415), StringLookup.a(601469)).WithOne(StringLookup.a(601458)).HasForeignKey(StringLookup.a(601349), StringLookup.a(601397)).IsRequired(true).OnDelete(DeleteBehavior.Cascade);
                builder.Navigation(StringLookup.a(601469));
            }

            /// <summary>
            /// Adds a single required owned record to the entity; no relationships are configured
            /// in this method.
            /// </summary>
            internal void ConfigureOwnedNavigationB(EntityTypeBuilder builder)
            {
                builder.OwnsOne(StringLookup.a(601392), StringLookup.a(601595), ConfigureOwnedEntity30 ?? (ConfigureOwnedEntity30 = new Action<OwnedNavigationBuilder>(Instance.ConfigureOwnedStringPairRecordC)));
                builder.Navigation(StringLookup.a(601595)).IsRequired(true);
            }

            /// <summary>
            /// Target of ConfigureOwnedEntity30. Its layout matches the other string-pair records,
            /// with its own table.
            /// </summary>
            internal void ConfigureOwnedStringPairRecordC(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(601588)).HasColumnType<Guid>(StringLookup.a(601487));
                builder.Property<string>(StringLookup.a(601480)).IsRequired(true).HasColumnType<string>(StringLookup.a(601487));
                builder.Property<string>(StringLookup.a(601479)).IsRequired(true).HasColumnType<string>(StringLookup.a(601487));
                builder.HasKey(StringLookup.a(601588));
                builder.ToTable(StringLookup.a(601474));
                builder.WithOwner().HasForeignKey(StringLookup.a(601588));
            }

            /// <summary>
            /// Declares four references: two required with ClientCascade, one optional with default
            /// behavior, and one required with database Cascade. The second and fourth use the same
            /// principal type name but different navigations and foreign keys, giving two
            /// independent relationships to that type. Two owned dated records follow, of which the
            /// second is required.
            /// </summary>
            internal void ConfigureRelationsGroupH(EntityTypeBuilder builder)
            {
                builder.HasOne(StringLookup.a(601503), StringLookup.a(601524)).WithMany().HasForeignKey(StringLookup.a(601676)).IsRequired(true).OnDelete(DeleteBehavior.ClientCascade);
                builder.HasOne(StringLookup.a(601666), StringLookup.a(601720)).WithMany().HasForeignKey(StringLookup.a(601713));
                builder.HasOne(StringLookup.a(601604), StringLookup.a(601661)).WithMany().HasForeignKey(StringLookup.a(601653)).IsRequired(true).OnDelete(DeleteBehavior.ClientCascade);
                // Unlike the ClientCascade relationships above, this Cascade is enforced by the
                // database even for rows that are not loaded in the context.
                builder.HasOne(StringLookup.a(601666), StringLookup.a(601803)).WithMany().HasForeignKey(StringLookup.a(601792)).IsRequired(true).OnDelete(DeleteBehavior.Cascade);
                builder.OwnsOne(StringLookup.a(601815), StringLookup.a(601731), ConfigureOwnedEntity31 ?? (ConfigureOwnedEntity31 = new Action<OwnedNavigationBuilder>(Instance.ConfigureOwnedDatedRecordI)));
                builder.OwnsOne(StringLookup.a(601815), StringLookup.a(601750), ConfigureOwnedEntity32 ?? (ConfigureOwnedEntity32 = new Action<OwnedNavigationBuilder>(Instance.ConfigureOwnedDatedRecordJ)));
                builder.Navigation(StringLookup.a(601524));
                builder.Navigation(StringLookup.a(601720));
                builder.Navigation(StringLookup.a(601731));
                builder.Navigation(StringLookup.a(601661));
                builder.Navigation(StringLookup.a(601803));
                builder.Navigation(StringLookup.a(601750)).IsRequired(true);
            }

            /// <summary>
            /// Target of ConfigureOwnedEntity31, the optional owned navigation in
            /// ConfigureRelationsGroupH.
            /// </summary>
            internal void ConfigureOwnedDatedRecordI(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(601773)).HasColumnType<Guid>(StringLookup.a(601765));
                builder.Property<string>(StringLookup.a(601790)).IsRequired(true).HasColumnType<string>(StringLookup.a(601765));
                builder.Property<DateTime>(StringLookup.a(601783)).HasColumnType<DateTime>(StringLookup.a(601765));
                builder.HasKey(StringLookup.a(601773));
                builder.ToTable(StringLookup.a(601779));
                builder.WithOwner().HasForeignKey(StringLookup.a(601773));
            }

            /// <summary>
            /// Target of ConfigureOwnedEntity32, the required owned navigation in
            /// ConfigureRelationsGroupH.
            /// </summary>
            internal void ConfigureOwnedDatedRecordJ(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(601933)).HasColumnType<Guid>(StringLookup.a(601925));
                builder.Property<string>(StringLookup.a(601950)).IsRequired(true).HasColumnType<string>(StringLookup.a(601925));
                builder.Property<DateTime>(StringLookup.a(601943)).HasColumnType<DateTime>(StringLookup.a(601925));
                builder.HasKey(StringLookup.a(601933));
                builder.ToTable(StringLookup.a(601939));
                builder.WithOwner().HasForeignKey(StringLookup.a(601933));
            }

            /// <summary>
            /// Configures a required ClientCascade reference, an optional reference, and three
            /// owned navigations with different owned type names. The first and third owned records
            /// are required and the middle one is optional. The first owned record owns another
            /// record in turn, so the configuration nests two levels deep.
            /// </summary>
            internal void ConfigureRootEntityRelations(EntityTypeBuilder builder)
            {
                builder.HasOne(StringLookup.a(601965), StringLookup.a(601858)).WithMany().HasForeignKey(StringLookup.a(601882)).IsRequired(true).OnDelete(DeleteBehavior.ClientCascade);
                builder.HasOne(StringLookup.a(601872), StringLookup.a(602059)).WithMany().HasForeignKey(StringLookup.a(602076));
                builder.OwnsOne(StringLookup.a(602095), StringLookup.a(601984), ConfigureOwnedEntity34 ?? (ConfigureOwnedEntity34 = new Action<OwnedNavigationBuilder>(Instance.ConfigureOwnedGuidRecordA)));
                // The middle owned record has nullable date columns and its navigation is not
                // marked required, so an owner may have no row in its table.
                builder.OwnsOne(StringLookup.a(602008), StringLookup.a(600141), ConfigureOwnedEntity35 ?? (ConfigureOwnedEntity35 = new Action<OwnedNavigationBuilder>(Instance.ConfigureOwnedNullableDatesRecord)));
                builder.OwnsOne(StringLookup.a(600133), StringLookup.a(600076), ConfigureOwnedEntity36 ?? (ConfigureOwnedEntity36 = new Action<OwnedNavigationBuilder>(Instance.ConfigureKeyedOwnedRecord)));
                builder.Navigation(StringLookup.a(601984)).IsRequired(true);
                builder.Navigation(StringLookup.a(601858));
                builder.Navigation(StringLookup.a(602059));
                builder.Navigation(StringLookup.a(600141));
                builder.Navigation(StringLookup.a(600076)).IsRequired(true);
            }

            /// <summary>
            /// Owned record holding only its key, which is also the owner foreign key; its data
            /// lives in a nested owned record. The nested record's key in turn references this
            /// record's key, so each row here links to at most one nested row.
            /// </summary>
            internal void ConfigureOwnedGuidRecordA(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(600073)).HasColumnType<Guid>(StringLookup.a(600065));
                builder.HasKey(StringLookup.a(600073));
                builder.ToTable(StringLookup.a(600090));
                builder.WithOwner().HasForeignKey(StringLookup.a(600073));
                // The delegate is cached in ConfigureOwnedEntity33 like the others. The nested
                // navigation is required, so this record cannot be saved without its string pair.
                builder.OwnsOne(StringLookup.a(600084), StringLookup.a(600287), ConfigureOwnedEntity33 ?? (ConfigureOwnedEntity33 = new Action<OwnedNavigationBuilder>(Instance.ConfigureOwnedStringPairRecordD)));
                builder.Navigation(StringLookup.a(600287)).IsRequired(true);
            }

            /// <summary>
            /// Nested owned record reached through ConfigureOwnedGuidRecordA. It has two required
            /// strings and a Guid key that references that owned record's key rather than the root
            /// entity's key.
            /// </summary>
            internal void ConfigureOwnedStringPairRecordD(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(600280)).HasColumnType<Guid>(StringLookup.a(600299));
                builder.Property<string>(StringLookup.a(600292)).IsRequired(true).HasColumnType<string>(StringLookup.a(600299));
                builder.Property<string>(StringLookup.a(600291)).IsRequired(true).HasColumnType<string>(StringLookup.a(600299));
                builder.HasKey(StringLookup.a(600280));
                builder.ToTable(StringLookup.a(600318));
                builder.WithOwner().HasForeignKey(StringLookup.a(600280));
            }

            /// <summary>
            /// The two DateTime? columns accept null, while the string stays required. All four
            /// columns share one column type value.
            /// </summary>
            internal void ConfigureOwnedNullableDatesRecord(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(600312)).HasColumnType<Guid>(StringLookup.a(600304));
                builder.Property<DateTime?>(StringLookup.a(600205)).HasColumnType<DateTime?>(StringLookup.a(600304));
                builder.Property<DateTime?>(StringLookup.a(600193)).HasColumnType<DateTime?>(StringLookup.a(600304));
                builder.Property<string>(StringLookup.a(600209)).IsRequired(true).HasColumnType<string>(StringLookup.a(600304));
                builder.HasKey(StringLookup.a(600312));
                builder.ToTable(StringLookup.a(600234));
                builder.WithOwner().HasForeignKey(StringLookup.a(600312));
            }
        }
    }
}
