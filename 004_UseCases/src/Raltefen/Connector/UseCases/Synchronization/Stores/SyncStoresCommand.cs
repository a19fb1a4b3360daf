using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Services.Downloaders;
using CSharpFunctionalExtensions;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.UseCases.Synchronization.Stores;

/// <param name="OnlineRequired">
/// Нужно ли при обработке этой команды строго выполнить запрос к серверу? Если true а сервер недоступен вернем
/// ошибку.
/// </param>
public record SyncStoresCommand(EmployeeId EmployeeId, bool OnlineRequired) : ICommand;

/// <summary>
/// Загрузить все торговые точки компании работника.
/// При OnlineRequired = true в случае ошибки возвращается неудача.
/// При OnlineRequired = false временная ошибка скрывается от пользователя (удобно при авто синхронизации).
/// </summary>
internal class SyncStoresCommandHandler : ICommandHandler<SyncStoresCommand>
{
    private readonly IEmployeesRepository _employees;
    private readonly IStoresDownloader _download;

    public SyncStoresCommandHandler(IEmployeesRepository employees, IStoresDownloader download)
    {
        _employees = employees;
        _download = download;
    }

    public async Task<Result> Handle(SyncStoresCommand request, CancellationToken cancellationToken)
    {
        var employee = await _employees.GetById(request.EmployeeId, cancellationToken);

        // Stores are fetched per company, so all employees of one company get the same set.
        var result = await _download.SyncAvailableStores(employee.Company, cancellationToken);

        if (result.IsSuccess) return Result.Success();

        // A failure is returned when the caller requires the server or the error is not transient.
        // Only a transient error with OnlineRequired false becomes success, so automatic sync
        // hides a temporary outage.
        if (request.OnlineRequired || !result.Error.IsTransient) return Result.Failure(result.Error.Text);

        return Result.Success();
    }
}
