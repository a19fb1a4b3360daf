/*
 * Carries fiscalization results for the document named by DocumentId, plus card payment details.
 * The data nests: fiscalization data holds optional cashbox and organization records, and the
 * cashbox holds optional Ofd details. Every property is init-only, so its value is fixed once an
 * instance is built.
 */
namespace Raltefen.Contracts.Documents.SellDocuments;

public record ExternalFiscalizeRequest
{
	public Guid DocumentId { get; init; }

	public ExternalFiscalizationData FiscalizationData { get; init; }

	/// <summary>
	/// Declared non-nullable yet has no initializer, so it is null unless set when the request is
	/// built.
	/// </summary>
	public TrinityCardPaymentDetail[] TrinityCardPaymentDetails { get; init; }

	public record ExternalFiscalizationData
	{
		public string? Number { get; init; }

		public DateTime DateTime { get; init; }

		/// <summary>
		/// Kept apart from CashboxOfflineMode, so the two offline flags can differ.
		/// </summary>
		public bool OfflineMode { get; init; }

		public bool CashboxOfflineMode { get; init; }

		public CashboxInformation? Cashbox { get; init; }

		public OrganizationInformation? Organization { get; init; }

		public string? OrderNumber { get; init; }

		public long ShiftNumber { get; init; }

		public string? EmployeeName { get; init; }

		public string? TicketUrl { get; init; }

		public string? TicketPrintUrl { get; init; }
	}

	public record CashboxInformation
	{
		public string? UniqueNumber { get; init; }

		public string? RegistrationNumber { get; init; }

		public string? IdentityNumber { get; init; }

		public string? Address { get; init; }

		public OfdInformation? Ofd { get; init; }
	}

	public record OfdInformation
	{
		public string? Name { get; init; }

		public string? Host { get; init; }

		public int Code { get; init; }
	}

	public record OrganizationInformation
	{
		public string? TaxPayerName { get; init; }

		public string? TaxPayerIn { get; init; }
	}

	public record TrinityCardPaymentDetail
	{
		public int Order { get; init; }

		public int PaymentSystem { get; init; }

		public string? Rrn { get; init; }
	}
}
