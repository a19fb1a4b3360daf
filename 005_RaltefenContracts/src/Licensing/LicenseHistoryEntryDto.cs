namespace Raltefen.Contracts.Licensing;

/// <summary>
/// Read-only summary of a license owned by a client, for the Magic App's
/// license register.
/// </summary>
public record LicenseHistoryEntryDto
{
    /// <summary>
    /// The detail model calls this field Id. Its totals are likewise named ClientTotal and
    /// ServiceCenterTotal here, against ClientTotalPrice and ServiceCenterTotalPrice there.
    /// </summary>
    public Guid LicenseId { get; init; }
    public string Number { get; init; } = null!;
    public int Status { get; init; }
    public Guid TariffId { get; init; }
    public string TariffName { get; init; } = null!;

    /// <summary>The vocabulary the frontend's switch(family) branches on.</summary>
    public int TariffFamily { get; init; }

    /// <summary>
    /// ActivationDate is the only nullable date. The creation and expiration dates are always
    /// present, defaulting to DateTime.MinValue when missing.
    /// </summary>
    public DateTime CreationDate { get; init; }
    public DateTime? ActivationDate { get; init; }
    public DateTime ExpirationDate { get; init; }
    public decimal ClientTotal { get; init; }
    public decimal ServiceCenterTotal { get; init; }

    /// <summary>Null unless the license was terminated.</summary>
    public string? TerminationReason { get; init; }
}
