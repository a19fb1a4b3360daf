using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

internal class ResourceAccessFluentConfiguration : IEntityTypeConfiguration<ResourceAccess>
{
    public void Configure(EntityTypeBuilder<ResourceAccess> builder)
    {
        builder.ToTable(nameof(ResourceAccess));
        builder.HasKey(x => x.Id);
        // Ids come with the data; the database never generates them.
        builder.Property(x => x.Id).ValueGeneratedNever();
        builder.Property(x => x.CompanyId).IsRequired();
        // The store and cashbox id arrays are each kept in one column through their converters.
        builder.Property(x => x.StoreIds).HasConversion<StoreIdArrayConverter>();
        builder.Property(x => x.CashboxIds).HasConversion<CashboxIdArrayConverter>();
    }
}
