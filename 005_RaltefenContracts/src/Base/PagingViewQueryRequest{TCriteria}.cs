/*
 * Adds a TCriteria filter object to Skip, Take, OrderBy and IsAscending; Range rejects a negative
 * Skip or Take when validation runs.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Base;

public record PagingViewQueryRequest<TCriteria>(
    TCriteria Criteria,

    [Range(0, int.MaxValue), Required]
    int Skip,

    [Range(0, int.MaxValue), Required]
    int Take,
    string OrderBy,
    bool IsAscending
);
