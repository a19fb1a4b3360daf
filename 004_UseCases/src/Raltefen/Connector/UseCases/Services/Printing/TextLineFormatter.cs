using Raltefen.Connector.Domain.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Raltefen.Connector.UseCases.Services.Printing
{
    /// <summary>
    /// Lays text out on a receipt line of a fixed number of symbols; bold text takes the bold width,
    /// every other style the regular one.
    /// </summary>
    public class TextLineFormatter
    {
        private readonly int _regularSymbolsInLine;
        private readonly int _boldSymbolsInLine;

        public TextLineFormatter(int regularSymbolsInLine, int boldSymbolsInLine)
        {
            _regularSymbolsInLine = regularSymbolsInLine;
            _boldSymbolsInLine = boldSymbolsInLine;
        }

        private int SymbolsInLine(TextStyleType style)
        {
            return style.HasFlag(TextStyleType.Bold) ? _boldSymbolsInLine : _regularSymbolsInLine;
        }

        public bool FitInLine(string text, TextStyleType style)
        {
            return (text ?? string.Empty).Length <= SymbolsInLine(style);
        }

        /// <summary>
        /// Wraps the text on spaces into lines no wider than the style's width; a word longer than
        /// a line is cut. Line breaks in the text are kept.
        /// </summary>
        public string[] TransformText(string text, TextStyleType style)
        {
            var width = Math.Max(1, SymbolsInLine(style));
            var lines = new List<string>();

            foreach (var paragraph in (text ?? string.Empty).Replace("\r", string.Empty).Split('\n'))
            {
                var current = string.Empty;

                foreach (var word in paragraph.Split(' ', StringSplitOptions.RemoveEmptyEntries))
                {
                    var rest = word;

                    if (current.Length > 0 && current.Length + 1 + rest.Length <= width)
                    {
                        current += " " + rest;
                        continue;
                    }

                    if (current.Length > 0)
                        lines.Add(current);

                    while (rest.Length > width)
                    {
                        lines.Add(rest.Substring(0, width));
                        rest = rest.Substring(width);
                    }

                    current = rest;
                }

                lines.Add(current);
            }

            return lines.ToArray();
        }

        /// <summary>
        /// Centres the text on the line, padding both sides with fillChar.
        /// </summary>
        public string Fill(string text, TextStyleType style, char fillChar)
        {
            text ??= string.Empty;
            var free = SymbolsInLine(style) - text.Length;

            if (free <= 0)
                return text;

            var left = free / 2;

            return new string(fillChar, left) + text + new string(fillChar, free - left);
        }

        public string FillAndAlignRight(string text, TextStyleType style, char fillChar)
        {
            return (text ?? string.Empty).PadLeft(SymbolsInLine(style), fillChar);
        }

        /// <summary>
        /// Left text at the start of the line, right text at its end, fillChar between; at least
        /// one fillChar separates them when they do not fit.
        /// </summary>
        public string CombineText(string left, string right, TextStyleType style, char fillChar)
        {
            left ??= string.Empty;
            right ??= string.Empty;
            var free = Math.Max(1, SymbolsInLine(style) - left.Length - right.Length);

            return left + new string(fillChar, free) + right;
        }

        /// <summary>
        /// First column at the start, third at the end and the second centred in the space between.
        /// </summary>
        public string CombineText(string first, string second, string third, TextStyleType style, char fillChar)
        {
            first ??= string.Empty;
            second ??= string.Empty;
            third ??= string.Empty;
            var free = Math.Max(2, SymbolsInLine(style) - first.Length - second.Length - third.Length);
            var left = free / 2;

            return first + new string(fillChar, left) + second + new string(fillChar, free - left) + third;
        }
    }
}
