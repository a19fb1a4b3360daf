/*
 * Holds the parameters of a write-PLU request as a command with code 0x50, whose reply is a
 * ShtrihEmptyResponse with an expected answer length of 2. Each public property wraps one private
 * field and carries a ShtrihField attribute giving its field number (1 to 11), its ShtrihFieldType
 * and a title. The field layout is described by this metadata, not by any encoding code in the
 * class. The properties do no validation, so range and length limits appear only as field types
 * and MaxLength values.
 */
using Raltefen.Connector.Scales.Shtrih.Protocol.Attributes;

/// <summary>
/// Команда записи параметров ПЛУ.
/// </summary>
internal class WritePluCommand : ShtrihCommand<ShtrihEmptyResponse>
{
    private ushort _pluNumber;
    private int _plu;
    /// <summary>
    /// Both name fields and the code at field 11 start as empty strings rather than null, so an
    /// instance whose names were never set still has a value for every String field.
    /// </summary>
    private string _name1 = string.Empty;
    private string _name2 = string.Empty;
    /// <summary>
    /// Tagged as Int32 at field 5 here, while WritePluExtendedCommand tags its price as Int24.
    /// </summary>
    private int _price;
    private ushort _shelfLife;
    private ushort _spicing;
    private ushort _group;
    private ushort _messageNumber;
    /// <summary>
    /// Field 10 is a whole byte here with no bit splitting, unlike the extended commands, which
    /// pack the image number together with other bits into one byte.
    /// </summary>
    private byte _imageCode;
    private string _rostest = string.Empty;

    /// <summary>
    /// Код команды.
    /// </summary>
    public override byte CommandCode => 0x50;

    /// <summary>
    /// Описание команды.
    /// </summary>
    public override string Description => "Записать ПЛУ";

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
    /// Номер изображения.
    /// </summary>
    [ShtrihField(10, ShtrihFieldType.Byte, Title = "Номер изображения")]
    public byte ImageNumber
    {
        get => _imageCode;
        set => _imageCode = value;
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
}
