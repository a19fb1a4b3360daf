/*
 * Maps InternalCounter to the InternalCounter table for Entity Framework Core, with required
 * Prefix and Value.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Infrastructure.Internal.Entities;

internal class InternalCounterConfiguration : IEntityTypeConfiguration<InternalCounter>
{
    public void Configure(EntityTypeBuilder<InternalCounter> entityTypeBuilder)
    {
        entityTypeBuilder.ToTable("InternalCounter");
        entityTypeBuilder.HasKey(ic => ic.Id);
        entityTypeBuilder.Property(ic => ic.Prefix).IsRequired();
        entityTypeBuilder.Property(ic => ic.Value).IsRequired();
        // There are no navigation properties on either side, and IsRequired makes CompanyId a
        // non-nullable foreign key, so each counter must reference an existing Company.
        entityTypeBuilder.HasOne<Company>().WithMany()
            .HasForeignKey(ic => ic.CompanyId)
            .IsRequired();
    }
}
