/*
 * Record for binding a cashbox: ExternalId is marked required, and PrefixSupported defaults to
 * false.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Cashboxes;

public record BindCashboxRequest([Required] string ExternalId, bool PrefixSupported = false);
