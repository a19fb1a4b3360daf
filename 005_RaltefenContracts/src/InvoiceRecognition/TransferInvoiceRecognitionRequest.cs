/*
 * Carries the positions to transfer, and the array defaults to empty rather than null.
 */
namespace Raltefen.Contracts.InvoiceRecognition;

public sealed record TransferInvoiceRecognitionRequest
{
    public TransferPositionRequest[] Positions { get; init; } = Array.Empty<TransferPositionRequest>();
}
