/*
 * Maps KnownPrinter to the KnownPrinter table for Entity Framework Core, with a caller-assigned
 * key and converted settings.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

using Raltefen.Connector.Domain.Entities;

internal class KnownPrinterConfiguration : IEntityTypeConfiguration<KnownPrinter>
{
    public void Configure(EntityTypeBuilder<KnownPrinter> entityTypeBuilder)
    {
        entityTypeBuilder.ToTable("KnownPrinter");
        entityTypeBuilder.HasKey(k => k.Id);
        // EF Core inserts whatever Id the entity holds, so callers must assign a unique Id before
        // adding.
        entityTypeBuilder.Property(k => k.Id).ValueGeneratedNever();
        entityTypeBuilder.Property(k => k.Name).IsRequired();
        entityTypeBuilder.Property(k => k.IsDefault).IsRequired();
        entityTypeBuilder.Property(k => k.QrSize).IsRequired();
        entityTypeBuilder.Property(k => k.PrinterType).IsRequired();
        // PrinterSettingsConverter translates SpecificSettings to and from its column value on
        // each save and load.
        entityTypeBuilder.Property(k => k.SpecificSettings).IsRequired().HasConversion<PrinterSettingsConverter>();
    }
}
