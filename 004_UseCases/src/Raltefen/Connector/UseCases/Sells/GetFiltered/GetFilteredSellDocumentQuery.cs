/*
 * Describes a request for a paged, filtered list of sell documents together with the authorization
 * it needs. The employee must hold at least one of two permissions: creating sells or viewing the
 * sell list. Cashbox and store access requirements are built from the ids in the request's filter.
 */
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Repositories.Criteria;
using Raltefen.Connector.Domain.Repositories.Dto;
using Raltefen.Connector.Domain.Repositories.PagingView;
using Raltefen.Connector.UseCases.Abstractions.Accesses;
using Raltefen.Connector.UseCases.Abstractions.Permissions;
using Raltefen.Connector.UseCases.Abstractions.Queries;

namespace Raltefen.Connector.UseCases.Sells.GetFiltered;

/// <summary>
/// Получить отфильтрованные документы продажи
/// </summary>
public record GetFilteredSellDocumentQuery(
    PagingViewQuery<SellDocumentItemCriteria> ClientSpecification)
    : IQuery<PagingViewResult<SellDocumentItem>>, ICashboxAccessRequirement, IAccessRequirement, IStoreAccessRequirement, IPermissionRequirement, IAuthorizableQuery
{
    /// <inheritdoc />
    public EmployeePermissions Required => EmployeePermissionFactory.Require(
        PermissionRequireType.Any,
        new[] { PermissionCode.CreateSell, PermissionCode.ViewSellList });

    /// <summary>
    /// This is an explicit interface implementation, so it can sit beside the permission Required
    /// property. A missing Criteria or Filter gives a null cashbox id.
    /// </summary>
    CashboxAccessBuilder ICashboxAccessRequirement.Required =>
        AccessBuilders.ForCashboxes(ClientSpecification.Criteria?.Filter?.CashboxId, AccessRequireType.All);

    /// <summary>
    /// The store id gets the same null propagation, and no require type is passed.
    /// </summary>
    StoreAccessBuilder IStoreAccessRequirement.Required =>
        AccessBuilders.ForStore(ClientSpecification.Criteria?.Filter?.StoreId);
}
