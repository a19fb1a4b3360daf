/*
 * Maps AccountOperationBasis the same way as Account: its own table, an id EF never generates, an
 * owned two-language name, and required operation and basis types.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

internal class AccountOperationBasisConfiguration : IEntityTypeConfiguration<AccountOperationBasis>
{
    public void Configure(EntityTypeBuilder<AccountOperationBasis> builder)
    {
        builder.ToTable(nameof(AccountOperationBasis));
        builder.HasKey(x => x.Id);
        builder.Property(x => x.Id).ValueGeneratedNever().IsRequired();
        builder.ConfigureName(x => x.Name);
        builder.Property(x => x.OperationType).IsRequired();
        builder.Property(x => x.BasisType).IsRequired();
        // Each basis needs a company; Restrict keeps a company that still has bases from being
        // deleted.
        builder.HasOne(x => x.Company).WithMany().IsRequired().OnDelete(DeleteBehavior.Restrict);
    }
}
