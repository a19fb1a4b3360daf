/*
 * Loads the sale by id and fails only when it is missing. It then walks goods lines, free-form
 * lines and payments, each sorted by Order, resolving nomenclature items, units and payment
 * methods one awaited read at a time. Last it reads the employee, cashbox, shift and, when set,
 * the buyer. Quantities, discounts, prices, totals and VAT are copied from the stored sale, not
 * recomputed. GetReturnSellDocumentPrintViewQueryHandler fills the same DTO type from a return;
 * this one also carries discounts and uses the sale URL method of the QR service.
 */
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Services;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Sells.PrintView;

/// <summary>
/// Gathers what a printed sale shows from the local store: the document with its employee,
/// cashbox, shift, goods, units, payment kinds and buyer, and the receipt's QR link.
/// </summary>
internal class GetSellDocumentPrintViewQueryHandler : IQueryHandler<GetSellDocumentPrintViewQuery, DocumentPrintDto>
{
    /// <summary>
    /// Each of these dependencies is only read from here.
    /// </summary>
    private readonly ISellDocumentsRepository _sellDocumentsRepository;
    private readonly IEmployeesRepository _employeesRepository;
    private readonly ICashboxesRepository _cashboxesRepository;
    private readonly IShiftsRepository _shiftsRepository;
    private readonly INomenclatureRepository _nomenclatureRepository;
    private readonly IUnitsRepository _unitsRepository;
    private readonly IPaymentMethodsRepository _paymentMethodsRepository;
    private readonly IBuyersRepository _buyersRepository;
    private readonly IDocumentQrService _documentQrService;

    public GetSellDocumentPrintViewQueryHandler(ISellDocumentsRepository sellDocumentsRepository,
        IEmployeesRepository employeesRepository,
        ICashboxesRepository cashboxesRepository,
        IShiftsRepository shiftsRepository,
        INomenclatureRepository nomenclatureRepository,
        IUnitsRepository unitsRepository,
        IPaymentMethodsRepository paymentMethodsRepository,
        IBuyersRepository buyersRepository,
        IDocumentQrService documentQrService)
    {
        _sellDocumentsRepository = sellDocumentsRepository;
        _employeesRepository = employeesRepository;
        _cashboxesRepository = cashboxesRepository;
        _shiftsRepository = shiftsRepository;
        _nomenclatureRepository = nomenclatureRepository;
        _unitsRepository = unitsRepository;
        _paymentMethodsRepository = paymentMethodsRepository;
        _buyersRepository = buyersRepository;
        _documentQrService = documentQrService;
    }

    public async Task<Result<DocumentPrintDto>> Handle(GetSellDocumentPrintViewQuery request,
        CancellationToken cancellationToken)
    {
        var document = await _sellDocumentsRepository.GetDocument(request.DocumentId, cancellationToken);
        if (document is null)
            return Result.Failure<DocumentPrintDto>("Запрошенный документ не найден");

        var positions = new List<DocumentPrintDto.Position>();
        // Goods lines print in their stored Order, and each one costs one nomenclature read.
        foreach (var x in document.Positions.OrderBy(x => x.Order))
        {
            positions.Add(new DocumentPrintDto.Position
            {
                Nomenclature = await _nomenclatureRepository.GetById(x.Nomenclature, cancellationToken),
                Quantity = x.Quantity,
                Discount = x.Discount,
                Price = x.Price,
                Total = x.Total,
                VatRate = x.VatRate,
                VatAmount = x.VatAmount,
                Mark = x.Mark
            });
        }

        var universalPositions = new List<DocumentPrintDto.UniversalPosition>();
        // Free-form lines keep their own id and name; only the unit id is turned into a unit
        // entity.
        foreach (var x in document.UniversalPositions.OrderBy(x => x.Order))
        {
            universalPositions.Add(new DocumentPrintDto.UniversalPosition
            {
                Id = x.Id,
                Name = x.Name,
                Quantity = x.Quantity,
                Unit = await _unitsRepository.GetById(x.UnitId, cancellationToken),
                Discount = x.Discount,
                Price = x.Price,
                Total = x.Total,
                VatRate = x.VatRate,
                VatAmount = x.VatAmount
            });
        }

        var payments = new List<DocumentPrintDto.Payment>();
        // Each payment is reduced to its method's account type and its sum, so two methods sharing
        // one account type print as two lines of the same kind.
        foreach (var x in document.Payments.OrderBy(x => x.Order))
        {
            var paymentMethod = await _paymentMethodsRepository.GetById(x.PaymentMethod, cancellationToken);
            payments.Add(new DocumentPrintDto.Payment { AccountType = paymentMethod.AccountType, Sum = x.Sum });
        }

        // DocumentType comes from the sale's GetDocumentType. The buyer read is skipped when no
        // buyer is set, which leaves Buyer null. The QR link is built from the company, the sale
        // id and the operation date.
        return Result.Success(new DocumentPrintDto
        {
            Number = document.Number,
            OperationDate = document.OperationDate,
            DocumentType = document.GetDocumentType(),
            Employee = await _employeesRepository.GetById(document.Employee, cancellationToken),
            Cashbox = await _cashboxesRepository.GetById(document.Cashbox, cancellationToken),
            Shift = await _shiftsRepository.GetById(document.Shift, cancellationToken),
            Total = document.Total,
            TotalVatAmount = document.TotalVatAmount,
            Buyer = document.Buyer is null ? null : await _buyersRepository.GetById(document.Buyer, cancellationToken),
            Positions = positions.ToArray(),
            UniversalPositions = universalPositions.ToArray(),
            Payments = payments.ToArray(),
            QrCodeUrl = _documentQrService.GenerateSellDocumentUrl(document.Company, document.Id, document.OperationDate)
        });
    }
}
