/*
 * Immutable request carrying a company's edited details; every field except City is marked
 * Required for annotation-based validation.
 */
using Raltefen.Contracts.Enums;
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Companies;

public record CompanyEditRequest(
    [Required]string FullName,
    [Required]string Address,
    [Required]LegalFormEnum LegalForm,
    [Required]string Xin,
    string City);
