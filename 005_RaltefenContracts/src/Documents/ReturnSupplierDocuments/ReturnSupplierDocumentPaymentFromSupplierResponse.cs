namespace Raltefen.Contracts.Documents.ReturnSupplierDocuments;

/// <summary>
/// A payment already recorded against a return document; employee and account arrive as display
/// strings, not ids, so the client cannot link them back to records.
/// </summary>
public record ReturnSupplierDocumentPaymentFromSupplierResponse
{
	/// <summary>
	/// Id
	/// </summary>
	public Guid Id { get; init; }

	/// <summary>
	/// Дата
	/// </summary>
	public DateTimeOffset OperationDate { get; init; }

	/// <summary>
	/// Кассир/Сотрудник
	/// </summary>
	public string Employee { get; init; }

	/// <summary>
	/// Счет
	/// </summary>
	public string Account { get; init; }

	/// <summary>
	/// Сумма
	/// </summary>
	public decimal Sum { get; init; }

	/// <summary>
	/// Комментарий
	/// </summary>
	public string? Comment { get; init; }
}
