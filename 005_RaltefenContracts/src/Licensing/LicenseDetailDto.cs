namespace Raltefen.Contracts.Licensing;

/// <summary>
/// Read model for a license shown in the Magic App's license editor: the
/// license itself, its tariff name, and its lines.
/// </summary>
public record LicenseDetailDto
{
    public Guid Id { get; init; }
    /// <summary>
    /// The null! initializer only silences nullable warnings. The value stays null until an
    /// initializer or deserializer sets it, so a payload without Number yields null.
    /// </summary>
    public string Number { get; init; } = null!;
    public int Status { get; init; }
    public Guid TariffId { get; init; }
    public string TariffName { get; init; } = null!;
    public DateTime CreationDate { get; init; }
    public DateTime? ActivationDate { get; init; }
    public DateTime ExpirationDate { get; init; }
    public decimal ClientTotalPrice { get; init; }
    public decimal ServiceCenterTotalPrice { get; init; }
    public decimal AppliedCashback { get; init; }
    public int PricingLevel { get; init; }
    /// <summary>
    /// Lines is also null when absent from the payload, not an empty array.
    /// </summary>
    public LicenseLineDto[] Lines { get; init; } = null!;
}
