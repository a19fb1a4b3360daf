using System;
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Documents.ReturnOrderDocuments;

/// <summary>
/// Контракт запроса на создание документа возврата. 
/// </summary>
public record CreateReturnOrderDocumentRequest
{
    /// <summary>
    /// Создать экземпляр <see cref="CreateReturnOrderDocumentRequest"/>
    /// </summary>
    /// <param name="OrderDocumentId">Идентификатор документа заказов</param>
    /// <param name="StoreId">Идентификатор магазина</param>
    /// <param name="WarehouseId">Идентификатор склада</param>
    /// <param name="Date">Дата поставки</param>
    /// <param name="Positions">Позиции документа</param>
    /// <param name="Total">Сумма документа</param>
    /// <param name="BuyerId">Идентификатор покупателя</param>
    /// <param name="Comment">Комментарий</param>
    public CreateReturnOrderDocumentRequest(
        [Required] Guid OrderDocumentId,
        [Required] Guid StoreId,
        [Required] Guid WarehouseId,
        [Required] DateTimeOffset Date,
        [Required] Position[] Positions,
        [Required] decimal Total,
        [Required] Guid BuyerId,
        string Comment)
    {
        // [Required] rejects only null, so on these value-type parameters a default such as
        // Guid.Empty or 0 still passes; of the checked parameters, only Positions can be null.
        this.OrderDocumentId = OrderDocumentId;
        this.StoreId = StoreId;
        this.WarehouseId = WarehouseId;
        this.Date = Date;
        // The array reference is stored as given, not copied, so later changes to the caller's
        // array show through. Record equality also compares this array by reference, so two
        // requests with equal positions are unequal.
        this.Positions = Positions;
        // Stored as sent; it is not computed from the positions' totals.
        this.Total = Total;
        this.BuyerId = BuyerId;
        this.Comment = Comment;
    }

    /// <summary>
    /// Идентификатор документа заказов.
    /// </summary>
    public Guid OrderDocumentId { get; init; } 

    /// <summary>
    /// Идентификатор магазина.
    /// </summary>
    public Guid StoreId { get; init; }

    /// <summary>
    /// Идентификатор склада.
    /// </summary>
    public Guid WarehouseId { get; init; } 

    /// <summary>
    /// Дата поставки.
    /// </summary>
    public DateTimeOffset Date { get; init; }

    /// <summary>
    /// Позиции документа.
    /// </summary>
    public Position[] Positions { get; init; }

    /// <summary>
    /// Сумма документа.
    /// </summary>
    public decimal Total { get; init; }

    /// <summary>
    /// Идентификатор покупателя.
    /// </summary>
    public Guid BuyerId { get; init; } 

    /// <summary>
    /// Комментарий.
    /// </summary>
    public string Comment { get; init; } 

    /// <summary>
    /// Разложить запрос на составляющие.
    /// </summary>
    public void Deconstruct(
        out Guid OrderDocumentId,
        out Guid StoreId,
        out Guid WarehouseId,
        out DateTimeOffset Date,
        out Position[] Positions,
        out decimal Total,
        out Guid BuyerId,
        out string Comment)
    {
        // The out parameters follow the constructor's order, so positional deconstruction such as
        // var (orderId, storeId, ...) = request depends on it. Reordering either one can swap
        // same-typed Guids without a compile error.
        OrderDocumentId = this.OrderDocumentId;
        StoreId = this.StoreId;
        WarehouseId = this.WarehouseId;
        Date = this.Date;
        // Hands out the same array, not a copy.
        Positions = this.Positions;
        Total = this.Total;
        BuyerId = this.BuyerId;
        Comment = this.Comment;
    }

    /// <summary>
    /// Позиция документа.
    /// </summary>
    public record Position
    {
        /// <summary>
        /// Создать экземпляр <see cref="Position"/>
        /// </summary>
        /// <param name="NomenclatureId">Идентификатор номенклатуры</param>
        /// <param name="Quantity">Количество</param>
        /// <param name="Price">Цена</param>
        /// <param name="PriceId">Идентификатор цены</param>
        /// <param name="Discount">Сумма скидки</param>
        /// <param name="Total">Сумма</param>
        public Position(
            [Required] Guid NomenclatureId,
            [Required] decimal Quantity,
            [Required] decimal Price,
            long? PriceId,
            decimal? Discount,
            [Required] decimal Total)
        {
            this.NomenclatureId = NomenclatureId;
            this.Quantity = Quantity;
            this.Price = Price;
            // A null PriceId or Discount means not supplied, which stays distinct from 0.
            this.PriceId = PriceId;
            this.Discount = Discount;
            // Kept as sent; nothing here checks it against Quantity, Price and Discount.
            this.Total = Total;
        }

        /// <summary>
        /// Идентификатор товара.
        /// </summary>
        public Guid NomenclatureId { get; init; } 

        /// <summary>
        /// Количество.
        /// </summary>
        public decimal Quantity { get; init; } 

        /// <summary>
        /// Цена товара.
        /// </summary>
        public decimal Price { get; init; } 

        /// <summary>
        /// Идентификатор цены.
        /// </summary>
        public long? PriceId { get; init; } 

        /// <summary>
        /// Скидка.
        /// </summary>
        public decimal? Discount { get; init; } 

        /// <summary>
        /// Сумма позиции.
        /// </summary>
        public decimal Total { get; init; }

        /// <summary>
        /// Разложить позицию на составляющие.
        /// </summary>
        public void Deconstruct(
            out Guid NomenclatureId,
            out decimal Quantity,
            out decimal Price,
            out long? PriceId,
            out decimal? Discount,
            out decimal Total)
        {
            // Same order as the Position constructor; swapping the decimal outs would still
            // compile.
            NomenclatureId = this.NomenclatureId;
            Quantity = this.Quantity;
            Price = this.Price;
            PriceId = this.PriceId;
            Discount = this.Discount;
            Total = this.Total;
        }
    }
}
