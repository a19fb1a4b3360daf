/*
 * Positional request for creating a service center: company id, level, balance and overdraft, each
 * marked Required.
 */
using System.ComponentModel.DataAnnotations;
namespace Raltefen.Contracts.Admin;

public record CreateServiceCenterRequest(
    [Required]
    Guid CompanyId,
    [Required]
    int Level,
    [Required]
    decimal Balance,
    [Required]
    decimal Overdraft
);
