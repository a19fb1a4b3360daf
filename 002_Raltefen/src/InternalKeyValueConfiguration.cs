/*
 * Maps InternalKeyValue to the InternalKeyValue table for Entity Framework Core, keyed by Id.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

using Raltefen.Connector.Infrastructure.Internal.Entities;

internal class InternalKeyValueConfiguration : IEntityTypeConfiguration<InternalKeyValue>
{
    public void Configure(EntityTypeBuilder<InternalKeyValue> entityTypeBuilder)
    {
        entityTypeBuilder.ToTable("InternalKeyValue");
        // Nothing here makes Name unique, so the schema does not stop two rows from sharing a
        // Name.
        entityTypeBuilder.HasKey(ikv => ikv.Id);
        entityTypeBuilder.Property(ikv => ikv.Name).IsRequired();
        entityTypeBuilder.Property(ikv => ikv.Value).IsRequired();
    }
}
