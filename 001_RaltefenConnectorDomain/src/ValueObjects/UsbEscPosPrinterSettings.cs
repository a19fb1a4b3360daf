namespace Raltefen.Connector.Domain.ValueObjects
{
    using System;
    using Enums;

    /// <summary>
    /// Настройки USB-принтеров чеков с программным интерфейсом ESC/POS
    /// </summary>
    public class UsbEscPosPrinterSettings : PrinterSpecificSettings
    {
        /// <summary>
        /// Количество символов в строке
        /// </summary>
        public int SymbolsPerLine { get; protected set; }

        /// <summary>
        /// Допустимые числа для кодовой страницы принтера
        /// Обычно, 0 или 3-9.
        /// </summary>
        public byte CodePage { get; protected set; }

        /// <summary>
        /// Индекс кодировки (ESC t)
        /// Допустимые числа для индекса кодировки принтера - обычно
        /// от 0 до 5.
        /// </summary>
        public int Encoding { get; protected set; }

        /// <summary>
        /// Поддержка печати QR-кода
        /// </summary>
        public bool QrCommandSupported { get; protected set; }

        /// <summary>
        /// Пустых строк между текстом и срезом бумаги
        /// </summary>
        public int LineFeedBeforeCut { get; protected set; }

        public override PrinterType PrinterType => PrinterType.UsbEscPosPrinter;

        /// <summary>
        /// No value is range-checked here. The code page and encoding ranges in the property docs
        /// are not enforced.
        /// </summary>
        public UsbEscPosPrinterSettings(int symbolsPerLine, byte codePage, int encoding, 
            int lineFeedBeforeCut = 0, bool qrCommandSupported = false)
        {
            SymbolsPerLine = symbolsPerLine;
            CodePage = codePage;
            Encoding = encoding;
            QrCommandSupported = qrCommandSupported;
            LineFeedBeforeCut = lineFeedBeforeCut;
        }
        
        /// <summary>
        /// Value equality over all five settings, so two separately built settings with the same
        /// values are equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is UsbEscPosPrinterSettings settings
                   && SymbolsPerLine == settings.SymbolsPerLine
                   && CodePage == settings.CodePage
                   && Encoding == settings.Encoding
                   && QrCommandSupported == settings.QrCommandSupported
                   && LineFeedBeforeCut == settings.LineFeedBeforeCut;
        }

        public override int GetHashCode()
        {
            // Hashes the same fields that Equals compares. Any new setting must be added to both.
            return HashCode.Combine(SymbolsPerLine, CodePage, Encoding, QrCommandSupported, LineFeedBeforeCut);
        }
    }
}
