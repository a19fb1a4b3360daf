/*
 * Reads the sale by id and passes it to FiscalizeSellDocument through the offline wrapper. A
 * failed execution is converted into a failure of the DTO type; otherwise the Data of the result
 * is returned. Unlike sale creation, this handler writes nothing back to the sales repository.
 */
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Services.OfflineSupport;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Sells.Fiscalize
{
    /// <summary>
    /// Sends a saved sale for fiscalisation through the offline-capable channel and returns what
    /// the channel reports.
    /// </summary>
    internal class FiscalizeSellDocumentHandler : ICommandHandler<FiscalizeSellDocumentCommand, FiscalizeSellDocumentDto>
    {
        private readonly ISellDocumentsRepository _sellDocumentsRepository;
        private readonly IOffline<ISellOperationsService> _offline;

        public FiscalizeSellDocumentHandler(ISellDocumentsRepository sellDocumentsRepository,
            IOffline<ISellOperationsService> offline)
        {
            _sellDocumentsRepository = sellDocumentsRepository;
            _offline = offline;
        }

        public async Task<Result<FiscalizeSellDocumentDto>> Handle(FiscalizeSellDocumentCommand request,
            CancellationToken cancellationToken)
        {
            var document = await _sellDocumentsRepository.GetDocument(request.DocumentId, cancellationToken);

            // The same cancellation token goes to the wrapper and to the service call inside the
            // lambda.
            var executionResult = await _offline.Execute(x => x.FiscalizeSellDocument(document, cancellationToken),
                cancellationToken);

            if (executionResult.IsFailure)
                return executionResult.ConvertFailure<FiscalizeSellDocumentDto>();

            return Result.Success(executionResult.Value.Data);
        }
    }
}
