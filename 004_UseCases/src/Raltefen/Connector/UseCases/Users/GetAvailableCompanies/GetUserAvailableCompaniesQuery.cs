/*
 * Query input: ViewArchive decides whether archived companies appear in the returned array.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.UseCases.Abstractions.Queries;

namespace Raltefen.Connector.UseCases.Users.GetAvailableCompanies;

public record GetUserAvailableCompaniesQuery(bool ViewArchive) : IQuery<Company[]>;
