/*
 * Input for creating a store: name, address and main warehouse are marked required, and the
 * remaining arrays and price id may be null.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Stores;

public record CreateStoreRequest(
    [Required] string Name,
    [Required] string Address,
    [Required] Guid MainWarehouse,
    Guid[]? Available,
    long? DefaultPriceId,
    long[]? AvailablePriceIds);
