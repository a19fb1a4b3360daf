using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    [DbContext(typeof(ConnectorDbContext))]
    [Migration("20240814104630_AddAccesses")]
    partial class AddAccesses
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Records the whole model as it stands after this migration. Entities and members are
            // named by string, so this record does not depend on the current entity classes. It
            // has to agree with what Up and Down produce. This first call sets one model-wide
            // annotation.
            modelBuilder.HasAnnotation(StringLookup.a(113024), StringLookup.a(113043));

            // First pass: each entity's columns, key and indexes. Owned parts and relationships
            // are set up in a second pass further down, once every entity type exists.
            modelBuilder.Entity(StringLookup.a(113066), b =>
                {
                    // Guid is a value type, so this key column is NOT NULL without IsRequired. The
                    // Guid and the string of this entity share one column type key.
                    b.Property<Guid>(StringLookup.a(112256))
                        .HasColumnType(StringLookup.a(112287));

                    // Nullable reference types are off in this file, so a string column is
                    // nullable unless IsRequired is given, as it is here.
                    b.Property<string>(StringLookup.a(112280))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(112287));

                    b.HasKey(StringLookup.a(112256));

                    b.ToTable(StringLookup.a(112276));
                });

            modelBuilder.Entity(StringLookup.a(113220), b =>
                {
                    // The Guid and date columns of this entity share one column type key. Only the
                    // bool uses a different one.
                    b.Property<Guid>(StringLookup.a(112273))
                        .HasColumnType(StringLookup.a(112300));

                    b.Property<Guid>(StringLookup.a(112297))
                        .HasColumnType(StringLookup.a(112300));

                    b.Property<bool>(StringLookup.a(112319))
                        .HasColumnType(StringLookup.a(112309));

                    // Nullable date: a row may hold no value here, unlike the required Guids
                    // around it.
                    b.Property<DateTime?>(StringLookup.a(112461))
                        .HasColumnType(StringLookup.a(112300));

                    b.Property<Guid>(StringLookup.a(112472))
                        .HasColumnType(StringLookup.a(112300));

                    b.HasKey(StringLookup.a(112273));

                    // No IsUnique is set, so several rows may hold the same value in this column.
                    b.HasIndex(StringLookup.a(112297));

                    b.HasIndex(StringLookup.a(112472));

                    b.ToTable(StringLookup.a(112464));
                });

            modelBuilder.Entity(StringLookup.a(113277), b =>
                {
                    b.Property<Guid>(StringLookup.a(112488))
                        .HasColumnType(StringLookup.a(112487));

                    b.Property<Guid>(StringLookup.a(112480))
                        .HasColumnType(StringLookup.a(112487));

                    // Nullable Guid: a row may point at nothing. It is still indexed below, and
                    // SQLite keeps null entries in the index.
                    b.Property<Guid?>(StringLookup.a(112502))
                        .HasColumnType(StringLookup.a(112487));

                    b.HasKey(StringLookup.a(112488));

                    b.HasIndex(StringLookup.a(112480));

                    b.HasIndex(StringLookup.a(112502));

                    b.ToTable(StringLookup.a(112399));
                });

            // The int shares the bool's column type key here, and the Guid shares the string's.
            modelBuilder.Entity(StringLookup.a(113171), b =>
                {
                    b.Property<Guid>(StringLookup.a(112388))
                        .HasColumnType(StringLookup.a(112387));

                    b.Property<bool>(StringLookup.a(112412))
                        .HasColumnType(StringLookup.a(112402));

                    b.Property<int>(StringLookup.a(112426))
                        .HasColumnType(StringLookup.a(112402));

                    b.Property<string>(StringLookup.a(112416))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(112387));

                    b.HasKey(StringLookup.a(112388));

                    b.ToTable(StringLookup.a(112444));
                });

            // No index is declared for any column of this entity. A search on one of its Guid
            // columns therefore reads the whole table.
            modelBuilder.Entity(StringLookup.a(113352), b =>
                {
                    b.Property<Guid>(StringLookup.a(112436))
                        .HasColumnType(StringLookup.a(112435));

                    // Nullable, unlike the other Guid columns of this entity.
                    b.Property<Guid?>(StringLookup.a(112588))
                        .HasColumnType(StringLookup.a(112435));

                    b.Property<Guid>(StringLookup.a(112582))
                        .HasColumnType(StringLookup.a(112435));

                    // No IsRequired, so this string may be null, unlike the required strings
                    // below.
                    b.Property<string>(StringLookup.a(112606))
                        .HasColumnType(StringLookup.a(112435));

                    b.Property<Guid>(StringLookup.a(112598))
                        .HasColumnType(StringLookup.a(112435));

                    b.Property<Guid>(StringLookup.a(112622))
                        .HasColumnType(StringLookup.a(112435));

                    b.Property<bool>(StringLookup.a(112615))
                        .HasColumnType(StringLookup.a(112637));

                    b.Property<string>(StringLookup.a(112629))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(112435));

                    b.Property<string>(StringLookup.a(112524))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(112435));

                    b.Property<string>(StringLookup.a(112517))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(112435));

                    b.Property<Guid>(StringLookup.a(112539))
                        .HasColumnType(StringLookup.a(112435));

                    b.Property<Guid>(StringLookup.a(112533))
                        .HasColumnType(StringLookup.a(112435));

                    b.Property<DateTime>(StringLookup.a(112559))
                        .HasColumnType(StringLookup.a(112435));

                    // Precision 19 and scale 2 allow up to 17 digits before the point and 2 after
                    // it, for example 12345678901234567.89.
                    b.Property<decimal>(StringLookup.a(112546))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(112435));

                    // Same precision as the amount above, but a row may leave this one empty.
                    b.Property<decimal?>(StringLookup.a(112572))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(112435));

                    // Nullable Guid beside a required one. Neither is indexed.
                    b.Property<Guid?>(StringLookup.a(110671))
                        .HasColumnType(StringLookup.a(112435));

                    b.Property<Guid>(StringLookup.a(110661))
                        .HasColumnType(StringLookup.a(112435));

                    b.HasKey(StringLookup.a(112436));

                    b.ToTable(StringLookup.a(110683));
                });

            // All Guid, string, date and decimal columns here share one column type key. The bool
            // and the int share another.
            modelBuilder.Entity(StringLookup.a(113290), b =>
                {
                    b.Property<Guid>(StringLookup.a(110694))
                        .HasColumnType(StringLookup.a(110693));

                    b.Property<Guid?>(StringLookup.a(110718))
                        .HasColumnType(StringLookup.a(110693));

                    b.Property<Guid>(StringLookup.a(110712))
                        .HasColumnType(StringLookup.a(110693));

                    // Nullable amount, using the same 19,2 precision as the required ones below.
                    b.Property<decimal?>(StringLookup.a(110704))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(110693));

                    // The only string column of this entity without IsRequired, so it may be null.
                    b.Property<string>(StringLookup.a(110603))
                        .HasColumnType(StringLookup.a(110693));

                    b.Property<Guid>(StringLookup.a(110595))
                        .HasColumnType(StringLookup.a(110693));

                    b.Property<Guid>(StringLookup.a(110619))
                        .HasColumnType(StringLookup.a(110693));

                    b.Property<bool>(StringLookup.a(110608))
                        .HasColumnType(StringLookup.a(110630));

                    b.Property<string>(StringLookup.a(110654))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(110693));

                    b.Property<string>(StringLookup.a(110649))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(110693));

                    b.Property<string>(StringLookup.a(110798))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(110693));

                    // The int takes the bool's column type key, not the one used for the Guid and
                    // text columns.
                    b.Property<int>(StringLookup.a(110788))
                        .HasColumnType(StringLookup.a(110630));

                    b.Property<Guid>(StringLookup.a(110811))
                        .HasColumnType(StringLookup.a(110693));

                    b.Property<Guid>(StringLookup.a(110805))
                        .HasColumnType(StringLookup.a(110693));

                    b.Property<DateTime>(StringLookup.a(110831))
                        .HasColumnType(StringLookup.a(110693));

                    // Two required amounts and one nullable amount follow, all with 17 digits
                    // before the point and 2 after it.
                    b.Property<decimal>(StringLookup.a(110818))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(110693));

                    b.Property<decimal>(StringLookup.a(110843))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(110693));

                    b.Property<decimal?>(StringLookup.a(110837))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(110693));

                    // Nullable Guid with no index, unlike the indexed Guids of the entities that
                    // follow.
                    b.Property<Guid?>(StringLookup.a(110724))
                        .HasColumnType(StringLookup.a(110693));

                    b.Property<Guid>(StringLookup.a(110746))
                        .HasColumnType(StringLookup.a(110693));

                    b.HasKey(StringLookup.a(110694));

                    b.ToTable(StringLookup.a(110736));
                });

            // Three Guid columns are indexed here: one required and two nullable.
            modelBuilder.Entity(StringLookup.a(113330), b =>
                {
                    b.Property<Guid>(StringLookup.a(110757))
                        .HasColumnType(StringLookup.a(110752));

                    b.Property<Guid>(StringLookup.a(110781))
                        .HasColumnType(StringLookup.a(110752));

                    b.Property<string>(StringLookup.a(110771))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(110752));

                    b.Property<bool>(StringLookup.a(110920))
                        .HasColumnType(StringLookup.a(110942));

                    // Nullable date, so a row may hold no value.
                    b.Property<DateTime?>(StringLookup.a(110934))
                        .HasColumnType(StringLookup.a(110752));

                    b.Property<Guid?>(StringLookup.a(110950))
                        .HasColumnType(StringLookup.a(110752));

                    b.Property<Guid?>(StringLookup.a(110945))
                        .HasColumnType(StringLookup.a(110752));

                    b.HasKey(StringLookup.a(110757));

                    // Non-unique index. Duplicate values are allowed.
                    b.HasIndex(StringLookup.a(110781));

                    b.HasIndex(StringLookup.a(110950));

                    b.HasIndex(StringLookup.a(110945));

                    b.ToTable(StringLookup.a(110968));
                });

            // Two int columns share the bool's column type key. The key and the strings share the
            // other one.
            modelBuilder.Entity(StringLookup.a(113512), b =>
                {
                    b.Property<Guid>(StringLookup.a(110961))
                        .HasColumnType(StringLookup.a(110860));

                    b.Property<bool>(StringLookup.a(110857))
                        .HasColumnType(StringLookup.a(110879));

                    b.Property<string>(StringLookup.a(110871))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(110860));

                    b.Property<int>(StringLookup.a(110864))
                        .HasColumnType(StringLookup.a(110879));

                    b.Property<int>(StringLookup.a(110884))
                        .HasColumnType(StringLookup.a(110879));

                    b.Property<string>(StringLookup.a(110911))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(110860));

                    b.HasKey(StringLookup.a(110961));

                    b.ToTable(StringLookup.a(111052));
                });

            modelBuilder.Entity(StringLookup.a(113434), b =>
                {
                    b.Property<Guid>(StringLookup.a(111041))
                        .HasColumnType(StringLookup.a(111068));

                    // A byte column. The model gives it the same column type key as the int below.
                    b.Property<byte>(StringLookup.a(111065))
                        .HasColumnType(StringLookup.a(111059));

                    b.Property<string>(StringLookup.a(111083))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(111068));

                    b.Property<int>(StringLookup.a(111076))
                        .HasColumnType(StringLookup.a(111059));

                    b.Property<string>(StringLookup.a(111098))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(111068));

                    b.HasKey(StringLookup.a(111041));

                    b.ToTable(StringLookup.a(110987));
                });

            // One nullable string and one nullable amount sit among required columns. Three Guids
            // are indexed, one of them nullable.
            modelBuilder.Entity(StringLookup.a(113614), b =>
                {
                    b.Property<Guid>(StringLookup.a(111006))
                        .HasColumnType(StringLookup.a(111005));

                    b.Property<string>(StringLookup.a(110998))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(111005));

                    // No IsRequired, so this string may be null.
                    b.Property<string>(StringLookup.a(111013))
                        .HasColumnType(StringLookup.a(111005));

                    b.Property<string>(StringLookup.a(111037))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(111005));

                    // Nullable Guid, indexed below together with two required ones.
                    b.Property<Guid?>(StringLookup.a(111029))
                        .HasColumnType(StringLookup.a(111005));

                    b.Property<Guid>(StringLookup.a(111176))
                        .HasColumnType(StringLookup.a(111005));

                    b.Property<DateTime>(StringLookup.a(111198))
                        .HasColumnType(StringLookup.a(111005));

                    b.Property<Guid>(StringLookup.a(111187))
                        .HasColumnType(StringLookup.a(111005));

                    // Nullable amount with 17 digits before the point and 2 after it.
                    b.Property<decimal?>(StringLookup.a(111210))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(111005));

                    b.HasKey(StringLookup.a(111006));

                    b.HasIndex(StringLookup.a(111029));

                    b.HasIndex(StringLookup.a(111176));

                    b.HasIndex(StringLookup.a(111187));

                    b.ToTable(StringLookup.a(111202));
                });

            modelBuilder.Entity(StringLookup.a(113632), b =>
                {
                    b.Property<Guid>(StringLookup.a(111223))
                        .HasColumnType(StringLookup.a(111218));

                    b.Property<int>(StringLookup.a(111119))
                        .HasColumnType(StringLookup.a(111111));

                    // Nullable Guid, indexed below. Null entries are kept in the index too.
                    b.Property<Guid?>(StringLookup.a(111135))
                        .HasColumnType(StringLookup.a(111218));

                    b.Property<Guid>(StringLookup.a(111126))
                        .HasColumnType(StringLookup.a(111218));

                    b.Property<bool>(StringLookup.a(111148))
                        .HasColumnType(StringLookup.a(111111));

                    b.HasKey(StringLookup.a(111223));

                    b.HasIndex(StringLookup.a(111135));

                    b.HasIndex(StringLookup.a(111126));

                    b.ToTable(StringLookup.a(111136));
                });

            modelBuilder.Entity(StringLookup.a(113555), b =>
                {
                    b.Property<Guid>(StringLookup.a(111154))
                        .HasColumnType(StringLookup.a(111153));

                    b.Property<Guid>(StringLookup.a(111344))
                        .HasColumnType(StringLookup.a(111153));

                    // This property maps to a separately named column. The column keeps that name
                    // even if the property name changes.
                    b.Property<bool>(StringLookup.a(111238))
                        .HasColumnType(StringLookup.a(111233))
                        .HasColumnName(StringLookup.a(111257));

                    b.Property<Guid>(StringLookup.a(111249))
                        .HasColumnType(StringLookup.a(111153));

                    b.HasKey(StringLookup.a(111154));

                    b.HasIndex(StringLookup.a(111344));

                    b.HasIndex(StringLookup.a(111249));

                    b.ToTable(StringLookup.a(111273));
                });

            modelBuilder.Entity(StringLookup.a(111686), b =>
                {
                    b.Property<Guid>(StringLookup.a(111295))
                        .HasColumnType(StringLookup.a(111281));

                    b.Property<Guid>(StringLookup.a(111434))
                        .HasColumnType(StringLookup.a(111281));

                    // A required amount, so every row holds a value with at most 2 digits after
                    // the point.
                    b.Property<decimal>(StringLookup.a(111453))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(111281));

                    b.Property<Guid>(StringLookup.a(111447))
                        .HasColumnType(StringLookup.a(111281));

                    b.HasKey(StringLookup.a(111295));

                    b.HasIndex(StringLookup.a(111434));

                    b.HasIndex(StringLookup.a(111447));

                    b.ToTable(StringLookup.a(111467));
                });

            modelBuilder.Entity(StringLookup.a(111737), b =>
                {
                    b.Property<Guid>(StringLookup.a(111485))
                        .HasColumnType(StringLookup.a(111472));

                    // Both bools share one column type key, separate from the Guid and string
                    // columns.
                    b.Property<bool>(StringLookup.a(150557))
                        .HasColumnType(StringLookup.a(150573));

                    b.Property<bool>(StringLookup.a(150585))
                        .HasColumnType(StringLookup.a(150573));

                    b.Property<string>(StringLookup.a(150682))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(111472));

                    b.Property<Guid>(StringLookup.a(150716))
                        .HasColumnType(StringLookup.a(111472));

                    b.Property<string>(StringLookup.a(150949))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(111472));

                    b.HasKey(StringLookup.a(111485));

                    b.ToTable(StringLookup.a(150970));
                });

            // This entity holds only a key and one required string. The rest of its data is in an
            // owned part further down.
            modelBuilder.Entity(StringLookup.a(111657), b =>
                {
                    b.Property<Guid>(StringLookup.a(151375))
                        .HasColumnType(StringLookup.a(151385));

                    b.Property<string>(StringLookup.a(151378))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(151385));

                    b.HasKey(StringLookup.a(151375));

                    b.ToTable(StringLookup.a(151398));
                });

            // Four Guid columns are indexed here, one of them nullable.
            modelBuilder.Entity(StringLookup.a(111811), b =>
                {
                    b.Property<Guid>(StringLookup.a(151395))
                        .HasColumnType(StringLookup.a(151422));

                    b.Property<decimal>(StringLookup.a(151419))
                        .HasPrecision(19, 2)
                        .HasColumnType(StringLookup.a(151422));

                    b.Property<Guid>(StringLookup.a(151309))
                        .HasColumnType(StringLookup.a(151422));

                    b.Property<Guid?>(StringLookup.a(151299))
                        .HasColumnType(StringLookup.a(151422));

                    b.Property<Guid>(StringLookup.a(151318))
                        .HasColumnType(StringLookup.a(151422));

                    b.Property<bool>(StringLookup.a(151340))
                        .HasColumnType(StringLookup.a(151330));

                    // A long column that is neither a key nor marked as generated, so its value
                    // comes from the code on every insert.
                    b.Property<long>(StringLookup.a(151354))
                        .HasColumnType(StringLookup.a(151330));

                    b.Property<Guid>(StringLookup.a(151349))
                        .HasColumnType(StringLookup.a(151422));

                    b.HasKey(StringLookup.a(151395));

                    b.HasIndex(StringLookup.a(151309));

                    b.HasIndex(StringLookup.a(151299));

                    b.HasIndex(StringLookup.a(151318));

                    b.HasIndex(StringLookup.a(151349));

                    b.ToTable(StringLookup.a(151496));
                });

            modelBuilder.Entity(StringLookup.a(111866), b =>
                {
                    b.Property<Guid>(StringLookup.a(151490))
                        .HasColumnType(StringLookup.a(151489));

                    b.Property<Guid>(StringLookup.a(151514))
                        .HasColumnType(StringLookup.a(151489));

                    b.Property<bool>(StringLookup.a(151504))
                        .HasColumnType(StringLookup.a(151526));

                    // Nullable date beside a required bool and an indexed Guid.
                    b.Property<DateTime?>(StringLookup.a(149655))
                        .HasColumnType(StringLookup.a(151489));

                    b.HasKey(StringLookup.a(151490));

                    b.HasIndex(StringLookup.a(151514));

                    b.ToTable(StringLookup.a(149671));
                });

            modelBuilder.Entity(StringLookup.a(111765), b =>
                {
                    b.Property<Guid>(StringLookup.a(149665))
                        .HasColumnType(StringLookup.a(149692));

                    b.Property<int>(StringLookup.a(149689))
                        .HasColumnType(StringLookup.a(149682));

                    b.Property<bool>(StringLookup.a(149834))
                        .HasColumnType(StringLookup.a(149682));

                    b.HasKey(StringLookup.a(149665));

                    b.ToTable(StringLookup.a(149824));
                });

            // Three required strings and a required date. No index, so only the key is used for
            // direct lookups.
            modelBuilder.Entity(StringLookup.a(111951), b =>
                {
                    b.Property<Guid>(StringLookup.a(149853))
                        .HasColumnType(StringLookup.a(149848));

                    b.Property<string>(StringLookup.a(149845))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(149848));

                    b.Property<string>(StringLookup.a(149866))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(149848));

                    b.Property<string>(StringLookup.a(149860))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(149848));

                    b.Property<DateTime>(StringLookup.a(149885))
                        .HasColumnType(StringLookup.a(149848));

                    b.HasKey(StringLookup.a(149853));

                    b.ToTable(StringLookup.a(149768));
                });

            modelBuilder.Entity(StringLookup.a(111977), b =>
                {
                    b.Property<Guid>(StringLookup.a(149765))
                        .HasColumnType(StringLookup.a(149760));

                    b.Property<Guid>(StringLookup.a(149789))
                        .HasColumnType(StringLookup.a(149760));

                    b.Property<bool>(StringLookup.a(149779))
                        .HasColumnType(StringLookup.a(149801));

                    b.HasKey(StringLookup.a(149765));

                    b.HasIndex(StringLookup.a(149789));

                    b.ToTable(StringLookup.a(149793));
                });

            modelBuilder.Entity(StringLookup.a(111900), b =>
                {
                    // The key is generated on add. EF treats 0 as unset and lets the database
                    // assign the value on insert. A nonzero value set in code is sent as given.
                    b.Property<long>(StringLookup.a(149815))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(149810));

                    // This bool shares the generated key's column type key. The two Guids use
                    // another one.
                    b.Property<bool>(StringLookup.a(149962))
                        .HasColumnType(StringLookup.a(149810));

                    b.Property<Guid>(StringLookup.a(149957))
                        .HasColumnType(StringLookup.a(149981));

                    b.Property<Guid>(StringLookup.a(149974))
                        .HasColumnType(StringLookup.a(149981));

                    b.HasKey(StringLookup.a(149815));

                    b.HasIndex(StringLookup.a(149957));

                    b.HasIndex(StringLookup.a(149974));

                    b.ToTable(StringLookup.a(149994));
                });

            modelBuilder.Entity(StringLookup.a(112075), b =>
                {
                    // Another store-generated long key. The long column further down is not
                    // generated and must be set by the code.
                    b.Property<long>(StringLookup.a(150008))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(150007));

                    b.Property<Guid>(StringLookup.a(149903))
                        .HasColumnType(StringLookup.a(149893));

                    b.Property<string>(StringLookup.a(149918))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(149893));

                    b.Property<long>(StringLookup.a(149915))
                        .HasColumnType(StringLookup.a(150007));

                    b.HasKey(StringLookup.a(150008));

                    b.HasIndex(StringLookup.a(149903));

                    b.ToTable(StringLookup.a(149909));
                });

            modelBuilder.Entity(StringLookup.a(112009), b =>
                {
                    // Generated long key, with two required strings that share their own column
                    // type key.
                    b.Property<long>(StringLookup.a(149925))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(149920));

                    b.Property<string>(StringLookup.a(149944))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(149940));

                    b.Property<string>(StringLookup.a(149937))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(149940));

                    b.HasKey(StringLookup.a(149925));

                    b.ToTable(StringLookup.a(150091));
                });

            modelBuilder.Entity(StringLookup.a(112196), b =>
                {
                    // Generated long key, with two indexed Guids and a nullable date among
                    // required columns.
                    b.Property<long>(StringLookup.a(150104))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(150103));

                    b.Property<Guid>(StringLookup.a(150127))
                        .HasColumnType(StringLookup.a(150117));

                    b.Property<Guid>(StringLookup.a(150142))
                        .HasColumnType(StringLookup.a(150117));

                    b.Property<string>(StringLookup.a(150132))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(150117));

                    b.Property<DateTime>(StringLookup.a(150022))
                        .HasColumnType(StringLookup.a(150117));

                    b.Property<Guid>(StringLookup.a(150046))
                        .HasColumnType(StringLookup.a(150117));

                    // Nullable date, so a row may leave it empty while the other date is required.
                    b.Property<DateTime?>(StringLookup.a(150039))
                        .HasColumnType(StringLookup.a(150117));

                    b.Property<int>(StringLookup.a(150032))
                        .HasColumnType(StringLookup.a(150103));

                    b.HasKey(StringLookup.a(150104));

                    b.HasIndex(StringLookup.a(150127));

                    b.HasIndex(StringLookup.a(150142));

                    b.ToTable(StringLookup.a(150061));
                });

            modelBuilder.Entity(StringLookup.a(112131), b =>
                {
                    // Generated long key, with two required dates, a Guid and a required string.
                    b.Property<long>(StringLookup.a(150074))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(150073));

                    b.Property<DateTime>(StringLookup.a(150065))
                        .HasColumnType(StringLookup.a(150217));

                    b.Property<DateTime>(StringLookup.a(150210))
                        .HasColumnType(StringLookup.a(150217));

                    b.Property<Guid>(StringLookup.a(150232))
                        .HasColumnType(StringLookup.a(150217));

                    b.Property<string>(StringLookup.a(150227))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(150217));

                    b.HasKey(StringLookup.a(150074));

                    b.ToTable(StringLookup.a(150253));
                });

            modelBuilder.Entity(StringLookup.a(112322), b =>
                {
                    // Generated long key, with three required strings and two required dates, and
                    // no index.
                    b.Property<long>(StringLookup.a(150270))
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringLookup.a(150269));

                    b.Property<string>(StringLookup.a(150261))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(150153));

                    b.Property<DateTime>(StringLookup.a(150146))
                        .HasColumnType(StringLookup.a(150153));

                    b.Property<DateTime>(StringLookup.a(150170))
                        .HasColumnType(StringLookup.a(150153));

                    b.Property<string>(StringLookup.a(150160))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(150153));

                    b.Property<string>(StringLookup.a(150181))
                        .IsRequired()
                        .HasColumnType(StringLookup.a(150153));

                    b.HasKey(StringLookup.a(150270));

                    b.ToTable(StringLookup.a(150203));
                });

            // Second pass for this entity: owned parts and relationships, set up now that every
            // entity type above exists.
            modelBuilder.Entity(StringLookup.a(113066), b =>
                {
                    // The owned part lives in its own table. Its key is also its foreign key to
                    // the owner, so an owner has at most one such row, and that row is removed
                    // with the owner.
                    b.OwnsOne(StringLookup.a(150347), StringLookup.a(150386), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(150287))
                                .HasColumnType(StringLookup.a(150278));

                            b1.Property<string>(StringLookup.a(150275))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(150278));

                            b1.Property<string>(StringLookup.a(150302))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(150278));

                            b1.HasKey(StringLookup.a(150287));

                            b1.ToTable(StringLookup.a(150301));

                            // The key and the foreign key are the same column, so an owned row's
                            // key always equals its owner's key.
                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(150287));
                        });

                    // Marked required: the owner is expected to carry this part whenever it is
                    // saved.
                    b.Navigation(StringLookup.a(150386))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(113220), b =>
                {
                    // ClientCascade: EF deletes tracked dependents when the principal is removed,
                    // but the database constraint does not cascade. A direct delete of the
                    // principal therefore leaves untracked dependents in place or is refused.
                    b.HasOne(StringLookup.a(150294), StringLookup.a(150479))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(150471))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // Same delete rule, but this link also has a collection navigation on the
                    // principal side.
                    b.HasOne(StringLookup.a(150493), StringLookup.a(150516))
                        .WithMany(StringLookup.a(150414))
                        .HasForeignKey(StringLookup.a(150404))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // Three owned parts follow, each in its own table keyed by this entity's key.
                    // Only the second is marked required at the end.
                    b.OwnsOne(StringLookup.a(150428), StringLookup.a(150449), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(148534))
                                .HasColumnType(StringLookup.a(148684));

                            // Both dates are nullable. The string below is required.
                            b1.Property<DateTime?>(StringLookup.a(148681))
                                .HasColumnType(StringLookup.a(148684));

                            b1.Property<DateTime?>(StringLookup.a(148701))
                                .HasColumnType(StringLookup.a(148684));

                            b1.Property<string>(StringLookup.a(148717))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(148684));

                            b1.HasKey(StringLookup.a(148534));

                            b1.ToTable(StringLookup.a(148710));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(148534));
                        });

                    b.OwnsOne(StringLookup.a(148553), StringLookup.a(148592), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(148734))
                                .HasColumnType(StringLookup.a(148724));

                            b1.Property<string>(StringLookup.a(148721))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(148724));

                            b1.Property<string>(StringLookup.a(148620))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(148724));

                            b1.HasKey(StringLookup.a(148734));

                            b1.ToTable(StringLookup.a(148619));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(148734));
                        });

                    b.OwnsOne(StringLookup.a(148493), StringLookup.a(148542), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(148611))
                                .HasColumnType(StringLookup.a(148633));

                            b1.Property<DateTime?>(StringLookup.a(148626))
                                .HasColumnType(StringLookup.a(148633));

                            // Nullable string and nullable date, so this owned part may carry no
                            // values beyond its key.
                            b1.Property<string>(StringLookup.a(148655))
                                .HasColumnType(StringLookup.a(148633));

                            b1.HasKey(StringLookup.a(148611));

                            b1.ToTable(StringLookup.a(148649));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(148611));
                        });

                    // Not marked required, so this owned part may be absent.
                    b.Navigation(StringLookup.a(148542));

                    b.Navigation(StringLookup.a(150479));

                    b.Navigation(StringLookup.a(150449));

                    b.Navigation(StringLookup.a(148592))
                        .IsRequired();

                    b.Navigation(StringLookup.a(150516));
                });

            modelBuilder.Entity(StringLookup.a(113277), b =>
                {
                    // Cascade: the database deletes these rows as well when the principal goes,
                    // whether or not EF tracks them.
                    b.HasOne(StringLookup.a(148641), StringLookup.a(148822))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(148846))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Optional link with no delete rule given, so EF's default for optional links
                    // applies: the foreign key is nulled only on tracked rows, and the database
                    // itself neither nulls nor deletes.
                    b.HasOne(StringLookup.a(148836), StringLookup.a(148762))
                        .WithMany(StringLookup.a(148757))
                        .HasForeignKey(StringLookup.a(148775));

                    b.OwnsOne(StringLookup.a(148796), StringLookup.a(148967), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(148960))
                                .HasColumnType(StringLookup.a(148983));

                            b1.Property<string>(StringLookup.a(148976))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(148983));

                            b1.Property<string>(StringLookup.a(148879))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(148983));

                            b1.HasKey(StringLookup.a(148960));

                            b1.ToTable(StringLookup.a(148874));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(148960));
                        });

                    b.Navigation(StringLookup.a(148822));

                    b.Navigation(StringLookup.a(148967))
                        .IsRequired();

                    b.Navigation(StringLookup.a(148762));
                });

            modelBuilder.Entity(StringLookup.a(113171), b =>
                {
                    // This owned part has nothing but its key. Its data sits in the part nested
                    // inside it.
                    b.OwnsOne(StringLookup.a(148867), StringLookup.a(148916), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(149042))
                                .HasColumnType(StringLookup.a(149192));

                            b1.HasKey(StringLookup.a(149042));

                            b1.ToTable(StringLookup.a(149189));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(149042));

                            // Nested owned part, keyed by the same Guid as its parent part. That
                            // parent is keyed by the entity's key, so all three rows share one key
                            // value.
                            b1.OwnsOne(StringLookup.a(149213), StringLookup.a(149124), b2 =>
                                {
                                    b2.Property<Guid>(StringLookup.a(149121))
                                        .HasColumnType(StringLookup.a(149166));

                                    b2.Property<string>(StringLookup.a(149163))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(149166));

                                    b2.Property<string>(StringLookup.a(149158))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(149166));

                                    b2.HasKey(StringLookup.a(149121));

                                    b2.ToTable(StringLookup.a(149157));

                                    b2.WithOwner()
                                        .HasForeignKey(StringLookup.a(149121));
                                });

                            b1.Navigation(StringLookup.a(149124))
                                .IsRequired();
                        });

                    b.OwnsOne(StringLookup.a(149068), StringLookup.a(149111), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(149181))
                                .HasColumnType(StringLookup.a(149171));

                            b1.Property<string>(StringLookup.a(149324))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(149171));

                            b1.Property<string>(StringLookup.a(149323))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(149171));

                            b1.HasKey(StringLookup.a(149181));

                            b1.ToTable(StringLookup.a(149318));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(149181));
                        });

                    // Five bools in their own table, two of them mapped to separately named
                    // columns.
                    b.OwnsOne(StringLookup.a(149104), StringLookup.a(149053), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(149342))
                                .HasColumnType(StringLookup.a(149332));

                            // Explicit column name: renaming the property alone does not rename
                            // this column.
                            b1.Property<bool>(StringLookup.a(149329))
                                .HasColumnType(StringLookup.a(149370))
                                .HasColumnName(StringLookup.a(149362));

                            b1.Property<bool>(StringLookup.a(149277))
                                .HasColumnType(StringLookup.a(149370));

                            b1.Property<bool>(StringLookup.a(149290))
                                .HasColumnType(StringLookup.a(149370))
                                .HasColumnName(StringLookup.a(149281));

                            b1.Property<bool>(StringLookup.a(149298))
                                .HasColumnType(StringLookup.a(149370));

                            b1.Property<bool>(StringLookup.a(149471))
                                .HasColumnType(StringLookup.a(149370));

                            b1.HasKey(StringLookup.a(149342));

                            b1.ToTable(StringLookup.a(149483));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(149342));
                        });

                    // All three owned parts of this entity are required.
                    b.Navigation(StringLookup.a(148916))
                        .IsRequired();

                    b.Navigation(StringLookup.a(149111))
                        .IsRequired();

                    b.Navigation(StringLookup.a(149053))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(113352), b =>
                {
                    // The same owned type is used under two navigations. Each use gets its own
                    // table, and only this first one is required.
                    b.OwnsOne(StringLookup.a(149475), StringLookup.a(149423), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(147583))
                                .HasColumnType(StringLookup.a(147464));

                            b1.Property<string>(StringLookup.a(147461))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(147464));

                            b1.Property<DateTime>(StringLookup.a(147482))
                                .HasColumnType(StringLookup.a(147464));

                            b1.HasKey(StringLookup.a(147583));

                            b1.ToTable(StringLookup.a(147478));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(147583));
                        });

                    // Second use of that type, kept in a separate table. It is optional, so its
                    // row may be missing.
                    b.OwnsOne(StringLookup.a(149475), StringLookup.a(149409), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(147493))
                                .HasColumnType(StringLookup.a(147662));

                            b1.Property<string>(StringLookup.a(147659))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(147662));

                            b1.Property<DateTime>(StringLookup.a(147648))
                                .HasColumnType(StringLookup.a(147662));

                            b1.HasKey(StringLookup.a(147493));

                            b1.ToTable(StringLookup.a(147676));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(147493));
                        });

                    // Two Guids and an int, keyed by the owner's key. This part is required.
                    b.OwnsOne(StringLookup.a(149431), StringLookup.a(147557), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(147691))
                                .HasColumnType(StringLookup.a(147700));

                            b1.Property<Guid>(StringLookup.a(147697))
                                .HasColumnType(StringLookup.a(147700));

                            b1.Property<int>(StringLookup.a(147596))
                                .HasColumnType(StringLookup.a(147593));

                            b1.HasKey(StringLookup.a(147691));

                            b1.ToTable(StringLookup.a(147585));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(147691));
                        });

                    b.Navigation(StringLookup.a(147557))
                        .IsRequired();

                    b.Navigation(StringLookup.a(149423))
                        .IsRequired();

                    b.Navigation(StringLookup.a(149409));
                });

            modelBuilder.Entity(StringLookup.a(113290), b =>
                {
                    // The same owned type is used twice again. The first use is required and the
                    // second is optional.
                    b.OwnsOne(StringLookup.a(147628), StringLookup.a(147800), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(147808))
                                .HasColumnType(StringLookup.a(147827));

                            b1.Property<string>(StringLookup.a(147724))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(147827));

                            b1.Property<DateTime>(StringLookup.a(147717))
                                .HasColumnType(StringLookup.a(147827));

                            b1.HasKey(StringLookup.a(147808));

                            b1.ToTable(StringLookup.a(147713));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(147808));
                        });

                    b.OwnsOne(StringLookup.a(147628), StringLookup.a(147818), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(147753))
                                .HasColumnType(StringLookup.a(147918));

                            b1.Property<string>(StringLookup.a(147915))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(147918));

                            b1.Property<DateTime>(StringLookup.a(147862))
                                .HasColumnType(StringLookup.a(147918));

                            b1.HasKey(StringLookup.a(147753));

                            b1.ToTable(StringLookup.a(147883));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(147753));
                        });

                    b.Navigation(StringLookup.a(147800))
                        .IsRequired();

                    b.Navigation(StringLookup.a(147818));
                });

            modelBuilder.Entity(StringLookup.a(113330), b =>
                {
                    // Required link with client-only cascade. The two links below are optional and
                    // have no stated delete rule.
                    b.HasOne(StringLookup.a(147900), StringLookup.a(148087))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(147983))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // Optional link with the default rule: tracked rows get a null foreign key,
                    // and the database leaves the rows unchanged.
                    b.HasOne(StringLookup.a(147973), StringLookup.a(148031))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(148024));

                    b.HasOne(StringLookup.a(148019), StringLookup.a(148205))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(148198));

                    b.Navigation(StringLookup.a(148087));

                    b.Navigation(StringLookup.a(148031));

                    b.Navigation(StringLookup.a(148205));
                });

            modelBuilder.Entity(StringLookup.a(113614), b =>
                {
                    // Restrict: a principal cannot be deleted while rows here still point at it.
                    // This link is optional, so the foreign key may be null.
                    b.HasOne(StringLookup.a(148193), StringLookup.a(148119))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(148140))
                        .OnDelete(DeleteBehavior.Restrict);

                    // Restrict and required: each row must point at an existing principal, and
                    // that principal cannot be removed first.
                    b.HasOne(StringLookup.a(148131), StringLookup.a(148312))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(148304))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne(StringLookup.a(148326), StringLookup.a(148224))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(148253))
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(148244), StringLookup.a(148447), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(148440))
                                .HasColumnType(StringLookup.a(148459));

                            b1.Property<string>(StringLookup.a(148363))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(148459));

                            b1.Property<string>(StringLookup.a(148398))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(148459));

                            b1.HasKey(StringLookup.a(148440));

                            b1.ToTable(StringLookup.a(154703));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(148440));
                        });

                    b.Navigation(StringLookup.a(148119));

                    b.Navigation(StringLookup.a(148312));

                    b.Navigation(StringLookup.a(148447))
                        .IsRequired();

                    b.Navigation(StringLookup.a(148224));
                });

            modelBuilder.Entity(StringLookup.a(113632), b =>
                {
                    // ClientCascade on an optional link: tracked dependents are deleted along with
                    // the principal rather than having their foreign key nulled.
                    b.HasOne(StringLookup.a(154688), StringLookup.a(154746))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(154743))
                        .OnDelete(DeleteBehavior.ClientCascade);

                    // Required, client-only cascade, with a collection navigation on the principal
                    // side.
                    b.HasOne(StringLookup.a(154638), StringLookup.a(154663))
                        .WithMany(StringLookup.a(154687))
                        .HasForeignKey(StringLookup.a(154830))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(154820), StringLookup.a(154767), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(154768))
                                .HasColumnType(StringLookup.a(155060));

                            b1.Property<string>(StringLookup.a(155057))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(155060));

                            b1.Property<string>(StringLookup.a(155212))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(155060));

                            b1.HasKey(StringLookup.a(154768));

                            b1.ToTable(StringLookup.a(155211));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(154768));
                        });

                    b.Navigation(StringLookup.a(154746));

                    b.Navigation(StringLookup.a(154663));

                    b.Navigation(StringLookup.a(154767))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(113555), b =>
                {
                    // The database cascades for this principal, while the link below cascades only
                    // on the client. A direct delete of this principal clears rows here, but a
                    // direct delete of the other does not.
                    b.HasOne(StringLookup.a(155229), StringLookup.a(155250))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(155146))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(155136), StringLookup.a(155195))
                        .WithMany(StringLookup.a(155189))
                        .HasForeignKey(StringLookup.a(155336))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.OwnsOne(StringLookup.a(155328), StringLookup.a(155275), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(155268))
                                .HasColumnType(StringLookup.a(155288));

                            b1.Property<string>(StringLookup.a(155285))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(155288));

                            b1.Property<string>(StringLookup.a(155280))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(155288));

                            b1.HasKey(StringLookup.a(155268));

                            b1.ToTable(StringLookup.a(155311));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(155268));
                        });

                    b.Navigation(StringLookup.a(155250));

                    b.Navigation(StringLookup.a(155275))
                        .IsRequired();

                    b.Navigation(StringLookup.a(155195));
                });

            modelBuilder.Entity(StringLookup.a(111686), b =>
                {
                    // Two required links, both cascading only for rows EF tracks.
                    b.HasOne(StringLookup.a(155301), StringLookup.a(155479))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(155496))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(155515), StringLookup.a(155438))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(155428))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(155479));

                    b.Navigation(StringLookup.a(155438));
                });

            modelBuilder.Entity(StringLookup.a(111737), b =>
                {
                    // One-to-one link with the foreign key on the entity type named first in
                    // HasForeignKey. Deleting the principal makes the database delete that
                    // dependent.
                    b.HasOne(StringLookup.a(155448), StringLookup.a(155630))
                        .WithOne(StringLookup.a(155623))
                        .HasForeignKey(StringLookup.a(155638), StringLookup.a(155558))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(155630));
                });

            modelBuilder.Entity(StringLookup.a(111657), b =>
                {
                    // The single owned part of this entity is required and keyed by the owner's
                    // key.
                    b.OwnsOne(StringLookup.a(155557), StringLookup.a(153708), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(153705))
                                .HasColumnType(StringLookup.a(153696));

                            b1.Property<string>(StringLookup.a(153725))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(153696));

                            b1.Property<string>(StringLookup.a(153720))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(153696));

                            b1.HasKey(StringLookup.a(153705));

                            b1.ToTable(StringLookup.a(153719));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(153705));
                        });

                    b.Navigation(StringLookup.a(153708))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(111811), b =>
                {
                    b.HasOne(StringLookup.a(153712), StringLookup.a(153641))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(153633))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // Optional link to the same principal type as the required, cascading link
                    // further down. Each link has its own foreign key.
                    b.HasOne(StringLookup.a(153655), StringLookup.a(153837))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(153826));

                    b.HasOne(StringLookup.a(153849), StringLookup.a(153774))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(153766))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // Cascade in the database: deleting that principal removes these rows
                    // outright, whatever the optional link above holds.
                    b.HasOne(StringLookup.a(153655), StringLookup.a(153788))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(153781))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The same owned type is used twice. This first use is optional and the second
                    // is required.
                    b.OwnsOne(StringLookup.a(153928), StringLookup.a(153972), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(153886))
                                .HasColumnType(StringLookup.a(153878));

                            b1.Property<string>(StringLookup.a(153875))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(153878));

                            b1.Property<DateTime>(StringLookup.a(153896))
                                .HasColumnType(StringLookup.a(153878));

                            b1.HasKey(StringLookup.a(153886));

                            b1.ToTable(StringLookup.a(153892));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(153886));
                        });

                    b.OwnsOne(StringLookup.a(153928), StringLookup.a(153867), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(153918))
                                .HasColumnType(StringLookup.a(153910));

                            b1.Property<string>(StringLookup.a(153907))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(153910));

                            b1.Property<DateTime>(StringLookup.a(154056))
                                .HasColumnType(StringLookup.a(153910));

                            b1.HasKey(StringLookup.a(153918));

                            b1.ToTable(StringLookup.a(154052));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(153918));
                        });

                    b.Navigation(StringLookup.a(153641));

                    b.Navigation(StringLookup.a(153837));

                    b.Navigation(StringLookup.a(153972));

                    b.Navigation(StringLookup.a(153774));

                    b.Navigation(StringLookup.a(153788));

                    b.Navigation(StringLookup.a(153867))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(111866), b =>
                {
                    b.HasOne(StringLookup.a(154078), StringLookup.a(154103))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(153999))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // Key-only owned part whose data sits in the nested part below. All levels
                    // share the owner's key value.
                    b.OwnsOne(StringLookup.a(153989), StringLookup.a(154038), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(154175))
                                .HasColumnType(StringLookup.a(154167));

                            b1.HasKey(StringLookup.a(154175));

                            b1.ToTable(StringLookup.a(154160));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(154175));

                            b1.OwnsOne(StringLookup.a(154314), StringLookup.a(154357), b2 =>
                                {
                                    b2.Property<Guid>(StringLookup.a(154254))
                                        .HasColumnType(StringLookup.a(154241));

                                    b2.Property<string>(StringLookup.a(154266))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(154241));

                                    b2.Property<string>(StringLookup.a(154265))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(154241));

                                    b2.HasKey(StringLookup.a(154254));

                                    b2.ToTable(StringLookup.a(154260));

                                    b2.WithOwner()
                                        .HasForeignKey(StringLookup.a(154254));
                                });

                            b1.Navigation(StringLookup.a(154357))
                                .IsRequired();
                        });

                    // Two nullable dates and a required string. This part is optional.
                    b.OwnsOne(StringLookup.a(154190), StringLookup.a(154211), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(154286))
                                .HasColumnType(StringLookup.a(154278));

                            b1.Property<DateTime?>(StringLookup.a(154275))
                                .HasColumnType(StringLookup.a(154278));

                            b1.Property<DateTime?>(StringLookup.a(154295))
                                .HasColumnType(StringLookup.a(154278));

                            b1.Property<string>(StringLookup.a(154439))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(154278));

                            b1.HasKey(StringLookup.a(154286));

                            b1.ToTable(StringLookup.a(154432));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(154286));
                        });

                    b.OwnsOne(StringLookup.a(154235), StringLookup.a(154146), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(154458))
                                .HasColumnType(StringLookup.a(154450));

                            b1.Property<string>(StringLookup.a(154479))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(154450));

                            b1.Property<string>(StringLookup.a(154474))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(154450));

                            b1.HasKey(StringLookup.a(154458));

                            b1.ToTable(StringLookup.a(154473));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(154458));
                        });

                    b.Navigation(StringLookup.a(154038))
                        .IsRequired();

                    b.Navigation(StringLookup.a(154103));

                    b.Navigation(StringLookup.a(154211));

                    b.Navigation(StringLookup.a(154146))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(111765), b =>
                {
                    b.OwnsOne(StringLookup.a(154467), StringLookup.a(154410), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(154407))
                                .HasColumnType(StringLookup.a(154430));

                            b1.Property<string>(StringLookup.a(154427))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(154430));

                            b1.Property<string>(StringLookup.a(154422))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(154430));

                            b1.HasKey(StringLookup.a(154407));

                            b1.ToTable(StringLookup.a(154421));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(154407));
                        });

                    b.Navigation(StringLookup.a(154410))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(111977), b =>
                {
                    b.HasOne(StringLookup.a(154574), StringLookup.a(154599))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(154623))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    // Key-only owned part with a nested required part. Both are required, so the
                    // whole chain must exist when the owner is saved.
                    b.OwnsOne(StringLookup.a(154613), StringLookup.a(154534), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(152674))
                                .HasColumnType(StringLookup.a(152694));

                            b1.HasKey(StringLookup.a(152674));

                            b1.ToTable(StringLookup.a(152691));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(152674));

                            b1.OwnsOne(StringLookup.a(152585), StringLookup.a(152624), b2 =>
                                {
                                    b2.Property<Guid>(StringLookup.a(152781))
                                        .HasColumnType(StringLookup.a(152792));

                                    b2.Property<string>(StringLookup.a(152789))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(152792));

                                    b2.Property<string>(StringLookup.a(152784))
                                        .IsRequired()
                                        .HasColumnType(StringLookup.a(152792));

                                    b2.HasKey(StringLookup.a(152781));

                                    b2.ToTable(StringLookup.a(152815));

                                    b2.WithOwner()
                                        .HasForeignKey(StringLookup.a(152781));
                                });

                            b1.Navigation(StringLookup.a(152624))
                                .IsRequired();
                        });

                    b.OwnsOne(StringLookup.a(154558), StringLookup.a(152681), b1 =>
                        {
                            b1.Property<Guid>(StringLookup.a(152805))
                                .HasColumnType(StringLookup.a(152825));

                            b1.Property<string>(StringLookup.a(152818))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(152825));

                            b1.Property<string>(StringLookup.a(152817))
                                .IsRequired()
                                .HasColumnType(StringLookup.a(152825));

                            b1.HasKey(StringLookup.a(152805));

                            b1.ToTable(StringLookup.a(152716));

                            b1.WithOwner()
                                .HasForeignKey(StringLookup.a(152805));
                        });

                    b.Navigation(StringLookup.a(154534))
                        .IsRequired();

                    b.Navigation(StringLookup.a(154599));

                    b.Navigation(StringLookup.a(152681))
                        .IsRequired();
                });

            modelBuilder.Entity(StringLookup.a(111900), b =>
                {
                    // Both links are required and cascade on the client, with collections on each
                    // principal. Each row ties one row of each principal together and is removed
                    // through EF when either principal is deleted.
                    b.HasOne(StringLookup.a(152706), StringLookup.a(152765))
                        .WithMany(StringLookup.a(152759))
                        .HasForeignKey(StringLookup.a(152898))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(152922), StringLookup.a(152945))
                        .WithMany(StringLookup.a(152839))
                        .HasForeignKey(StringLookup.a(152862))
                        .OnDelete(DeleteBehavior.ClientCascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(152765));

                    b.Navigation(StringLookup.a(152945));
                });

            modelBuilder.Entity(StringLookup.a(112075), b =>
                {
                    // The database cascades here too, so rows go with their principal even when EF
                    // does not track them.
                    b.HasOne(StringLookup.a(152850), StringLookup.a(153035))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(153027))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(153035));
                });

            modelBuilder.Entity(StringLookup.a(112196), b =>
                {
                    // Two cascading required links: deleting either principal removes rows here in
                    // the database.
                    b.HasOne(StringLookup.a(153049), StringLookup.a(152974))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(152966))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne(StringLookup.a(152988), StringLookup.a(153013))
                        .WithMany()
                        .HasForeignKey(StringLookup.a(153165))
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringLookup.a(152974));

                    b.Navigation(StringLookup.a(153013));
                });

            // Navigation() only accepts names the model already knows, so these remaining
            // navigations are set after every relationship above.
            modelBuilder.Entity(StringLookup.a(113220), b =>
                {
                    b.Navigation(StringLookup.a(153155));
                });

            modelBuilder.Entity(StringLookup.a(113277), b =>
                {
                    b.Navigation(StringLookup.a(153170));
                });

            modelBuilder.Entity(StringLookup.a(113330), b =>
                {
                    b.Navigation(StringLookup.a(153188));
                });

            // This entity has three such navigations.
            modelBuilder.Entity(StringLookup.a(111866), b =>
                {
                    b.Navigation(StringLookup.a(153207));

                    b.Navigation(StringLookup.a(153101));

                    b.Navigation(StringLookup.a(153088));
                });

            modelBuilder.Entity(StringLookup.a(111977), b =>
                {
                    b.Navigation(StringLookup.a(153135));
                });
#pragma warning restore 612, 618
        }
    }
}
