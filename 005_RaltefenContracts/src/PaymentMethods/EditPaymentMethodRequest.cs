/*
 * Positional record of payment method edit fields; Name is marked Required, while the other three
 * are nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.PaymentMethods;

public record EditPaymentMethodRequest([Required] string Name, int? Type, Guid? PosTerminalId, int? FiscalizationMode);
