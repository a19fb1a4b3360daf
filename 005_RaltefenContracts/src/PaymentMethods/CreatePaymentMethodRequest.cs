/*
 * Request record for creating a payment method in a cashbox; Type, PosTerminalId and
 * FiscalizationMode may be left null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.PaymentMethods;

public record CreatePaymentMethodRequest(
        [Required] Guid CashboxId,
        [Required] Guid AccountId,
        [Required] string Name,
        [Required] int Order,
        int? Type,
        Guid? PosTerminalId,
        int? FiscalizationMode);
