namespace Raltefen.Contracts.InvoiceRecognition;

/// <summary>
/// No member is named anywhere in the program; the value travels as its number.
/// </summary>
public enum NomenclatureMatchKind
{
}
