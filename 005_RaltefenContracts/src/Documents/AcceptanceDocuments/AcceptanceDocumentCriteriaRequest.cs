using System;

namespace Raltefen.Contracts.Documents.AcceptanceDocuments;

/// <summary>
/// Search and Filter are both optional reference properties; either may be null when the client
/// sends no search text or filters. This is a record, but nested FilterCriteriaRequest is a class,
/// so equality compares Filter by reference, not by its values.
/// </summary>
public record AcceptanceDocumentCriteriaRequest
{
    /// <summary>
    /// Условия поиска
    /// </summary>
    public SearchCriteriaRequest Search { get; init; }
    /// <summary>
    /// Фильтр
    /// </summary>
    public FilterCriteriaRequest Filter { get; init; }

    /// <summary>
    /// Список поиска
    /// </summary>
    public record SearchCriteriaRequest
    {
        /// <summary>
        /// Номер акта приемки
        /// </summary>
        /// <example>170000</example>
        public string Number { get; init; }

        /// <summary>
        /// Номер накладной
        /// </summary>
        public string InvoiceNumber { get; init; }

        /// <summary>
        /// Коментарий
        /// </summary>
        public string Comment { get; init; }
    }
    /// <summary>
    /// Набор фильтров
    /// </summary>
    public class FilterCriteriaRequest
    {
        /// <summary>
        /// Период проведения от
        /// </summary>
        /// <example>2023-03-01</example>
        public DateTimeOffset? OperationDateFrom { get; init; }

        /// <summary>
        /// Период проведения до
        /// </summary>
        /// <example>2023-04-30</example>
        public DateTimeOffset? OperationDateTo { get; init; }

        /// <summary>
        /// Поставщик
        /// </summary>
        public Guid[] Supplier { get; init; }
    }
}
