/*
 * Maps InvariablePrice into the same prices table as its base Price type, which a base
 * discriminator distinguishes.
 */
using Raltefen.Connector.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

internal class InvariablePriceConfiguration : IEntityTypeConfiguration<InvariablePrice>
{
    public void Configure(EntityTypeBuilder<InvariablePrice> builder)
    {
        builder.ToTable("prices");
    }
}
