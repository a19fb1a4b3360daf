/*
 * Declares the query that asks a POS terminal to close its shift, and its handler. The handler
 * loads the terminal by id and passes it to the device adapter, which does the actual close. The
 * terminal-existence check lives in the validator that the attribute registers.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.PosTerminals.CloseShift;
using Raltefen.Connector.UseCases.Services;
using CSharpFunctionalExtensions;
using FluentValidation;
using MediatR;
using Raltefen.Connector.UseCases.Abstractions;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.UseCases.PosTerminals.CloseShift {
    /// <summary>
    /// Attaches PosTerminalCloseShiftQueryValidator to this query with a scoped lifetime.
    /// </summary>
    [ServiceRegistration(typeof(PosTerminalCloseShiftQueryValidator), ServiceLifetime.Scoped, 0)]
    public record PosTerminalCloseShiftQuery(PosTerminalId Id) : IQuery;
}

internal class PosTerminalCloseShiftHandler : IQueryHandler<PosTerminalCloseShiftQuery> {
    private readonly IPosTerminalsRepository _repository;
    private readonly IPosTerminalDeviceAdapter _deviceAdapter;

    public PosTerminalCloseShiftHandler(IPosTerminalsRepository repository, IPosTerminalDeviceAdapter deviceAdapter) {
        _repository = repository;
        _deviceAdapter = deviceAdapter;
    }

    public async Task<Result> Handle(PosTerminalCloseShiftQuery request, CancellationToken cancellationToken) {
        // There is no null check here; the registered validator fails the request when GetById
        // finds nothing.
        var posTerminal = await _repository.GetById(request.Id, cancellationToken);
        // The adapter's Result is returned unchanged, so device failures reach the caller as they
        // are.
        return await _deviceAdapter.CloseShift(posTerminal, cancellationToken);
    }
}
