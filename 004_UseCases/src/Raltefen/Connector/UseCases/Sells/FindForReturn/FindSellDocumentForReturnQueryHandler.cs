/*
 * Looks up a sale by cashbox and number, then loads every return whose basis is that sale. For
 * each sale line it subtracts the quantities those returns already hold for the same line. Goods
 * lines match on sale line order and nomenclature id, and each one also has its nomenclature item
 * read. Free-form lines match on order and line id with no extra read. Payments, terminal
 * transactions, totals, change, taken sum, buyer, debt and rounding type are copied as stored.
 */
using Raltefen.Connector.Domain.Entities.Documents;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Specifications;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Sells.FindForReturn.Dto;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Sells.FindForReturn
{
    /// <summary>
    /// Finds a stored sale by its number on the cashbox and tells, line by line, how much of what
    /// was sold is still left to return after the returns already made against it.
    /// </summary>
    internal class FindSellDocumentForReturnQueryHandler : IQueryHandler<FindSellDocumentForReturnQuery, SellDocumentForReturnDto>
    {
        private readonly ISellDocumentsRepository _sellDocumentsRepository;
        private readonly IReturnSellDocumentsRepository _returnSellDocumentsRepository;
        private readonly INomenclatureRepository _nomenclatureRepository;

        public FindSellDocumentForReturnQueryHandler(ISellDocumentsRepository sellDocumentsRepository,
            IReturnSellDocumentsRepository returnSellDocumentsRepository,
            INomenclatureRepository nomenclatureRepository)
        {
            _sellDocumentsRepository = sellDocumentsRepository;
            _returnSellDocumentsRepository = returnSellDocumentsRepository;
            _nomenclatureRepository = nomenclatureRepository;
        }

        public async Task<Result<SellDocumentForReturnDto>> Handle(FindSellDocumentForReturnQuery request,
            CancellationToken cancellationToken)
        {
            // A missing sale is the only failure. A sale with no returns gives every line a Left
            // equal to its sold quantity.
            var document = await _sellDocumentsRepository.GetSingle(
                SellDocumentSpec.ByNumber(request.CashboxId, request.SellDocumentNumber), cancellationToken);
            if (document is null)
                return Result.Failure<SellDocumentForReturnDto>("Запрошенный документ не найден");

            // Returns are loaded once and then scanned again for every line, so the work grows
            // with sale lines times returned lines.
            var returns = await _returnSellDocumentsRepository.GetReturnSellByBasis(document.Company, document.Id,
                cancellationToken);

            var positions = new List<SellDocumentForReturnDto.Position>();
            foreach (var x in document.Positions.OrderBy(x => x.Order))
            {
                // A line of 5 with earlier returns of 2 and 1 for the same order and item gives
                // Left 5 - 3 = 2. A return line under the same order but for a different item is
                // not counted.
                var returned = returns.SelectMany(r => r.Positions)
                    .Where(r => r.SellPositionOrder == x.Order && r.Nomenclature == x.Nomenclature)
                    .Sum(r => r.Quantity);

                positions.Add(new SellDocumentForReturnDto.Position
                {
                    Order = x.Order,
                    Nomenclature = await _nomenclatureRepository.GetById(x.Nomenclature, cancellationToken),
                    Initial = x.Quantity,
                    Left = x.Quantity - returned,
                    Price = x.Price,
                    Discount = x.Discount,
                    Total = x.Total,
                    VatRate = x.VatRate,
                    VatAmount = x.VatAmount,
                    PriceId = x.PriceId,
                    Mark = x.Mark,
                    Marks = x.Marks
                });
            }

            // Free-form lines are mapped in a plain Select because they need no repository read;
            // their returned amounts match on order and line id.
            var universalPositions = document.UniversalPositions.OrderBy(x => x.Order).Select(x =>
            {
                var returned = returns.SelectMany(r => r.UniversalPositions)
                    .Where(r => r.SellPositionOrder == x.Order && r.Id == x.Id)
                    .Sum(r => r.Quantity);

                return new SellDocumentForReturnDto.UniversalPosition
                {
                    Order = x.Order,
                    Id = x.Id,
                    Name = x.Name,
                    Initial = x.Quantity,
                    Left = x.Quantity - returned,
                    UnitId = x.UnitId,
                    Price = x.Price,
                    Discount = x.Discount,
                    Total = x.Total,
                    VatRate = x.VatRate,
                    VatAmount = x.VatAmount
                };
            }).ToArray();

            // OperationDate is converted to DateTimeOffset, payment method ids are unwrapped to
            // their Value, and terminal payment systems are cast to int for the DTO.
            return Result.Success(new SellDocumentForReturnDto
            {
                Id = document.Id,
                Number = document.Number,
                OperationDate = (DateTimeOffset)document.OperationDate,
                Positions = positions.ToArray(),
                UniversalPositions = universalPositions,
                Payments = document.Payments.OrderBy(x => x.Order).Select(x => new SellDocumentForReturnDto.Payment
                {
                    Order = x.Order, PaymentMethodId = x.PaymentMethod.Value, Sum = x.Sum
                }).ToArray(),
                TakenSum = document.TakenSum,
                Total = document.Total,
                TotalVatAmount = document.TotalVatAmount,
                Change = document.Change,
                BuyerId = document.Buyer,
                PosTransactions = document.PosTerminalTransactions.Select(x => new SellDocumentForReturnDto.PosTransaction
                {
                    PaymentMethod = x.PaymentMethod, Type = (int)x.PaymentSystem, Rrn = x.Rrn, Result = x.Result
                }).ToArray(),
                Debt = document.Debt,
                PriceRoundingType = document.PriceRoundingType
            });
        }
    }
}
