/*
 * Creating a sale runs in two stages. CreateDocument reads the cashbox, the current employee, that
 * cashbox's last opened shift and the requested goods, then builds a numbered SellDocument. Handle
 * passes that document to the sales service through the offline wrapper. Only when that call
 * succeeds does it copy the reported fiscalization status onto the document and save it. On a
 * failed call the failure is returned and this handler never calls Save; on success the service's
 * DTO goes back to the caller as it is.
 */
using Raltefen.Connector.Domain.Entities.Documents;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Specifications;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.Services.OfflineSupport;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Sells.Create;

/// <summary>
/// Builds a sale on the last opened shift of the requested cashbox, submits it through the
/// offline-capable channel and stores it with the fiscalization status the submission reports.
/// </summary>
internal class SellCommandHandler : ICommandHandler<CreateSellCommand, SellDocumentCreatedDto>
{
    /// <summary>
    /// The employee context gives the id of the employee making the request; that employee's
    /// company settings later give the price rounding type.
    /// </summary>
    private readonly IEmployeeContext _employeeContext;
    private readonly IShiftsRepository _shiftsRepository;
    private readonly IEmployeesRepository _employeesRepository;
    private readonly ICashboxesRepository _cashboxesRepository;
    private readonly INomenclatureRepository _nomenclatureRepository;
    private readonly ISellDocumentsRepository _sellDocumentsRepository;
    private readonly Domain.Services.IDocumentNumberService _documentNumberService;
    /// <summary>
    /// Wraps the sales service calls; Execute returns a Result whose Value carries the service's
    /// answer in Data.
    /// </summary>
    private readonly IOffline<ISellOperationsService> _offlineService;

    public SellCommandHandler(IEmployeeContext employeeContext,
        IShiftsRepository shiftsRepository,
        IEmployeesRepository employeesRepository,
        ICashboxesRepository cashboxesRepository,
        INomenclatureRepository nomenclatureRepository,
        ISellDocumentsRepository sellDocumentsRepository,
        Domain.Services.IDocumentNumberService documentNumberService,
        IOffline<ISellOperationsService> offlineService)
    {
        _employeeContext = employeeContext;
        _shiftsRepository = shiftsRepository;
        _employeesRepository = employeesRepository;
        _cashboxesRepository = cashboxesRepository;
        _nomenclatureRepository = nomenclatureRepository;
        _sellDocumentsRepository = sellDocumentsRepository;
        _documentNumberService = documentNumberService;
        _offlineService = offlineService;
    }

    /// <summary>
    /// The status has to be set before Save, so the stored sale holds the fiscalization status the
    /// submission reported.
    /// </summary>
    public async Task<Result<SellDocumentCreatedDto>> Handle(CreateSellCommand request, CancellationToken cancellationToken)
    {
        var document = await CreateDocument(request, cancellationToken);

        var executionResult = await _offlineService
            .Execute(x => x.CreateSellDocument(document, cancellationToken), cancellationToken);

        if (executionResult.IsFailure)
            return executionResult.ConvertFailure<SellDocumentCreatedDto>();

        var result = executionResult.Value;
        // Copies the status from the service's answer; this is the only change made to the
        // document after it is built.
        document.ChangeFiscalizationStatus(result.Data.FiscalizationStatus);

        await _sellDocumentsRepository.Save(document, cancellationToken);

        return Result.Success(result.Data);
    }

    private async Task<SellDocument> CreateDocument(CreateSellCommand request, CancellationToken cancellationToken)
    {
        var cashbox = await _cashboxesRepository.GetById(request.CashboxId, cancellationToken);
        var employee = await _employeesRepository.GetById(_employeeContext.EmployeeId, cancellationToken);
        // The shift is looked up as the last opened one for the cashbox, not taken from the
        // request; the document number is drawn for that shift's cashbox.
        var shift = await _shiftsRepository.GetOneBy(ShiftSpecs.LastOpened(cashbox.Id), cancellationToken);

        // All requested goods are fetched in one query by their ids and keyed by id. Any position
        // whose id is not returned makes the dictionary indexer below throw KeyNotFoundException.
        var nomenclature = await _nomenclatureRepository.GetBy(
            NomenclatureSpec.ById(request.Positions.Select(x => x.NomenclatureId).ToArray()), cancellationToken);
        var nomenclatureDict = nomenclature.ToDictionary(x => x.Id);

        // Lines are numbered by their 1-based place in the request; the VAT rate comes from the
        // nomenclature item.
        var positions = request.Positions.Select((x, index) => new SellPosition(index + 1, x.NomenclatureId,
                x.Quantity, x.Price, x.Total, x.Discount, nomenclatureDict[x.NomenclatureId].VatRate, x.PriceId,
                x.Marks, x.Markup))
            .ToArray();

        // Free-form lines are numbered the same way, by 1-based place, but take their VAT rate
        // from the request because they have no nomenclature item.
        var universalPositions = request.UniversalPositions.Select((x, index) => new SellUniversalPosition(index + 1,
                x.Id, x.Name, x.Quantity, x.UnitId, x.Price, x.Total, x.Discount, x.VatRate, x.Markup))
            .ToArray();

        // A payment keeps the Order given in the request, or else its 1-based place: orders 5,
        // null, null become 5, 2, 3.
        var payments = request.Payments.Select((x, index) => new Payment(x.Order ?? index + 1, x.PaymentMethodId, x.Sum))
            .ToArray();

        // Only payments that carry a terminal transaction yield a PosTerminalTransaction, keyed by
        // that payment's method id.
        var posTransactions = request.Payments
            .Where(x => x.PosTransaction is not null)
            .Select(x => new PosTerminalTransaction(x.PaymentMethodId, x.PosTransaction.Type, x.PosTransaction.Rrn,
                x.PosTransaction.Result)).ToArray();

        var documentNumber = await _documentNumberService
            .NextNumber(shift.Cashbox, Domain.Enums.DocumentType.Sell, cancellationToken);

        // The total, buyer, fiscalize flag and debt pass through from the request unchanged; the
        // rounding type comes from the employee's company settings.
        var document = new SellDocument(shift, employee, documentNumber, request.Date, positions, universalPositions,
            payments, request.Total, employee.Company.Settings.PriceRoundingType, request.BuyerId,
            request.FiscalizeDocument, request.Debt);

        // Terminal transactions are applied after construction and skipped when there are none.
        if (posTransactions.Any())
            document.ApplyPosTerminalTransactions(posTransactions);

        return document;
    }
}
