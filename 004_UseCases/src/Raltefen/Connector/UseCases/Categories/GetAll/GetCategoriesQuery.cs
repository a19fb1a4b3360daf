using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.UseCases.Abstractions.Queries;

namespace Raltefen.Connector.UseCases.Categories.GetAll;

/// <summary>
/// Query with no parameters; the handler returns the categories of the caller's company.
/// </summary>
public record GetCategoriesQuery : IQuery<Category[]>;
