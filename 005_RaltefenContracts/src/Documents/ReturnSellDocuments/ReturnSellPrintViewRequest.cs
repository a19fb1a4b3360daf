/*
 * Parameters for a return-sale print view, where Cmp, Stmp and Dc carry Required attributes,
 * Symbols may be null and Fd defaults to false.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Documents.ReturnSellDocuments
{
    public class ReturnSellPrintViewRequest
    {
        [Required]
        public Guid Cmp { get; set; }

        [Required]
        public long Stmp { get; set; }

        [Required]
        public Guid Dc { get; set; }

        public int? Symbols { get; set; }

        public bool Fd { get; set; }
    }
}
