/*
 * Immutable result record holding a created sale document's id, its fiscalization status and a
 * fiscalization error text.
 */
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.UseCases.Sells.Create;

public record SellDocumentCreatedDto(
    DocumentId DocumentId,
    FiscalizationStatus FiscalizationStatus,
    string FiscalizationError);
