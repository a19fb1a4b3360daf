/*
 * Defines an immutable query record whose result pairs an array of DocumentPrintLineDto lines with
 * an IsPrinted flag.
 */
using System;
using Raltefen.Connector.UseCases._base;
using Raltefen.Connector.UseCases._base.Services;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Microsoft.Extensions.DependencyInjection;
using NSpecifications;

namespace Raltefen.Connector.UseCases.Sells.TryOnlinePrint;

/// <summary>
/// Symbols is nullable, so a query may leave it unset, and record equality compares all five
/// values.
/// </summary>
[WireddUp(ServiceLifetime.Scoped)]
public record TryOnlinePrintQuery(long Timestamp, Guid DocumentId, int? Symbols, bool FiscalizationDocument,
    string SecondaryLanguage) : IQuery<(DocumentPrintLineDto[] PrintDoc, bool IsPrinted)>;
