/*
 * Builds a return-sale document that refers to an earlier sale and submits it through an
 * offline-capable sell-operations service. Handle first assembles the document from repository
 * data and the command, then runs creation through the offline wrapper. If that fails, the failure
 * is returned and nothing is saved locally. If it succeeds, the returned fiscalization status is
 * applied, the posting service's UI counter is incremented and the document is saved, in that
 * order. The id handed back comes from the service result rather than from the local document.
 */
using Raltefen.Connector.Domain.Entities.Documents;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Services.Pricing;
using Raltefen.Connector.Domain.Specifications;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.Services.OfflineSupport;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using CSharpFunctionalExtensions;
using MediatR;
using System.Linq;
using static Raltefen.Connector.Domain.Entities.Documents.ReturnSellDocument;

namespace Raltefen.Connector.UseCases.ReturnSells.Create
{
    internal class CreateReturnSellCommandHandler
        : ICommandHandler<CreateReturnSellCommand, DocumentId>
    {
        private readonly IEmployeeContext _employeeContext;
        private readonly IShiftsRepository _shiftsRepository;
        private readonly IEmployeesRepository _employeesRepository;
        private readonly ICashboxesRepository _cashboxesRepository;
        private readonly INomenclatureRepository _nomenclatureRepository;
        private readonly Domain.Services.IDocumentNumberService _documentNumberService;
        private readonly IOffline<ISellOperationsService> _offlineService;
        private readonly ISellDocumentsRepository _sellDocumentsRepository;
        private readonly IReturnSellDocumentsRepository _returnSellDocumentsRepository;
        private readonly ReturnSellPostingService _postingService;

        public CreateReturnSellCommandHandler(IEmployeeContext employeeContext,
            IShiftsRepository shiftsRepository,
            IEmployeesRepository employeesRepository,
            ICashboxesRepository cashboxesRepository,
            INomenclatureRepository nomenclatureRepository,
            ISellDocumentsRepository sellDocumentsRepository,
            IReturnSellDocumentsRepository returnSellDocumentsRepository,
            ReturnSellPostingService postingService,
            Domain.Services.IDocumentNumberService documentNumberService,
            IOffline<ISellOperationsService> offlineService)
        {
            _employeeContext = employeeContext;
            _shiftsRepository = shiftsRepository;
            _employeesRepository = employeesRepository;
            _cashboxesRepository = cashboxesRepository;
            _nomenclatureRepository = nomenclatureRepository;
            _documentNumberService = documentNumberService;
            _offlineService = offlineService;
            _sellDocumentsRepository = sellDocumentsRepository;
            _returnSellDocumentsRepository = returnSellDocumentsRepository;
            _postingService = postingService;
        }

        /// <summary>
        /// The local save happens only after a successful offline execution, so a failed submission
        /// leaves no stored document and no counter change.
        /// </summary>
        public async Task<Result<DocumentId>> Handle(CreateReturnSellCommand request, CancellationToken cancellationToken)
        {
            ReturnSellDocument document = await CreateDocument(request, cancellationToken);

            var executionResult = await _offlineService
                .Execute(x => x.CreateReturnSellDocument(document, cancellationToken), cancellationToken);

            if (executionResult.IsFailure)
            {
                // Carries the original error through with the result type changed to DocumentId.
                return executionResult.ConvertFailure<DocumentId>();
            }

            var result = executionResult.Value;
            
            // The status is applied before Save, so the stored document reflects what the service
            // reported rather than the status it was created with.
            document.ChangeFiscalizationStatus(result.Data.FiscalizationStatus);

            await _postingService.IncrementDocumentUiCounter(document, cancellationToken);
            await _returnSellDocumentsRepository.Save(document, cancellationToken);

            // The id from the service result is returned, which may differ from any id the locally
            // built document holds.
            return Result.Success(result.Data.DocumentId);
        }

        private async Task<ReturnSellDocument> CreateDocument(CreateReturnSellCommand request, CancellationToken cancellationToken)
        {
            var cashbox = await _cashboxesRepository.GetById(request.CashboxId, cancellationToken);
            var employee = await _employeesRepository.GetById(_employeeContext.EmployeeId, cancellationToken);
            // Loads the most recently opened shift of the requested cashbox. Later steps use its
            // Cashbox for numbering and pass the shift itself to the document.
            var shift = await _shiftsRepository
                .GetOneBy(ShiftSpecs.LastOpened(cashbox.Id), cancellationToken);

            // The earlier sale is loaded once and then used to look up both ordinary and universal
            // positions.
            var sellDocument = await _sellDocumentsRepository.GetDocument(request.SellDocumentId, cancellationToken);
            var positions = await CreatePositions(sellDocument, request.Positions, cancellationToken);

            // Order, id, name, unit and VAT rate are taken from the matching sale position.
            // Quantity, price, total and markup come from the command.
            var universalPositions = request.UniversalPositions.Select(x =>
            {
                var sellPosition = sellDocument.GetUniversalPosition(x.Order, x.Id);

                return new ReturnSellUniversalPosition(sellPosition.Order, sellPosition.Id, sellPosition.Name, x.Quantity,
                    sellPosition.UnitId, x.Price, x.Total, sellPosition.VatRate, x.Markup);
            }).ToArray();

            // A payment with no explicit Order gets its 1-based position in the list. For example,
            // a third payment with a null Order becomes order 3, while explicit orders are kept as
            // given.
            var payments = request.Payments.Select((x, index) => new Payment(x.Order ?? index + 1, x.PaymentMethodId, x.Sum))
                .ToArray();

            // Only payments that carry a POS transaction produce a terminal transaction, each
            // tagged with that payment's method id.
            var posTransactions = request.Payments
                .Where(x => x.PosTransaction is not null)
                .Select(x => new PosTerminalTransaction(x.PaymentMethodId, x.PosTransaction.Type, x.PosTransaction.Rrn,
                    x.PosTransaction.Result)).ToArray();

            // The next number is taken for the ReturnSell type on the shift's cashbox.
            var documentNumber = await _documentNumberService
                .NextNumber(shift.Cashbox, Domain.Enums.DocumentType.ReturnSell, cancellationToken);

            var document = new ReturnSellDocument(shift, employee,
                request.SellDocumentId, documentNumber, request.Date, positions, universalPositions,
                payments, request.Total, employee.Company.Settings.PriceRoundingType, request.FiscalizeDocument);

            // Terminal transactions are applied only when at least one payment had one.
            if (posTransactions.Any())
            {
                document.ApplyPosTerminalTransactions(posTransactions);
            }

            return document;
        }


        /// <summary>
        /// Fetches all referenced nomenclature in a single query and builds the positions in
        /// command order. A nomenclature id the query does not return makes the dictionary indexer
        /// throw KeyNotFoundException.
        /// </summary>
        private async Task<ReturnSellPosition[]> CreatePositions(SellDocument sellDocument, CreateReturnSellCommand.Position[] commandPositions, CancellationToken cancellationToken)
        {
            var nomenclature = await _nomenclatureRepository.GetBy(NomenclatureSpec.ById(commandPositions.Select(x => x.NomenclatureId).ToArray()),
                cancellationToken);
            // Keys the items by Id for lookup inside the loop. ToDictionary throws if the query
            // returns two items with the same Id.
            var nomenclatureDict = nomenclature.ToDictionary(x => x.Id);

            var positions = new ReturnSellPosition[commandPositions.Length];
            for (int i = 0; i < commandPositions.Length; i++)
            {
                var commandPosition = commandPositions[i];
                // Only PriceId is taken from the matched sale position. The VAT rate comes from
                // the current nomenclature item, not from the sale.
                var sellPosition = sellDocument.GetPosition(commandPosition.Order, commandPosition.NomenclatureId);
                var nomenclatureItem = nomenclatureDict[commandPosition.NomenclatureId];

                // Order, quantity, price, total, marks and markup are passed through from the
                // command unchanged.
                positions[i] = new ReturnSellPosition(commandPosition.Order, commandPosition.NomenclatureId,
                    commandPosition.Quantity, commandPosition.Price, commandPosition.Total, nomenclatureItem.VatRate, sellPosition.PriceId, commandPosition.Marks,
                    commandPosition.Markup);
            }

            return positions;
        }
    }
}
