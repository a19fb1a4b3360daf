/*
 * The attribute registers GetCoverPhotoQueryValidator for this query with a scoped lifetime. The
 * query carries only the nomenclature id, and its string result is the cover photo path.
 */
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using CSharpFunctionalExtensions;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.UseCases.Nomenclatures.GetCoverPhoto;

[ServiceRegistration(typeof(GetCoverPhotoQueryValidator), ServiceLifetime.Scoped, 0)]
public record GetCoverPhotoQuery(NomenclatureId NomenclatureId) : IQuery<string>;
