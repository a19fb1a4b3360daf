/*
 * Describes an extended write-PLU request with command code 0x57, an empty response and an answer
 * length of 2, laid out as thirteen ShtrihField-tagged properties. Two of the tagged bytes are
 * composites: field 6 holds two nibbles, and field 11 holds a flag bit, a three-bit type and a
 * four-bit image number. Their raw properties have protected setters, so outside code changes them
 * only through untagged helper properties. Each helper rewrites its own bits and keeps the rest.
 * Field 13 is a nullable date.
 */
using Raltefen.Connector.Scales.Shtrih.Protocol.Attributes;

/// <summary>
/// Команда записи параметров ПЛУ расширенного формата.
/// </summary>
internal class WritePluExtendedCommand : ShtrihCommand<ShtrihEmptyResponse>
{
    private ushort _pluNumber;
    private int _plu;
    private string _name1 = string.Empty;
    private string _name2 = string.Empty;
    /// <summary>
    /// Exposed as field 5 with type Int24, so the value is described as three bytes even though it
    /// is stored in a full int.
    /// </summary>
    private int _price;
    /// <summary>
    /// The low nibble is the label format and the high nibble is the barcode structure; LabelFormat
    /// and BarcodeStructure read and write them.
    /// </summary>
    private byte _labelFormatAndBarcodeOption;
    private ushort _shelfLife;
    private ushort _spicing;
    private ushort _group;
    private ushort _messageNumber;
    /// <summary>
    /// Bit 7 is the marked flag, bits 4-6 are the product type and bits 0-3 are the image number.
    /// </summary>
    private byte _weightTypeAndImageCode;
    private string _rostest = string.Empty;
    /// <summary>
    /// Null when no sale date is given; it is the last field, number 13, and is tagged with the
    /// Date field type.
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
    /// Цена (младшие 3 байта).
    /// </summary>
    [ShtrihField(5, ShtrihFieldType.Int24, Title = "Цена (МДЕ)")]
    public int Price
    {
        get => _price;
        set => _price = value;
    }

    /// <summary>
    /// Формат этикетки и структура ШК.
    /// </summary>
    [ShtrihField(6, ShtrihFieldType.Byte, Title = "Формат этикетки и структура ШК")]
    public byte LabelFormatByte
    {
        get => _labelFormatAndBarcodeOption;
        protected set => _labelFormatAndBarcodeOption = value;
    }

    /// <summary>
    /// Формат этикетки.
    /// </summary>
    public byte LabelFormat
    {
        // Reads bits 0-3. Example: with LabelFormatByte 0x35, the label format is 5 and
        // BarcodeStructure is 3.
        get => (byte)(LabelFormatByte & 0x0F);
        // Keeps the high nibble and replaces the low one. Inputs above 15 are cut to their low
        // four bits, so setting 0x12 stores 2.
        set => LabelFormatByte = (byte)((LabelFormatByte & 0xF0) | (value & 0x0F));
    }

    /// <summary>
    /// Структура штрих-кода.
    /// </summary>
    public byte BarcodeStructure
    {
        get => (byte)((LabelFormatByte >> 4) & 0x0F);
        // Shifts the value into bits 4-7 and keeps the low nibble; starting from 0x05, setting 3
        // gives 0x35.
        set => LabelFormatByte = (byte)((LabelFormatByte & 0x0F) | ((value & 0x0F) << 4));
    }

    /// <summary>
    /// Срок годности.
    /// </summary>
    [ShtrihField(7, ShtrihFieldType.UInt16, Title = "Срок годности (дни)")]
    public ushort ShelfLifeDays
    {
        get => _shelfLife;
        set => _shelfLife = value;
    }

    /// <summary>
    /// Тара.
    /// </summary>
    [ShtrihField(8, ShtrihFieldType.UInt16, Title = "Тара (г)")]
    public ushort TareWeight
    {
        get => _spicing;
        set => _spicing = value;
    }

    /// <summary>
    /// Групповой код / Дата изготовления.
    /// </summary>
    [ShtrihField(9, ShtrihFieldType.UInt16, Title = "Групповой код / Дата изготовления")]
    public ushort GroupCode
    {
        get => _group;
        set => _group = value;
    }

    /// <summary>
    /// Номер сообщения.
    /// </summary>
    [ShtrihField(10, ShtrihFieldType.UInt16, Title = "Номер сообщения")]
    public ushort MessageNumber
    {
        get => _messageNumber;
        set => _messageNumber = value;
    }

    /// <summary>
    /// Тип товара и изображения.
    /// </summary>
    [ShtrihField(11, ShtrihFieldType.Byte, Title = "Тип товара и изображения")]
    public byte ProductTypeAndImageByte
    {
        get => _weightTypeAndImageCode;
        protected set => _weightTypeAndImageCode = value;
    }

    /// <summary>
    /// Признак маркированного товара.
    /// </summary>
    public bool IsMarked
    {
        get => (ProductTypeAndImageByte & 0x80) != 0;
        set
        {
            if (value)
            {
                // Sets only bit 7; clearing with 0x7F likewise leaves the type and image bits
                // unchanged.
                ProductTypeAndImageByte |= 0x80;
            }
            else
            {
                ProductTypeAndImageByte &= 0x7F;
            }
        }
    }

    /// <summary>
    /// Тип товара.
    /// </summary>
    public byte ProductType
    {
        get => (byte)((ProductTypeAndImageByte >> 4) & 0x07);
        // The 0x8F mask keeps the marked bit and the image nibble. Only values 0-7 fit, so setting
        // 8 stores 0. Example: marked, type 2 and image 9 give 0x80 | 0x20 | 0x09 = 0xA9.
        set => ProductTypeAndImageByte = (byte)((ProductTypeAndImageByte & 0x8F) | ((value & 0x07) << 4));
    }

    /// <summary>
    /// Номер изображения.
    /// </summary>
    public byte ImageNumber
    {
        get => (byte)(ProductTypeAndImageByte & 0x0F);
        // The 0xF0 mask keeps both the marked bit and the product type, and the image number is
        // cut to four bits, so values above 15 lose their upper bits.
        set => ProductTypeAndImageByte = (byte)((ProductTypeAndImageByte & 0xF0) | (value & 0x0F));
    }

    /// <summary>
    /// Код РОСТЕСТ-Москва.
    /// </summary>
    [ShtrihField(12, ShtrihFieldType.String, MaxLength = 4, Title = "Код РОСТЕСТ")]
    public string RostestCode
    {
        get => _rostest;
        set => _rostest = value;
    }
    /// <summary>
    /// Дата реализации.
    /// </summary>
    [ShtrihField(13, ShtrihFieldType.Date, Title = "Дата реализации")]
    public DateTime? SaleDate
    {
        get => _saleStart;
        set => _saleStart = value;
    }
}
