/*
 * Formats text for a fixed-width print line. The line width in characters is the double-width
 * count when the style has DoubleWidthLetters, and the regular count otherwise. Splitting methods
 * break text on line breaks and wrap long lines at spaces through WrapByWords. Padding methods
 * fill to that width and return over-long text unchanged rather than cutting it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Raltefen.Contracts.Documents.Common;

namespace Raltefen.Connector.Tray.Services.PrintDocumentsView;

internal class TextHelper
{
    private readonly int _regularSymbolsInLine;
    private readonly int _doubleWidthSymbolsInLine;
    
    public TextHelper(int regularSymbolsInLine, int doubleWidthSymbolsInLine)
    {
        _regularSymbolsInLine = regularSymbolsInLine;
        _doubleWidthSymbolsInLine = doubleWidthSymbolsInLine;
    }

    /// <summary>
    /// Every width in the class comes from here, and any style containing the DoubleWidthLetters
    /// flag gets the double-width count.
    /// </summary>
    private int SymbolsCount(TextStyleType style)
    {
        // если двойная ширина - отдаем количество символов для первого варианта
        if (style.HasFlag(TextStyleType.DoubleWidthLetters))
        {
            return _doubleWidthSymbolsInLine;
        }
            
        return _regularSymbolsInLine;
    }

    public string[] SplitByLines(string longText, TextStyleType style = TextStyleType.None)
    {
        if (string.IsNullOrEmpty(longText))
        {
            return Array.Empty<string>();
        }
        
        // Splits only on Environment.NewLine and drops empty pieces. A piece stays whole only when
        // strictly shorter than the width, so a piece exactly as wide goes through WrapByWords.
        var lines = longText.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

        var resultLines = new List<string>();
        foreach (var text in lines)
        {
            if (text.Length < SymbolsCount(style))
            {
                resultLines.Add(text);
            }
            else
            {
                foreach (var line in WrapByWords(text, style))
                {
                    resultLines.Add(line);
                }
            }
        }

        return resultLines.ToArray();
    }
    
    public string[] SplitByLines2(string longText, TextStyleType style = TextStyleType.None)
    {
        if (string.IsNullOrEmpty(longText))
        {
            return Array.Empty<string>();
        }
        
        // Splitting on '\n' and trimming '\r' afterwards handles both line endings, but the length
        // test still counts the '\r'. In "a\r\n\r\nb" the middle piece is "\r", which is not
        // empty, so it survives as a blank line, while blank lines in '\n'-only text are dropped.
        var lines = longText.Split(new [] { '\n' }, StringSplitOptions.RemoveEmptyEntries);

        var resultLines = new List<string>();
        foreach (var text in lines)
        {
            if (text.Length <= SymbolsCount(style))
            {
                resultLines.Add(text.TrimEnd('\r'));
            }
            else
            {
                foreach (var line in WrapByWords(text, style))
                {
                    resultLines.Add(line.TrimEnd('\r'));
                }
            }
        }

        return resultLines.ToArray();
    }

    /// <summary>
    /// Callers pass only text at least as wide as the line, which the first Substring needs. Each
    /// round cuts after the last space in the first width characters and keeps that space, or cuts
    /// after exactly width characters if there is no space. With width 10 and "hello world foo",
    /// the last space is at 5, which gives "hello ", and the remaining "world foo" fits and is
    /// added.
    /// </summary>
    private string[] WrapByWords(string text, TextStyleType style = TextStyleType.None)
    {
        var resultLines = new List<string>();
        do
        {
            var index = text.Substring(0, SymbolsCount(style)).LastIndexOf(" ", StringComparison.Ordinal);
            if (index == -1)
            {
                index = SymbolsCount(style) - 1;
            }

            var substring = text.Substring(0, index + 1);
            resultLines.Add(substring);

            text = text.Remove(0, index + 1);
            if (text.Length <= SymbolsCount(style) && text.Length > 0)
            {
                resultLines.Add(text);
            }

        } while (text.Length > SymbolsCount(style));

        return resultLines.ToArray();
    }

    public string RightAlign(string text, TextStyleType style = TextStyleType.None, char fillChar = ' ')
    {
        return text.PadLeft(SymbolsCount(style), fillChar);
    }

    public string TwoSideAlign(string leftAlignedText, string rightAlignedText, TextStyleType style, char fillChar = ' ')
    {
        // An over-long left part is joined to the right part by one fill character. Otherwise a
        // right part longer than the remaining space is appended with no gap: width 10 with
        // "Total" and "123456" gives "Total123456".
        if (SymbolsCount(style) < leftAlignedText.Length)
        {
            return leftAlignedText + fillChar + rightAlignedText;
        }
        
        return leftAlignedText + rightAlignedText.PadLeft(SymbolsCount(style) - leftAlignedText.Length, fillChar);
    }
    
    public string TwoSideAlign(string leftAlignedText, string rightAlignedText, char fillChar = ' ')
    {
        return TwoSideAlign(leftAlignedText, rightAlignedText, TextStyleType.None, fillChar);
    }

    public string ThreeColumnsAlign(string firstColumn, string secondColumn, string thirdColumn, TextStyleType style, char fillChar = ' ')
    {
        // Width 32 gives a splitter of 10 and a first column of 12, which takes the remainder. For
        // "Coffee", "2x" and "180.00", the first is padded right to 12, the second left to 10, and
        // the third left to the last 10. A longer first column shrinks the second by however much
        // it runs past 12, and if that drops below zero the second gets one fill character.
        var splitter = SymbolsCount(style) / 3;
        var firstColParams = SymbolsCount(style) - (2 * splitter);
        var secondColParams = firstColumn.Length <= splitter
            ? splitter
            : splitter - (firstColumn.Length - firstColParams);
        if (secondColParams < 0)
        {
            secondColParams = secondColumn.Length + 1;
        }
        
        var result = firstColumn.PadRight(firstColParams, fillChar) +
                     secondColumn.PadLeft(secondColParams, fillChar);
        result = result + thirdColumn.PadLeft(Math.Max(0, SymbolsCount(style) - result.Length), fillChar);

        return result;
    }
    
    public string ThreeColumnsAlign(string firstColumn, string secondColumn, string thirdColumn, char fillChar = ' ')
    {
        return ThreeColumnsAlign(firstColumn, secondColumn, thirdColumn, TextStyleType.None, fillChar);
    }

    public string CenterAlign(string text, TextStyleType style, char fillChar = ' ')
    {
        if (!FitInOneLine(text, style))
        {
            return text;
        }
        
        // With an odd gap, the variable right is emitted first and gets the extra character. At
        // width 32, "TOTAL" leaves a gap of 27 with halves of 13, so the result is 14 fill
        // characters, the text, then 13.
        var right = (SymbolsCount(style) - text.Length) / 2;
        var left = (SymbolsCount(style) - text.Length) / 2;
        if (right < 0)
        {
            return text;
        }

        // проверка на четное/нечетное кол-во символов
        if (right + left + text.Length < SymbolsCount(style))
        {
            right++;
        }
            
        return new string(fillChar, right) + text + new string(fillChar, left);
    }
    
    public string CenterAlign(string text, char fillChar = ' ', TextStyleType style = TextStyleType.None)
    {
        return CenterAlign(text, style, fillChar);
    }
    
    public string CenterAlignInColumn(string text, int columnsCount, TextStyleType style = TextStyleType.None, char fillChar = ' ')
    {
        var right = (SymbolsCount(style) / columnsCount - text.Length) / 2;
        if (right < 0)
        {
            return text;
        }
            
        return text.PadRight(right, fillChar);
    }
    
    public bool FitInOneLine(string leftText, string rightText, TextStyleType style = TextStyleType.None)
    {
        // Reserves one separator character and compares strictly: at width 32, parts of 15 and 15
        // fit (31), but 16 and 15 do not.
        return leftText.Length + rightText.Length + 1  < SymbolsCount(style);
    }
    
    public bool FitInOneLine(string leftText, TextStyleType style = TextStyleType.None)
    {
        return leftText.Length <= SymbolsCount(style);
    }

    public string FillRight(string text, TextStyleType style = TextStyleType.None, char fillChar = ' ')
    {
        var right = (SymbolsCount(style) - text.Length);
        if (right < 0)
        {
            return text;
        }
            
        return text.PadRight(SymbolsCount(style), fillChar);
    }
}
