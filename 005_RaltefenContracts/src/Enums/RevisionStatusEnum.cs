namespace Raltefen.Contracts.Enums;

/// <summary>
/// No member is named anywhere in the program; the value travels as its number.
/// </summary>
public enum RevisionStatusEnum
{
}
