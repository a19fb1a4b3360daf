namespace Raltefen.Contracts.Enums;

/// <summary>
/// Wire copy of the Domain LicenseStatus; 006 casts between the two by number.
/// </summary>
public enum LicenseStatusEnum
{
    Pending,
    Active,
    Expired,
    Canceled,
    Terminated
}
