using Raltefen.Contracts.Base;

namespace Raltefen.Contracts.Documents.ReturnSupplierDocuments;

/// <summary>
/// Full return document with supplier, warehouse and lines. Id and Supplier have setters while the
/// rest are init-only, so these two can be changed after the object is built.
/// </summary>
public record ReturnSupplierDocumentResponse
{
	/// <summary>
	/// Id
	/// </summary>
	public string Id { get; set; }

	/// <summary>
	/// Номер
	/// </summary>
	public string Number { get; init; }

	/// <summary>
	/// Номер поставщика
	/// </summary>
	public string? InvoiceNumber { get; init; }

	/// <summary>
	/// Поставщик
	/// </summary>
	public EntityShortDto<Guid> Supplier { get; set; }

	/// <summary>
	/// Дата поставки
	/// </summary>
	public DateTimeOffset OperationDate { get; init; }

	/// <summary>
	/// Склад
	/// </summary>
	public EntityShortDto<Guid> Warehouse { get; init; }

	/// <summary>
	/// Сотрудник/Кассир
	/// </summary>
	public string Employee { get; init; }

	/// <summary>
	/// Сумма
	/// </summary>
	public decimal Total { get; init; }

	/// <summary>
	/// Комментарий
	/// </summary>
	public string? Comment { get; init; }

	/// <summary>
	/// Строки документа
	/// </summary>
	public ReturnSupplierDocumentPositionDto[] Positions { get; init; }

	/// <summary>
	/// Статус оплаты по документу
	/// </summary>
	public byte PaymentStatus { get; init; }

	/// <summary>
	/// Body for recording a payment against this document: the account is sent by id, while
	/// responses return it as a display string.
	/// </summary>
	public record Payment
	{
		/// <summary>
		/// Счет
		/// </summary>
		public Guid AccountId { get; init; }

		/// <summary>
		/// Сумма
		/// </summary>
		public decimal Sum { get; init; }
	}
}
