/*
 * Answers a query for a nomenclature item's actual remains by running the service lookup through
 * an offline wrapper. A failure is passed on with the remains array as its type, and on success
 * the result's Data array is returned.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Nomenclatures.GetActualRemains;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using Raltefen.Connector.UseCases.Services.OfflineSupport;

using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Nomenclatures.GetActualRemains
{
    public record GetNomenclatureRemainsQuery(NomenclatureId NomenclatureId) :
       IQuery<INomenclatureOperationsService.NomenclatureActualRemains[]>;
}

internal class GetNomenclatureRemainsQueryHandler :
    IQueryHandler<GetNomenclatureRemainsQuery, INomenclatureOperationsService.NomenclatureActualRemains[]>
{
    private readonly IOffline<INomenclatureOperationsService> offline;

    public GetNomenclatureRemainsQueryHandler(IOffline<INomenclatureOperationsService> offline)
    {
        this.offline = offline;
    }

    public async Task<Result<INomenclatureOperationsService.NomenclatureActualRemains[]>> Handle(GetNomenclatureRemainsQuery request, CancellationToken cancellationToken)
    {
        // The cancellation token goes both to the service lookup and to the wrapper's Execute, so
        // either one can stop the call.
        var executionResult = await offline.Execute(
            x => x.GetActualRemains(request.NomenclatureId, cancellationToken), cancellationToken);

        // ConvertFailure keeps the error but changes the result type to the remains array that
        // this query returns.
        if (executionResult.IsFailure)
            return executionResult.ConvertFailure<INomenclatureOperationsService.NomenclatureActualRemains[]>();

        return Result.Success(executionResult.Value.Data);
    }
}
