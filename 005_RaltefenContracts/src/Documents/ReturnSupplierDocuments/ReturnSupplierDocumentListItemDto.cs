namespace Raltefen.Contracts.Documents.ReturnSupplierDocuments;

/// <summary>
/// Flat row for document lists: supplier is carried by name only and lines by count, so a list can
/// be shown without loading each document's lines.
/// </summary>
public record ReturnSupplierDocumentListItemDto
{
	/// <summary>
	/// Id
	/// </summary>
	public string Id { get; init; }

	/// <summary>
	/// Номер
	/// </summary>
	public string Number { get; init; }

	/// <summary>
	/// Дата поставки
	/// </summary>
	public DateTimeOffset OperationDate { get; init; }

	/// <summary>
	/// Наименование поставщика
	/// </summary>
	public string SupplierName { get; init; }

	/// <summary>
	/// Сумма
	/// </summary>
	public decimal Total { get; init; }

	/// <summary>
	/// Номер поставщика
	/// </summary>
	public string? InvoiceNumber { get; set; }

	/// <summary>
	/// Комментарий
	/// </summary>
	public string? Comment { get; set; }

	/// <summary>
	/// Статус оплаты по документу
	/// </summary>
	public byte PaymentStatus { get; init; }

	/// <summary>
	/// Кол-во строк
	/// </summary>
	public int PositionsCount { get; init; }
}
