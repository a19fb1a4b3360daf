/*
 * Recognition start request with file ids, empty by default, and an optional supplier id.
 */
namespace Raltefen.Contracts.InvoiceRecognition;

public sealed record StartInvoiceRecognitionRequest
{
    public Guid? SupplierId { get; init; }

    public string[] FileIds { get; init; } = Array.Empty<string>();
}
