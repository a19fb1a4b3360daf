/*
 * Immutable request record carrying a single license type identifier marked as required.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Licenses;

public record CreateCashboxLicenseRequest([Required] Guid LicenseTypeId);
