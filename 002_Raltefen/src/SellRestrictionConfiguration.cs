using Raltefen.Connector.Domain.Entities.SellRestrictions;
using Raltefen.Connector.Domain.Enums;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

/// <summary>
/// All restriction kinds share one table; the Type column tells them apart.
/// </summary>
internal class SellRestrictionConfiguration : IEntityTypeConfiguration<SellRestriction>
{
    public void Configure(EntityTypeBuilder<SellRestriction> builder)
    {
        builder.ToTable(nameof(SellRestriction));
        builder.HasKey(x => x.Id);
        builder.Property(x => x.Id).ValueGeneratedNever().IsRequired();
        builder.Property(x => x.CashboxId).IsRequired();
        builder.HasDiscriminator(x => x.Type)
            .HasValue<TimeSellRestriction>(SellRestrictionType.Time);
    }
}
