/*
 * One position of an edited write-off document; its Id is optional and defaults to null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Raltefen.Contracts.Documents.WriteOffDocuments;
public record EditWriteOffPositionDto(
        [Required]
        Guid Nomenclature,

        [Required]
        decimal Quantity,

        int? Id = null);
