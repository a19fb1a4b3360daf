namespace Raltefen.Contracts.Licensing;

/// <summary>
/// What the Magic App wants to license together at a store. The minimal
/// viable set is always contributed; <see cref="ExtraCashboxIds"/> are the
/// cashboxes the user wants covered on top of that set.
/// </summary>
public sealed class LicensedStoreGroupRequest
{
    /// <summary>
    /// StoreId is a non-nullable Guid, so a request that omits it arrives as Guid.Empty rather than
    /// null and must be checked explicitly.
    /// </summary>
    public Guid StoreId { get; set; }

    /// <summary>The cashbox seeded on the client's computer, if any.</summary>
    public Guid? IncludedCashboxId { get; set; }

    /// <summary>
    /// Additional cashboxes on top of the minimal viable set that the user
    /// wants covered.
    /// </summary>
    public List<Guid> ExtraCashboxIds { get; set; } = [];
}
