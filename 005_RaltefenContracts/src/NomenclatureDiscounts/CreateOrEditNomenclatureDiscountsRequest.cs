/*
 * Carries a discount percent, its start and optional end date, optional start and end times of
 * day, and the nomenclature ids it covers.
 */
using System;

namespace Raltefen.Contracts.NomenclatureDiscounts;

public record CreateOrEditNomenclatureDiscountsRequest(
    decimal Percent,
    DateTimeOffset StartDate,
    DateTimeOffset? EndDate,
    TimeOnly? StartTime,
    TimeOnly? EndTime,
    Guid[] NomenclatureIds
);
