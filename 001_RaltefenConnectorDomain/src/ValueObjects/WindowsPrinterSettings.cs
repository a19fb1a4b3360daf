/*
 * Settings for a Windows printer, both optional: characters per line and font size. Equality and
 * hashing use only those two values.
 */
namespace Raltefen.Connector.Domain.ValueObjects
{
    using System;
    using Enums;
    
    /// <summary>
    /// Настройки Windows-принтеров
    /// </summary>
    public class WindowsPrinterSettings : PrinterSpecificSettings
    {
        public override PrinterType PrinterType => PrinterType.WindowsPrinter;
        
        /// <summary>
        /// Количество символов в строке
        /// </summary>
        public int? SymbolsPerLine { get; protected set; }
        
        /// <summary>
        /// Размер шрифта
        /// </summary>
        public float? FontSize { get; protected set; }
        
        public WindowsPrinterSettings(int? symbolsPerLine, float? fontSize)
        {
            SymbolsPerLine = symbolsPerLine;
            FontSize = fontSize;
        }

        /// <summary>
        /// Nullable comparisons treat two nulls as equal and null as unequal to any value; FontSize
        /// goes through float Equals, under which NaN equals NaN.
        /// </summary>
        public override bool Equals(object obj) =>
            obj is WindowsPrinterSettings settings
            && SymbolsPerLine == settings.SymbolsPerLine
            && FontSize.Equals(settings.FontSize);

        public override int GetHashCode() => 
            HashCode.Combine(SymbolsPerLine, FontSize);
    }
}
