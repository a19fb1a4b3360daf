/*
 * Declares a request that looks up a sale document by its document number and cashbox, answered
 * with a SellDocumentForReturnDto.
 */
using Raltefen.Connector.Domain;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Sells.FindForReturn.Dto;
using CSharpFunctionalExtensions;
using FluentValidation;
using MediatR;

namespace Raltefen.Connector.UseCases.Sells.FindForReturn
{
    /// <summary>
    /// Being a record, two queries are equal when both the document number and the cashbox id are
    /// equal.
    /// </summary>
    public record FindSellDocumentForReturnQuery(DocumentNumber SellDocumentNumber, CashboxId CashboxId)
        : IQuery<SellDocumentForReturnDto>;
}
