/*
 * Holds a return-of-sale document as plain data, with header identifiers and totals, item lines in
 * two shapes, payments, POS terminal transactions and fiscal receipt details. Nested types
 * describe each kind of entry, and the fiscal details nest further into cashbox, Ofd and
 * organization blocks. No member computes or checks anything, so whoever fills the object decides
 * whether line totals, payments and Total agree.
 */
using Raltefen.Contracts.Enums;
using System;

namespace Raltefen.Contracts.Documents.ReturnSellDocuments
{
    public class ReturnSellDocumentSynchronizationDto
    {
        /// <summary>
        /// Id and Number are init-only, so they can be set only in an object initializer or during
        /// deserialization. Number starts as null despite its non-nullable type, because default!
        /// only silences the nullable warning.
        /// </summary>
        public Guid Id { get; init; } = default!;

        public string Number { get; init; } = default!;

        public Guid SellDocumentId { get; init; }

        public DateTimeOffset OperationDate { get; init; }

        public Guid EmployeeId { get; init; }

        public Guid CashboxId { get; init; }

        public Guid WarehouseId { get; init; }

        public Guid StoreId { get; init; }

        public Guid ShiftId { get; init; }

        public decimal Total { get; init; }

        public PriceRoundingTypeEnum PriceRoundingType { get; init; }

        /// <summary>
        /// This is nullable, unlike Total, so a document can leave the VAT sum out instead of
        /// reporting zero.
        /// </summary>
        public decimal? TotalVatAmount { get; init; }

        /// <summary>
        /// The line arrays use set rather than init and have no initializer, so they can be
        /// replaced after construction and stay null until assigned.
        /// </summary>
        public Position[] Positions { get; set; }

        public class Position
        {
            /// <summary>
            /// This line key is an int, whereas UniversalPosition uses a Guid Id and carries its
            /// own Name and UnitId instead of a Nomenclature Guid.
            /// </summary>
            public int Id { get; init; }

            public int Order { get; init; }

            public Guid Nomenclature { get; init; }

            public decimal Quantity { get; init; }

            public decimal Price { get; init; }

            public decimal? Discount { get; init; }

            public decimal? Markup { get; init; }

            public decimal Total { get; init; }

            public decimal? VatRate { get; init; }

            public decimal? VatAmount { get; init; }

            public long? PriceId { get; init; }

            /// <summary>
            /// Mark holds a single value and Marks holds an array, and either may be null.
            /// </summary>
            public string? Mark { get; init; }

            public string[]? Marks { get; init; }
        }

        public UniversalPosition[] UniversalPositions { get; set; }

        public class UniversalPosition
        {
            public int Order { get; init; }

            public Guid Id { get; init; }

            public string Name { get; init; } = default!;

            public decimal Quantity { get; init; }

            public Guid UnitId { get; init; }

            public decimal Price { get; init; }

            public decimal? Discount { get; init; }

            public decimal? Markup { get; init; }

            public decimal Total { get; init; }

            public decimal? VatRate { get; init; }

            public decimal? VatAmount { get; init; }
        }

        public int FiscalizationStatus { get; init; } = default!;

        /// <summary>
        /// The records below compare by value, so two instances with equal fields are equal. The
        /// details nest as FiscalizationData, which holds Cashbox (with its Ofd block) and
        /// Organization.
        /// </summary>
        public FiscalizationDataInformation FiscalizationData { get; init; } = default!;

        public record FiscalizationDataInformation
        {
            public string? Number { get; init; }
            public string? OrderNumber { get; init; }
            public DateTimeOffset DateTime { get; init; }
            public long ShiftNumber { get; init; }
            public bool OfflineMode { get; init; }
            public bool CashboxOfflineMode { get; init; }
            public string? EmployeeName { get; init; }
            public CashboxInformation? Cashbox { get; init; }
            public OrganizationInformation? Organization { get; init; }
            public string? TicketUrl { get; init; }
            public string? TicketPrintUrl { get; init; }
        }

        public record OrganizationInformation
        {
            public string? TaxPayerName { get; init; }
            public string? TaxPayerIn { get; init; }
        }

        public record CashboxInformation
        {
            public string? UniqueNumber { get; init; }
            public string? RegistrationNumber { get; init; }
            public string? IdentificationNumber { get; init; }
            public string? Address { get; init; }
            public OfdInformation? Ofd { get; init; }
        }

        public record OfdInformation
        {
            public string? Name { get; init; }
            public string? Host { get; init; }
            public int Code { get; init; }
        }

        public Payment[] Payments { get; set; }

        public class Payment
        {
            public int Order { get; init; }
            public Guid PaymentMethod { get; init; }
            public decimal Sum { get; init; }
        }

        /// <summary>
        /// This is nullable, so the document can carry no buyer at all.
        /// </summary>
        public Guid? BuyerId { get; init; }

        public PosTerminalTransaction[] PosTerminalTransactions { get; set; }

        public record PosTerminalTransaction
        {
            public Guid PaymentMethod { get; init; }

            public int PaymentSystem { get; init; } = default!;

            public string? Rrn { get; init; }

            public string Result { get; init; } = default!;
        }
    }
}
