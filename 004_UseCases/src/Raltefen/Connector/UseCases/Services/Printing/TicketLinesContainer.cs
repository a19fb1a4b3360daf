/*
 * Collects receipt print lines in the order they are added. Every add method increments one shared
 * counter and stores a DocumentPrintLineDto using the counter's value as its Order. QR codes and
 * images are stored as single raw entries. Text is laid out by a TextLineFormatter sized with the
 * regular and bold characters per line, and it may become several lines. GetItems sorts by Order,
 * so output follows call order.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using CSharpFunctionalExtensions;
using System.Collections.Generic;
using System.Linq;

namespace Raltefen.Connector.UseCases.Services.Printing
{
    public class TicketLinesContainer
    {
        /// <summary>
        /// Starts at 0, so the first added line gets Order 1. The counter is shared by QR, image
        /// and text entries, keeping their relative order.
        /// </summary>
        private int _lineCount;
        private readonly List<DocumentPrintLineDto> _lines;
        private readonly TextLineFormatter _algorithm;

        public TicketLinesContainer(int regularSymbolsInLine, int boldSymbolsInLine)
        {
            // Capacity 30 only presizes the list; it grows past that as needed.
            _lines = new List<DocumentPrintLineDto>(30);
            _algorithm = new TextLineFormatter(regularSymbolsInLine, boldSymbolsInLine);
        }

        public DocumentPrintLineDto[] GetItems()
        {
            // Orders only increase, so sorting restores insertion order. Each call returns a new
            // array.
            return _lines.OrderBy(a => a.Order).ToArray();
        }

        public void AddQr(string value)
        {
            // QR and image values skip the formatter and are stored as one entry in Regular style.
            _lineCount++;
            _lines.Add(new DocumentPrintLineDto(_lineCount, value, PrintContentType.QrCode, TextStyleType.Regular));
        }
        
        public void AddImage(string base64Value)
        {
            _lineCount++;
            _lines.Add(new DocumentPrintLineDto(_lineCount, base64Value, PrintContentType.Image, TextStyleType.Regular));
        }
        
        public void AddText(string value, TextStyleType textStyle = TextStyleType.Regular)
        {
            AddLine(value, textStyle);
        }

        private void AddLine(string line, TextStyleType style)
        {
            _lineCount++;
            _lines.Add(new DocumentPrintLineDto(_lineCount, line, PrintContentType.Text, style));
        }

        public void AddCenterAlign(string value, TextStyleType textStyle = TextStyleType.Regular)
        {
            // TransformText splits the value into lines for the style, and each line is then
            // passed through Fill with spaces before being stored.
            foreach (var line in _algorithm.TransformText(value, textStyle))
            {
                var newValue = _algorithm.Fill(line, textStyle, ' ');
                AddLine(newValue, textStyle);
            }
        }

        public void AddTwoSideAlign(string leftText, string rightText, TextStyleType textStyle = TextStyleType.Regular)
        {
            // If "left right" fits in one line, CombineText joins both into a single line.
            // Otherwise the left text is wrapped on its own, followed by the right text padded
            // through FillAndAlignRight.
            var textLines = FitInLine(leftText + " " + rightText, textStyle)
                ? _algorithm.TransformText(_algorithm.CombineText(leftText, rightText, textStyle, ' '), TextStyleType.Regular)
                : _algorithm.TransformText(leftText, textStyle).Concat(_algorithm.TransformText(_algorithm.FillAndAlignRight(rightText, textStyle, ' '), TextStyleType.Regular)).ToArray();

            foreach (var line in textLines)
            {
                AddLine(line, textStyle);
            }
        }
        public void ThreeColumnsAlign(string firstColumn, string secondColumn, string thirdColumn, TextStyleType textStyle = TextStyleType.Regular)
        {
            // The three columns are merged into one string and then split at Regular width. Every
            // resulting line keeps textStyle.
            foreach (var line in _algorithm.TransformText(_algorithm.CombineText(firstColumn, secondColumn, thirdColumn, textStyle, ' '), TextStyleType.Regular))
            {
                AddLine(line, textStyle);
            }
        }

        public void AddBreakLine(char fillChar = '-', TextStyleType textStyle = TextStyleType.Regular)
        {
            // The fill character is passed both as the text and as the padding, producing one
            // stored line; by default this uses '-' in Regular style.
            var newValue = _algorithm.Fill($"{fillChar}", textStyle, fillChar);
            AddLine(newValue, textStyle);
        }
        
        public void AddLeftAlign(string value, TextStyleType textStyle = TextStyleType.Regular)
        {
            // Wrapping uses Regular width regardless of textStyle; only the stored style varies.
            foreach (var line in _algorithm.TransformText(value, TextStyleType.Regular))
            {
                AddLine(line, textStyle);
            }
        }
        
        public void AddRightAlign(string value, TextStyleType textStyle = TextStyleType.Regular)
        {
            foreach (var line in _algorithm.TransformText(_algorithm.FillAndAlignRight(value, textStyle, ' '), TextStyleType.Regular))
            {
                AddLine(line, textStyle);
            }
        }
        
        /// <summary>
        /// Used by AddTwoSideAlign to choose its layout. Callers can also use it to test text
        /// before picking an alignment.
        /// </summary>
        public bool FitInLine(string text, TextStyleType style = TextStyleType.Regular)
        {
            return _algorithm.FitInLine(text, style);
        }
    }
}
