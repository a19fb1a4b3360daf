/*
 * Records an audit entry for positions canceled at a cashbox. The command carries the cashbox, the
 * employee, the client-side operation time and the canceled positions. The handler converts each
 * position into the audit service's own CanceledPosition type and passes everything to the service
 * together with the cancellation token. It then turns the service's result into a plain Result.
 */
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Audit.Track;
using Raltefen.Connector.UseCases.Services;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Audit.Track
{
    public record TrackCanceledPositionsCommand(CashboxId CashboxId, EmployeeId EmployeeId, ClientDateTime OperationDate, TrackCanceledPositionsCommand.CanceledPosition[] CanceledPositions) : ICommand
    {
        public record CanceledPosition(NomenclatureId NomenclatureId, Quantity Quantity);    
    }
}

internal class TrackCanceledPositionsCommandHandler : ICommandHandler<TrackCanceledPositionsCommand>
{
    private readonly IAuditService auditService;

    public TrackCanceledPositionsCommandHandler(IAuditService auditService)
    {
        this.auditService = auditService;
    }
    
    public async Task<Result> Handle(TrackCanceledPositionsCommand request, CancellationToken cancellationToken)
    {
        // Positions are mapped one-to-one in their original order, so an empty array reaches the
        // service as an empty array.
        var result = await auditService.TrackCanceledPositions(request.CashboxId,
            request.EmployeeId,
            request.OperationDate,
            request.CanceledPositions.Select(x => new IAuditService.CanceledPosition(x.NomenclatureId, x.Quantity))
                .ToArray(),
            cancellationToken);
        // On failure only the error's Text is kept, and any other detail of the service's error is
        // dropped; on success no value is returned.
        return result.IsFailure ? Result.Failure(result.Error.Text) : Result.Success();
    }
}
