/*
 * Request records carrying a cashbox name or external id; [Required] makes validation reject null,
 * empty or whitespace values.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Cashboxes;

public record EditCashboxRequest([Required] string Name);

public record UnbindCashboxRequest([Required] string ExternalId);
