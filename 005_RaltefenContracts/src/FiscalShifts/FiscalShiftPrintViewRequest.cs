using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.FiscalShifts;

/// <summary>
/// Bound from the query string, as the document print views are. Symbols may be null, meaning no
/// limit is passed.
/// </summary>
public class FiscalShiftPrintViewRequest
{
    /// <summary>Fiscal shift id</summary>
    [Required]
    public Guid Fs { get; set; }

    /// <summary>Company id</summary>
    [Required]
    public Guid Cmp { get; set; }

    /// <summary>Symbols limit</summary>
    public int? Symbols { get; set; }
}
