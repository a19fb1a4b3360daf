/*
 * Maps WarehouseForStore as a link entity with its own Id, where each row requires one Warehouse
 * and one Store, and both relationships reuse the collection names that the other configurations
 * use.
 */
using Raltefen.Connector.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Raltefen.Connector.Infrastructure.Data.Configurations;

internal class WarehouseForStoreConfiguration : IEntityTypeConfiguration<WarehouseForStore>
{
    public void Configure(EntityTypeBuilder<WarehouseForStore> builder)
    {
        builder.ToTable(nameof(WarehouseForStore));

        builder
            .HasKey(x => x.Id);

        // ClientCascade deletes tracked link rows when their principal is deleted in the context,
        // without creating a cascade rule in the database.
        builder
            .HasOne(x => x.Warehouse)
            .WithMany(FieldNames.Warehouse.WarehousesForStores)
            .IsRequired()
            .OnDelete(DeleteBehavior.ClientCascade);

        builder
            .HasOne(x => x.Store)
            .WithMany(FieldNames.Store.WarehousesForStore)
            .IsRequired()
            .OnDelete(DeleteBehavior.ClientCascade);

        builder
            .Navigation(x => x.Store);

        builder
            .Navigation(x => x.Warehouse);
    }
}
