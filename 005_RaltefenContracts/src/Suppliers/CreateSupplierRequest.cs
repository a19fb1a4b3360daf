/*
 * Carries the fields for creating a supplier; only Name is marked required.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Suppliers;

public record CreateSupplierRequest(string Xin,
    [Required] string Name,
    string PhoneNumber,
    string Comment)
{
}
