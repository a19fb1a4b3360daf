using System;
using Raltefen.Contracts.Base;

namespace Raltefen.Contracts.Documents.Common
{
    /// <summary>
    /// Record equality compares AdditionalBarcodes by array reference, so two positions holding
    /// equal barcode lists in separate arrays are not equal. Properties are init-only, so changed
    /// copies are made with with-expressions.
    /// </summary>
    public record DocumentPositionDto
    {
        /// <summary>
        ///     Идентификатор позиции.
        /// </summary>
        public int Id { get; init; }

        /// <summary>
        ///     Номенклатура.
        /// </summary>
        public EntityShortDto<Guid> Nomenclature { get; init; }

        /// <summary>
        ///     Штрихкод.
        /// </summary>
        public string Barcode { get; init; }

        /// <summary>
        ///     Дополнительные штрихкоды.
        /// </summary>
        public string[] AdditionalBarcodes { get; init; }

        /// <summary>
        ///     Артикул.
        /// </summary>
        public string Article { get; init; }

        /// <summary>
        ///     Количество.
        /// </summary>
        public decimal Quantity { get; init; }

        /// <summary>
        ///     Единица измерения.
        /// </summary>
        public EntityShortDto<Guid> Unit { get; init; }

        /// <summary>
        ///     Стоимость.
        /// </summary>
        public decimal Cost { get; init; }

        /// <summary>
        ///     Сумма.
        /// </summary>
        public decimal Total { get; init; }
    }
}
