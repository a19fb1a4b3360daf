/*
 * Builds an ordered list of print items for a receipt, each with a content type, text and style.
 * Every add increments a shared counter, so items are numbered from 1 in call order and GetItems
 * returns them in that order. Text is formatted through a TextHelper whose double-width count is
 * the constructor's second argument.
 */
using System.Collections.Generic;
using System.Linq;
using Raltefen.Contracts.Documents.Common;

namespace Raltefen.Connector.Tray.Services.PrintDocumentsView;

internal class TicketPrintBuilder
{
    private int _orderCounter;
    private readonly List<PrintDocumentFormatDto> _items;
    private readonly TextHelper _textHelper;

    public TicketPrintBuilder(int regularSymbolsInLine, int boldSymbolsInLine)
    {
        _items = new List<PrintDocumentFormatDto>(30);
        _textHelper = new TextHelper(regularSymbolsInLine, boldSymbolsInLine);
    }

    public PrintDocumentFormatDto[] GetItems()
    {
        return _items.OrderBy(x => x.Order).ToArray();
    }

    public void AddQr(string value)
    {
        _orderCounter++;
        _items.Add(new PrintDocumentFormatDto(_orderCounter, value, PrintContentType.Qr, TextStyleType.None));
    }

    public void AddText(string value, TextStyleType textStyle = TextStyleType.None)
    {
        AddTextInternal(value, textStyle);
    }

    private void AddTextInternal(string value, TextStyleType textStyle)
    {
        _orderCounter++;
        _items.Add(new PrintDocumentFormatDto(_orderCounter, value, PrintContentType.Text, textStyle));
    }

    public void AddCenterAlign(string value, TextStyleType textStyle = TextStyleType.None)
    {
        // Wraps at the style's width first and then centres each piece on its own.
        foreach (var line in _textHelper.SplitByLines2(value, textStyle))
        {
            AddTextInternal(_textHelper.CenterAlign(line, textStyle, ' '), textStyle);
        }
    }

    public void AddTwoSideAlign(string valueLeft, string valueRight, TextStyleType textStyle = TextStyleType.None)
    {
        // The aligned line is built at the style's width but re-split at the regular width, while
        // every piece still carries textStyle.
        foreach (var line in _textHelper.SplitByLines2(_textHelper.TwoSideAlign(valueLeft, valueRight, textStyle), TextStyleType.None))
        {
            AddTextInternal(line, textStyle);
        }
    }
        
    public void ThreeColumnsAlign(string firstColumn, string secondColumn, string thirdColumn, TextStyleType textStyle = TextStyleType.None)
    {
        foreach (var line in _textHelper.SplitByLines2(_textHelper.ThreeColumnsAlign(firstColumn, secondColumn, thirdColumn, textStyle), TextStyleType.None))
        {
            AddTextInternal(line, textStyle);
        }
    }
        
    public void AddBreakLine(char fillChar = '-', TextStyleType textStyle = TextStyleType.None)
    {
        // Centring one fill character with that same fill character yields a full line of it: at
        // width 32 the gap of 31 gives 16 + 1 + 15 = 32 characters.
        AddTextInternal(_textHelper.CenterAlign($"{fillChar}", textStyle, fillChar), textStyle);
    }
    
    public void AddBreakLine(string startPrefix, char fillChar = '-', TextStyleType textStyle = TextStyleType.None)
    {
        // A null prefix is treated as empty, which gives a line made only of the fill character.
        AddTextInternal(_textHelper.FillRight(startPrefix ?? "", textStyle, fillChar), textStyle);
    }

    public void AddLeftAlign(string value, TextStyleType textStyle = TextStyleType.None)
    {
        // Wraps at the width of the given style.
        foreach (var line in _textHelper.SplitByLines2(value, textStyle))
        {
            AddTextInternal(line, textStyle);
        }
    }
        
    public void AddRightAlign(string value, TextStyleType textStyle = TextStyleType.None)
    {
        foreach (var line in _textHelper.SplitByLines2(_textHelper.RightAlign(value, textStyle), TextStyleType.None))
        {
            AddTextInternal(line, textStyle);
        }
    }
}
