// Stand-in for the ESCPOS_NET emitter enums (package not served here). Each value is the byte
// the ESC/POS command carries.
namespace ESCPOS_NET.Emitters;

/// <summary>
/// Bits of ESC ! n (select print mode).
/// </summary>
[Flags]
public enum PrintStyle : byte
{
    None = 0,
    FontB = 1,
    Bold = 8,
    DoubleHeight = 16,
    DoubleWidth = 32,
    Underline = 128
}

/// <summary>
/// Character code table number n of ESC t n.
/// </summary>
public enum CodePage : byte
{
    PC437_USA_STANDARD_EUROPE = 0,
    KATAKANA = 1,
    PC850_MULTILINGUAL = 2,
    PC860_PORTUGUESE = 3,
    PC863_CANADIAN_FRENCH = 4,
    PC865_NORDIC = 5,
    PC866_CYRILLIC2 = 17,
    PC852_LATIN2 = 18,
    WPC1252 = 16,
    WPC1251_CYRILLIC = 46
}

/// <summary>
/// Symbol type n of GS ( k function 165 (QR model).
/// </summary>
public enum TwoDimensionCodeType : byte
{
    QRCODE_MODEL1 = 49,
    QRCODE_MODEL2 = 50,
    QRCODE_MICRO = 51
}

/// <summary>
/// Module size in dots (GS ( k function 167).
/// </summary>
public enum Size2DCode : byte
{
    TINY = 2,
    SMALL = 3,
    NORMAL = 4,
    LARGE = 5,
    EXTRA = 6
}

/// <summary>
/// Error correction level (GS ( k function 169): L, M, Q, H.
/// </summary>
public enum CorrectionLevel2DCode : byte
{
    PERCENT_7 = 48,
    PERCENT_15 = 49,
    PERCENT_25 = 50,
    PERCENT_30 = 51
}
