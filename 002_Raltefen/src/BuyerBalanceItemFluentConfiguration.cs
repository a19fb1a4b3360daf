/*
 * Maps one entry of a buyer's balance history in one table: links to buyer, company, employee and
 * an optional account, the sum with the balances before and after, and an owned basis document.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

internal class BuyerBalanceItemFluentConfiguration : IEntityTypeConfiguration<BuyerBalanceItem>
{
    public void Configure(EntityTypeBuilder<BuyerBalanceItem> builder)
    {
        builder.ToTable(nameof(BuyerBalanceItem));
        builder.HasKey(x => x.Id);
        builder.Property(x => x.Id).ValueGeneratedNever().IsRequired();
        // A buyer's history goes with the buyer.
        builder.HasOne(x => x.Buyer).WithMany().IsRequired().OnDelete(DeleteBehavior.Cascade);
        builder.HasOne(x => x.Company).WithMany().IsRequired().OnDelete(DeleteBehavior.Restrict);
        builder.HasOne(x => x.Employee).WithMany().IsRequired().OnDelete(DeleteBehavior.Restrict);
        // An entry may have no account; when it has one, Restrict keeps that account from being
        // deleted while the entry exists.
        builder.HasOne(x => x.Account).WithMany().IsRequired(false).OnDelete(DeleteBehavior.Restrict);
        builder.Property(x => x.Sum).IsRequired();
        // The date goes into a UTC column and an offset-in-minutes column, and the helper leaves
        // this navigation optional.
        builder.ConvertToDateTimeWithInt(x => x.Date);
        builder.Property(x => x.OperationType).IsRequired();
        builder.Property(x => x.BalanceBefore).IsRequired();
        builder.Property(x => x.BalanceAfter).IsRequired();
        builder.OwnsOne(x => x.BasisDocument);
        builder.Property(x => x.Comment).IsRequired(false);
    }
}
