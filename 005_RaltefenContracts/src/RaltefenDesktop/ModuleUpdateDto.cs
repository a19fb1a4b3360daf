/*
 * Describes one module release: its name, version string, release date, download address and the
 * file to run, all init-only.
 */
namespace Raltefen.Contracts.RaltefenDesktop;

public class ModuleUpdateDto
{
    public string Name { get; init; }
    public string Version { get; init; }
    public DateTime ReleaseDate { get; init; }
    public string DownloadUrl { get; init; }
    public string ApplicationRunFile { get; init; }
}
