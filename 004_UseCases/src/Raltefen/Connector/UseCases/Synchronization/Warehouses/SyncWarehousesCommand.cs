/*
 * Command to sync one company's warehouses, carrying an OnlineRequired flag.
 */
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Commands;

namespace Raltefen.Connector.UseCases.Synchronization.Warehouses;

public record SyncWarehousesCommand(CompanyId CompanyId, bool OnlineRequired) : ICommand;
