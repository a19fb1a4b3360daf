/*
 * Input for editing a store, with the same fields and required markings as the create request.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Stores;

public record EditStoreRequest(
    [Required] string Name,
    [Required] string Address,
    [Required] Guid MainWarehouse,
    Guid[]? Available,
    long? DefaultPriceId,
    long[]? AvailablePriceIds);
