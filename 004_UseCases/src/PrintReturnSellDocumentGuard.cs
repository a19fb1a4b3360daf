/*
 * Checks a return-sell print request before it is handled by looking up the requested document. If
 * the repository returns null, it fails with a not-found message; otherwise the base validator's
 * checks run.
 */
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.ReturnSells.Print;
using Raltefen.Connector.UseCases.Services.Printing;
using CSharpFunctionalExtensions;

internal class PrintReturnSellDocumentGuard : AbstractQueryValidator<PrintReturnSellQuery, DocumentPrintLineDto[]>
{
    private readonly IReturnSellDocumentsRepository _returnSellDocumentsRepository;

    public PrintReturnSellDocumentGuard(IReturnSellDocumentsRepository returnSellDocumentsRepository)
    {
        _returnSellDocumentsRepository = returnSellDocumentsRepository;
    }

    protected override async Task<Result> ProceedAsync(PrintReturnSellQuery request, CancellationToken cancellationToken)
    {
        var document = await _returnSellDocumentsRepository.GetDocument(new DocumentId(request.DocumentId), cancellationToken);
        if (document is null)
            return Result.Failure("Запрошенный документ не найден");

        // Base validation runs only once the document is known to exist, so a missing document
        // stops here with its own message.
        return await base.ProceedAsync(request, cancellationToken);
    }
}
