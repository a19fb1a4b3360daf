/*
 * Immutable request record that pairs a license type identifier with a cashbox identifier.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Licenses;

public record CreateStoreLicenseRequest([Required] Guid LicenseTypeId, [Required] Guid CashboxId);
