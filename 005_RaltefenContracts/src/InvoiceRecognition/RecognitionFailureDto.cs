/*
 * Pairs a failure reason with optional text about the failure.
 */
namespace Raltefen.Contracts.InvoiceRecognition;

// Invoice recognition failure
public record RecognitionFailureDto
{
    public RecognitionFailureReason Reason { get; init; }

    public string? Text { get; init; }
}
