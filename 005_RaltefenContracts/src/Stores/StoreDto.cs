using Raltefen.Contracts.Base;
using Raltefen.Contracts.Enums;
using Raltefen.Contracts.Warehouses;

namespace Raltefen.Contracts.Stores;

/// <summary>
/// A record with init-only members. Only AvailablePriceIds defaults to an empty array when it is
/// omitted; License, Warehouses and Cashboxes stay null. Record equality compares these arrays by
/// reference, so new arrays with equal contents still differ.
/// </summary>
public record StoreDto
{
    /// <summary>
    /// Id
    /// </summary>
    public Guid Id { get; init; }
    /// <summary>
    /// Name
    /// </summary>
    public string Name { get; init; }
    /// <summary>
    /// Address
    /// </summary>
    public string Address { get; init; }
    /// <summary>
    /// Company
    /// </summary>
    public string Company { get; init; }
    /// <summary>
    /// Archive
    /// </summary>
    public bool Archived { get; init; }
    /// <summary>
    /// License for use
    /// </summary>
    public StoreLicenseDto License { get; init; }
    /// <summary>
    /// Default price id
    /// </summary>
    public long? DefaultPriceId { get; init; }
    /// <summary>
    /// List of available Price ID
    /// </summary>
    public long[] AvailablePriceIds { get; init; } = Array.Empty<long>();
    /// <summary>
    /// List of storage Warehouses
    /// </summary>
    public WarehouseForStoreDto[] Warehouses { get; init; }
    /// <summary>
    /// List of Cashboxes
    /// </summary>
    public EntityShortDto<Guid>[] Cashboxes { get; init; }

    /// <summary>
    /// Name and Prefix have public setters, unlike the init-only members, so changing them after
    /// creation changes this record's equality and hash code.
    /// </summary>
    public record StoreLicenseDto 
    {
        /// <summary>
        /// Название сети
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Префикс лицензии
        /// </summary>
        public string Prefix { get; set; }
        /// <summary>
        /// Статус лицензии
        /// </summary>
        public LicenseStatusEnum Status { get; init; }

        /// <summary>
        /// Коды функций
        /// </summary>
        public int[] Features { get; init; }
        /// <summary>
        /// Текущая дата окончания лицензии
        /// </summary>
        public DateTime? CurrentExpiring { get; init; }
        public DateTime? AllExpiring { get; init; }
        public DateTime? NextActivationDate { get; init; }
    }
}
