/*
 * Shapes a request to create an acceptance document for a warehouse: header fields such as
 * supplier, store and date, plus positions that each give a nomenclature item, quantity and cost.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Documents.AcceptanceDocuments {
    public record CreateAcceptanceDocumentRequest(
        [Required] Guid WarehouseId,
        string? InvoiceNumber,
        Guid SupplierId,
        Guid? StoreId,
        [Required] DateTimeOffset Date,
        [Required] CreateAcceptanceDocumentRequest.Position[] Positions,
        bool? UpdatePurchasePrices,
        string? Comment) {
        public record Position(
            [Required] Guid NomenclatureId,
            [Required] decimal Quantity,
            [Required] decimal Cost,
            Packages? Packages,
            decimal? Markup,
            decimal? OldPrice,
            decimal? NewPrice,
            int? Type,
            Discount? Discount);

        public record Packages(int Count, decimal Quantity);
        /// <summary>
        /// Percent is nullable, so a discount may carry only its value.
        /// </summary>
        public record Discount(decimal Value, decimal? Percent);
    }
}
