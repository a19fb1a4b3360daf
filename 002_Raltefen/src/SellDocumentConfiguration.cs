using Raltefen.Connector.Domain.Entities.Documents;
using Raltefen.Connector.Domain.Enums;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

internal class SellDocumentConfiguration : IEntityTypeConfiguration<SellDocument>
{
    public void Configure(EntityTypeBuilder<SellDocument> builder)
    {
        builder.ToTable(nameof(SellDocument));

        builder.HasKey(d => d.Id);
        // Documents get their id when they are made, offline as well.
        builder.Property(d => d.Id).ValueGeneratedNever().IsRequired();
        builder.Property(d => d.Number).IsRequired();
        builder.Property(d => d.SystemDate).IsRequired();
        builder.Property(d => d.Employee).IsRequired();
        builder.Property(d => d.Company).IsRequired();
        builder.Property(d => d.Comment).IsRequired(false);
        builder.Property(d => d.UpdatedBy).IsRequired(false);
        builder.Property(d => d.Store).IsRequired();
        builder.Property(d => d.Warehouse).IsRequired();
        builder.Property(d => d.Cashbox).IsRequired();
        builder.Property(d => d.Shift).IsRequired();
        // Each array is kept in one column. The structural comparer makes change tracking compare
        // contents, so replacing an element is saved too.
        builder.Property(d => d.Positions).HasConversion<SellPositionArrayConverter, ArrayStructuralComparer<SellPosition>>();
        builder.Property(d => d.UniversalPositions).HasConversion<SellUniversalPositionArrayConverter, ArrayStructuralComparer<SellUniversalPosition>>();
        builder.Property(d => d.Payments).HasConversion<PaymentArrayConverter, ArrayStructuralComparer<Payment>>();
        builder.Property(d => d.TakenSum).IsRequired();
        // Total, TotalVatAmount, Change and Debt may be null. A null TotalVatAmount prints "Без
        // НДС" on the receipt.
        builder.Property(d => d.Total).IsRequired(false);
        builder.Property(d => d.TotalVatAmount).IsRequired(false);
        builder.Property(d => d.Change).IsRequired(false);
        builder.Property(d => d.Debt).IsRequired(false);
        builder.Property(d => d.OperationDate).HasClientDateTimeConversion();
        builder.Property(d => d.UpdatedAt).HasClientDateTimeConversion();
        builder.Property(d => d.Buyer).IsRequired(false);
        builder.Property(d => d.PosTerminalTransactions).HasConversion<PosTerminalTransactionArrayConverter, ArrayStructuralComparer<PosTerminalTransaction>>();
        // The column defaults to NotFiscalized, so rows written without a status start as not
        // fiscalized.
        builder.Property(d => d.FiscalizationStatus).IsRequired().HasDefaultValue(FiscalizationStatus.NotFiscalized);
    }
}
