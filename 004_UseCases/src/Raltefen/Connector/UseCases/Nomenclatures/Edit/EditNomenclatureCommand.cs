/*
 * Describes a request to edit a nomenclature item: its Russian and Kazakh names, category,
 * purchase price, price list and an optional marking flag that may be null. The record holds no
 * logic and is marked as a command that requires authorization and licenses.
 */
using System.Collections.Immutable;

using AutoMapper;

using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Abstractions.Licenses;
using Raltefen.Connector.UseCases.Services;

using CSharpFunctionalExtensions;

using FluentValidation;

using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.UseCases.Nomenclatures.Edit
{
    /// <summary>
    /// Ties this command to its handler and validator, both registered with scoped lifetime, so
    /// there is one instance of each per dependency-injection scope.
    /// </summary>
    [ServiceRegistration(typeof(EditNomenclatureCommandHandler), ServiceLifetime.Scoped, 0)]
    [ServiceRegistration(typeof(EditNomenclatureValidator), ServiceLifetime.Scoped, 0)]
    public record EditNomenclatureCommand(
        NomenclatureId NomenclatureId,
        string NameRu,
        string NameKk,
        CategoryId CategoryId,
        PositiveMoney PurchasePrice,
        Domain.Entities.PriceInstance[] Prices,
        bool? IsMarked) :
        ICommand,
        IAuthorizedRequest,
        IRequireLicenses;
}
