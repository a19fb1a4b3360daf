/*
 * Reads the sale, then its cashbox, then each goods line's nomenclature item, then the buyer when
 * one is set, the employee and the shift, one awaited read after another, and assembles the entity
 * DTO. Store is taken from the cashbox already loaded rather than read on its own. Free-form lines
 * and payments are mapped without lookups, each sorted by Order. The sync flag comes from one
 * existence query against the offline queue.
 */
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Sells.GetById.Dtos;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using CSharpFunctionalExtensions;
using NSpecifications;

namespace Raltefen.Connector.UseCases.Sells.GetById;

/// <summary>
/// Opens one stored sale with its employee, cashbox, store, shift, goods and buyer; the access
/// check is the validator named on the query. A sale still waiting in the offline queue is not
/// synced.
/// </summary>
internal class GetSellDocumentByIdQueryHandler : IQueryHandler<GetSellDocumentQuery, SellDocumentEntityDto>
{
    private readonly ISellDocumentsRepository _sellDocumentsRepository;
    private readonly IEmployeesRepository _employeesRepository;
    private readonly ICashboxesRepository _cashboxesRepository;
    private readonly IShiftsRepository _shiftsRepository;
    private readonly INomenclatureRepository _nomenclatureRepository;
    private readonly IBuyersRepository _buyersRepository;
    /// <summary>
    /// Used only to test whether the queue still holds an event for this sale.
    /// </summary>
    private readonly IOfflineQueueRepository _offlineQueue;

    public GetSellDocumentByIdQueryHandler(ISellDocumentsRepository sellDocumentsRepository,
        IEmployeesRepository employeesRepository, ICashboxesRepository cashboxesRepository,
        IShiftsRepository shiftsRepository, INomenclatureRepository nomenclatureRepository,
        IBuyersRepository buyersRepository, IOfflineQueueRepository offlineQueue)
    {
        _sellDocumentsRepository = sellDocumentsRepository;
        _employeesRepository = employeesRepository;
        _cashboxesRepository = cashboxesRepository;
        _shiftsRepository = shiftsRepository;
        _nomenclatureRepository = nomenclatureRepository;
        _buyersRepository = buyersRepository;
        _offlineQueue = offlineQueue;
    }

    public async Task<Result<SellDocumentEntityDto>> Handle(GetSellDocumentQuery request, CancellationToken cancellationToken)
    {
        var document = await _sellDocumentsRepository.GetDocument(request.DocumentId, cancellationToken);
        var cashbox = await _cashboxesRepository.GetById(document.Cashbox, cancellationToken);

        var positions = new List<SellDocumentEntityDto.Position>();
        // Goods lines follow their stored Order, and each one costs one nomenclature read.
        foreach (var x in document.Positions.OrderBy(x => x.Order))
        {
            positions.Add(new SellDocumentEntityDto.Position
            {
                Nomenclature = await _nomenclatureRepository.GetById(x.Nomenclature, cancellationToken),
                Quantity = x.Quantity,
                Price = x.Price,
                Total = x.Total,
                Discount = x.Discount,
                Markup = x.Markup,
                VatRate = x.VatRate,
                VatAmount = x.VatAmount,
                PriceId = x.PriceId,
                Mark = x.Mark,
                Marks = x.Marks
            });
        }

        // Buyer stays null when the sale has none. Otherwise only the buyer entity's id, name,
        // phone number and code are copied.
        SellDocumentEntityDto.BuyerInformation buyer = null;
        if (document.Buyer is not null)
        {
            var entity = await _buyersRepository.GetById(document.Buyer, cancellationToken);
            buyer = new SellDocumentEntityDto.BuyerInformation
            {
                Id = entity.Id, Name = entity.Name, PhoneNumber = entity.PhoneNumber, Code = entity.Code
            };
        }

        // IsSynced is true only when no queued event has an EntityId equal to document.Id.Value,
        // so a single pending event marks the sale as not synced. FiscalizationStatus and
        // ReturnType are copied from the document.
        return Result.Success(new SellDocumentEntityDto
        {
            Number = document.Number,
            OperationDate = document.OperationDate,
            Employee = await _employeesRepository.GetById(document.Employee, cancellationToken),
            Cashbox = cashbox,
            Store = cashbox.Store,
            Shift = await _shiftsRepository.GetById(document.Shift, cancellationToken),
            Total = document.Total,
            TotalVatAmount = document.TotalVatAmount,
            Positions = positions.ToArray(),
            UniversalPositions = document.UniversalPositions.OrderBy(x => x.Order).Select(x =>
                new SellDocumentEntityDto.UniversalPosition
                {
                    Id = x.Id, Name = x.Name, Quantity = x.Quantity, UnitId = x.UnitId, Price = x.Price,
                    Discount = x.Discount, Markup = x.Markup, Total = x.Total, VatRate = x.VatRate,
                    VatAmount = x.VatAmount
                }).ToArray(),
            Payments = document.Payments.OrderBy(x => x.Order).Select(x => new SellDocumentEntityDto.Payment
            {
                Order = x.Order, PaymentMethodId = x.PaymentMethod.Value, Sum = x.Sum
            }).ToArray(),
            FiscalizationStatus = document.FiscalizationStatus,
            Buyer = buyer,
            Debt = document.Debt,
            ReturnType = document.ReturnType,
            IsSynced = !await _offlineQueue.Any(new Spec<IOfflineEvent>(x => x.EntityId == document.Id.Value), cancellationToken)
        });
    }
}
