/*
 * Maps Account to its own table, keyed by an id set before saving, with the name as owned Ru and
 * Kk columns and type, balance and company all required.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

internal class AccountConfiguration : IEntityTypeConfiguration<Account>
{
    public void Configure(EntityTypeBuilder<Account> builder)
    {
        builder.ToTable(nameof(Account));
        builder.HasKey(x => x.Id);
        // Ids come from the back end.
        builder.Property(x => x.Id).ValueGeneratedNever().IsRequired();
        builder.ConfigureName(x => x.Name);
        builder.Property(x => x.Type).IsRequired();
        builder.Property(x => x.Balance).IsRequired();
        // Restrict: deleting a company that still has accounts fails instead of removing them.
        builder.HasOne(x => x.Company).WithMany().IsRequired().OnDelete(DeleteBehavior.Restrict);
    }
}
