/*
 * Request body for editing a write-off document; warehouse, date and positions carry [Required],
 * while the comment does not.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Raltefen.Contracts.Documents.WriteOffDocuments;
public record EditWriteOffDocumentRequest(
        [Required]
        Guid WarehouseId,

        [Required]
        DateTimeOffset Date,

        [Required]
        EditWriteOffPositionDto[] Positions,

        string Comment);
