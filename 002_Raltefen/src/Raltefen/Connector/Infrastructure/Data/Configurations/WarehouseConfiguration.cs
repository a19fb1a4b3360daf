/*
 * Maps Warehouse to its table with a caller-supplied Id, a required Company, an Address stored as
 * JSON, and a one-to-many link to WarehouseForStore rows.
 */
using Raltefen.Connector.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Raltefen.Connector.Infrastructure.Data.Configurations;

internal class WarehouseConfiguration : IEntityTypeConfiguration<Warehouse>
{
    public void Configure(EntityTypeBuilder<Warehouse> builder)
    {
        builder.ToTable(nameof(Warehouse));

        // ValueGeneratedNever means the database assigns no key, so each new Warehouse needs its
        // Id set before saving.
        builder
            .Property(x => x.Id)
            .ValueGeneratedNever()
            .IsRequired();

        builder.ConfigureName(x => x.Name);

        builder
            .HasOne(x => x.Company)
            .WithMany()
            .IsRequired()
            .OnDelete(DeleteBehavior.ClientCascade);

        builder
            .OwnsOne(x => x.Address, x =>
            {
                // ToJson stores the owned Address in one JSON column of this table instead of
                // separate columns.
                x.ToJson().ConfigureName(x => x.Text);
            });

        builder
            .HasMany<WarehouseForStore>(FieldNames.Warehouse.WarehousesForStores)
            .WithOne(x => x.Warehouse)
            .IsRequired()
            .OnDelete(DeleteBehavior.ClientCascade);

    }
}
