/*
 * Source-generated logging methods used by the use cases, each written at Information level with
 * its arguments as structured placeholders.
 */
using Microsoft.Extensions.Logging;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.LabelPrinters.Abstractions;

namespace Raltefen.Connector.UseCases;

internal static partial class LogEvents
{
    [LoggerMessage(Level = LogLevel.Information, Message = "Editing nomenclature {NomenclatureId}")]
    public static partial void EditNomenclature(ILogger logger, NomenclatureId nomenclatureId);

    [LoggerMessage(Level = LogLevel.Information, Message = "Showing on the customer display: {Text}")]
    public static partial void RequestDisplayInformation(ILogger logger, string text);

    /// <summary>
    /// For example, 3 labels and 2 copies log as "Printed 3 labels x 2 copies"; ElapsedMs is a long
    /// count of milliseconds.
    /// </summary>
    [LoggerMessage(Level = LogLevel.Information, Message = "Printed {Labels} labels x {Copies} copies as {Output} ({ElapsedMs}ms)")]
    public static partial void LabelsPrinted(ILogger logger, int labels, int copies, LabelOutput output, long elapsedMs);
}
