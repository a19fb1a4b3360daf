namespace Raltefen.Contracts._Bus;

/// <summary>
/// Kind of modification a bus event reports. No member is named anywhere in the program; the
/// value travels as its number.
/// </summary>
public enum ModificationType
{
}
