/*
 * Defines the command that creates a buyer from a Xin, name, phone, code and comment and yields
 * the new BuyerId.
 */
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Services;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.UseCases.Buyers.Create;

/// <summary>
/// Links the command to CreateBuyerCommandValidator with a scoped lifetime.
/// </summary>
[ServiceRegistration(typeof(CreateBuyerCommandValidator), ServiceLifetime.Scoped, 0)]
public record CreateBuyerCommand(Xin Xin, string Name, Phone PhoneNumber, string Code, string Comment) : ICommand<BuyerId>;
