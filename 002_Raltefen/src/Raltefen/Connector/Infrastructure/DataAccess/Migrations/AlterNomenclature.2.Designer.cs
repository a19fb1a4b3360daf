#nullable disable

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using System;

namespace Raltefen.Connector.Infrastructure.DataAccess.Migrations
{
    public partial class AlterNomenclature : Migration
    {
        private sealed partial class DelegateCache
        {
            internal void ConfigureOwnedContactRecord(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(146299)).HasColumnType(StringLookup.a(146184));
                builder.Property<string>(StringLookup.a(146181)).IsRequired().HasColumnType(StringLookup.a(146184));
                builder.Property<string>(StringLookup.a(146176)).IsRequired().HasColumnType(StringLookup.a(146184));
                builder.HasKey(StringLookup.a(146299));
                builder.ToTable(StringLookup.a(146207));
                builder.WithOwner().HasForeignKey(StringLookup.a(146299));
            }

            internal void ConfigureOwnedAuditRecord(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(146199)).HasColumnType(StringLookup.a(146214));
                builder.Property<string>(StringLookup.a(146211)).IsRequired().HasColumnType(StringLookup.a(146214));
                builder.Property<string>(StringLookup.a(146238)).IsRequired().HasColumnType(StringLookup.a(146214));
                builder.HasKey(StringLookup.a(146199));
                builder.ToTable(StringLookup.a(146237));
                builder.WithOwner().HasForeignKey(StringLookup.a(146199));
            }

            internal void ConfigureOwnedFlagsRecord(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(146229)).HasColumnType(StringLookup.a(146379));
                builder.Property<bool>(StringLookup.a(146372)).HasColumnType(StringLookup.a(146385)).HasColumnName(StringLookup.a(146409));
                builder.Property<bool>(StringLookup.a(146416)).HasColumnType(StringLookup.a(146385));
                builder.Property<bool>(StringLookup.a(146305)).HasColumnType(StringLookup.a(146385)).HasColumnName(StringLookup.a(146324));
                builder.Property<bool>(StringLookup.a(146345)).HasColumnType(StringLookup.a(146385));
                builder.Property<bool>(StringLookup.a(146354)).HasColumnType(StringLookup.a(146385));
                builder.HasKey(StringLookup.a(146229));
                builder.ToTable(StringLookup.a(144478));
                builder.WithOwner().HasForeignKey(StringLookup.a(146229));
            }

            internal void ConfigureFirstEntityOwnedNavigations(EntityTypeBuilder builder)
            {
                builder.OwnsOne(StringLookup.a(144470), StringLookup.a(144386), ConfigureOwnedDatedRecord);
                builder.OwnsOne(StringLookup.a(144470), StringLookup.a(144404), ConfigureOwnedTimestampedRecord);
                builder.OwnsOne(StringLookup.a(144426), StringLookup.a(144600), ConfigureOwnedIntegerRecord);
                builder.Navigation(StringLookup.a(144600)).IsRequired();
                builder.Navigation(StringLookup.a(144386)).IsRequired();
                builder.Navigation(StringLookup.a(144404));
            }

            internal void ConfigureOwnedDatedRecord(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(144614)).HasColumnType(StringLookup.a(144523));
                builder.Property<string>(StringLookup.a(144516)).IsRequired().HasColumnType(StringLookup.a(144523));
                builder.Property<DateTime>(StringLookup.a(144674)).HasColumnType(StringLookup.a(144523));
                builder.HasKey(StringLookup.a(144614));
                builder.ToTable(StringLookup.a(144816));
                builder.WithOwner().HasForeignKey(StringLookup.a(144614));
            }

            internal void ConfigureOwnedTimestampedRecord(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(144991)).HasColumnType(StringLookup.a(144997));
                builder.Property<string>(StringLookup.a(145022)).IsRequired().HasColumnType(StringLookup.a(144997));
                builder.Property<DateTime>(StringLookup.a(145015)).HasColumnType(StringLookup.a(144997));
                builder.HasKey(StringLookup.a(144991));
                builder.ToTable(StringLookup.a(145011));
                builder.WithOwner().HasForeignKey(StringLookup.a(144991));
            }

            internal void ConfigureOwnedIntegerRecord(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(144926)).HasColumnType(StringLookup.a(144939));
                builder.Property<Guid>(StringLookup.a(144932)).HasColumnType(StringLookup.a(144939));
                builder.Property<int>(StringLookup.a(144931)).HasColumnType(StringLookup.a(144956));
                builder.HasKey(StringLookup.a(144926));
                builder.ToTable(StringLookup.a(144948));
                builder.WithOwner().HasForeignKey(StringLookup.a(144926));
            }

            internal void ConfigureSecondEntityOwnedNavigations(EntityTypeBuilder builder)
            {
                builder.OwnsOne(StringLookup.a(145091), StringLookup.a(145039), ConfigureOwnedDatedNote);
                builder.OwnsOne(StringLookup.a(145091), StringLookup.a(145025), ConfigureOwnedDatedLog);
                builder.Navigation(StringLookup.a(145039)).IsRequired();
                builder.Navigation(StringLookup.a(145025));
            }

            internal void ConfigureOwnedDatedNote(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(145047)).HasColumnType(StringLookup.a(145062));
                builder.Property<string>(StringLookup.a(145059)).IsRequired().HasColumnType(StringLookup.a(145062));
                builder.Property<DateTime>(StringLookup.a(145080)).HasColumnType(StringLookup.a(145062));
                builder.HasKey(StringLookup.a(145047));
                builder.ToTable(StringLookup.a(145076));
                builder.WithOwner().HasForeignKey(StringLookup.a(145047));
            }

            internal void ConfigureOwnedDatedLog(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(145225)).HasColumnType(StringLookup.a(145239));
                builder.Property<string>(StringLookup.a(145154)).IsRequired().HasColumnType(StringLookup.a(145239));
                builder.Property<DateTime>(StringLookup.a(145194)).HasColumnType(StringLookup.a(145239));
                builder.HasKey(StringLookup.a(145225));
                builder.ToTable(StringLookup.a(145190));
                builder.WithOwner().HasForeignKey(StringLookup.a(145225));
            }

            internal void ConfigureRequiredForeignKeyRelationships(EntityTypeBuilder builder)
            {
                builder.HasOne(StringLookup.a(145211), StringLookup.a(145360))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(145384))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();
                builder.HasOne(StringLookup.a(145406), StringLookup.a(145304))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(145301));
                builder.HasOne(StringLookup.a(145324), StringLookup.a(143430))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(143427));
                builder.Navigation(StringLookup.a(145360));
                builder.Navigation(StringLookup.a(145304));
                builder.Navigation(StringLookup.a(143430));
            }

            internal void ConfigureCascadeRelationships(EntityTypeBuilder builder)
            {
                builder.HasOne(StringLookup.a(143450), StringLookup.a(143472))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(143369))
                    .OnDelete(DeleteBehavior.Restrict);
                builder.HasOne(StringLookup.a(143388), StringLookup.a(143413))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(143565))
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();
                builder.HasOne(StringLookup.a(143555), StringLookup.a(143613))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(143606))
                    .OnDelete(DeleteBehavior.Restrict)
                    .IsRequired();
                builder.OwnsOne(StringLookup.a(143601), StringLookup.a(143693), ConfigureOwnedCodeRecord);
                builder.Navigation(StringLookup.a(143472));
                builder.Navigation(StringLookup.a(143413));
                builder.Navigation(StringLookup.a(143693)).IsRequired();
                builder.Navigation(StringLookup.a(143613));
            }

            internal void ConfigureOwnedCodeRecord(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(143706)).HasColumnType(StringLookup.a(143739));
                builder.Property<string>(StringLookup.a(143732)).IsRequired().HasColumnType(StringLookup.a(143739));
                builder.Property<string>(StringLookup.a(143731)).IsRequired().HasColumnType(StringLookup.a(143739));
                builder.HasKey(StringLookup.a(143706));
                builder.ToTable(StringLookup.a(143630));
                builder.WithOwner().HasForeignKey(StringLookup.a(143706));
            }

            internal void ConfigureRelationshipsWithOwnedChild(EntityTypeBuilder builder)
            {
                builder.HasOne(StringLookup.a(143619), StringLookup.a(143677))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(143670))
                    .OnDelete(DeleteBehavior.ClientCascade);
                builder.HasOne(StringLookup.a(143665), StringLookup.a(143846))
                    .WithMany(StringLookup.a(143870))
                    .HasForeignKey(StringLookup.a(143857))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();
                builder.OwnsOne(StringLookup.a(143751), StringLookup.a(143950), ConfigureOwnedCodeNameRecord);
                builder.Navigation(StringLookup.a(143677));
                builder.Navigation(StringLookup.a(143846));
                builder.Navigation(StringLookup.a(143950)).IsRequired();
            }

            internal void ConfigureOwnedCodeNameRecord(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(143947)).HasColumnType(StringLookup.a(143963));
                builder.Property<string>(StringLookup.a(143956)).IsRequired().HasColumnType(StringLookup.a(143963));
                builder.Property<string>(StringLookup.a(143955)).IsRequired().HasColumnType(StringLookup.a(143963));
                builder.HasKey(StringLookup.a(143947));
                builder.ToTable(StringLookup.a(143982));
                builder.WithOwner().HasForeignKey(StringLookup.a(143947));
            }

            internal void ConfigureOneToOneRelationship(EntityTypeBuilder builder)
            {
                builder.HasOne(StringLookup.a(143968), StringLookup.a(143894))
                    .WithOne(StringLookup.a(144088))
                    .HasForeignKey(StringLookup.a(144102), StringLookup.a(144042))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                builder.Navigation(StringLookup.a(143894));
            }

            internal void ConfigureOwnedChildNavigation(EntityTypeBuilder builder)
            {
                builder.OwnsOne(StringLookup.a(144034), StringLookup.a(144231), ConfigureOwnedCodeTypeRecord);
                builder.Navigation(StringLookup.a(144231)).IsRequired();
            }

            internal void ConfigureOwnedCodeTypeRecord(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(144224)).HasColumnType(StringLookup.a(144251));
                builder.Property<string>(StringLookup.a(144244)).IsRequired().HasColumnType(StringLookup.a(144251));
                builder.Property<string>(StringLookup.a(144243)).IsRequired().HasColumnType(StringLookup.a(144251));
                builder.HasKey(StringLookup.a(144224));
                builder.ToTable(StringLookup.a(144142));
                builder.WithOwner().HasForeignKey(StringLookup.a(144224));
            }

            internal void ConfigureMultiRelationshipsAndOwned(EntityTypeBuilder builder)
            {
                builder.HasOne(StringLookup.a(144151), StringLookup.a(144324))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(144348))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();
                builder.HasOne(StringLookup.a(144338), StringLookup.a(144264))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(144257));
                builder.HasOne(StringLookup.a(144276), StringLookup.a(183373))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(183365))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();
                builder.HasOne(StringLookup.a(144338), StringLookup.a(183387))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(183376))
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();
                builder.OwnsOne(StringLookup.a(183399), StringLookup.a(183315), ConfigureOwnedDatedItem);
                builder.OwnsOne(StringLookup.a(183399), StringLookup.a(183334), ConfigureOwnedDatedEntry);
                builder.Navigation(StringLookup.a(144324));
                builder.Navigation(StringLookup.a(144264));
                builder.Navigation(StringLookup.a(183315));
                builder.Navigation(StringLookup.a(183373));
                builder.Navigation(StringLookup.a(183387));
                builder.Navigation(StringLookup.a(183334)).IsRequired();
            }

            internal void ConfigureOwnedDatedItem(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(183357)).HasColumnType(StringLookup.a(183349));
                builder.Property<string>(StringLookup.a(183502)).IsRequired().HasColumnType(StringLookup.a(183349));
                builder.Property<DateTime>(StringLookup.a(183495)).HasColumnType(StringLookup.a(183349));
                builder.HasKey(StringLookup.a(183357));
                builder.ToTable(StringLookup.a(183491));
                builder.WithOwner().HasForeignKey(StringLookup.a(183357));
            }

            internal void ConfigureOwnedDatedEntry(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(183517)).HasColumnType(StringLookup.a(183651));
                builder.Property<string>(StringLookup.a(183676)).IsRequired().HasColumnType(StringLookup.a(183651));
                builder.Property<DateTime>(StringLookup.a(183669)).HasColumnType(StringLookup.a(183651));
                builder.HasKey(StringLookup.a(183517));
                builder.ToTable(StringLookup.a(183665));
                builder.WithOwner().HasForeignKey(StringLookup.a(183517));
            }

            internal void ConfigureMultipleOwnedNavigations(EntityTypeBuilder builder)
            {
                builder.HasOne(StringLookup.a(183563), StringLookup.a(183584))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(183608))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();
                builder.OwnsOne(StringLookup.a(183758), StringLookup.a(183779), ConfigureOwnedKeyOnlyRecord);
                builder.OwnsOne(StringLookup.a(183803), StringLookup.a(183724), ConfigureOwnedNullableDatesRecord);
                builder.OwnsOne(StringLookup.a(183716), StringLookup.a(183919), ConfigureOwnedStringPairRecord);
                builder.Navigation(StringLookup.a(183779)).IsRequired();
                builder.Navigation(StringLookup.a(183584));
                builder.Navigation(StringLookup.a(183724));
                builder.Navigation(StringLookup.a(183919)).IsRequired();
            }

            internal void ConfigureOwnedKeyOnlyRecord(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(183912)).HasColumnType(StringLookup.a(183904));
                builder.HasKey(StringLookup.a(183912));
                builder.ToTable(StringLookup.a(183933));
                builder.WithOwner().HasForeignKey(StringLookup.a(183912));
                builder.OwnsOne(StringLookup.a(183927), StringLookup.a(183862), ConfigureOwnedTextRecord);
                builder.Navigation(StringLookup.a(183862)).IsRequired();
            }

            internal void ConfigureOwnedTextRecord(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(184007)).HasColumnType(StringLookup.a(184019));
                builder.Property<string>(StringLookup.a(184044)).IsRequired().HasColumnType(StringLookup.a(184019));
                builder.Property<string>(StringLookup.a(184057)).IsRequired().HasColumnType(StringLookup.a(184019));
                builder.HasKey(StringLookup.a(184007));
                builder.ToTable(StringLookup.a(184052));
                builder.WithOwner().HasForeignKey(StringLookup.a(184007));
            }

            internal void ConfigureOwnedNullableDatesRecord(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(183950)).HasColumnType(StringLookup.a(183942));
                builder.Property<DateTime?>(StringLookup.a(183939)).HasColumnType(StringLookup.a(183942));
                builder.Property<DateTime?>(StringLookup.a(183976)).HasColumnType(StringLookup.a(183942));
                builder.Property<string>(StringLookup.a(184194)).IsRequired().HasColumnType(StringLookup.a(183942));
                builder.HasKey(StringLookup.a(183950));
                builder.ToTable(StringLookup.a(184218));
                builder.WithOwner().HasForeignKey(StringLookup.a(183950));
            }

            internal void ConfigureOwnedStringPairRecord(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(184209)).HasColumnType(StringLookup.a(182366));
                builder.Property<string>(StringLookup.a(182363)).IsRequired().HasColumnType(StringLookup.a(182366));
                builder.Property<string>(StringLookup.a(182358)).IsRequired().HasColumnType(StringLookup.a(182366));
                builder.HasKey(StringLookup.a(184209));
                builder.ToTable(StringLookup.a(182357));
                builder.WithOwner().HasForeignKey(StringLookup.a(184209));
            }

            internal void ConfigureSingleOwnedNavigation(EntityTypeBuilder builder)
            {
                builder.OwnsOne(StringLookup.a(182383), StringLookup.a(182724), ConfigureOwnedStringPairItem);
                builder.Navigation(StringLookup.a(182724)).IsRequired();
            }

            internal void ConfigureOwnedStringPairItem(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(182743)).HasColumnType(StringLookup.a(182678));
                builder.Property<string>(StringLookup.a(182675)).IsRequired().HasColumnType(StringLookup.a(182678));
                builder.Property<string>(StringLookup.a(182702)).IsRequired().HasColumnType(StringLookup.a(182678));
                builder.HasKey(StringLookup.a(182743));
                builder.ToTable(StringLookup.a(182701));
                builder.WithOwner().HasForeignKey(StringLookup.a(182743));
            }

            internal void ConfigureRelationshipsWithOwnedPart(EntityTypeBuilder builder)
            {
                builder.HasOne(StringLookup.a(182694), StringLookup.a(182880))
                    .WithMany()
                    .HasForeignKey(StringLookup.a(183211))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();
                builder.OwnsOne(StringLookup.a(183201), StringLookup.a(181330), ConfigureOwnedKeyedLink);
                builder.OwnsOne(StringLookup.a(181354), StringLookup.a(181269), ConfigureOwnedPairedLink);
                builder.Navigation(StringLookup.a(181330)).IsRequired();
                builder.Navigation(StringLookup.a(182880));
                builder.Navigation(StringLookup.a(181269)).IsRequired();
            }

            internal void ConfigureOwnedKeyedLink(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(181294)).HasColumnType(StringLookup.a(181282));
                builder.HasKey(StringLookup.a(181294));
                builder.ToTable(StringLookup.a(181311));
                builder.WithOwner().HasForeignKey(StringLookup.a(181294));
                builder.OwnsOne(StringLookup.a(181301), StringLookup.a(181500), ConfigureOwnedCodedLink);
                builder.Navigation(StringLookup.a(181500)).IsRequired();
            }

            internal void ConfigureOwnedCodedLink(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(181497)).HasColumnType(StringLookup.a(181380));
                builder.Property<string>(StringLookup.a(181377)).IsRequired().HasColumnType(StringLookup.a(181380));
                builder.Property<string>(StringLookup.a(181617)).IsRequired().HasColumnType(StringLookup.a(181380));
                builder.HasKey(StringLookup.a(181497));
                builder.ToTable(StringLookup.a(181506));
                builder.WithOwner().HasForeignKey(StringLookup.a(181497));
            }

            internal void ConfigureOwnedPairedLink(OwnedNavigationBuilder builder)
            {
                builder.Property<Guid>(StringLookup.a(181528)).HasColumnType(StringLookup.a(181545));
                builder.Property<string>(StringLookup.a(181538)).IsRequired().HasColumnType(StringLookup.a(181545));
                builder.Property<string>(StringLookup.a(181537)).IsRequired().HasColumnType(StringLookup.a(181545));
                builder.HasKey(StringLookup.a(181528));
                builder.ToTable(StringLookup.a(181564));
                builder.WithOwner().HasForeignKey(StringLookup.a(181528));
            }

            internal void ConfigureRelationshipsWithManyToMany(EntityTypeBuilder builder)
            {
                builder.HasOne(StringLookup.a(181554), StringLookup.a(181741))
                    .WithMany(StringLookup.a(181735))
                    .HasForeignKey(StringLookup.a(181746))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();
                builder.HasOne(StringLookup.a(181642), StringLookup.a(181665))
                    .WithMany(StringLookup.a(181687))
                    .HasForeignKey(StringLookup.a(181838))
                    .OnDelete(DeleteBehavior.ClientCascade)
                    .IsRequired();
                builder.Navigation(StringLookup.a(181741));
                builder.Navigation(StringLookup.a(181665));
            }
        }
    }
}
