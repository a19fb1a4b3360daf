/*
 * Request record holding a license type identifier and an integer level, both required.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Licenses;

public record GetLicensePriceRequest([Required] Guid LicenseTypeId, [Required] int Level);
