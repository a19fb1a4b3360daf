/*
 * Query for the newest price adjustment act based on a given document type and id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Raltefen.Contracts.Enums;

namespace Raltefen.Contracts.AdjustmentPriceActs;

public record GetLatestAdjustmentPriceActByBasisRequest(
    [Required] DocumentTypeEnum DocumentType,
    [Required] Guid BasisDocumentId
);
