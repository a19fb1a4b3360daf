/*
 * Returned invoice data: id, success and failure post links, terminal, amount and auth value.
 */
namespace Raltefen.Contracts.Acquiring;

public record AcquiringInvoiceResponse
{
    public string InvoiceId { get; init; }
    public string PostLink { get; init; }
    public string FailurePostLink { get; init; }
    public string Terminal { get; init; }
    public decimal Amount { get; init; }
    public string Auth { get; init; }
}
