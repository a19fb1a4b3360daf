using System.Drawing.Printing;
using Raltefen.Connector.UseCases.Services;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.Infrastructure.Services.Devices;

/// <summary>
/// The printers the system spooler lists (on Linux, through libgdiplus, the CUPS queues); the same
/// list the printer devices and the label printers check names against.
/// </summary>
internal sealed class InstalledPrinters : IInstalledPrinters
{
    public Result<string[]> GetAvailable()
    {
        return Result.Try(
            () => PrinterSettings.InstalledPrinters.Cast<string>().ToArray(),
            exception => $"Не удалось получить список принтеров: {exception.Message}");
    }
}
