/*
 * Holds the new name and optional date bounds for editing a price; unlike the create request it
 * has no Type.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.NomenclaturePrices
{
    public record EditPriceRequest(string Name, DateTimeOffset? From, DateTimeOffset? To)
    {
        /// <summary>
        /// Redeclaring Name attaches the rules; a 61-character name fails StringLength.
        /// </summary>
        [Required(AllowEmptyStrings = false, ErrorMessage = nameof(ValidationMessages.RequiredPrice.NAME_EMPTY))]
        [StringLength(60, ErrorMessage = nameof(ValidationMessages.RequiredPrice.NAME_TOO_LONG))]
        public string Name { get; init; } = Name;
        public DateTimeOffset? From { get; init; } = From;
        public DateTimeOffset? To { get; init; } = To;
    }
}
