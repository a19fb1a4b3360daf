/*
 * Binds a register in four steps. First it loads the register, then makes sure this installation
 * has an id, then asks the cashbox operations service through the offline wrapper to bind. On a
 * live answer it marks the register bound and stores the prefix and document counters that came
 * back. The validator in this file runs first and rejects a missing id or an unknown register,
 * which is why the handler reads the register without a null check.
 */
using CSharpFunctionalExtensions;
using FluentValidation;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Services;
using Raltefen.Connector.Domain.Specifications;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Services.OfflineSupport;
using Raltefen.Connector.UseCases.Services.OfflineSync;

namespace Raltefen.Connector.UseCases.Cashboxes.Bind;

/// <summary>
/// Binds a register to this installation: the server assigns it the installation id and answers
/// with the last numbers it knows, which seed the local counters.
/// </summary>
internal class CashboxBindCommandHandler : ICommandHandler<CashboxBindCommand>
{
    private readonly ICashboxesRepository _cashboxesRepository;
    private readonly ISettingsRepository _settingsRepository;
    private readonly IDocumentNumberService _documentNumberService;
    private readonly IOffline<ICashboxOperationsService> _offline;

    public CashboxBindCommandHandler(ICashboxesRepository cashboxesRepository, ISettingsRepository settingsRepository,
        IDocumentNumberService documentNumberService, IOffline<ICashboxOperationsService> offline)
    {
        _cashboxesRepository = cashboxesRepository;
        _settingsRepository = settingsRepository;
        _documentNumberService = documentNumberService;
        _offline = offline;
    }

    public async Task<Result> Handle(CashboxBindCommand request, CancellationToken cancellationToken)
    {
        Cashbox cashbox = await _cashboxesRepository.GetById(request.CashboxId!, cancellationToken);

        // The installation id is created once and saved in settings, so every later bind from this
        // installation sends the same id.
        var instanceId = await _settingsRepository.Get(SettingsSpecs.InstanceId, cancellationToken);
        if (string.IsNullOrEmpty(instanceId))
        {
            instanceId = Guid.NewGuid().ToString();
            await _settingsRepository.Set(SettingsSpecs.InstanceId, instanceId, cancellationToken);
        }

        var bound = await _offline.Execute(service => service.Bind(cashbox, instanceId, cancellationToken), cancellationToken);
        // A failed call passes its error on as a plain Result, since this command returns no
        // value.
        if (bound.IsFailure) return Result.Failure(bound.Error);

        // The counters come only from the server, so a bind cannot be queued offline.
        if (bound.Value.IsOffline) return Result.Failure("Привязка кассы возможна только при связи с сервером");

        ICashboxOperationsService.BoundCashboxCounters counters = bound.Value.Data;
        cashbox.MarkBound();
        // The prefix is stored under a key built from the register's company id, so each company
        // keeps its own prefix.
        await _settingsRepository.Set(SettingsSpecs.ModulePrefix(cashbox.Company.Id), counters.AssignedPrefix, cancellationToken);
        await _documentNumberService.InitializeCountersAsync(cashbox, counters.LastDocumentsNumbers, cancellationToken);
        // The register is updated last, after the prefix and counters are stored, and so it
        // carries the mark set by MarkBound.
        await _cashboxesRepository.Update(cashbox, cancellationToken);

        return Result.Success();
    }
}

/// <summary>
/// Only a known register can be bound.
/// </summary>
internal class CashboxBindValidator : ValidationBehavior<CashboxBindCommand>
{
    private readonly ICashboxesRepository _repository;

    public CashboxBindValidator(ICashboxesRepository repository)
    {
        _repository = repository;
        RuleFor(x => x.CashboxId).NotNull();
    }

    /// <summary>
    /// Fails with a message when the repository finds no register for the id; otherwise it defers
    /// to the base implementation.
    /// </summary>
    protected override async Task<Result> ProceedAsync(CashboxBindCommand command, CancellationToken cancellationToken)
    {
        var cashbox = await _repository.GetById(command.CashboxId!, cancellationToken);
        if (cashbox is null) return Result.Failure("Запрошенная касса не найдена");

        return await base.ProceedAsync(command, cancellationToken);
    }
}
