/*
 * Configures the base of the price hierarchy: all Price subtypes share one prices table and are
 * told apart by a discriminator column.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

internal class PriceConfiguration : IEntityTypeConfiguration<Price>
{
    public void Configure(EntityTypeBuilder<Price> builder)
    {
        builder.ToTable("prices");

        builder.HasKey(m => m.Id);
        builder.Property(c => c.Id).HasConversion<PriceIdValueConverter>().ValueGeneratedNever().IsRequired();

        LocalizableStringConfiguration.ConfigureName(builder, c => c.Name);

        // Discriminator values are the subtype class names, so renaming a class changes the stored
        // value the mapping expects.
        builder.HasDiscriminator().HasValue<PromotionalPrice>(nameof(PromotionalPrice))
               .HasValue<InvariablePrice>(nameof(InvariablePrice));
    }
}
