/*
 * Maps OfflineEvent to its own table keyed by Id, with each row required to name an entity, an
 * employee, a creation time and an event name.
 */
using Raltefen.Connector.Infrastructure.Internal.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

internal class OfflineEventConfiguration : IEntityTypeConfiguration<OfflineEvent>
{
    public void Configure(EntityTypeBuilder<OfflineEvent> builder)
    {
        builder.ToTable(nameof(OfflineEvent));

        builder.HasKey(se => new { se.Id });

        builder.Property(e => e.EntityId)
            .IsRequired();

        builder.Property(e => e.EmployeeId)
            .IsRequired();

        builder.Property(e => e.Created)
            .IsRequired();

        builder.Property(e => e.EventName)
            .IsRequired();

        // Payload and parent entity id are optional, so an event row can be saved with either left
        // null.
        builder.Property(e => e.Payload)
            .IsRequired(false);

        builder.Property(e => e.ParentEntityId)
            .IsRequired(false);
    }
}
