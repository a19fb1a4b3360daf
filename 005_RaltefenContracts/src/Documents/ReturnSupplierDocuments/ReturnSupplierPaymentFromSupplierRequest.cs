/*
 * Positional record for a supplier's payment against a return; Comment is the only parameter not
 * marked Required.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Documents.ReturnSupplierDocuments;

public record ReturnSupplierPaymentFromSupplierRequest(
    [Required] Guid SupplierId,
    [Required] DateTimeOffset Date,
    [Required] Guid AccountId,
    [Required] decimal Sum,
    string Comment);
