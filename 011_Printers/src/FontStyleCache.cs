/*
 * Builds and caches one font per text-style combination, each paired with the measured size of a
 * single "X". The regular font and both reference measurements are taken once in the constructor
 * from the supplied Graphics. Other styles are derived from the regular font's family and size the
 * first time they are requested, then reused.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using Raltefen.Connector.Domain.Enums;

internal class FontStyleCache
{
    private readonly Font variant;
    private readonly SizeF normalSize;
    private readonly SizeF boldSize;

    public FontStyleCache(string family, float size, Graphics graphics) : this(new Font(family, size), graphics)
    {
    }

    private readonly ConcurrentDictionary<TextStyleType, MeasuredFont> fonts = new ();

    private readonly object buildKnownFontLock = new();

    public FontStyleCache(Font normalFont, Graphics graphics)
    {
        variant = normalFont;
        // The reference cell is one "X" measured with the typographic format and no wrap width, so
        // layout padding is left out.
        normalSize = graphics.MeasureString("X", variant, int.MaxValue, StringFormat.GenericTypographic);
        // The second reference measures "X" at twice the size and is used for every style with the
        // Maxi flag.
        boldSize = graphics.MeasureString("X", new Font(variant.FontFamily, variant.Size * 2), int.MaxValue, StringFormat.GenericTypographic );

        // Regular is seeded here, so a size rejected by MeasuredFont surfaces at construction.
        fonts.TryAdd(TextStyleType.Regular, new MeasuredFont(variant, normalSize));
    }

    public MeasuredFont GetFontForStyle(TextStyleType style)
    {
        // Double checked lock, fast path for known fonts on future threads, slow and locked for one thread building a new font variation.
        if (fonts.TryGetValue(style, out var existingPair))
        {
            return existingPair;
        }

        lock (buildKnownFontLock)
        {
            // The lookup is repeated under the lock because another thread may have added this
            // style after the first lookup.
            if (fonts.TryGetValue(style, out existingPair))
            {
                return existingPair;
            }

            var fontSize = variant.Size;
            SizeF referenceSize = normalSize;
            // Maxi doubles the point size, so an 8 pt base gives 16 pt with the double-size
            // reference.
            if (style.HasFlag(TextStyleType.Maxi))
            {
                fontSize = variant.Size * 2;
                referenceSize = boldSize;
            }

            var styledFont = new MeasuredFont(new Font(variant.FontFamily, fontSize, ResolveFontStyle(style)), referenceSize);
            fonts.TryAdd(style, styledFont);
            return styledFont;
        }
    }

    private FontStyle ResolveFontStyle(TextStyleType style)
    {
        // With no Bold, Italic or Underline flag this stays 0, which is FontStyle.Regular.
        var styles = (FontStyle)0;
        if (style.HasFlag(TextStyleType.Bold))
            styles |= FontStyle.Bold;
        if (style.HasFlag(TextStyleType.Italic))
            styles |= FontStyle.Italic;
        if (style.HasFlag(TextStyleType.Underline))
            styles |= FontStyle.Underline;
        return styles;
    }
}

internal class MeasuredFont
{
    private readonly Font font;
    private readonly SizeF size;

    public MeasuredFont(Font font, SizeF size)
    {
        // ESC/POS needs to have this limitation to know the line height by width * height (no byte sizes)
        if (size.Width > 255)
        {
            throw new Exception("Font smaller than 1 pixel");
        }

        if (size.Height > 255)
        {
            throw new Exception("Font cannot exceed 255mm of height");
        }

        this.font = font;
        this.size = size;
    }

    public Font Font => font;
    public SizeF Size => size;
}
