/*
 * Positional record for a buyer payment; every parameter except Comment carries a Required
 * validation attribute.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Documents.OrderDocuments;

public record PaymentFromBuyerRequest
    ([Required] Guid BuyerId, [Required] DateTimeOffset Date, [Required] Guid AccountId, [Required] decimal Sum, string? Comment);
