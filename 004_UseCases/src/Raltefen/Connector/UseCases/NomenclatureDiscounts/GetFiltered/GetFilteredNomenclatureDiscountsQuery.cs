using CSharpFunctionalExtensions;
using MediatR;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories.Criteria;
using Raltefen.Connector.Domain.Repositories.PagingView;
using Raltefen.Connector.UseCases.Abstractions.Queries;

namespace Raltefen.Connector.UseCases.NomenclatureDiscounts.GetFiltered;

/// <summary>
/// Получение отфильтрованных условий скидок
/// </summary>
/// <param name="ClientSpecification">Критерии фильтрации</param>
public record GetFilteredNomenclatureDiscountsQuery(PagingViewQuery<NomenclatureDiscountCriteria> ClientSpecification) : IQuery<PagingViewResult<NomenclatureDiscount>>;
