/*
 * Positional record carrying a payment to a buyer; every parameter except Comment is marked
 * Required.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Documents.ReturnOrderDocuments;
public record PaymentToBuyerRequest(
    [Required] Guid BuyerId,
    [Required] DateTimeOffset Date,
    [Required] Guid AccountId,
    [Required] decimal Sum,
    string Comment);
