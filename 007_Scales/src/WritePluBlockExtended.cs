/*
 * Writes a block of PLU records in the extended format and reads the reply as
 * LastPluNumberResponse. The command carries a count byte followed by a collection of nested
 * PluItem records. Inside PluItem, two tagged bytes each pack several small values. Untagged
 * properties read and rewrite those bit ranges without disturbing the neighbouring bits. The
 * caller fills PluItems and sets PluCount to match.
 */
using Raltefen.Connector.Scales.Shtrih.Protocol.Attributes;
using System;
using System.Collections.Generic;

internal class WritePluBlockExtended : ShtrihCommand<LastPluNumberResponse>
{
    /// <summary>
    /// Block size constant of six; nothing in this class limits PluItems to that many records.
    /// </summary>
    public const int PluBlockSize = 6;

    public override byte CommandCode => 0x55;
    public override string Description => "Записать блок ПЛУ расширенного формата";
    public override int? ResponseLength => 4;
    public override bool IsExtended => true;

    /// <summary>
    /// PluCount is stored apart from PluItems.Count, and neither setter updates the other, so keep
    /// the two equal when building a block.
    /// </summary>
    private byte _recordsCount;
    /// <summary>
    /// Количество ПЛУ
    /// </summary>
    [ShtrihField(1, ShtrihFieldType.Byte, Title = "Количество ПЛУ")]
    public byte PluCount
    {
        get => _recordsCount;
        set => _recordsCount = value;
    }

    /// <summary>
    /// Starts as an empty list. The setter stores whatever list it is given, including null.
    /// </summary>
    private List<PluItem> _items = new List<PluItem>();
    /// <summary>
    /// Данные ПЛУ
    /// </summary>
    [ShtrihField(2, ShtrihFieldType.Collection, ValueType = typeof(PluItem), Title = "Данные ПЛУ")]
    public List<PluItem> PluItems
    {
        get => _items;
        set => _items = value;
    }

    /// <summary>
    /// One PLU record. Its tagged properties use indices 0 to 12; the untagged bit-field properties
    /// only view the bytes at indices 5 and 10.
    /// </summary>
    internal class PluItem
    {
        private ushort _itemCode; // Номер ПЛУ
        private int _itemCode10; // Код товара
        private string _itemName = string.Empty; // Наименование товара
        private string _itemName2 = string.Empty; // Наименование товара 2
        private int _price; // Цена (МДЕ)
        private byte _labelFormat; // Формат этикетки и структура ШК
        private ushort _gtd; // Срок годности (дни)
        private ushort _tareWeight; // Тара
        private ushort _groupCode; // Групповой код / Дата изготовления
        private ushort _messageNumber; // Номер сообщения
        private byte _barcodeType; // Тип товара и изображения
        private string _itemCode4 = string.Empty; // Код РОСТЕСТ
        private DateTime? _saleDate; // Дата реализации

        [ShtrihField(0, ShtrihFieldType.UInt16, Title = "Номер ПЛУ")]
        public ushort PluNumber
        {
            get => _itemCode;
            set => _itemCode = value;
        }

        [ShtrihField(1, ShtrihFieldType.Int32, Title = "Код товара")]
        public int ProductCode
        {
            get => _itemCode10;
            set => _itemCode10 = value;
        }

        /// <summary>
        /// MaxLength 28 is declared only on the attribute; this setter accepts strings of any
        /// length.
        /// </summary>
        [ShtrihField(2, ShtrihFieldType.String, MaxLength = 28, Title = "Наименование товара")]
        public string GoodsName
        {
            get => _itemName;
            set => _itemName = value;
        }

        [ShtrihField(3, ShtrihFieldType.String, MaxLength = 28, Title = "Наименование товара 2")]
        public string GoodsName2
        {
            get => _itemName2;
            set => _itemName2 = value;
        }

        /// <summary>
        /// The wire type is 24 bits wide but the backing field is an int, so this property can hold
        /// values outside 24 bits.
        /// </summary>
        [ShtrihField(4, ShtrihFieldType.Int24, Title = "Цена (МДЕ)")]
        public int Price
        {
            get => _price;
            set => _price = value;
        }

        [ShtrihField(5, ShtrihFieldType.Byte, Title = "Формат этикетки и структура ШК")]
        public byte LabelFormatAndBarcode
        {
            get => _labelFormat;
            set => _labelFormat = value;
        }
        /// <summary>
        /// Low nibble of LabelFormatAndBarcode. For example, the byte 0x3A gives 10; setting 0x17
        /// keeps only 7, which gives 0x37.
        /// </summary>
        public byte BarcodeStructure
        {
            get => (byte)(LabelFormatAndBarcode & 0x0F);
            set { LabelFormatAndBarcode &= 0b11110000; LabelFormatAndBarcode |= (byte)(value & 0b00001111); }
        }
        /// <summary>
        /// High nibble of the same byte. For example, 0x3A gives 3; setting 0x15 keeps 5 and shifts
        /// it up, which gives 0x5A and leaves the low nibble as it was.
        /// </summary>
        public byte LabelFormat
        {
            get => (byte)((LabelFormatAndBarcode >> 4) & 0x0F);
            set { LabelFormatAndBarcode &= 0b00001111; LabelFormatAndBarcode |= (byte)((value & 0b00001111) << 4); }
        }

        [ShtrihField(6, ShtrihFieldType.UInt16, Title = "Срок годности (дни)")]
        public ushort ShelfLifeDays
        {
            get => _gtd;
            set => _gtd = value;
        }

        [ShtrihField(7, ShtrihFieldType.UInt16, Title = "Тара (г)")]
        public ushort TareGrams
        {
            get => _tareWeight;
            set => _tareWeight = value;
        }

        [ShtrihField(8, ShtrihFieldType.UInt16, Title = "Групповой код / Дата изготовления")]
        public ushort GroupCodeOrManufactureDate
        {
            get => _groupCode;
            set => _groupCode = value;
        }

        [ShtrihField(9, ShtrihFieldType.UInt16, Title = "Номер сообщения")]
        public ushort MessageNumber
        {
            get => _messageNumber;
            set => _messageNumber = value;
        }

        [ShtrihField(10, ShtrihFieldType.Byte, Title = "Тип товара и изображения")]
        public byte GoodsAndPictureType
        {
            get => _barcodeType;
            set => _barcodeType = value;
        }

        /// <summary>
        /// Bit 7 of GoodsAndPictureType. Setting true ORs the bit in and setting false clears it;
        /// bits 0 to 6 stay unchanged either way.
        /// </summary>
        public bool HasPicture
        {
            get => (GoodsAndPictureType & 0b10000000) != 0;
            set
            {
                if (value)
                    GoodsAndPictureType |= 0b10000000;
                else
                    GoodsAndPictureType &= 0b01111111;
            }
        }

        /// <summary>
        /// Bits 4 to 6; for example, 0xB2 gives 3. The setter keeps bit 7 and the low nibble
        /// through the mask 0b10001111 and drops input bits above bit 2, so 9 is stored as 1.
        /// </summary>
        public byte GoodsKind
        {
            get => (byte)((GoodsAndPictureType >> 4) & 0b00000111);
            set { GoodsAndPictureType &= 0b10001111; GoodsAndPictureType |= (byte)((value & 0b00000111) << 4); }
        }

        /// <summary>
        /// Bits 0 to 3; for example, 0xB2 gives 2. The setter leaves the upper four bits as they
        /// were.
        /// </summary>
        public byte PictureKind
        {
            get => (byte)(GoodsAndPictureType & 0b00001111);
            set { GoodsAndPictureType &= 0b11110000; GoodsAndPictureType |= (byte)(value & 0b00001111); }
        }

        /// <summary>
        /// MaxLength 4 is declared on the attribute; the setter does not check the length.
        /// </summary>
        [ShtrihField(11, ShtrihFieldType.String, MaxLength = 4, Title = "Код РОСТЕСТ")]
        public string RostestCode
        {
            get => _itemCode4;
            set => _itemCode4 = value;
        }

        /// <summary>
        /// Дата реализации
        /// </summary>
        [ShtrihField(12, ShtrihFieldType.Date, Title = "Дата реализации")]
        public DateTime? SaleDate
        {
            // Nullable unlike the other record fields, so a record can leave the sale date unset.
            get => _saleDate;
            set => _saleDate = value;
        }
    }
}
