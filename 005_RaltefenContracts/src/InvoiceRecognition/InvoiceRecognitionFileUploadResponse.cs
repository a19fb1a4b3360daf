/*
 * Immutable record carrying the string identifier of one uploaded invoice-recognition file.
 */
namespace Raltefen.Contracts.InvoiceRecognition;

public sealed record InvoiceRecognitionFileUploadResponse
{
    public string FileId { get; init; } = null!;
}
