/*
 * Describes the older layout of the extended write-PLU request. It shares command code 0x57, the
 * empty response and answer length 2 with WritePluExtendedCommand, but has twelve tagged fields.
 * It has no label-format byte and tags the price as a full Int32. Its composite byte at field 10
 * holds only a marked flag in bit 7 and a seven-bit image number. That byte's setter is protected,
 * so callers change it through IsMarked and ImageNumber, which each keep the other's bits. Field
 * 12 is a nullable date.
 */
using Raltefen.Connector.Scales.Shtrih.Protocol.Attributes;

/// <summary>
/// Команда записи параметров ПЛУ расширенного формата.
/// </summary>
internal class WritePluExtendedLegacyCommand : ShtrihCommand<ShtrihEmptyResponse>
{
    private ushort _pluNumber;
    private int _plu;
    private string _name1 = string.Empty;
    private string _name2 = string.Empty;
    /// <summary>
    /// Tagged as Int32 at field 5, unlike the Int24 price of WritePluExtendedCommand.
    /// </summary>
    private int _price;
    private ushort _shelfLife;
    private ushort _spicing;
    private ushort _group;
    private ushort _messageNumber;
    /// <summary>
    /// Bit 7 is the marked flag and bits 0-6 are the image number; this byte has no product type
    /// bits.
    /// </summary>
    private byte _weightTypeAndImageType0;
    private string _rostest = string.Empty;
    /// <summary>
    /// Null when no sale date is given; tagged as field 12 with the Date type.
    /// </summary>
    private DateTime? _saleStart;

    /// <summary>
    /// Код команды.
    /// </summary>
    public override byte CommandCode => 0x57;

    /// <summary>
    /// Описание команды.
    /// </summary>
    public override string Description => "Записать ПЛУ расширенного формата";

    /// <summary>
    /// Длина ответа.
    /// </summary>
    public override int? AnswerLength => 2;

    /// <summary>
    /// Номер ПЛУ.
    /// </summary>
    [ShtrihField(1, ShtrihFieldType.UInt16, Title = "Номер ПЛУ")]
    public ushort PluNumber
    {
        get => _pluNumber;
        set => _pluNumber = value;
    }

    /// <summary>
    /// Код товара.
    /// </summary>
    [ShtrihField(2, ShtrihFieldType.Int32, Title = "Код товара")]
    public int ProductCode
    {
        get => _plu;
        set => _plu = value;
    }

    /// <summary>
    /// Наименование товара.
    /// </summary>
    [ShtrihField(3, ShtrihFieldType.String, MaxLength = 28, Title = "Наименование товара")]
    public string ProductName
    {
        get => _name1;
        set => _name1 = value;
    }

    /// <summary>
    /// Наименование товара 2.
    /// </summary>
    [ShtrihField(4, ShtrihFieldType.String, MaxLength = 28, Title = "Наименование товара 2")]
    public string ProductName2
    {
        get => _name2;
        set => _name2 = value;
    }
    
    /// <summary>
    /// Цена.
    /// </summary>
    [ShtrihField(5, ShtrihFieldType.Int32, Title = "Цена (МДЕ)")]
    public int Price
    {
        get => _price;
        set => _price = value;
    }

    /// <summary>
    /// Срок годности.
    /// </summary>
    [ShtrihField(6, ShtrihFieldType.UInt16, Title = "Срок годности (дни)")]
    public ushort ShelfLifeDays
    {
        get => _shelfLife;
        set => _shelfLife = value;
    }

    /// <summary>
    /// Тара.
    /// </summary>
    [ShtrihField(7, ShtrihFieldType.UInt16, Title = "Тара (г)")]
    public ushort TareWeight
    {
        get => _spicing;
        set => _spicing = value;
    }

    /// <summary>
    /// Групповой код.
    /// </summary>
    [ShtrihField(8, ShtrihFieldType.UInt16, Title = "Групповой код")]
    public ushort GroupCode
    {
        get => _group;
        set => _group = value;
    }

    /// <summary>
    /// Номер сообщения.
    /// </summary>
    [ShtrihField(9, ShtrihFieldType.UInt16, Title = "Номер сообщения")]
    public ushort MessageNumber
    {
        get => _messageNumber;
        set => _messageNumber = value;
    }

    /// <summary>
    /// Тип товара и изображение.
    /// </summary>
    [ShtrihField(10, ShtrihFieldType.Byte, Title = "Тип товара и изображение")]
    public byte ProductTypeByte
    {
        get => _weightTypeAndImageType0;
        protected set => _weightTypeAndImageType0 = value;
    }

    /// <summary>
    /// Признак маркированного товара.
    /// </summary>
    public bool IsMarked
    {
        get => (ProductTypeByte & 0x80) != 0;
        set
        {
            if (value)
            {
                // Only bit 7 changes; clearing with 0x7F leaves the image number as it was.
                ProductTypeByte |= 0x80;
            }
            else
            {
                ProductTypeByte &= 0x7F;
            }
        }
    }

    /// <summary>
    /// Номер изображения.
    /// </summary>
    public byte ImageNumber
    {
        // Masks off the flag bit. With ProductTypeByte 0xE4, the image number is 0x64 (100) and
        // IsMarked is true.
        get => (byte)(ProductTypeByte & 0x7F);
        // Keeps bit 7 and stores the low seven bits of the value, so image numbers run from 0 to
        // 127; setting 200 (0xC8) stores 72 (0x48).
        set => ProductTypeByte = (byte)((ProductTypeByte & 0x80) | (value & 0x7F));
    }

    /// <summary>
    /// Код РОСТЕСТ-Москва.
    /// </summary>
    [ShtrihField(11, ShtrihFieldType.String, MaxLength = 4, Title = "Код РОСТЕСТ")]
    public string RostestCode
    {
        get => _rostest;
        set => _rostest = value;
    }
    /// <summary>
    /// Дата реализации.
    /// </summary>
    [ShtrihField(12, ShtrihFieldType.Date, Title = "Дата реализации")]
    public DateTime? SaleDate
    {
        get => _saleStart;
        set => _saleStart = value;
    }
}
