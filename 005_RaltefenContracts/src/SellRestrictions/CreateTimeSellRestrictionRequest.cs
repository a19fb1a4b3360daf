/*
 * Input for creating a time sell restriction: the cashbox, the category, and the start and end
 * times, each marked required.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.SellRestrictions;

public record CreateTimeSellRestrictionRequest([Required] Guid CashboxId, [Required] Guid CategoryId,
    [Required] TimeOnly StartTime, [Required] TimeOnly EndTime);
