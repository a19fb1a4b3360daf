/*
 * Progress of an offline event upload: total, sent so far, and an Error defaulting to null.
 */
namespace Raltefen.Connector.UseCases.Services.OfflineSync
{
    public record OfflineEventsUploadState(int TotalEvents, int SentEvents, string Error = null);
}
