/*
 * Reports a created sell document's id together with its fiscalization status and any error text.
 */
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.UseCases.Sells.Create.Dtos;

public record SellDocumentCreatedDto
{
    public DocumentId DocumentId { get; init; }
    public FiscalizationStatus FiscalizationStatus { get; init; }
    public string FiscalizationError { get; init; }
}
