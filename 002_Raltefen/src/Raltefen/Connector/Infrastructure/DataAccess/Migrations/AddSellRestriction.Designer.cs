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
            internal void ConfigureSellRestrictionRecords(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.a(563070)).HasColumnType(StringLookup.a(563069));
                entity.Property<string>(StringLookup.a(563062)).IsRequired().HasColumnType(StringLookup.a(563069));
                entity.Property<string>(StringLookup.a(562949)).HasColumnType(StringLookup.a(563069));
                entity.Property<string>(StringLookup.a(562973)).IsRequired().HasColumnType(StringLookup.a(563069));
                entity.Property<Guid?>(StringLookup.a(562965)).HasColumnType(StringLookup.a(563069));
                entity.Property<Guid>(StringLookup.a(562984)).HasColumnType(StringLookup.a(563069));
                entity.Property<string>(StringLookup.a(563006)).HasColumnType(StringLookup.a(563069));
                entity.Property<DateTime>(StringLookup.a(563146)).HasColumnType(StringLookup.a(563069));
                entity.Property<bool>(StringLookup.a(563167)).HasColumnType(StringLookup.a(563157));
                entity.Property<bool>(StringLookup.a(563181)).HasColumnType(StringLookup.a(563157));
                entity.Property<bool>(StringLookup.a(563170)).HasColumnType(StringLookup.a(563157));
                entity.Property<string>(StringLookup.a(563194)).HasColumnType(StringLookup.a(563069));
                entity.Property<string>(StringLookup.a(563191)).IsRequired().HasColumnType(StringLookup.a(563069));
                entity.Property<decimal>(StringLookup.a(563086)).HasPrecision(19, 2).HasColumnType(StringLookup.a(563069));
                entity.Property<Guid?>(StringLookup.a(563072)).HasColumnType(StringLookup.a(563069));
                entity.Property<decimal>(StringLookup.a(563093)).HasPrecision(19, 2).HasColumnType(StringLookup.a(563069));
                entity.Property<Guid>(StringLookup.a(563115)).HasColumnType(StringLookup.a(563069));
                entity.Property<decimal?>(StringLookup.a(563106)).HasPrecision(19, 2).HasColumnType(StringLookup.a(563069));
                entity.HasKey(StringLookup.a(563070));
                entity.HasIndex(StringLookup.a(562973)).HasDatabaseName(StringLookup.a(563130));
                entity.HasIndex(StringLookup.a(562965));
                entity.HasIndex(StringLookup.a(562984));
                entity.HasIndex(StringLookup.a(563072));
                entity.HasIndex(StringLookup.a(563115));
                entity.ToTable(StringLookup.a(561218), (string)null);
            }

            internal void ConfigureTimeWindowSlots(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.a(561239)).HasColumnType(StringLookup.a(561234));
                entity.Property<TimeOnly?>(StringLookup.a(561263)).HasColumnType(StringLookup.a(561234));
                entity.Property<Guid>(StringLookup.a(561255)).HasColumnType(StringLookup.a(561234));
                entity.Property<decimal>(StringLookup.a(561270)).HasPrecision(19, 2).HasColumnType(StringLookup.a(561234));
                entity.Property<TimeOnly?>(StringLookup.a(561166)).HasColumnType(StringLookup.a(561234));
                entity.HasKey(StringLookup.a(561239));
                entity.HasIndex(StringLookup.a(561255));
                entity.ToTable(StringLookup.a(561156), (string)null);
            }

            internal void ConfigureRestrictionLinks2(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.a(561169)).HasColumnType(StringLookup.a(561196));
                entity.Property<Guid?>(StringLookup.a(561193)).HasColumnType(StringLookup.a(561196));
                entity.Property<int>(StringLookup.a(561215))
                    .HasColumnType(StringLookup.a(561203))
                    .HasColumnName(StringLookup.a(561355));
                entity.Property<Guid?>(StringLookup.a(561347)).HasColumnType(StringLookup.a(561196));
                entity.Property<Guid>(StringLookup.a(561370)).HasColumnType(StringLookup.a(561196));
                entity.Property<int?>(StringLookup.a(561360)).HasColumnType(StringLookup.a(561203));
                entity.Property<Guid?>(StringLookup.a(561406)).HasColumnType(StringLookup.a(561196));
                entity.HasKey(StringLookup.a(561169));
                entity.HasIndex(StringLookup.a(561347));
                entity.HasIndex(StringLookup.a(561370));
                entity.ToTable(StringLookup.a(561394), (string)null);
            }

            internal void ConfigureRestrictionReasons(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.a(561284)).HasColumnType(StringLookup.a(561283));
                entity.Property<int>(StringLookup.a(561308)).HasColumnType(StringLookup.a(561327));
                entity.Property<string>(StringLookup.a(561319)).IsRequired().HasColumnType(StringLookup.a(561283));
                entity.Property<int>(StringLookup.a(561312)).HasColumnType(StringLookup.a(561327));
                entity.Property<string>(StringLookup.a(561336)).IsRequired().HasColumnType(StringLookup.a(561283));
                entity.HasKey(StringLookup.a(561284));
                entity.ToTable(StringLookup.a(561481), (string)null);
            }

            internal void ConfigureTphRestrictionRoles(EntityTypeBuilder entity)
            {
                entity.Property<long>(StringLookup.a(561501)).HasColumnType(StringLookup.a(561496));
                entity.Property<Guid>(StringLookup.a(561488)).HasColumnType(StringLookup.a(561510));
                entity.Property<string>(StringLookup.a(561507)).IsRequired().HasColumnType(StringLookup.a(561510));
                entity.Property<bool>(StringLookup.a(561525)).HasColumnType(StringLookup.a(561496));
                entity.HasKey(StringLookup.a(561501));
                entity.HasIndex(StringLookup.a(561488));
                entity.ToTable(StringLookup.a(561419), (string)null);
                entity.HasDiscriminator<string>(StringLookup.a(561507)).HasValue(StringLookup.a(561419));
                entity.UseTphMappingStrategy();
            }

            internal void ConfigureGuidPairMappings(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.a(561413)).HasColumnType(StringLookup.a(561408));
                entity.Property<Guid>(StringLookup.a(561437)).HasColumnType(StringLookup.a(561408));
                entity.Property<Guid?>(StringLookup.a(561427)).HasColumnType(StringLookup.a(561408));
                entity.HasKey(StringLookup.a(561413));
                entity.HasIndex(StringLookup.a(561437));
                entity.HasIndex(StringLookup.a(561427));
                entity.ToTable(StringLookup.a(561448), (string)null);
            }

            internal void ConfigureFlagMappings(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.a(561471)).HasColumnType(StringLookup.a(561466));
                entity.Property<bool>(StringLookup.a(561463)).HasColumnType(StringLookup.a(561607));
                entity.Property<bool>(StringLookup.a(561631)).HasColumnType(StringLookup.a(561607));
                entity.Property<string>(StringLookup.a(561645)).IsRequired().HasColumnType(StringLookup.a(561466));
                entity.Property<Guid>(StringLookup.a(561632)).HasColumnType(StringLookup.a(561466));
                entity.Property<string>(StringLookup.a(561654)).IsRequired().HasColumnType(StringLookup.a(561466));
                entity.HasKey(StringLookup.a(561471));
                entity.ToTable(StringLookup.a(561551), (string)null);
            }

            internal void ConfigureSimpleKeyedTable(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.a(561566)).HasColumnType(StringLookup.a(561565));
                entity.Property<string>(StringLookup.a(561558)).IsRequired().HasColumnType(StringLookup.a(561565));
                entity.HasKey(StringLookup.a(561566));
                entity.ToTable(StringLookup.a(561578), (string)null);
            }

            internal void ConfigureDiscriminatedEntries(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.a(561575)).HasColumnType(StringLookup.a(561570));
                entity.Property<Guid>(StringLookup.a(561599)).HasColumnType(StringLookup.a(561570));
                entity.Property<int>(StringLookup.a(561589)).HasColumnType(StringLookup.a(561742));
                entity.HasKey(StringLookup.a(561575));
                entity.ToTable(StringLookup.a(561734), (string)null);
                entity.HasDiscriminator<int>(StringLookup.a(561589));
                entity.UseTphMappingStrategy();
            }

            internal void ConfigurePricedItems(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.a(561750)).HasColumnType(StringLookup.a(561749));
                entity.Property<decimal>(StringLookup.a(561774)).HasPrecision(19, 2).HasColumnType(StringLookup.a(561749));
                entity.Property<Guid>(StringLookup.a(561760)).HasColumnType(StringLookup.a(561749));
                entity.Property<Guid?>(StringLookup.a(561782)).HasColumnType(StringLookup.a(561749));
                entity.Property<Guid>(StringLookup.a(561677)).HasColumnType(StringLookup.a(561749));
                entity.Property<long>(StringLookup.a(561667)).HasColumnType(StringLookup.a(561690));
                entity.Property<Guid>(StringLookup.a(561682)).HasColumnType(StringLookup.a(561749));
                entity.HasKey(StringLookup.a(561750));
                entity.HasIndex(StringLookup.a(561760));
                entity.HasIndex(StringLookup.a(561782));
                entity.HasIndex(StringLookup.a(561677));
                entity.HasIndex(StringLookup.a(561682));
                entity.ToTable(StringLookup.a(561705), (string)null);
            }

            internal void ConfigureDatedFlags(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.a(561699)).HasColumnType(StringLookup.a(561726));
                entity.Property<Guid>(StringLookup.a(561723)).HasColumnType(StringLookup.a(561726));
                entity.Property<long?>(StringLookup.a(561713)).HasColumnType(StringLookup.a(561856));
                entity.Property<bool>(StringLookup.a(561880)).HasColumnType(StringLookup.a(561856));
                entity.Property<DateTime?>(StringLookup.a(561902)).HasColumnType(StringLookup.a(561726));
                entity.HasKey(StringLookup.a(561699));
                entity.HasIndex(StringLookup.a(561723));
                entity.HasIndex(StringLookup.a(561713));
                entity.ToTable(StringLookup.a(561918), (string)null);
            }

            internal void ConfigureNamedCodes(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.a(561912)).HasColumnType(StringLookup.a(561911));
                entity.Property<Guid>(StringLookup.a(561904)).HasColumnType(StringLookup.a(561911));
                entity.Property<string>(StringLookup.a(561798)).HasColumnType(StringLookup.a(561911));
                entity.Property<string>(StringLookup.a(561793)).HasColumnType(StringLookup.a(561911));
                entity.Property<string>(StringLookup.a(561816)).HasColumnType(StringLookup.a(561911));
                entity.HasKey(StringLookup.a(561912));
                entity.ToTable(StringLookup.a(561813), (string)null);
            }

            internal void ConfigureDefaultPriceTable(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.a(561828)).HasColumnType(StringLookup.a(561827));
                entity.Property<int>(StringLookup.a(561852)).HasColumnType(StringLookup.a(561849));
                entity.Property<bool>(StringLookup.a(561841)).HasColumnType(StringLookup.a(561849));
                entity.Property<decimal>(StringLookup.a(561991)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(561827)).HasDefaultValue(1m);
                entity.HasKey(StringLookup.a(561828));
                entity.ToTable(StringLookup.a(562010), (string)null);
            }

            internal void ConfigureSequencedEvents(EntityTypeBuilder entity)
            {
                entity.Property<long>(StringLookup.a(562007)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(562002));
                entity.Property<Guid>(StringLookup.a(562026)).HasColumnType(StringLookup.a(562016));
                entity.Property<DateTime>(StringLookup.a(562045)).HasColumnType(StringLookup.a(562016));
                entity.Property<string>(StringLookup.a(561934)).IsRequired().HasColumnType(StringLookup.a(562016));
                entity.HasKey(StringLookup.a(562007));
                entity.HasIndex(StringLookup.a(562026));
                entity.ToTable(StringLookup.a(561931), (string)null);
            }

            internal void ConfigureNamedContacts(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.a(561949)).HasColumnType(StringLookup.a(561944));
                entity.Property<string>(StringLookup.a(561941)).IsRequired().HasColumnType(StringLookup.a(561944));
                entity.Property<string>(StringLookup.a(561962)).IsRequired().HasColumnType(StringLookup.a(561944));
                entity.Property<string>(StringLookup.a(561956)).IsRequired().HasColumnType(StringLookup.a(561944));
                entity.Property<DateTime>(StringLookup.a(561981)).HasColumnType(StringLookup.a(561944));
                entity.HasKey(StringLookup.a(561949));
                entity.ToTable(StringLookup.a(562120), (string)null);
            }

            internal void ConfigureActivationLinks(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.a(562117)).HasColumnType(StringLookup.a(562112));
                entity.Property<Guid>(StringLookup.a(562141)).HasColumnType(StringLookup.a(562112));
                entity.Property<bool>(StringLookup.a(562131)).HasColumnType(StringLookup.a(562153));
                entity.HasKey(StringLookup.a(562117));
                entity.HasIndex(StringLookup.a(562141));
                entity.ToTable(StringLookup.a(562145), (string)null);
            }

            internal void ConfigureAuditedAssociations(EntityTypeBuilder entity)
            {
                entity.Property<long>(StringLookup.a(562167)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(562162));
                entity.Property<bool>(StringLookup.a(562058)).HasColumnType(StringLookup.a(562162));
                entity.Property<Guid>(StringLookup.a(562053)).HasColumnType(StringLookup.a(562077));
                entity.Property<Guid>(StringLookup.a(562070)).HasColumnType(StringLookup.a(562077));
                entity.HasKey(StringLookup.a(562167));
                entity.HasIndex(StringLookup.a(562053));
                entity.HasIndex(StringLookup.a(562070));
                entity.ToTable(StringLookup.a(562090), (string)null);
            }

            internal void ConfigureTimestampedNotes(EntityTypeBuilder entity)
            {
                entity.Property<long>(StringLookup.a(562104)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(562103));
                entity.Property<DateTime>(StringLookup.a(568399)).HasColumnType(StringLookup.a(568391));
                entity.Property<string>(StringLookup.a(568384)).IsRequired().HasColumnType(StringLookup.a(568391));
                entity.Property<Guid>(StringLookup.a(568407)).HasColumnType(StringLookup.a(568391));
                entity.Property<Guid>(StringLookup.a(568428)).HasColumnType(StringLookup.a(568391));
                entity.HasKey(StringLookup.a(562104));
                entity.ToTable(StringLookup.a(568421), (string)null);
            }

            internal void ConfigureLongKeyedLogs(EntityTypeBuilder entity)
            {
                entity.Property<long>(StringLookup.a(568332)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(568331));
                entity.Property<Guid>(StringLookup.a(568323)).HasColumnType(StringLookup.a(568345));
                entity.Property<string>(StringLookup.a(568338)).IsRequired().HasColumnType(StringLookup.a(568345));
                entity.Property<long>(StringLookup.a(568367)).HasColumnType(StringLookup.a(568331));
                entity.HasKey(StringLookup.a(568332));
                entity.HasIndex(StringLookup.a(568323));
                entity.ToTable(StringLookup.a(568361), (string)null);
            }

            internal void ConfigureCodeLabels(EntityTypeBuilder entity)
            {
                entity.Property<long>(StringLookup.a(568377)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(568372));
                entity.Property<string>(StringLookup.a(568524)).IsRequired().HasColumnType(StringLookup.a(568520));
                entity.Property<string>(StringLookup.a(568517)).IsRequired().HasColumnType(StringLookup.a(568520));
                entity.HasKey(StringLookup.a(568377));
                entity.ToTable(StringLookup.a(568543), (string)null);
            }

            internal void ConfigureSimpleCodes(EntityTypeBuilder entity)
            {
                entity.Property<Guid>(StringLookup.a(568556)).HasColumnType(StringLookup.a(568555));
                entity.Property<string>(StringLookup.a(568548)).HasColumnType(StringLookup.a(568555));
                entity.HasKey(StringLookup.a(568556));
                entity.ToTable(StringLookup.a(568572), (string)null);
            }

            internal void ConfigureAuditTrail(EntityTypeBuilder entity)
            {
                entity.Property<long>(StringLookup.a(568456)).ValueGeneratedOnAdd().HasColumnType(StringLookup.a(568455));
                entity.Property<DateTime>(StringLookup.a(568479)).HasColumnType(StringLookup.a(568471));
                entity.Property<Guid>(StringLookup.a(568464)).HasColumnType(StringLookup.a(568471));
                entity.Property<Guid>(StringLookup.a(568487)).HasColumnType(StringLookup.a(568471));
                entity.Property<int>(StringLookup.a(568508)).HasColumnType(StringLookup.a(568455));
                entity.Property<Guid>(StringLookup.a(568498)).HasColumnType(StringLookup.a(568471));
                entity.Property<Guid?>(StringLookup.a(568645)).HasColumnType(StringLookup.a(568471));
                entity.Property<string>(StringLookup.a(568660)).HasColumnType(StringLookup.a(568471));
                entity.Property<Guid?>(StringLookup.a(568684)).HasColumnType(StringLookup.a(568471));
                entity.HasKey(StringLookup.a(568456));
                entity.ToTable(StringLookup.a(568676), (string)null);
            }
        }
    }
}
