/*
 * Immutable record describing one line of printed document output. Each line has an order, a
 * content type, a text style and a value.
 */
using System;

namespace Raltefen.Connector.UseCases._base
{
    public record DocumentPrintLineDto
    {
        /// <summary>
        /// With this constructor Value stays null, and Type and Style fall back to Text and
        /// Regular.
        /// </summary>
        public DocumentPrintLineDto()
        {
        }

        public DocumentPrintLineDto(int order, string value, PrintContentType type = PrintContentType.Text,
            TextStyleType textStyle = TextStyleType.Regular)
        {
            Order = order;
            Type = type;
            Style = textStyle;
            Value = value;
        }

        public int Order { get; init; }
        public PrintContentType Type { get; init; } = PrintContentType.Text;
        public TextStyleType Style { get; init; } = TextStyleType.Regular;
        public string Value { get; init; }

        public enum PrintContentType : byte
        {
            Text = 0,
            Image = 2,
            QrCode = 3
        }

        /// <summary>
        /// Styles are single bits from bit 3 to bit 7, so they can be combined, for example Bold |
        /// Underline = 0b1000_1000 = 136. Regular is 0, meaning no style bits are set.
        /// </summary>
        [Flags]
        public enum TextStyleType : byte
        {
            Regular = 0,
            Bold = 0b0000_1000,
            DoubleHeight = 0b0001_0000,
            DoubleWidth = 0b0010_0000,
            Italic = 0b0100_0000,
            Underline = 0b1000_0000
        }
    }
}
