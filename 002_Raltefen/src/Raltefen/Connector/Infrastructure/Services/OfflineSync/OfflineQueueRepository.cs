/*
 * Writes queued operations as OfflineEvent rows through ISession and reads them back by
 * specification. Saving serializes the request data to JSON and stamps it with the current
 * employee, the UTC creation time and the idempotency key the caller gives. Reading rewrites a
 * specification on IOfflineEvent into one on OfflineEvent, so EF can translate it into a query on
 * the table.
 */
using System.Linq.Expressions;
using System.Text.Json;
using Raltefen.Connector.Infrastructure.DataAccess.Sql;
using Raltefen.Connector.Infrastructure.Internal.Entities;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using Microsoft.EntityFrameworkCore;
using NSpecifications;

namespace Raltefen.Connector.Infrastructure.Services.OfflineSync;

/// <summary>
/// The OfflineEvent table, read in the order the events were made (Id).
/// </summary>
internal class OfflineQueueRepository : IOfflineQueueRepository
{
    /// <summary>
    /// Web defaults write camelCase property names; SyncQueueService later parses this stored text
    /// back with JsonDocument when it uploads.
    /// </summary>
    private static readonly JsonSerializerOptions Json = new(JsonSerializerDefaults.Web);

    private readonly ISession _session;
    private readonly IEmployeeContext _employeeContext;

    public OfflineQueueRepository(ISession session, IEmployeeContext employeeContext)
    {
        _session = session;
        _employeeContext = employeeContext;
    }

    public Task SaveEvent<T>(EventName eventName, Guid entityId, T requestData, Guid idempotencyKey, CancellationToken ct) =>
        Save(eventName, entityId, JsonSerializer.Serialize(requestData, Json), null, idempotencyKey, ct);

    public Task SaveEvent<T>(EventName eventName, Guid entityId, T requestData, Guid parentEntityId, Guid idempotencyKey, CancellationToken ct) =>
        Save(eventName, entityId, JsonSerializer.Serialize(requestData, Json), parentEntityId, idempotencyKey, ct);

    public Task SaveEvent(EventName eventName, Guid entityId, Guid idempotencyKey, CancellationToken ct) =>
        Save(eventName, entityId, null, null, idempotencyKey, ct);

    /// <summary>
    /// Payload stays null for the overload without request data, and ParentEntityId stays null
    /// unless the overload that takes it is used. Created comes from DateTime.UtcNow, which
    /// SyncQueueService relies on when it marks the value as UTC.
    /// </summary>
    private Task Save(EventName eventName, Guid entityId, string? payload, Guid? parentEntityId, Guid idempotencyKey, CancellationToken ct) =>
        _session.SaveAsync(new OfflineEvent
        {
            EventName = eventName,
            EntityId = entityId,
            EmployeeId = _employeeContext.EmployeeId.Value,
            Created = DateTime.UtcNow,
            Payload = payload,
            ParentEntityId = parentEntityId,
            IdempotencyKey = idempotencyKey,
        }, ct);

    /// <summary>
    /// The ordering comes before Take, so a batch is always the batchSize oldest matching events;
    /// SyncQueueService asks for 50 at a time.
    /// </summary>
    public async Task<IOfflineEvent[]> Get(Spec<IOfflineEvent> specification, int batchSize, CancellationToken ct) =>
        await Query(specification).OrderBy(x => x.Id).Take(batchSize).ToArrayAsync(ct);

    /// <summary>
    /// This overload has no limit and returns every matching event, oldest first.
    /// </summary>
    public async Task<IOfflineEvent[]> Get(ASpec<IOfflineEvent> specification, CancellationToken ct) =>
        await Query(specification).OrderBy(x => x.Id).ToArrayAsync(ct);

    public Task<int> Count(Spec<IOfflineEvent> specification, CancellationToken ct) => Query(specification).CountAsync(ct);

    public Task<bool> Any(Spec<IOfflineEvent> specification, CancellationToken ct) => Query(specification).AnyAsync(ct);

    /// <summary>
    /// The cast holds for events this repository returned, since those are OfflineEvent instances.
    /// </summary>
    public Task Delete(IOfflineEvent[] events, CancellationToken ct) =>
        _session.DeleteAsync(events.Cast<OfflineEvent>().ToArray(), ct);

    private IQueryable<OfflineEvent> Query(ASpec<IOfflineEvent> specification) =>
        _session.Query<OfflineEvent>().Where(ToEntity(specification.Expression));

    /// <summary>
    /// The specification is written against IOfflineEvent; EF translates the same condition on the
    /// entity's own properties.
    /// </summary>
    private static Expression<Func<OfflineEvent, bool>> ToEntity(Expression<Func<IOfflineEvent, bool>> expression)
    {
        // The new parameter keeps the original parameter's name, and only its type changes to
        // OfflineEvent.
        var parameter = Expression.Parameter(typeof(OfflineEvent), expression.Parameters[0].Name);
        return Expression.Lambda<Func<OfflineEvent, bool>>(new Rebinder(expression.Parameters[0], parameter).Visit(expression.Body), parameter);
    }

    /// <summary>
    /// Swaps one lambda parameter for another. Each IOfflineEvent property the specification reads
    /// must therefore exist on OfflineEvent under the same name, because it is looked up again by
    /// name.
    /// </summary>
    private sealed class Rebinder(ParameterExpression from, ParameterExpression to) : ExpressionVisitor
    {
        /// <summary>
        /// A member read on the old parameter, such as x.EventName, is rebuilt as the property of
        /// the same name on the new parameter. Any other member access is visited as usual.
        /// </summary>
        protected override Expression VisitMember(MemberExpression node) =>
            node.Expression == from ? Expression.Property(to, node.Member.Name) : base.VisitMember(node);

        /// <summary>
        /// A bare use of the old parameter becomes the new one; every other parameter is left as it
        /// is.
        /// </summary>
        protected override Expression VisitParameter(ParameterExpression node) => node == from ? to : node;
    }
}
