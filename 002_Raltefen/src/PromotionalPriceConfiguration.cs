/*
 * Adds promotional-price columns to the shared prices table, storing the start and end of the
 * promotion as owned values.
 */
using Raltefen.Connector.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

internal class PromotionalPriceConfiguration : IEntityTypeConfiguration<PromotionalPrice>
{
    public void Configure(EntityTypeBuilder<PromotionalPrice> builder)
    {
        builder.ToTable("prices");

        // Owned types are stored inline in the prices row, and both the UTC instant and its time
        // zone are required.
        builder.OwnsOne(p => p.From,
                        dt =>
                        {
                            dt.Property(t => t.Utc).IsRequired();
                            dt.Property(t => t.TimeZone).IsRequired();
                        });

        builder.OwnsOne(p => p.To,
                        dt =>
                        {
                            dt.Property(t => t.Utc).IsRequired();
                            dt.Property(t => t.TimeZone).IsRequired();
                        });
    }
}
