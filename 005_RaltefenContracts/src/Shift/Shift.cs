/*
 * Data-transfer records for cash-register shifts: a detailed shift response whose payment totals
 * nest as groups, then methods, and a request to open a shift that is checked with DataAnnotations
 * attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Raltefen.Contracts.Base;

namespace Raltefen.Contracts.Shift
{
    public record DetailedShiftResponse
    {
        public long ShiftNumber { get; init; }
        /// <summary>
        /// The null! initialisers only silence nullable warnings, so whoever builds the record must
        /// set these references.
        /// </summary>
        public EntityShortDto<Guid> Store { get; init; } = null!;
        public EntityShortDto<Guid> Cashbox { get; init; } = null!;
        public DateTimeOffset OpenedDate { get; init; }
        public EntityShortDto<Guid> OpenedBy { get; init; } = null!;
        public DateTimeOffset? ClosedDate { get; init; }
        public EntityShortDto<Guid> ClosedBy { get; init; } = null!;
        public decimal CashBalanceAtStart { get; init; }
        public decimal ActualCashBalanceAtStart { get; init; }
        /// <summary>
        /// Unlike the start balances, the end balances are nullable, so a response can carry no end
        /// figures.
        /// </summary>
        public decimal? CashBalanceAtEnd { get; init; }
        public decimal? ActualCashBalanceAtEnd { get; init; }
        public decimal AverageSellAmount { get; init; }
        public decimal PreviousAverageSellAmount { get; init; }
        public decimal TotalDebt { get; init; }
        public int TotalSellsQuantity { get; init; }
        public int SellsWithDebtQuantity { get; init; }
        /// <summary>
        /// Each Payment groups its PaymentMethod totals under one integer Type.
        /// </summary>
        public Payment[] Payments { get; init; } = null!;
        
        public record Payment
        {
            public int Type { get; init; }
            public PaymentMethod[] PaymentMethods { get; init; } = null!;
        }

        public record PaymentMethod
        {
            public string Name { get; init; } = null!;
            public decimal Sum { get; init; }
            public int Quantity { get; init; }
            /// <summary>
            /// Returns are counted apart from Sum and Quantity rather than netted into them.
            /// </summary>
            public decimal ReturnSum { get; init; }
            public int ReturnQuantity { get; init; }
        }
    }

    /// <summary>
    /// Required cannot fail on these non-nullable value types, so Guid.Empty or 0 still validate;
    /// only ShiftId may be null.
    /// </summary>
    public record OpenShiftRequest(
        [Required]Guid CashboxId,
        [Required]DateTimeOffset Date,
        [Required]decimal AccountActualBalance,
        Guid? ShiftId);
}
