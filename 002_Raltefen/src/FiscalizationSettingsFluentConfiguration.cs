/*
 * Maps FiscalizationSettings to the FiscalizationSettings table for Entity Framework Core, keyed
 * by Id, with IsEnabled, IntegrationSystem and CashboxUniqueNumber all non-nullable.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

using Raltefen.Connector.Domain.Entities;

internal class FiscalizationSettingsFluentConfiguration : IEntityTypeConfiguration<FiscalizationSettings>
{
    public void Configure(EntityTypeBuilder<FiscalizationSettings> entityTypeBuilder)
    {
        entityTypeBuilder.ToTable("FiscalizationSettings");
        // Id has no ValueGenerated call, so how it gets its value follows EF Core conventions for
        // its type.
        entityTypeBuilder.HasKey(fs => fs.Id);
        entityTypeBuilder.Property(fs => fs.IsEnabled).IsRequired();
        entityTypeBuilder.Property(fs => fs.IntegrationSystem).IsRequired();
        entityTypeBuilder.Property(fs => fs.CashboxUniqueNumber).IsRequired();
    }
}
