/*
 * Builds sell document filters: by a set of ids, or by number within one cashbox.
 */
using Raltefen.Connector.Domain.Entities.Documents;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using NSpecifications;

namespace Raltefen.Connector.Domain.Specifications;

public static class SellDocumentSpec
{
    public static ASpec<SellDocument> ByIds(params DocumentId[] ids) => new Spec<SellDocument>(x => ids.Contains(x.Id));

    /// <summary>
    /// The number is matched together with the cashbox, so equal numbers on different cashboxes
    /// stay apart.
    /// </summary>
    public static ASpec<SellDocument> ByNumber(CashboxId cashboxId, DocumentNumber documentNumber)
        => new Spec<SellDocument>(x => x.Cashbox == cashboxId && x.Number == documentNumber);
}
