/*
 * Holds name, type and optional date bounds for creating a price; only Name and Type carry
 * validation rules.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.NomenclaturePrices
{
    public record CreatePriceRequest(string Name, int Type, DateTimeOffset? From, DateTimeOffset? To)
    {
        [Required(AllowEmptyStrings = false, ErrorMessage = nameof(ValidationMessages.RequiredPrice.NAME_EMPTY))]
        [StringLength(60, ErrorMessage = nameof(ValidationMessages.RequiredPrice.NAME_TOO_LONG))]
        public string Name { get; init; } = Name;
        
        /// <summary>
        /// Range is inclusive, so 0 and 5 pass and 6 fails, reporting the text TYPE_EMPTY, since
        /// nameof yields the identifier.
        /// </summary>
        [Range(0,5, ErrorMessage = nameof(ValidationMessages.RequiredPrice.TYPE_EMPTY))]
        public int Type { get; init; } = Type;
        public DateTimeOffset? From { get; init; } = From;
        public DateTimeOffset? To { get; init; } = To;
    }
}
