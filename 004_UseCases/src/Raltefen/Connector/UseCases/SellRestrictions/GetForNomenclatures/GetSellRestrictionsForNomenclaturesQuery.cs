/*
 * Defines a query asking for sell restrictions of several nomenclatures at once.
 */
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Queries;

namespace Raltefen.Connector.UseCases.SellRestrictions.GetForNomenclatures;

/// <summary>
/// The result maps a nomenclature id to an array of its sell restrictions.
/// </summary>
public sealed record GetSellRestrictionsForNomenclaturesQuery(NomenclatureId[] NomenclatureIds)
	: IQuery<IReadOnlyDictionary<NomenclatureId, Domain.Entities.SellRestrictions.SellRestriction[]>>;
