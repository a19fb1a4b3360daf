/*
 * Defines an immutable data shape for a sell document, with nested records for its item positions,
 * universal positions, payments, card payment details and terminal transactions. Every member is
 * an init-only property with no logic, so values come from object initializers or a deserializer.
 * Arrays and strings default to null when not supplied.
 */
using System.Text.Json.Serialization;
using Raltefen.Contracts.Nomenclature;
using System.Text.Json;

// ReSharper disable once CheckNamespace
namespace Raltefen.Contracts.Documents.SellDocuments;

/// <summary>
/// Record equality compares properties by value, but arrays compare by reference, so two documents
/// with equal contents in separate arrays are not equal.
/// </summary>
public record SellDocumentForReturnDtoResponse
{
	public string Id { get; init; }
	public string Number { get; init; }
	public DateTimeOffset OperationDate { get; init; }
	public Position[] Positions { get; init; }
	public UniversalPosition[] UniversalPositions { get; init; }
	public Payment[] Payments { get; init; }
	public decimal TakenSum { get; init; }
	public decimal Total { get; init; }
	/// <summary>
	/// Nullable, so an absent VAT total stays null instead of reading as zero.
	/// </summary>
	public decimal? TotalVatAmount { get; init; }
	public decimal Change { get; init; }
	public Guid? BuyerId { get; init; }
	public TrinityCardPaymentDetail[] TrinityCardPaymentDetails { get; init; }
	public PosTransaction[] PosTransactions { get; init; }
	public decimal Debt { get; init; }
	/// <summary>
	/// Stored as a plain int rather than an enum, so any integer value is accepted.
	/// </summary>
	public int PriceRoundingType { get; init; }

	public record Position
	{
		public int Id { get; init; }
		public int Order { get; init; }
		public NomenclatureDto Nomenclature { get; init; }
		public decimal InitialQuantity { get; init; }
		public decimal LeftQuantity { get; init; }
		public decimal Price { get; init; }
		public decimal Discount { get; init; }
		public decimal Total { get; init; }
		public decimal? VatRate { get; init; }
		public decimal? VatAmount { get; init; }
		public long? PriceId { get; init; }
		public string Mark { get; init; }
		public string[] Marks { get; init; }
	}
	
	public record UniversalPosition
	{
		public int Order { get; init; }
		/// <summary>
		/// Unlike Position, whose Id is an int, this Id is a Guid.
		/// </summary>
		public Guid Id { get; init; }
		public string Name { get; init; }
		public decimal InitialQuantity { get; init; }
		public decimal LeftQuantity { get; init; }
		public Guid UnitId { get; init; }
		public decimal Price { get; init; }
		public decimal Discount { get; init; }
		public decimal Total { get; init; }
		public decimal? VatRate { get; init; }
		public decimal? VatAmount { get; init; }
	}

	public record Payment
	{
		public int Order { get; init; }
		public Guid PaymentMethodId { get; init; }
		public decimal Sum { get; init; }
	}
	
	public record TrinityCardPaymentDetail
	{
		public int Order { get; init; }
		public int PaymentSystem { get; init; }
		public string Rrn { get; init; }
	}

	public record PosTransaction
	{
		/// <summary>
		/// Typed as a Guid, the same type as Payment.PaymentMethodId.
		/// </summary>
		public Guid PaymentMethod { get; init; }
		/// <summary>
		/// Like PriceRoundingType, this is a raw int with no enum constraining it.
		/// </summary>
		public int Type { get; init; }
		public string Rrn { get; init; }
		public string Result { get; init; }
	}
}
