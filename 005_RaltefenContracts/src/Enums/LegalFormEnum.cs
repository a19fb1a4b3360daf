namespace Raltefen.Contracts.Enums;

/// <summary>
/// Wire copy of the Domain LegalForm; values start at 1, as there.
/// </summary>
public enum LegalFormEnum
{
    Individual = 1,
    LLP = 2
}
