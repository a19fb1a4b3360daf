/*
 * Barcode symbologies a label can use: EAN-13 and Code 128.
 */
namespace Raltefen.Connector.LabelPrinters.Enums;

public enum BarCodeType
{
    EAN13,
    Code128
}
