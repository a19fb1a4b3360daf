/*
 * Holds the parameters for a sell document print-view request; Cmp, Stmp and Dc carry Required for
 * model validation, while Symbols may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Documents.SellDocuments;

public class SellPrintViewRequest
{
    /// <summary>Company id</summary>
    [Required]
    public Guid Cmp { get; set; }

    /// <summary>Document synchronization timestamp</summary>
    [Required]
    public long Stmp { get; set; }

    /// <summary>Document Id</summary>
    [Required]
    public Guid Dc { get; set; }

    /// <summary>Symbols limit</summary>
    public int? Symbols { get; set; }

    /// <summary>
    /// Not marked Required, so it stays false when the request omits it.
    /// </summary>
    public bool Fd { get; set; }
}
