/*
 * Maps EntityIdReplaceMapping to its own table; its key is not marked ValueGeneratedNever, so EF's
 * convention for the key's type applies.
 */
using Raltefen.Connector.Infrastructure.Internal.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

internal class EntityIdReplaceMappingFluentConfiguration : IEntityTypeConfiguration<EntityIdReplaceMapping>
{
    public void Configure(EntityTypeBuilder<EntityIdReplaceMapping> builder)
    {
        builder.ToTable(nameof(EntityIdReplaceMapping));
        builder.HasKey(x => x.Id);
        // One local id per remote id of a kind.
        builder.HasIndex(x => new { x.EntityType, x.RemoteId }).IsUnique();
    }
}
