/*
 * Loads one return by id and fails only when it is missing. It then walks the return's goods
 * lines, free-form lines and refunds, and resolves each id they hold through its own repository.
 * Every read is awaited in turn, inside the loops and the final object initializer, so a return
 * with n goods lines costs n nomenclature reads plus one read per free-form line and per refund.
 * GetSellDocumentPrintViewQueryHandler fills the same DocumentPrintDto type from a sale; this
 * handler takes the QR link from the return-specific URL method of the QR service instead.
 */
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Sells.PrintView;
using Raltefen.Connector.UseCases.Services;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.ReturnSells.PrintView;

/// <summary>
/// Gathers what a printed return shows from the local store: the returned lines with their goods
/// and units, the refunds by payment kind, employee, cashbox, shift, buyer and the QR link.
/// </summary>
internal class GetReturnSellDocumentPrintViewQueryHandler
    : IQueryHandler<GetReturnSellDocumentPrintViewQuery, DocumentPrintDto>
{
    /// <summary>
    /// Each of these dependencies is only read from here; nothing in this handler writes back to a
    /// repository.
    /// </summary>
    private readonly IReturnSellDocumentsRepository _returnSellDocumentsRepository;
    private readonly IEmployeesRepository _employeesRepository;
    private readonly ICashboxesRepository _cashboxesRepository;
    private readonly IShiftsRepository _shiftsRepository;
    private readonly INomenclatureRepository _nomenclatureRepository;
    private readonly IUnitsRepository _unitsRepository;
    private readonly IPaymentMethodsRepository _paymentMethodsRepository;
    private readonly IBuyersRepository _buyersRepository;
    private readonly IDocumentQrService _documentQrService;

    /// <summary>
    /// Only keeps the injected dependencies; all the work happens in Handle.
    /// </summary>
    public GetReturnSellDocumentPrintViewQueryHandler(IReturnSellDocumentsRepository returnSellDocumentsRepository,
        IEmployeesRepository employeesRepository,
        ICashboxesRepository cashboxesRepository,
        IShiftsRepository shiftsRepository,
        INomenclatureRepository nomenclatureRepository,
        IUnitsRepository unitsRepository,
        IPaymentMethodsRepository paymentMethodsRepository,
        IBuyersRepository buyersRepository,
        IDocumentQrService documentQrService)
    {
        _returnSellDocumentsRepository = returnSellDocumentsRepository;
        _employeesRepository = employeesRepository;
        _cashboxesRepository = cashboxesRepository;
        _shiftsRepository = shiftsRepository;
        _nomenclatureRepository = nomenclatureRepository;
        _unitsRepository = unitsRepository;
        _paymentMethodsRepository = paymentMethodsRepository;
        _buyersRepository = buyersRepository;
        _documentQrService = documentQrService;
    }

    /// <summary>
    /// A missing return is the only failure result; every other value is copied from the return or
    /// from a single repository read.
    /// </summary>
    public async Task<Result<DocumentPrintDto>> Handle(GetReturnSellDocumentPrintViewQuery request,
        CancellationToken cancellationToken)
    {
        var document = await _returnSellDocumentsRepository.GetDocument(request.DocumentId, cancellationToken);
        if (document is null)
            return Result.Failure<DocumentPrintDto>("Запрошенный документ не найден");

        var positions = new List<DocumentPrintDto.Position>();
        foreach (var x in document.Positions.OrderBy(x => x.SellPositionOrder))
        {
            // Quantity, price, total and VAT are copied from the return line; only the goods item
            // is read from the store. Unlike the sale print view, no discount is set here.
            positions.Add(new DocumentPrintDto.Position
            {
                Nomenclature = await _nomenclatureRepository.GetById(x.Nomenclature, cancellationToken),
                Quantity = x.Quantity,
                Price = x.Price,
                Total = x.Total,
                VatRate = x.VatRate,
                VatAmount = x.VatAmount,
                Mark = x.Mark
            });
        }

        var universalPositions = new List<DocumentPrintDto.UniversalPosition>();
        // Free-form lines are also sorted by the sale line they return; they keep their own id and
        // name, and only the unit id is turned into a unit entity.
        foreach (var x in document.UniversalPositions.OrderBy(x => x.SellPositionOrder))
        {
            universalPositions.Add(new DocumentPrintDto.UniversalPosition
            {
                Id = x.Id,
                Name = x.Name,
                Quantity = x.Quantity,
                Unit = await _unitsRepository.GetById(x.UnitId, cancellationToken),
                Price = x.Price,
                Total = x.Total,
                VatRate = x.VatRate,
                VatAmount = x.VatAmount
            });
        }

        var payments = new List<DocumentPrintDto.Payment>();
        // Each refund is reduced to the account type of its payment method and its sum, taken in
        // the refund's own Order, so two refunds whose methods share one account type print as two
        // lines of the same kind.
        foreach (var x in document.Payments.OrderBy(x => x.Order))
        {
            var paymentMethod = await _paymentMethodsRepository.GetById(x.PaymentMethod, cancellationToken);
            payments.Add(new DocumentPrintDto.Payment { AccountType = paymentMethod.AccountType, Sum = x.Sum });
        }

        // DocumentType comes from the return's GetDocumentType. The buyer read is skipped when the
        // return has no buyer, which leaves Buyer null. The QR link is built from the company, the
        // return id and the operation date.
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
            QrCodeUrl = _documentQrService.GenerateReturnSellDocumentUrl(document.Company, document.Id,
                document.OperationDate)
        });
    }
}
