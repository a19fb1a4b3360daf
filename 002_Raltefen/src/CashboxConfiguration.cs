/*
 * Maps Cashbox with its required company, owned License and Settings value objects, an optional
 * binding date, a one-to-one fiscalization settings row and its payment methods.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

internal class CashboxConfiguration : IEntityTypeConfiguration<Cashbox>
{
    public void Configure(EntityTypeBuilder<Cashbox> builder)
    {
        builder.ToTable(nameof(Cashbox));
        builder.HasKey(x => x.Id);
        builder.Property(x => x.Id).ValueGeneratedNever().IsRequired();
        builder.HasOne(x => x.Company).WithMany().IsRequired().OnDelete(DeleteBehavior.Restrict);
        builder.ConfigureName(x => x.Name);
        // As a mandatory value object, License is owned, its columns sit in this table, and its
        // navigation is required, so every cashbox row has one.
        builder.HasMandatoryValueObjectProperty(x => x.License);
        builder.Property(x => x.BindingDate).IsRequired(false);
        // The fiscalization settings share the cashbox's id and go with it.
        builder.HasOne(x => x.FiscalizationSettings).WithOne(x => x.Cashbox)
            .HasForeignKey<FiscalizationSettings>(x => x.Id)
            .OnDelete(DeleteBehavior.Cascade);
        // EF reads and writes PaymentMethods through the backing field, not through the property.
        builder.Navigation(x => x.PaymentMethods).UsePropertyAccessMode(PropertyAccessMode.Field);
        builder.HasMandatoryValueObjectProperty(x => x.Settings);
    }
}
