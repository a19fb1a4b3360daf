/*
 * Flags telling a caller which create, modify, cancel or terminate actions it may take on
 * licenses.
 */
namespace Raltefen.Contracts.Licensing;

public record LicenseCapabilitiesDto
{
    public bool CanCreateLicense { get; init; }
    public bool CanModifyPendingLicense { get; init; }
    public bool CanCancelPendingLicense { get; init; }
    public bool CanModifyCurrentLicense { get; init; }
    public bool CanTerminateCurrentLicense { get; init; }
}
