/*
 * Immutable company registration request; Xin, FullName, Address and LegalForm are marked
 * Required, while the nullable ServiceCenterId and City are optional.
 */
using Raltefen.Contracts.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Companies
{
    public record CompanyRegistrationRequest(
        [Required]string Xin,
        [Required]string FullName,
        [Required]string Address,
        [Required]LegalFormEnum LegalForm,
        Guid? ServiceCenterId,
        string City);
}
