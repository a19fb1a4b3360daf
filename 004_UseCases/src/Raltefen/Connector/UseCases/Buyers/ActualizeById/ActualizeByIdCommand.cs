using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Buyers.ActualizeById;

/// <summary>
/// Asks to refresh one buyer from the server; success carries that Buyer.
/// </summary>
public record ActualizeByIdCommand(BuyerId BuyerId) : ICommand<Buyer>;
