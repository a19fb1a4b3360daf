/*
 * Requests the quick groups; the query carries no parameters.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.UseCases.Abstractions.Queries;

namespace Raltefen.Connector.UseCases.QuickGroups.GetAll;

public record GetQuickGroupsQuery : IQuery<QuickGroup[]>;
