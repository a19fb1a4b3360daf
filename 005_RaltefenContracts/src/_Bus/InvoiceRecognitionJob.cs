using System;

namespace Raltefen.Contracts._Bus
{
    /// <summary>
    /// Properties are init-only, so any change to a job means building a new instance.
    /// FileStorageKeys starts as an empty array, so a job built without keys has zero scans instead
    /// of null. SupplierId, DeviceInstanceId and PreviousRawResponseStorageKey may each be absent.
    /// </summary>
    public sealed record InvoiceRecognitionJob
    {
        /// <summary>
        /// Идентификатор выполняемого распознавания в Selreto
        /// </summary>
        public Guid RecognitionId { get; init; }

        /// <summary>
        /// Идентификатор компании
        /// </summary>
        public Guid CompanyId { get; init; }

        /// <summary>
        /// Идентификатор сотрудника
        /// </summary>
        public Guid EmployeeId { get; init; }

        /// <summary>
        /// Идентификатор склада или магазина
        /// </summary>
        public Guid StoreId { get; init; }

        /// <summary>
        /// Идентификатор поставщика
        /// </summary>
        public Guid? SupplierId { get; init; }

        /// <summary>
        /// Идентификатор устройства
        /// </summary>
        public string? DeviceInstanceId { get; init; }

        /// <summary>
        /// Ключ предыдущего распознавания в Object Storage
        /// </summary>
        public string? PreviousRawResponseStorageKey { get; init; }

        /// <summary>
        /// Номер попытки, начинается с нуля
        /// </summary>
        public int AttemptNumber { get; init; }

        /// <summary>
        /// Ключи сканов из Object Storage
        /// </summary>
        public string[] FileStorageKeys { get; init; } = Array.Empty<string>();
    }
}
