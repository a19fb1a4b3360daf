/*
 * Describes an acquiring invoice request: a store, its store license with a bonus cashbox, and an
 * array of per-cashbox licenses.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Acquiring;

public record AcquiringInvoiceRequest(
    [Required]
    Guid Store,
    AcquiringInvoiceRequest.StoreLicenseDetail StoreLicense,
    AcquiringInvoiceRequest.CashboxLicense[] CashboxLicenses)
{
    public record StoreLicenseDetail(
        [Required]
        Guid StoreId,       
        [Required]
        string Prefix,      
        [Required]
        Guid BonusCashboxId);

    /// <summary>
    /// One entry per cashbox license, each with its own prefix.
    /// </summary>
    public record CashboxLicense(
        [Required]
        Guid CashboxId,
        [Required]
        string Prefix);
}
