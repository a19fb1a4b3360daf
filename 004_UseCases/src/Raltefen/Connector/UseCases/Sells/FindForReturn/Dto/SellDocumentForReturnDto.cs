/*
 * Immutable record carrying a sell document's data: identity, date, money totals,
 * nomenclature-based and free-form positions, payments, and card and POS transaction entries, each
 * as a nested record. It holds no logic, and every value is set through init-only properties by
 * whoever builds it.
 */
using System;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.UseCases.Sells.FindForReturn.Dto
{
    /// <summary>
    /// Records compare by value, but array properties compare by reference, so two instances
    /// holding equal contents in separate arrays are not equal.
    /// </summary>
    public record SellDocumentForReturnDto
    {
        /// <summary>
        /// The "= null!" initializers only silence nullability warnings; a property left out of the
        /// initializer is still null at run time.
        /// </summary>
        public DocumentId Id { get; init; } = null!;

        public DocumentNumber Number { get; init; } = null!;

        public DateTimeOffset OperationDate { get; init; }

        public Position[] Positions { get; init; } = null!;

        public UniversalPosition[] UniversalPositions { get; init; } = null!;

        public Payment[] Payments { get; init; } = null!;

        public PositiveMoney TakenSum { get; init; } = null!;

        public PositiveMoney Total { get; init; } = null!;

        public PositiveMoney TotalVatAmount { get; init; } = null!;

        public PositiveMoney Change { get; init; } = null!;

        public BuyerId? BuyerId { get; init; }

        /// <summary>
        /// Absence is shown by null here, unlike PosTransactions below.
        /// </summary>
        public TrinityCardPaymentDetail[]? TrinityCardPaymentDetails { get; init; }

        /// <summary>
        /// Defaults to an empty array, so it can be enumerated without a null check when the
        /// builder omits it.
        /// </summary>
        public PosTransaction[] PosTransactions { get; init; } = Array.Empty<PosTransaction>();

        public PositiveMoney Debt { get; init; } = null!;

        public PriceRoundingType PriceRoundingType { get; init; }

        public record Position
        {
            public int Order { get; init; }

            public Nomenclature Nomenclature { get; init; } = null!;

            /// <summary>
            /// Initial and Left are independent values; nothing here requires Left to be at most
            /// Initial.
            /// </summary>
            public Quantity Initial { get; init; } = null!;

            public Quantity Left { get; init; } = null!;

            public PositiveMoney Price { get; init; } = null!;

            public PositiveMoney Discount { get; init; } = null!;

            public PositiveMoney Total { get; init; } = null!;

            public Percent VatRate { get; init; } = null!;

            public PositiveMoney VatAmount { get; init; } = null!;

            public PriceId PriceId { get; init; } = null!;

            /// <summary>
            /// A single Mark and a Marks array are both nullable, and nothing here stops both being
            /// set.
            /// </summary>
            public Mark? Mark { get; init; }

            public Mark[]? Marks { get; init; }
        }

        public record UniversalPosition
        {
            public int Order { get; init; }

            /// <summary>
            /// Named by a raw Guid with its own Name and UnitId instead of a Nomenclature.
            /// </summary>
            public Guid Id { get; init; }

            public string Name { get; init; } = null!;

            public Quantity Initial { get; init; } = null!;

            public Quantity Left { get; init; } = null!;

            public UnitId UnitId { get; init; } = null!;

            public PositiveMoney Price { get; init; } = null!;

            public PositiveMoney Discount { get; init; } = null!;

            public PositiveMoney Total { get; init; } = null!;

            public Percent VatRate { get; init; } = null!;

            public PositiveMoney VatAmount { get; init; } = null!;
        }

        public record Payment
        {
            public int Order { get; init; }

            public Guid PaymentMethodId { get; init; }

            public PositiveMoney Sum { get; init; } = null!;
        }

        public record TrinityCardPaymentDetail
        {
            public int Order { get; init; }

            public int PaymentSystem { get; init; }

            public string Rrn { get; init; } = null!;
        }

        public record PosTransaction
        {
            public PaymentMethodId PaymentMethod { get; init; } = null!;

            /// <summary>
            /// Type and Result are kept as a raw int and string, with no enum checking their
            /// values.
            /// </summary>
            public int Type { get; init; }

            public string Rrn { get; init; } = null!;

            public string Result { get; init; } = null!;
        }
    }
}
