/*
 * Creates buyers and records debt accruals and payments. The online service calls the back end
 * directly. The offline one saves the same request as an offline event. Both build their requests
 * through BuyerRequests, and for debts both first translate the local buyer id into the back end's
 * through EntityIdMapper. Offline creation returns the buyer's local id unchanged, while online
 * creation returns the id the back end answers with.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Infrastructure.Services.OfflineSync;
using Raltefen.Connector.Infrastructure.Services.RemoteService;
using Raltefen.Connector.UseCases.Services.OfflineSupport;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using Raltefen.Contracts.Buyers;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.Infrastructure.Services.OfflineSupport;

/// <summary>
/// The requests the back end takes for buyers, built the same way online and offline (the offline
/// event's payload is the request the back end is sent later). A buyer whose id the back end
/// replaced is named to it by the back end's id.
/// </summary>
internal static class BuyerRequests
{
    public static CreateBuyerRequest Create(Buyer buyer) =>
        new(buyer.Xin?.Value!, buyer.Name, buyer.PhoneNumber?.Value!, buyer.Code, buyer.Comment, buyer.Id.Value);

    public static AccrueDebtRequest Accrue(BuyerBalanceItem item) =>
        new(item.Account?.Id.Value, item.Sum.Value, item.Date, item.Comment!, item.Id.Value);

    /// <summary>
    /// Date and sum come in the opposite order from Accrue, following each request's constructor.
    /// </summary>
    public static AcquittanceDebtRequest Acquittance(BuyerBalanceItem item) =>
        new(item.Account?.Id.Value, item.Date, item.Sum.Value, item.Comment!, item.Id.Value);
}

internal class OnlineBuyerOperationsService : IBuyerOperationsService
{
    private readonly ISafeApi<IRaltefenApi> _api;
    private readonly EntityIdMapper _entityIdMapper;

    public OnlineBuyerOperationsService(ISafeApi<IRaltefenApi> api, EntityIdMapper entityIdMapper)
    {
        _api = api;
        _entityIdMapper = entityIdMapper;
    }

    public async Task<Result<BuyerId, OperationError>> CreateBuyer(Buyer buyer, CancellationToken ct) =>
        (await _api.Execute(x => x.CreateBuyer(BuyerRequests.Create(buyer), ct))).Map(id => new BuyerId(id));

    public async Task<UnitResult<OperationError>> AddDebt(BuyerBalanceItem balanceItem, CancellationToken ct)
    {
        // The remote buyer id goes as the call's separate argument, while the request keeps the
        // balance item's own id.
        var buyerId = await _entityIdMapper.ToRemote(EntityType.Buyer, balanceItem.Buyer.Id.Value, ct);
        return await _api.Execute(x => x.AccrueDebt(buyerId, BuyerRequests.Accrue(balanceItem), ct));
    }

    public async Task<UnitResult<OperationError>> PayDebt(BuyerBalanceItem balanceItem, CancellationToken ct)
    {
        var buyerId = await _entityIdMapper.ToRemote(EntityType.Buyer, balanceItem.Buyer.Id.Value, ct);
        return await _api.Execute(x => x.AcquittanceDebt(buyerId, BuyerRequests.Acquittance(balanceItem), ct));
    }
}

internal class OfflineBuyerOperationsService : IBuyerOperationsService
{
    private readonly IOfflineExecutionContext _context;
    private readonly EntityIdMapper _entityIdMapper;

    public OfflineBuyerOperationsService(IOfflineExecutionContext context, EntityIdMapper entityIdMapper)
    {
        _context = context;
        _entityIdMapper = entityIdMapper;
    }

    public async Task<Result<BuyerId, OperationError>> CreateBuyer(Buyer buyer, CancellationToken ct)
    {
        // The event is keyed by the local buyer id, the same id returned to the caller.
        await _context.SaveOfflineOperation(EventName.CreateBuyer, buyer.Id.Value, BuyerRequests.Create(buyer), ct);
        return buyer.Id;
    }

    public async Task<UnitResult<OperationError>> AddDebt(BuyerBalanceItem balanceItem, CancellationToken ct)
    {
        var buyerId = await _entityIdMapper.ToRemote(EntityType.Buyer, balanceItem.Buyer.Id.Value, ct);
        // The remote buyer id is resolved now and saved with the event as an extra argument, next
        // to the balance item id that keys it.
        await _context.SaveOfflineOperation(EventName.AddDebt, balanceItem.Id.Value, BuyerRequests.Accrue(balanceItem), buyerId, ct);
        return UnitResult.Success<OperationError>();
    }

    public async Task<UnitResult<OperationError>> PayDebt(BuyerBalanceItem balanceItem, CancellationToken ct)
    {
        var buyerId = await _entityIdMapper.ToRemote(EntityType.Buyer, balanceItem.Buyer.Id.Value, ct);
        await _context.SaveOfflineOperation(EventName.PayDebt, balanceItem.Id.Value, BuyerRequests.Acquittance(balanceItem), buyerId, ct);
        return UnitResult.Success<OperationError>();
    }
}
