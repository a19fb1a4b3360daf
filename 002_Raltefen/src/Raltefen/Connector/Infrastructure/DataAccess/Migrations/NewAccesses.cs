/*
 * Moves the SQLite schema used through ConnectorDbContext from one model to the next, and records
 * the full model that results. Up first drops the UserRole foreign keys and indexes, then the
 * columns they covered. It then renames and retypes what is left of UserRole, adds
 * User.RoleModelId and Message.MessageText, and last builds the new index and foreign keys on
 * those columns. Down reverses this in mirror order, so keys and indexes always go before the
 * columns they use and come back only once those columns exist again. BuildTargetModel issues no
 * SQL; it only describes, as metadata, the entities, owned types and relationships EF Core expects
 * after Up.
 */
#nullable disable

using System;
using Raltefen.Connector.Infrastructure.DataAccess;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    /// <summary>
    /// DbContext ties this migration to ConnectorDbContext, so the EF Core tools apply it only to
    /// that context's database. The Migration id is stored in the migrations history table once Up
    /// completes, and pending migrations are applied in the sort order of these ids.
    /// </summary>
    [DbContext(typeof(ConnectorDbContext))]
    [Migration("20240516124511_NewAccesses")]
    public class NewAccesses : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // All three UserRole foreign keys are removed before anything else, because the
            // indexes and columns they rely on are dropped further down; a column still named by a
            // foreign key cannot simply be removed.
            migrationBuilder.DropForeignKey(
                name: "FK_UserRole_User_UserModelId1",
                table: "UserRole");

            migrationBuilder.DropForeignKey(
                name: "FK_UserRole_User_UserModelId2",
                table: "UserRole");

            // This removes the link from UserRole to the role table; the only role link Up creates
            // later sits on User.RoleModelId instead.
            migrationBuilder.DropForeignKey(
                name: "FK_UserRole_UserRoleModel_UserRolesId",
                table: "UserRole");

            // Indexes are dropped after their foreign keys and before their columns. Down
            // recreates all three under the same names, so renaming any of them here means
            // changing Down too.
            migrationBuilder.DropIndex(
                name: "IX_UserRole_UserModelId1",
                table: "UserRole");

            migrationBuilder.DropIndex(
                name: "IX_UserRole_UserModelId2",
                table: "UserRole");

            migrationBuilder.DropIndex(
                name: "IX_UserRole_UserRolesId",
                table: "UserRole");

            // Role.RoleId is removed outright; Down adds it back as a required integer, so its old
            // values do not return.
            migrationBuilder.DropColumn(
                name: "RoleId",
                table: "Role");

            // UserModelId1, UserModelId, UserRolesId and UserModelId2 are all dropped from
            // UserRole in this run of steps. Down recreates each of them, but restored rows get
            // null or a default value, not the former contents.
            migrationBuilder.DropColumn(
                name: "UserModelId1",
                table: "UserRole");

            migrationBuilder.DropColumn(
                name: "UserModelId",
                table: "UserRole");

            // Safe to drop only now that FK_UserRole_UserRoleModel_UserRolesId and
            // IX_UserRole_UserRolesId are gone.
            migrationBuilder.DropColumn(
                name: "UserRolesId",
                table: "UserRole");

            migrationBuilder.DropColumn(
                name: "UserModelId2",
                table: "UserRole");

            // Any data in Permission.Id is lost. Down adds the column back, but not its contents.
            migrationBuilder.DropColumn(
                name: "Id",
                table: "Permission");

            // A rename keeps the stored values, unlike the drop-and-add pairs around it. Down
            // renames UserRoleModelId back to RoleModelId, and its final index and foreign key
            // depend on that.
            migrationBuilder.RenameColumn(
                name: "RoleModelId",
                table: "UserRole",
                newName: "UserRoleModelId");

            // Renames within UserRole only; the Role.RoleId column dropped earlier belongs to a
            // different table, so the two steps do not interfere.
            migrationBuilder.RenameColumn(
                name: "RoleId",
                table: "UserRole",
                newName: "UserId");

            // Makes UserRole.Id required: oldNullable true and nullable false. Down's first
            // AlterColumn turns it back into a nullable column, so the two must stay in step.
            migrationBuilder.AlterColumn<Guid>(
                name: "Id",
                table: "UserRole",
                type: "TEXT",
                nullable: false,
                defaultValue: new Guid("00000000-0000-0000-0000-000000000000"),
                oldClrType: typeof(Guid),
                oldType: "TEXT",
                oldNullable: true);

            // A second change to the same UserRole.Id column, now from a long INTEGER to a Guid
            // stored as TEXT. OldAnnotation records that the old column was AUTOINCREMENT, which
            // the provider needs to describe what it is removing. Down restores that annotation.
            migrationBuilder.AlterColumn<Guid>(
                name: "Id",
                table: "UserRole",
                type: "TEXT",
                nullable: false,
                oldClrType: typeof(long),
                oldType: "INTEGER")
                .OldAnnotation("Sqlite:Autoincrement", true);

            // User.RoleModelId is nullable, so every existing User row starts with no role and a
            // user may stay without one.
            migrationBuilder.AddColumn<Guid>(
                name: "RoleModelId",
                table: "User",
                type: "TEXT",
                nullable: true);

            // The column is required, so existing Message rows need a value: each one gets false,
            // which SQLite stores as 0 in the INTEGER column.
            migrationBuilder.AddColumn<bool>(
                name: "MessageText",
                table: "Message",
                type: "INTEGER",
                nullable: false,
                defaultValue: false);

            // The index is created before the foreign key on the same column. Its name,
            // IX_UserRole_RoleModelId, sits on the User table, and Down drops it by exactly that
            // name, so both places must change together.
            migrationBuilder.CreateIndex(
                name: "IX_UserRole_RoleModelId",
                table: "User",
                column: "RoleModelId");

            // No onDelete is given, so the key uses the default NoAction. When foreign keys are
            // enforced, the database refuses to delete a Role row still named by some
            // User.RoleModelId. Null stays allowed because the column is nullable.
            migrationBuilder.AddForeignKey(
                name: "FK_UserRole_Role_RoleModelId",
                table: "User",
                column: "RoleModelId",
                principalTable: "Role",
                principalColumn: "Id");

            // With Cascade, deleting a User row makes the database delete every UserRole row whose
            // Id equals that user's Id. While the key exists, inserting a UserRole row requires
            // its Id to match an existing User.Id.
            migrationBuilder.AddForeignKey(
                name: "FK_UserRole_User_UserId",
                table: "UserRole",
                column: "Id",
                principalTable: "User",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down starts with the foreign keys Up added last, since the index and the
            // User.RoleModelId column they depend on are removed next.
            migrationBuilder.DropForeignKey(
                name: "FK_UserRole_Role_RoleModelId",
                table: "User");

            migrationBuilder.DropForeignKey(
                name: "FK_UserRole_User_UserId",
                table: "UserRole");

            // Must use the same name Up gave the index; a different name here would make the drop
            // fail.
            migrationBuilder.DropIndex(
                name: "IX_UserRole_RoleModelId",
                table: "User");

            // Every user's RoleModelId value is lost here; re-running Up later adds the column
            // back empty.
            migrationBuilder.DropColumn(
                name: "RoleModelId",
                table: "User");

            // MessageText values are discarded. A later Up sets all existing messages to false
            // again.
            migrationBuilder.DropColumn(
                name: "MessageText",
                table: "Message");

            // This rename must come before the CreateIndex and AddForeignKey at the end of Down,
            // which both refer to a RoleModelId column on UserRole.
            migrationBuilder.RenameColumn(
                name: "UserRoleModelId",
                table: "UserRole",
                newName: "RoleModelId");

            // The values held in UserId carry over into RoleId unchanged, because a rename moves
            // data while a drop discards it.
            migrationBuilder.RenameColumn(
                name: "UserId",
                table: "UserRole",
                newName: "RoleId");

            // Role.RoleId comes back as a required int, so every existing Role row receives the
            // default value given here rather than its former value.
            migrationBuilder.AddColumn<int>(
                name: "RoleId",
                table: "Role",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);

            // Mirrors the first AlterColumn in Up and lets UserRole.Id hold null again.
            migrationBuilder.AlterColumn<Guid>(
                name: "Id",
                table: "UserRole",
                type: "TEXT",
                nullable: true,
                oldClrType: typeof(Guid),
                oldType: "TEXT");

            // Turns UserRole.Id back into a long INTEGER key. The Autoincrement annotation
            // restores SQLite AUTOINCREMENT, so new rows again get ids assigned by the database.
            migrationBuilder.AlterColumn<long>(
                name: "Id",
                table: "UserRole",
                type: "INTEGER",
                nullable: false,
                oldClrType: typeof(Guid),
                oldType: "TEXT")
                .Annotation("Sqlite:Autoincrement", true);

            // Nullable, so every UserRole row restored here holds null in UserModelId1 until the
            // application writes to it.
            migrationBuilder.AddColumn<Guid>(
                name: "UserModelId1",
                table: "UserRole",
                type: "TEXT",
                nullable: true);

            // Unlike the other restored columns this one is required, so every existing UserRole
            // row gets the same default value given here.
            migrationBuilder.AddColumn<Guid>(
                name: "UserModelId",
                table: "UserRole",
                type: "TEXT",
                nullable: false,
                defaultValue: new Guid("00000000-0000-0000-0000-000000000000"));

            // UserRolesId and UserModelId2 come back nullable and empty; nothing in Down copies
            // data into them.
            migrationBuilder.AddColumn<Guid>(
                name: "UserRolesId",
                table: "UserRole",
                type: "TEXT",
                nullable: true);

            migrationBuilder.AddColumn<Guid>(
                name: "UserModelId2",
                table: "UserRole",
                type: "TEXT",
                nullable: true);


            // Restores Permission.Id, which Up dropped. Nullable, so restored rows start with no
            // value here.
            migrationBuilder.AddColumn<Guid>(
                name: "Id",
                table: "Permission",
                type: "TEXT",
                nullable: true);

            // Each index may only be created once the column it covers exists again, so all
            // CreateIndex calls follow the AddColumn and RenameColumn steps above. Index names
            // must match the ones Up dropped.
            migrationBuilder.CreateIndex(
                name: "IX_UserRole_UserModelId1",
                table: "UserRole",
                column: "Id");

            migrationBuilder.CreateIndex(
                name: "IX_UserRole_UserModelId2",
                table: "UserRole",
                column: "UserModelId");

            migrationBuilder.CreateIndex(
                name: "IX_UserRole_UserRolesId",
                table: "UserRole",
                column: "RoleModelId");

            // Foreign keys are added last, after both their columns and their indexes exist. None
            // of the three passes onDelete, so all use NoAction.
            migrationBuilder.AddForeignKey(
                name: "FK_UserRole_User_UserModelId1",
                table: "UserRole",
                column: "UserModelId1",
                principalTable: "User",
                principalColumn: "Id");

            migrationBuilder.AddForeignKey(
                name: "FK_UserRole_User_UserModelId2",
                table: "UserRole",
                column: "UserModelId",
                principalTable: "User",
                principalColumn: "Id");

            // Points UserRole.RoleModelId at Role.Id; this works only because the earlier rename
            // in Down has already brought RoleModelId back.
            migrationBuilder.AddForeignKey(
                name: "FK_UserRole_UserRoleModel_UserRolesId",
                table: "UserRole",
                column: "RoleModelId",
                principalTable: "Role",
                principalColumn: "Id");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Only metadata: the annotation records the EF Core version that produced this model
            // and has no effect on the database.
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.3");

            // The first group of Entity blocks gives each entity its scalar properties, primary
            // key, indexes and table. Later blocks that pass the same first argument add owned
            // types and relationships to that same entity; EF Core merges repeated Entity calls
            // for one name rather than creating a second entity.
            modelBuilder.Entity(StringLookup.a(158863), b =>
                {
                    // On SQLite, Guid properties throughout this model are stored in TEXT columns,
                    // as the HasColumnType calls show.
                    b.Property<Guid>(StringLookup.a(42677))
                        .HasColumnType("TEXT");

                    // IsRequired makes the column NOT NULL. String properties elsewhere that lack
                    // it map to columns that accept null.
                    b.Property<string>(StringLookup.a(42853))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // HasKey names the property used as the primary key; here it is the Guid
                    // declared first in the block.
                    b.HasKey(StringLookup.a(42677));

                    // The second ToTable argument is the schema; SQLite has no schemas, so null
                    // leaves only the table name.
                    b.ToTable(StringLookup.a(42867), (string)null);
                });

            // This entity has five properties, with the first one, a Guid, serving as its key.
            modelBuilder.Entity(StringLookup.a(158889), b =>
                {
                    b.Property<Guid>(StringLookup.a(42759))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(42771))
                        .HasColumnType("TEXT");

                    // bool values map to INTEGER columns holding 0 for false and 1 for true.
                    b.Property<bool>(StringLookup.a(42793))
                        .HasColumnType("INTEGER");

                    // A nullable DateTime maps to a TEXT column that may be empty; the
                    // non-nullable DateTime properties further down map to required TEXT columns.
                    b.Property<DateTime?>(StringLookup.a(42807))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(42946))
                        .HasColumnType("TEXT");

                    b.HasKey(StringLookup.a(42759));

                    // HasIndex creates a non-unique index, so several rows may share the same
                    // value. Both indexed Guid properties here are foreign key columns in the
                    // relationship block for this entity later on.
                    b.HasIndex(StringLookup.a(42771));

                    b.HasIndex(StringLookup.a(42946));

                    b.ToTable(StringLookup.a(42960), (string)null);
                });

            // Two Guid properties and one nullable Guid; the nullable one may be left empty.
            modelBuilder.Entity(StringLookup.a(159070), b =>
                {
                    b.Property<Guid>(StringLookup.a(42984))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(43001))
                        .HasColumnType("TEXT");

                    b.Property<Guid?>(StringLookup.a(42895))
                        .HasColumnType("TEXT");

                    b.HasKey(StringLookup.a(42984));

                    b.HasIndex(StringLookup.a(43001));

                    // An index on a nullable column still allows any number of rows with no value.
                    b.HasIndex(StringLookup.a(42895));

                    b.ToTable(StringLookup.a(42884), (string)null);
                });

            // Only the Guid key, a bool, an int and one required string are stored in this
            // entity's own table; its owned types, added in a later block, get tables of their
            // own.
            modelBuilder.Entity(StringLookup.a(159092), b =>
                {
                    b.Property<Guid>(StringLookup.a(42909))
                        .HasColumnType("TEXT");

                    b.Property<bool>(StringLookup.a(42901))
                        .HasColumnType("INTEGER");

                    b.Property<int>(StringLookup.a(42915))
                        .HasColumnType("INTEGER");

                    b.Property<string>(StringLookup.a(42937))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey(StringLookup.a(42909));

                    b.ToTable(StringLookup.a(42933), (string)null);
                });

            // This entity's own table holds many scalar properties, including four decimal
            // amounts, and has no index declared here.
            modelBuilder.Entity(StringLookup.a(159021), b =>
                {
                    b.Property<Guid>(StringLookup.a(41037))
                        .HasColumnType("TEXT");

                    b.Property<Guid?>(StringLookup.a(41012))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(41166))
                        .HasColumnType("TEXT");

                    // HasPrecision(19, 2) allows 19 digits in all, 2 of them after the decimal
                    // point, so the largest value that fits has 17 digits before it, such as
                    // 12345678901234567.89. SQLite keeps decimals in TEXT.
                    b.Property<decimal?>(StringLookup.a(41158))
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    // A string without IsRequired, so this column accepts null, unlike the
                    // required strings after it.
                    b.Property<string>(StringLookup.a(41153))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(41177))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(41169))
                        .HasColumnType("TEXT");

                    b.Property<bool>(StringLookup.a(41190))
                        .HasColumnType("INTEGER");

                    b.Property<string>(StringLookup.a(41204))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(41103))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(41092))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(41114))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(41108))
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(StringLookup.a(41134))
                        .HasColumnType("TEXT");

                    // Non-nullable decimals use the same precision of 19 and 2 as the nullable
                    // ones; only whether null is allowed differs.
                    b.Property<decimal>(StringLookup.a(41125))
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    b.Property<decimal>(StringLookup.a(41146))
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    b.Property<decimal?>(StringLookup.a(41140))
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    // The nullable Guid and the required Guid that follow are plain columns here;
                    // no index is declared on either.
                    b.Property<Guid?>(StringLookup.a(41287))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(41309))
                        .HasColumnType("TEXT");

                    b.HasKey(StringLookup.a(41037));

                    b.ToTable(StringLookup.a(41325), (string)null);
                });

            // Three indexes cover the required Guid and both nullable Guids; these three columns
            // are the foreign keys of this entity's relationships configured later.
            modelBuilder.Entity(StringLookup.a(159189), b =>
                {
                    b.Property<Guid>(StringLookup.a(41354))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(41344))
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(41366))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<bool>(StringLookup.a(41391))
                        .HasColumnType("INTEGER");

                    b.Property<DateTime?>(StringLookup.a(41405))
                        .HasColumnType("TEXT");

                    b.Property<Guid?>(StringLookup.a(41549))
                        .HasColumnType("TEXT");

                    b.Property<Guid?>(StringLookup.a(41540))
                        .HasColumnType("TEXT");

                    b.HasKey(StringLookup.a(41354));

                    b.HasIndex(StringLookup.a(41344));

                    b.HasIndex(StringLookup.a(41549));

                    b.HasIndex(StringLookup.a(41540));

                    b.ToTable(StringLookup.a(41567), (string)null);
                });

            // The key is a Guid; the two int properties map to INTEGER and are required, since
            // value types without a question mark cannot be null.
            modelBuilder.Entity(StringLookup.a(159115), b =>
                {
                    b.Property<Guid>(StringLookup.a(41556))
                        .HasColumnType("TEXT");

                    b.Property<bool>(StringLookup.a(41580))
                        .HasColumnType("INTEGER");

                    b.Property<string>(StringLookup.a(41593))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<int>(StringLookup.a(41586))
                        .HasColumnType("INTEGER");

                    b.Property<int>(StringLookup.a(41478))
                        .HasColumnType("INTEGER");

                    b.Property<string>(StringLookup.a(41473))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey(StringLookup.a(41556));

                    b.ToTable(StringLookup.a(41518), (string)null);
                });

            // The byte property maps to INTEGER, but the CLR type limits values to 0 through 255.
            modelBuilder.Entity(StringLookup.a(159165), b =>
                {
                    b.Property<Guid>(StringLookup.a(41507))
                        .HasColumnType("TEXT");

                    b.Property<byte>(StringLookup.a(41524))
                        .HasColumnType("INTEGER");

                    b.Property<string>(StringLookup.a(41670))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<int>(StringLookup.a(41667))
                        .HasColumnType("INTEGER");

                    b.Property<string>(StringLookup.a(41711))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey(StringLookup.a(41507));

                    b.ToTable(StringLookup.a(41716), (string)null);
                });

            // Holds two required strings and one optional string, plus Guids that are indexed for
            // the relationships configured later.
            modelBuilder.Entity(StringLookup.a(159313), b =>
                {
                    b.Property<Guid>(StringLookup.a(41604))
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(41616))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(41663))
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(41655))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<Guid?>(StringLookup.a(41807))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(41794))
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(StringLookup.a(41816))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(41837))
                        .HasColumnType("TEXT");

                    // A nullable amount with the same 19 and 2 precision as the others.
                    b.Property<decimal?>(StringLookup.a(41828))
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    b.HasKey(StringLookup.a(41604));

                    b.HasIndex(StringLookup.a(41807));

                    b.HasIndex(StringLookup.a(41794));

                    b.HasIndex(StringLookup.a(41837));

                    b.ToTable(StringLookup.a(41852), (string)null);
                });

            // One int, one bool and two Guid columns besides the key; both Guids are indexed.
            modelBuilder.Entity(StringLookup.a(159235), b =>
                {
                    b.Property<Guid>(StringLookup.a(41841))
                        .HasColumnType("TEXT");

                    b.Property<int>(StringLookup.a(41728))
                        .HasColumnType("INTEGER");

                    b.Property<Guid?>(StringLookup.a(41744))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(41771))
                        .HasColumnType("TEXT");

                    b.Property<bool>(StringLookup.a(41761))
                        .HasColumnType("INTEGER");

                    b.HasKey(StringLookup.a(41841));

                    b.HasIndex(StringLookup.a(41744));

                    b.HasIndex(StringLookup.a(41771));

                    b.ToTable(StringLookup.a(41781), (string)null);
                });

            // Small link-style entity: a Guid key, two indexed Guids and one bool.
            modelBuilder.Entity(StringLookup.a(159282), b =>
                {
                    b.Property<Guid>(StringLookup.a(41940))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(41953))
                        .HasColumnType("TEXT");

                    // HasColumnName stores this bool under a column name different from its
                    // property name; queries still use the property name.
                    b.Property<bool>(StringLookup.a(41970))
                        .HasColumnType("INTEGER")
                        .HasColumnName(StringLookup.a(41861));

                    b.Property<Guid>(StringLookup.a(41885))
                        .HasColumnType("TEXT");

                    b.HasKey(StringLookup.a(41940));

                    b.HasIndex(StringLookup.a(41953));

                    b.HasIndex(StringLookup.a(41885));

                    b.ToTable(StringLookup.a(41877), (string)null);
                });

            // Two Guids besides the key, both indexed, and one required decimal with precision 19
            // and 2.
            modelBuilder.Entity(StringLookup.a(159465), b =>
                {
                    b.Property<Guid>(StringLookup.a(41899))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(41891))
                        .HasColumnType("TEXT");

                    b.Property<decimal>(StringLookup.a(41906))
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(48204))
                        .HasColumnType("TEXT");

                    b.HasKey(StringLookup.a(41899));

                    b.HasIndex(StringLookup.a(41891));

                    b.HasIndex(StringLookup.a(48204));

                    b.ToTable(StringLookup.a(48192), (string)null);
                });

            // No index is declared here, even though one Guid besides the key is present.
            modelBuilder.Entity(StringLookup.a(159384), b =>
                {
                    b.Property<Guid>(StringLookup.a(48247))
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(48158))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(48149))
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(48171))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey(StringLookup.a(48247));

                    b.ToTable(StringLookup.a(48160), (string)null);
                });

            // The smallest entity so far: a Guid key and one required string; its owned value is
            // configured in a later block.
            modelBuilder.Entity(StringLookup.a(159560), b =>
                {
                    b.Property<Guid>(StringLookup.a(48179))
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(48344))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey(StringLookup.a(48179));

                    b.ToTable(StringLookup.a(48364), (string)null);
                });

            // Four Guid columns are indexed here, one of them nullable; they back the four
            // relationships configured for this entity later.
            modelBuilder.Entity(StringLookup.a(159586), b =>
                {
                    b.Property<Guid>(StringLookup.a(48361))
                        .HasColumnType("TEXT");

                    b.Property<decimal>(StringLookup.a(48353))
                        .HasPrecision(19, 2)
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(48371))
                        .HasColumnType("TEXT");

                    b.Property<Guid?>(StringLookup.a(48265))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(48284))
                        .HasColumnType("TEXT");

                    b.Property<bool>(StringLookup.a(48274))
                        .HasColumnType("INTEGER");

                    // A long stored as INTEGER but not generated by the database, unlike the long
                    // keys further down.
                    b.Property<long>(StringLookup.a(48288))
                        .HasColumnType("INTEGER");

                    b.Property<Guid>(StringLookup.a(48315))
                        .HasColumnType("TEXT");

                    b.HasKey(StringLookup.a(48361));

                    b.HasIndex(StringLookup.a(48371));

                    b.HasIndex(StringLookup.a(48265));

                    b.HasIndex(StringLookup.a(48284));

                    b.HasIndex(StringLookup.a(48315));

                    b.ToTable(StringLookup.a(48462), (string)null);
                });

            // Four scalar properties, with one Guid indexed for a required relationship and a
            // nullable DateTime.
            modelBuilder.Entity(StringLookup.a(159517), b =>
                {
                    b.Property<Guid>(StringLookup.a(48479))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(48493))
                        .HasColumnType("TEXT");

                    b.Property<bool>(StringLookup.a(48483))
                        .HasColumnType("INTEGER");

                    b.Property<DateTime?>(StringLookup.a(48497))
                        .HasColumnType("TEXT");

                    b.HasKey(StringLookup.a(48479));

                    b.HasIndex(StringLookup.a(48493));

                    b.ToTable(StringLookup.a(48385), (string)null);
                });

            // Key, int and bool only; its owned value gets a separate table.
            modelBuilder.Entity(StringLookup.a(159540), b =>
                {
                    b.Property<Guid>(StringLookup.a(48430))
                        .HasColumnType("TEXT");

                    b.Property<int>(StringLookup.a(48422))
                        .HasColumnType("INTEGER");

                    b.Property<bool>(StringLookup.a(48443))
                        .HasColumnType("INTEGER");

                    b.HasKey(StringLookup.a(48430));

                    b.ToTable(StringLookup.a(48433), (string)null);
                });

            // Three required strings and a required DateTime, with no indexes and no relationships
            // configured later.
            modelBuilder.Entity(StringLookup.a(159726), b =>
                {
                    b.Property<Guid>(StringLookup.a(48586))
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(48578))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(48603))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(48597))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(StringLookup.a(48618))
                        .HasColumnType("TEXT");

                    b.HasKey(StringLookup.a(48586));

                    b.ToTable(StringLookup.a(48633), (string)null);
                });

            // One indexed Guid besides the key, used by a relationship configured later.
            modelBuilder.Entity(StringLookup.a(159624), b =>
                {
                    b.Property<Guid>(StringLookup.a(48626))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(48861))
                        .HasColumnType("TEXT");

                    b.Property<bool>(StringLookup.a(48868))
                        .HasColumnType("INTEGER");

                    b.HasKey(StringLookup.a(48626));

                    b.HasIndex(StringLookup.a(48861));

                    b.ToTable(StringLookup.a(48881), (string)null);
                });

            // From here on several entities use a long key with ValueGeneratedOnAdd, so SQLite
            // assigns the value on insert; in an empty table the first inserted row normally gets
            // 1.
            modelBuilder.Entity(StringLookup.a(159679), b =>
                {
                    // Because the value is generated, new instances should be saved with the key
                    // left at its default so the database can assign it.
                    b.Property<long>(StringLookup.a(49016))
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<bool>(StringLookup.a(48896))
                        .HasColumnType("INTEGER");

                    b.Property<Guid>(StringLookup.a(48923))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(47185))
                        .HasColumnType("TEXT");

                    b.HasKey(StringLookup.a(49016));

                    b.HasIndex(StringLookup.a(48923));

                    b.HasIndex(StringLookup.a(47185));

                    b.ToTable(StringLookup.a(47205), (string)null);
                });

            // Also has a generated long key; the indexed Guid is the foreign key of the required
            // cascade relationship added for this entity later.
            modelBuilder.Entity(StringLookup.a(157802), b =>
                {
                    b.Property<long>(StringLookup.a(47134))
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<Guid>(StringLookup.a(47380))
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(47399))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    // A second long property that is not a key and is not generated, so the
                    // application must set it.
                    b.Property<long>(StringLookup.a(47392))
                        .HasColumnType("INTEGER");

                    b.HasKey(StringLookup.a(47134));

                    b.HasIndex(StringLookup.a(47380));

                    b.ToTable(StringLookup.a(47418), (string)null);
                });

            // A generated long key and two required strings, with no index or relationship.
            modelBuilder.Entity(StringLookup.a(157736), b =>
                {
                    b.Property<long>(StringLookup.a(47562))
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<string>(StringLookup.a(47576))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(47569))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey(StringLookup.a(47562));

                    b.ToTable(StringLookup.a(47595), (string)null);
                });

            // Generated long key, two indexed Guids that back two cascade relationships, and both
            // required and nullable DateTimes.
            modelBuilder.Entity(StringLookup.a(157927), b =>
                {
                    b.Property<long>(StringLookup.a(47858))
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<Guid>(StringLookup.a(47744))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(47763))
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(47785))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(StringLookup.a(47803))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(47795))
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>(StringLookup.a(47944))
                        .HasColumnType("TEXT");

                    b.Property<int>(StringLookup.a(47941))
                        .HasColumnType("INTEGER");

                    b.HasKey(StringLookup.a(47858));

                    b.HasIndex(StringLookup.a(47744));

                    b.HasIndex(StringLookup.a(47763));

                    b.ToTable(StringLookup.a(47966), (string)null);
                });

            // Generated long key and two required DateTimes; nothing else in the model refers to
            // this entity.
            modelBuilder.Entity(StringLookup.a(157858), b =>
                {
                    b.Property<long>(StringLookup.a(47983))
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<DateTime>(StringLookup.a(47970))
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(StringLookup.a(47991))
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringLookup.a(47896))
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(47891))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey(StringLookup.a(47983));

                    b.ToTable(StringLookup.a(47929), (string)null);
                });

            // Generated long key with three required strings and two DateTimes.
            modelBuilder.Entity(StringLookup.a(158053), b =>
                {
                    b.Property<long>(StringLookup.a(48065))
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<string>(StringLookup.a(48015))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(StringLookup.a(48062))
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(StringLookup.a(46145))
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(46167))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(StringLookup.a(46093))
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.HasKey(StringLookup.a(48065));

                    b.ToTable(StringLookup.a(46112), (string)null);
                });

            // From here the blocks revisit the entities declared above and add owned types and
            // relationships, which need every entity to be known first.
            modelBuilder.Entity(StringLookup.a(158863), b =>
                {
                    // OwnsOne keeps the owned value in its own table. Its key is the owner's key,
                    // and that same property is its foreign key to the owner, so each owner row
                    // has at most one row there.
                    b.OwnsOne(StringLookup.a(46276), StringLookup.a(46223), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(46216))
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(46236))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(46235))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(46216));

                            b1.ToTable(StringLookup.a(46230));

                            // WithOwner on the key property makes the owned row share the owner's
                            // identity; an owned row is removed when its owner is deleted.
                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(46216));
                        });

                    // A required owned navigation means EF Core expects the owned row to exist
                    // whenever the owner is loaded or saved.
                    b.Navigation(StringLookup.a(46223))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(158889), b =>
                {
                    // WithMany() with no name gives the principal no collection back to this
                    // entity. ClientCascade makes EF Core delete tracked dependents when the
                    // principal is removed, but the database key itself has no cascade action.
                    b.HasOne(StringLookup.a(46227), StringLookup.a(46408))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(46400))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // Here WithMany is given a name, so the principal does expose a collection of
                    // these dependents.
                    b.HasOne(StringLookup.a(46422), StringLookup.a(46449))
                        .WithMany(StringLookup.a(46347))
                        .HasForeignKey(StringLookup.a(46337))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // The owned type has two nullable DateTimes and a required string; the owner's
                    // navigation to it stays optional, as the Navigation calls at the end of this
                    // block show.
                    b.OwnsOne(StringLookup.a(46361), StringLookup.a(46538), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(46515))
                                .HasColumnType("TEXT");

                            b1.Property<DateTime?>(StringLookup.a(46658))
                                .HasColumnType("TEXT");

                            b1.Property<DateTime?>(StringLookup.a(46678))
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(46694))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(46515));

                            b1.ToTable(StringLookup.a(46691));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(46515));
                        });

                    // One of several owned types in this block; its navigation is the only one
                    // marked required.
                    b.OwnsOne(StringLookup.a(46530), StringLookup.a(46477), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(46715))
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(46602))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(46601))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(46715));

                            b1.ToTable(StringLookup.a(46596));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(46715));
                        });

                    // The string in this owned type is optional, unlike most owned strings in this
                    // model.
                    b.OwnsOne(StringLookup.a(46470), StringLookup.a(46523), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(46620))
                                .HasColumnType("TEXT");

                            b1.Property<DateTime?>(StringLookup.a(46639))
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(46632))
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(46620));

                            b1.ToTable(StringLookup.a(46626));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(46620));
                        });

                    // Navigations without IsRequired are optional: the owner may be saved with no
                    // row for them.
                    b.Navigation(StringLookup.a(46523));

                    b.Navigation(StringLookup.a(46408));

                    b.Navigation(StringLookup.a(46538));

                    b.Navigation(StringLookup.a(46477))
                        .IsRequired();

                    b.Navigation(StringLookup.a(46449));
                });

            modelBuilder.Entity(StringLookup.a(159070), b =>
                {
                    // Cascade is enforced by the database: deleting the principal row removes
                    // these dependent rows even when they are not loaded.
                    b.HasOne(StringLookup.a(46650), StringLookup.a(46803))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(46827))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // No OnDelete and no IsRequired make this an optional relationship; EF Core
                    // then uses its default for optional keys and sets the foreign key to null on
                    // tracked dependents when the principal goes.
                    b.HasOne(StringLookup.a(46817), StringLookup.a(46743))
                        .WithMany(StringLookup.a(46766))
                        .HasForeignKey(StringLookup.a(46752));

                    // Required owned value with two required strings, stored in its own table
                    // keyed by the owner's key.
                    b.OwnsOne(StringLookup.a(46777), StringLookup.a(46944), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(46973))
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(46861))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(46856))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(46973));

                            b1.ToTable(StringLookup.a(46871));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(46973));
                        });

                    b.Navigation(StringLookup.a(46803));

                    b.Navigation(StringLookup.a(46944))
                        .IsRequired();

                    b.Navigation(StringLookup.a(46743));
                });

            modelBuilder.Entity(StringLookup.a(159092), b =>
                {
                    // The owned type here stores only its key and contains a nested owned type, so
                    // there are three levels: entity, owned type, and owned type within it.
                    b.OwnsOne(StringLookup.a(46892), StringLookup.a(45058), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(45184))
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(45184));

                            b1.ToTable(StringLookup.a(45203));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(45184));

                            // The nested owned type is keyed by the outer owned type's key, so it
                            // exists only alongside a row of that outer type.
                            b1.OwnsOne(StringLookup.a(45227), StringLookup.a(45415), b2 =>
                                {
                                    b2.Property<Guid>(StringLookup.a(45427))
                                        .HasColumnType("TEXT");

                                    b2.Property<string>(StringLookup.a(45518))
                                        .IsRequired()
                                        .HasColumnType("TEXT");

                                    b2.Property<string>(StringLookup.a(45538))
                                        .IsRequired()
                                        .HasColumnType("TEXT");

                                    b2.HasKey(StringLookup.a(45427));

                                    b2.ToTable(StringLookup.a(45463));

                                    b2.WithOwner()
                                        .HasForeignKey(StringLookup.a(45427));
                                });

                            // The nested value is required, so the outer owned value must always
                            // carry it.
                            b1.Navigation(StringLookup.a(45415))
                                .IsRequired();
                        });

                    // A second owned type of the same entity with two required strings.
                    b.OwnsOne(StringLookup.a(45082), StringLookup.a(45253), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(85508))
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(85527))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(85522))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(85508));

                            b1.ToTable(StringLookup.a(85521));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(85508));
                        });

                    // Three bool columns; two are stored under explicit column names through
                    // HasColumnName.
                    b.OwnsOne(StringLookup.a(45278), StringLookup.a(45195), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(85545))
                                .HasColumnType("TEXT");

                            b1.Property<bool>(StringLookup.a(85560))
                                .HasColumnType("INTEGER")
                                .HasColumnName(StringLookup.a(85725));

                            b1.Property<bool>(StringLookup.a(85732))
                                .HasColumnType("INTEGER")
                                .HasColumnName(StringLookup.a(85755));

                            b1.Property<bool>(StringLookup.a(85644))
                                .HasColumnType("INTEGER");

                            b1.HasKey(StringLookup.a(85545));

                            b1.ToTable(StringLookup.a(85657));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(85545));
                        });

                    // All three owned navigations of this entity are required.
                    b.Navigation(StringLookup.a(45058))
                        .IsRequired();

                    b.Navigation(StringLookup.a(45253))
                        .IsRequired();

                    b.Navigation(StringLookup.a(45195))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(159021), b =>
                {
                    // The same owned type is used twice in this entity under two navigations, each
                    // mapped to its own table with its own key column.
                    b.OwnsOne(StringLookup.a(85649), StringLookup.a(85853), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(85861))
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(85873))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<DateTime>(StringLookup.a(85766))
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(85861));

                            b1.ToTable(StringLookup.a(85762));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(85861));
                        });

                    // Second use of the same owned type; its navigation is optional, while the
                    // first one is required.
                    b.OwnsOne(StringLookup.a(85649), StringLookup.a(85871), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(85783))
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(85795))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<DateTime>(StringLookup.a(85816))
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(85783));

                            b1.ToTable(StringLookup.a(85812));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(85783));
                        });

                    b.Navigation(StringLookup.a(85853))
                        .IsRequired();

                    b.Navigation(StringLookup.a(85871));
                });

            modelBuilder.Entity(StringLookup.a(159189), b =>
                {
                    // One required relationship with ClientCascade and two optional ones that use
                    // EF Core's default delete behaviour, matching the three indexed columns
                    // declared for this entity.
                    b.HasOne(StringLookup.a(85961), StringLookup.a(86014))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(86006))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(85900), StringLookup.a(85926))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(85923));

                    b.HasOne(StringLookup.a(85946), StringLookup.a(84052))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(84049));

                    b.Navigation(StringLookup.a(86014));

                    b.Navigation(StringLookup.a(85926));

                    b.Navigation(StringLookup.a(84052));
                });

            modelBuilder.Entity(StringLookup.a(159313), b =>
                {
                    // Restrict makes the database refuse to delete the principal while any row
                    // still points to it. This relationship is optional, so its foreign key may
                    // hold null.
                    b.HasOne(StringLookup.a(84072), StringLookup.a(83998))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(83991))
                        .OnDelete(DeleteBehavior.Restrict);

                    // Also Restrict, but required: every row must reference an existing principal.
                    b.HasOne(StringLookup.a(84010), StringLookup.a(84163))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(84187))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringLookup.a(84177), StringLookup.a(84107))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(84100))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // The owned value has two required strings in its own table.
                    b.OwnsOne(StringLookup.a(84127), StringLookup.a(84294), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(84291))
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(84335))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(84330))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(84291));

                            b1.ToTable(StringLookup.a(84329));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(84291));
                        });

                    b.Navigation(StringLookup.a(83998));

                    b.Navigation(StringLookup.a(84163));

                    b.Navigation(StringLookup.a(84294))
                        .IsRequired();

                    b.Navigation(StringLookup.a(84107));
                });

            // ClientCascade on an optional relationship: EF Core deletes tracked dependents, while
            // the database key has no cascade action.
            modelBuilder.Entity(StringLookup.a(159235), b =>
                {
                    b.HasOne(StringLookup.a(84346), StringLookup.a(84244))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(84241))
                        .OnDelete(DeleteBehavior.ClientCascade);

                    // Required ClientCascade relationship whose principal exposes a named
                    // collection of these rows.
                    b.HasOne(StringLookup.a(84264), StringLookup.a(84417))
                        .WithMany(StringLookup.a(84441))
                        .HasForeignKey(StringLookup.a(84456))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(84478), StringLookup.a(84393), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(84386))
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(84559))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(84551))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(84386));

                            b1.ToTable(StringLookup.a(84606));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(84386));
                        });

                    b.Navigation(StringLookup.a(84244));

                    b.Navigation(StringLookup.a(84417));

                    b.Navigation(StringLookup.a(84393))
                        .IsRequired();
                });

            // The first relationship cascades in the database, while the second cascades only for
            // entities EF Core is tracking.
            modelBuilder.Entity(StringLookup.a(159282), b =>
                {
                    b.HasOne(StringLookup.a(84592), StringLookup.a(84521))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(84513))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(84709), StringLookup.a(84636))
                        .WithMany(StringLookup.a(84835))
                        .HasForeignKey(StringLookup.a(84854))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // Required owned value with two required strings.
                    b.OwnsOne(StringLookup.a(84750), StringLookup.a(84793), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(84930))
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(84970))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(84969))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(84930));

                            b1.ToTable(StringLookup.a(84964));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(84930));
                        });

                    b.Navigation(StringLookup.a(84521));

                    b.Navigation(StringLookup.a(84793))
                        .IsRequired();

                    b.Navigation(StringLookup.a(84636));
                });

            // Two required ClientCascade relationships, both without a collection on the principal
            // side.
            modelBuilder.Entity(StringLookup.a(159465), b =>
                {
                    b.HasOne(StringLookup.a(84986), StringLookup.a(84908))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(84897))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(84912), StringLookup.a(83047))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(83069))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(84908));

                    b.Navigation(StringLookup.a(83047));
                });

            // One-to-one relationship. The first argument to HasForeignKey names the dependent
            // type that holds the key, and Cascade removes that dependent in the database when its
            // principal is deleted.
            modelBuilder.Entity(StringLookup.a(159384), b =>
                {
                    b.HasOne(StringLookup.a(83057), StringLookup.a(82983))
                        .WithOne(StringLookup.a(83004))
                        .HasForeignKey(StringLookup.a(83151), StringLookup.a(83199))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(82983));
                });

            // Its only addition is a required owned value with two required strings in a separate
            // table.
            modelBuilder.Entity(StringLookup.a(159560), b =>
                {
                    b.OwnsOne(StringLookup.a(83194), StringLookup.a(83109), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(83134))
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(83326))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(83231))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(83134));

                            b1.ToTable(StringLookup.a(83219));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(83134));
                        });

                    b.Navigation(StringLookup.a(83109))
                        .IsRequired();
                });

            // Two of the relationships here point at the same principal type through different
            // foreign keys: one optional with default delete behaviour, one required with Cascade.
            modelBuilder.Entity(StringLookup.a(159586), b =>
                {
                    b.HasOne(StringLookup.a(83243), StringLookup.a(83426))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(83450))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(83336), StringLookup.a(83382))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(83535));

                    b.HasOne(StringLookup.a(83522), StringLookup.a(83579))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(83571))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(83336), StringLookup.a(83465))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(83486))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The same owned type appears twice in this entity, each use in its own table;
                    // only the second navigation is required.
                    b.OwnsOne(StringLookup.a(83477), StringLookup.a(83649), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(83691))
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(83708))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<DateTime>(StringLookup.a(83701))
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(83691));

                            b1.ToTable(StringLookup.a(83697));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(83691));
                        });

                    b.OwnsOne(StringLookup.a(83477), StringLookup.a(83668), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(83595))
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(83612))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<DateTime>(StringLookup.a(83605))
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(83595));

                            b1.ToTable(StringLookup.a(83601));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(83595));
                        });

                    b.Navigation(StringLookup.a(83426));

                    b.Navigation(StringLookup.a(83382));

                    b.Navigation(StringLookup.a(83649));

                    b.Navigation(StringLookup.a(83579));

                    b.Navigation(StringLookup.a(83465));

                    b.Navigation(StringLookup.a(83668))
                        .IsRequired();
                });

            // A required ClientCascade relationship, a two-level owned value, and two further
            // owned types.
            modelBuilder.Entity(StringLookup.a(159517), b =>
                {
                    b.HasOne(StringLookup.a(82016), StringLookup.a(81945))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(81937))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(81959), StringLookup.a(82152), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(82309))
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(82309));

                            b1.ToTable(StringLookup.a(82326));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(82309));

                            // Nested owned type keyed by its outer owned type's key, with two
                            // required strings.
                            b1.OwnsOne(StringLookup.a(82320), StringLookup.a(82523), b2 =>
                                {
                                    b2.Property<Guid>(StringLookup.a(82516))
                                        .HasColumnType("TEXT");

                                    b2.Property<string>(StringLookup.a(82528))
                                        .IsRequired()
                                        .HasColumnType("TEXT");

                                    b2.Property<string>(StringLookup.a(82559))
                                        .IsRequired()
                                        .HasColumnType("TEXT");

                                    b2.HasKey(StringLookup.a(82516));

                                    b2.ToTable(StringLookup.a(82554));

                                    b2.WithOwner()
                                        .HasForeignKey(StringLookup.a(82516));
                                });

                            b1.Navigation(StringLookup.a(82523))
                                .IsRequired();
                        });

                    // This owned type has optional dates and a required string; the owner's
                    // navigation to it is optional.
                    b.OwnsOne(StringLookup.a(82144), StringLookup.a(82069), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(82548))
                                .HasColumnType("TEXT");

                            b1.Property<DateTime?>(StringLookup.a(82441))
                                .HasColumnType("TEXT");

                            b1.Property<DateTime?>(StringLookup.a(82461))
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(82477))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(82548));

                            b1.ToTable(StringLookup.a(82494));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(82548));
                        });

                    b.OwnsOne(StringLookup.a(82369), StringLookup.a(82312), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(82667))
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(82575))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(82570))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(82667));

                            b1.ToTable(StringLookup.a(82569));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(82667));
                        });

                    // The nested owned value and the last owned type are required; the
                    // relationship navigation and the dated owned type are optional.
                    b.Navigation(StringLookup.a(82152))
                        .IsRequired();

                    b.Navigation(StringLookup.a(81945));

                    b.Navigation(StringLookup.a(82069));

                    b.Navigation(StringLookup.a(82312))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(159540), b =>
                {
                    // Required owned value with two required strings in its own table.
                    b.OwnsOne(StringLookup.a(82563), StringLookup.a(82762), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(82759))
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(82810))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(82809))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(82759));

                            b1.ToTable(StringLookup.a(82804));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(82759));
                        });

                    b.Navigation(StringLookup.a(82762))
                        .IsRequired();
                });

            // The same pattern again: a required ClientCascade relationship, a two-level owned
            // value and a second owned type.
            modelBuilder.Entity(StringLookup.a(159624), b =>
                {
                    b.HasOne(StringLookup.a(82801), StringLookup.a(82726))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(82750))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(82740), StringLookup.a(82921), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(82853))
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(82853));

                            b1.ToTable(StringLookup.a(82866));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(82853));

                            // Nested owned type keyed by the outer owned type's key; its
                            // navigation is required.
                            b1.OwnsOne(StringLookup.a(89160), StringLookup.a(89203), b2 =>
                                {
                                    b2.Property<Guid>(StringLookup.a(89100))
                                        .HasColumnType("TEXT");

                                    b2.Property<string>(StringLookup.a(89108))
                                        .IsRequired()
                                        .HasColumnType("TEXT");

                                    b2.Property<string>(StringLookup.a(89358))
                                        .IsRequired()
                                        .HasColumnType("TEXT");

                                    b2.HasKey(StringLookup.a(89100));

                                    b2.ToTable(StringLookup.a(89357));

                                    b2.WithOwner()
                                        .HasForeignKey(StringLookup.a(89100));
                                });

                            b1.Navigation(StringLookup.a(89203))
                                .IsRequired();
                        });

                    b.OwnsOne(StringLookup.a(82913), StringLookup.a(82856), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(89347))
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(89360))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.Property<string>(StringLookup.a(89384))
                                .IsRequired()
                                .HasColumnType("TEXT");

                            b1.HasKey(StringLookup.a(89347));

                            b1.ToTable(StringLookup.a(89383));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(89347));
                        });

                    // Both owned values are required; the relationship navigation is not.
                    b.Navigation(StringLookup.a(82921))
                        .IsRequired();

                    b.Navigation(StringLookup.a(82726));

                    b.Navigation(StringLookup.a(82856))
                        .IsRequired();
                });

            // Both relationships are required, use ClientCascade, and are exposed as named
            // collections on their principals.
            modelBuilder.Entity(StringLookup.a(159679), b =>
                {
                    b.HasOne(StringLookup.a(89547), StringLookup.a(89834))
                        .WithMany(StringLookup.a(89852))
                        .HasForeignKey(StringLookup.a(89739))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(89731), StringLookup.a(89782))
                        .WithMany(StringLookup.a(89932))
                        .HasForeignKey(StringLookup.a(89927))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(89834));

                    b.Navigation(StringLookup.a(89782));
                });

            // A required relationship with database-level Cascade, backed by the Guid indexed for
            // this entity earlier.
            modelBuilder.Entity(StringLookup.a(157802), b =>
                {
                    b.HasOne(StringLookup.a(89947), StringLookup.a(89968))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(89864))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(89968));
                });

            // Both relationships cascade in the database, so deleting either principal removes
            // these rows.
            modelBuilder.Entity(StringLookup.a(157927), b =>
                {
                    b.HasOne(StringLookup.a(89886), StringLookup.a(89911))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(90063))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(90053), StringLookup.a(90106))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(90098))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(89911));

                    b.Navigation(StringLookup.a(90106));
                });

            // The last blocks only add navigation properties to entities configured above;
            // navigations add no columns, since only the foreign keys are stored.
            modelBuilder.Entity(StringLookup.a(158889), b =>
                {
                    b.Navigation(StringLookup.a(89992));
                });

            modelBuilder.Entity(StringLookup.a(159070), b =>
                {
                    b.Navigation(StringLookup.a(90011));
                });

            modelBuilder.Entity(StringLookup.a(159189), b =>
                {
                    b.Navigation(StringLookup.a(90029));
                });

            // This entity gets three extra navigations.
            modelBuilder.Entity(StringLookup.a(159517), b =>
                {
                    b.Navigation(StringLookup.a(88072));

                    b.Navigation(StringLookup.a(88094));

                    b.Navigation(StringLookup.a(88085));
                });

            modelBuilder.Entity(StringLookup.a(159624), b =>
                {
                    // The final navigation; the model is complete after this block, and EF Core
                    // compares it with the next migration's model.
                    b.Navigation(StringLookup.a(88096));
                });
#pragma warning restore 612, 618
        }
    }
}
