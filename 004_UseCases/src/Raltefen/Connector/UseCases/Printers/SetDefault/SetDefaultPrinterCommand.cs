/*
 * Command naming, by id, the known printer to make the default.
 */
using Raltefen.Connector.UseCases.Abstractions.Commands;

namespace Raltefen.Connector.UseCases.Printers.SetDefault;

public record SetDefaultPrinterCommand(Guid Id) : ICommand;
