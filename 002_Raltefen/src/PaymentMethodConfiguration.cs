/*
 * Maps payment methods to the payment_methods table, converting typed ids to stored values and
 * linking each method to a required cashbox and an optional bank.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

internal class PaymentMethodConfiguration : IEntityTypeConfiguration<PaymentMethod>
{
    public void Configure(EntityTypeBuilder<PaymentMethod> builder)
    {
        builder.ToTable("payment_methods");

        builder.HasKey(m => m.Id);
        // Ids are assigned by the application, so the database never generates them.
        builder.Property(c => c.Id).HasConversion<PaymentMethodIdConverter>().ValueGeneratedNever().IsRequired();

        LocalizableStringConfiguration.ConfigureName(builder, c => c.Name);

        builder.Property(c => c.PosTerminal).HasConversion<PosTerminalIdConverter>().IsRequired(false);

        builder.Property(c => c.AccountType).HasColumnName("account_type").IsRequired();

        builder.Property(c => c.AccountId).HasConversion<AccountIdConverter>().IsRequired(false);

        // ClientCascade deletes tracked payment methods along with their cashbox in memory only;
        // the database itself does not cascade.
        builder.HasOne(c => c.Cashbox).WithMany(c => c.PaymentMethods).IsRequired()
               .OnDelete(DeleteBehavior.ClientCascade);
        builder.HasOne(c => c.Bank).WithMany().IsRequired(false).OnDelete(DeleteBehavior.ClientCascade);

        builder.Navigation(c => c.Bank);
    }
}
