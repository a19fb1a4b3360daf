/*
 * Positional record holding the ids of the discounts to delete.
 */
using System;

namespace Raltefen.Contracts.NomenclatureDiscounts;

public record DeleteNomenclatureDiscountsRequest(Guid[] DiscountIds);
