/*
 * Carries the edited supplier fields; only Name is marked required for validation.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Suppliers;

public record EditSupplierRequest(string Xin,
    [Required] string Name,
    string PhoneNumber,
    string Comment)
{
}
