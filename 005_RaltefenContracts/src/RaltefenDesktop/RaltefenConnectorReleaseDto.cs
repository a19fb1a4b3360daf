/*
 * Record pairing a version string with its change log text.
 */
namespace Raltefen.Contracts.RaltefenDesktop;

public record RaltefenConnectorReleaseDto(string Version, string ChangeLog);
