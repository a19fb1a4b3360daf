/*
 * Reports the outcome of creating a return-sell document: its Id, fiscalization status and any
 * fiscalization error text.
 */
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.UseCases.ReturnSells.Create;

public record ReturnSellDocumentCreatedDto
{
    public DocumentId DocumentId { get; init; }
    public FiscalizationStatus FiscalizationStatus { get; init; }
    public string FiscalizationError { get; init; }
}
