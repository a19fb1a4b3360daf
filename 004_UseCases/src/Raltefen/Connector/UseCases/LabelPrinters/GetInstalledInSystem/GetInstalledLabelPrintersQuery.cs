/*
 * Parameterless query with no fields, answered by a string array.
 */
using Raltefen.Connector.UseCases.Abstractions.Queries;

namespace Raltefen.Connector.UseCases.LabelPrinters.GetInstalledInSystem;

public class GetInstalledLabelPrintersQuery : IQuery<string[]>
{
}
