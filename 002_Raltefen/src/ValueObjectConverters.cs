using Raltefen.Connector.Domain.ValueObjects;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

// Each value object is stored as its single value and rebuilt through its constructor, so a stored
// value passes the same checks as a new one; barcodes are read back unchecked, as they were checked
// when saved.

internal class ShiftNumberConverter : ValueConverter<ShiftNumber, long>
{
    public ShiftNumberConverter() : base(vo => vo.Value, value => new ShiftNumber(value))
    {
    }
}

internal class SerialNumberConverter : ValueConverter<SerialNumber, string>
{
    public SerialNumberConverter() : base(vo => vo.Value, value => new SerialNumber(value))
    {
    }
}

internal class PositiveMoneyConverter : ValueConverter<PositiveMoney, decimal>
{
    public PositiveMoneyConverter() : base(vo => vo.Value, value => new PositiveMoney(value))
    {
    }
}

internal class MoneyConverter : ValueConverter<Money, decimal>
{
    public MoneyConverter() : base(vo => vo.Value, value => new Money(value))
    {
    }
}

internal class QuantityConverter : ValueConverter<Quantity, decimal>
{
    public QuantityConverter() : base(vo => vo.Value, value => new Quantity(value))
    {
    }
}

internal class PercentConverter : ValueConverter<Percent, decimal>
{
    public PercentConverter() : base(vo => vo.Value, value => new Percent(value))
    {
    }
}

internal class DocumentNumberConverter : ValueConverter<DocumentNumber, string>
{
    public DocumentNumberConverter() : base(vo => vo.Value, value => new DocumentNumber(value))
    {
    }
}

internal class XinConverter : ValueConverter<Xin, string>
{
    public XinConverter() : base(vo => vo.Value, value => new Xin(value))
    {
    }
}

internal class ArticleNumberConverter : ValueConverter<ArticleNumber, string>
{
    public ArticleNumberConverter() : base(vo => vo.Value, value => new ArticleNumber(value))
    {
    }
}

internal class BarcodeConverter : ValueConverter<Barcode, string>
{
    public BarcodeConverter() : base(vo => vo.Value, value => Barcode.NotValidated(value))
    {
    }
}

internal class MarkConverter : ValueConverter<Mark, string>
{
    public MarkConverter() : base(vo => vo.Value, value => new Mark(value))
    {
    }
}

internal class PhoneConverter : ValueConverter<Phone, string>
{
    public PhoneConverter() : base(vo => vo.Value, value => new Phone(value))
    {
    }
}
