/*
 * Wraps an init-only array of ModuleUpdateDto entries, one entry per described module release.
 */
namespace Raltefen.Contracts.RaltefenDesktop;

public class RaltefenDesktopUpdatesDto
{
    public ModuleUpdateDto[] Modules { get; init; }
}
