/*
 * Maps the Company entity to the "Company" table for Entity Framework Core. Configure sets the key
 * and the required scalar columns, then passes the two owned values to private helpers. The
 * address is stored as a JSON column. The settings flags are flattened into columns of the same
 * table, each named from a shared prefix.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

internal class CompanyConfiguration : IEntityTypeConfiguration<Company>
{
    public void Configure(EntityTypeBuilder<Company> builder)
    {
        builder.ToTable("Company");
        builder.HasKey(x => x.Id);
        // Neither the database nor EF generates Ids, so each Company must have its Id set before
        // it is added.
        builder.Property(x => x.Id)
            .ValueGeneratedNever()
            .IsRequired();

        builder.ConfigureName(x => x.Name);
        builder.Property(x => x.Xin)
            .IsRequired();
        builder.Property(x => x.LegalForm)
            .IsRequired();
        builder.OwnsOne(x => x.Address, ConfigureAddress);
        // Without ToJson, the owned settings are stored in the Company table itself, with the
        // column names chosen in ConfigureSettings.
        builder.OwnsOne(x => x.Settings, ConfigureSettings);
    }

    // The address has no column of its own besides its text, so it is kept as one JSON column.
    private void ConfigureAddress(OwnedNavigationBuilder<Company, Address> address) => address.ToJson().ConfigureName(x => x.Text);
    
    private void ConfigureSettings(OwnedNavigationBuilder<Company, CompanySettings> settings)
    {
        // Each column name is "CompanyId" followed by the property name in lower case; for
        // example, AllowNegativeRemains becomes CompanyIdallownegativeremains. Renaming a property
        // therefore renames its column, and the schema has to follow.
        settings.Property(x => x.AllowNegativeRemains)
            .HasColumnName(nameof(CompanyId) + nameof(CompanySettings.AllowNegativeRemains).ToLowerInvariant())
            .IsRequired();
        settings.Property(x => x.IsVatPayer)
            .HasColumnName(nameof(CompanyId) + nameof(CompanySettings.IsVatPayer).ToLowerInvariant())
            .IsRequired();
        settings.Property(x => x.ShowBuyerInformation)
            .HasColumnName(nameof(CompanyId) + nameof(CompanySettings.ShowBuyerInformation).ToLowerInvariant())
            .IsRequired();
        settings.Property(x => x.SimplifiedTaxRegime)
            .HasColumnName(nameof(CompanyId) + nameof(CompanySettings.SimplifiedTaxRegime).ToLowerInvariant())
            .IsRequired();
        settings.Property(x => x.AllowSalesOnDebt)
            .HasColumnName(nameof(CompanyId) + nameof(CompanySettings.AllowSalesOnDebt).ToLowerInvariant())
            .IsRequired();
        settings.Property(x => x.UniversalPositionCost)
            .HasColumnName(nameof(CompanyId) + nameof(CompanySettings.UniversalPositionCost).ToLowerInvariant())
            .IsRequired();
        settings.Property(x => x.PriceRoundingType)
            .HasColumnName(nameof(CompanyId) + nameof(CompanySettings.PriceRoundingType).ToLowerInvariant())
            .IsRequired();
        // This is the only setting not marked required, so whether its column accepts null depends
        // on the property's CLR type.
        settings.Property(x => x.DebtFiscalizationMode)
            .HasColumnName(nameof(CompanyId) + nameof(CompanySettings.DebtFiscalizationMode).ToLowerInvariant());
        settings.Property(x => x.EnablePriceSettingInDocuments)
            .HasColumnName(nameof(CompanyId) + nameof(CompanySettings.EnablePriceSettingInDocuments).ToLowerInvariant())
            .IsRequired();
        settings.Property(x => x.TrackCanceledPositions)
            .HasColumnName(nameof(CompanyId) + nameof(CompanySettings.TrackCanceledPositions).ToLowerInvariant())
            .IsRequired();
        settings.Property(x => x.EnableWholesaleFeatures)
            .HasColumnName(nameof(CompanyId) + nameof(CompanySettings.EnableWholesaleFeatures).ToLowerInvariant())
            .IsRequired();
        settings.Property(x => x.RequireCashRecountOnShiftClose)
            .HasColumnName(nameof(CompanyId) + nameof(CompanySettings.RequireCashRecountOnShiftClose).ToLowerInvariant())
            .IsRequired();
        // Any new setting added here needs the same prefix pattern to sit alongside these columns.
        settings.Property(x => x.ShowXinOnReceipt)
            .HasColumnName(nameof(CompanyId) + nameof(CompanySettings.ShowXinOnReceipt).ToLowerInvariant())
            .IsRequired();
    }
}
