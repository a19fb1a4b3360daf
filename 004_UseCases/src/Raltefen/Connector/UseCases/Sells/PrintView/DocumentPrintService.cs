/*
 * Serves the print view of a sale document. It first asks the auth service to require a logged-in
 * user, then reads the document's print data from the data service and returns it unchanged.
 */
using Raltefen.Connector.Domain.Abstract;
using Raltefen.Connector.Domain.Exceptions;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Identifiers;
using Raltefen.Connector.Scales.Abstract;
using Raltefen.Connector.UseCases.Auth;
using Raltefen.Connector.LabelPrinters.Abstract;
using Raltefen.Connector.LabelPrinters.Dtos;

namespace Raltefen.Connector.UseCases.Sells.PrintView;

public class DocumentPrintService : IDocumentPrintService
{
    private readonly IUnitOfWork _unitOfWork;
    private readonly IDocumentPrintDataService _repo;
    private readonly IAuthService _authService;

    public DocumentPrintService(
        IDocumentPrintDataService repo,
        IAuthService authService,
        IUnitOfWork unitOfWork)
    {
        _repo = repo;
        _authService = authService;
        _unitOfWork = unitOfWork;
    }

    public DocumentPrintDto? GetPrintView(Guid documentId)
    {
        // Runs before the read, so if this check throws, the data service is never queried.
        _authService.RequireLogged();
        
        return _repo.TryGetDocumentPrintData(documentId);
    }
}
