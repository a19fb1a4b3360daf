/*
 * Describes a stock movement document from one warehouse to another, with short warehouse
 * references, employee, comment and positions.
 */
using System;
using Raltefen.Contracts.Base;

namespace Raltefen.Contracts.Documents.MovementDocuments
{
    public record MovementDocumentResponse
    {
        /// <summary>
        /// Unlike the init-only properties, Id has a public setter and can change after
        /// construction.
        /// </summary>
        public string Id { get; set; }

        public string Number { get; init; }

        public DateTimeOffset OperationDate { get; init; }

        public EntityShortDto<Guid> WarehouseFrom { get; init; }

        public EntityShortDto<Guid> WarehouseTo { get; init; }

        public string Employee { get; init; }

        public string Comment { get; init; }

        public MovementDocumentPositionDto[] Positions { get; init; }
    }
}
