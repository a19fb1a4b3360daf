/*
 * Maps Buyer to its own table: only name, balance and company are required, and the other contact
 * fields may be null.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

internal class BuyerConfiguration : IEntityTypeConfiguration<Buyer>
{
    public void Configure(EntityTypeBuilder<Buyer> builder)
    {
        builder.ToTable(nameof(Buyer));
        builder.HasKey(x => x.Id);
        builder.Property(x => x.Id).ValueGeneratedNever().IsRequired();
        // Name here is a single plain text column, not the owned Ru and Kk pair the other entities
        // use.
        builder.Property(x => x.Name).IsRequired();
        builder.Property(x => x.Xin).IsRequired(false);
        builder.Property(x => x.PhoneNumber).IsRequired(false);
        builder.Property(x => x.Balance).IsRequired();
        builder.Property(x => x.Code).IsRequired(false);
        builder.Property(x => x.Comment).IsRequired(false);
        builder.HasOne(x => x.Company).WithMany().IsRequired().OnDelete(DeleteBehavior.Restrict);
    }
}
