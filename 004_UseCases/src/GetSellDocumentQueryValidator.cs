/*
 * Validates a request for a sell document: beyond requiring a non-empty document id, it loads the
 * current employee, the document and its warehouse, and succeeds only when the warehouse is
 * available in at least one store the employee has access to.
 */
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Sells.GetById;
using Raltefen.Connector.UseCases.Services;
using CSharpFunctionalExtensions;
using FluentValidation;

internal class
    GetSellDocumentQueryValidator : AbstractQueryValidator<GetSellDocumentQuery, Raltefen.Connector.UseCases.Sells.GetById.Dtos.SellDocumentEntityDto>
{
    private readonly IEmployeesRepository _employeesRepository;
    private readonly IEmployeeContext _employeeContext;
    private readonly ISellDocumentsRepository _documentsRepository;
    private readonly IWarehousesRepository _warehousesRepository;

    public GetSellDocumentQueryValidator(IEmployeesRepository employeesRepository, IEmployeeContext employeeContext,
        ISellDocumentsRepository documentsRepository, IWarehousesRepository warehousesRepository)
    {
        _employeesRepository = employeesRepository;
        _employeeContext = employeeContext;
        _documentsRepository = documentsRepository;
        _warehousesRepository = warehousesRepository;

        RuleFor(x => x.DocumentId).NotEmpty();
    }

    protected override async Task<Result> ProceedAsync(GetSellDocumentQuery query, CancellationToken cancellationToken)
    {
        // The employee is taken from the ambient employee context, not from the query.
        var employee = await _employeesRepository.GetById(_employeeContext.EmployeeId, cancellationToken);

        var document = await _documentsRepository.GetDocument(query.DocumentId, cancellationToken);
        // A missing document fails with the same message as a denied access below, so callers
        // cannot tell the two cases apart.
        if (document is null)
            return Result.Failure($"Запрошенный документ не найден");

        var warehouseResult = await _warehousesRepository.GetById(document.Warehouse, cancellationToken);

        // The warehouse's stores are narrowed by the employee's resource access, and only their
        // ids are kept for the per-store check.
        var storeIds = warehouseResult.AvailableInStores(employee.ResourceAccess)
            .Select(x => x.Store.Id)
            .ToArray();

        // An empty store list counts as no access; otherwise a single store the employee can
        // access is enough.
        if (storeIds.Length == 0 || !storeIds.Any(storeId => employee.HasAccessTo(storeId)))
            return Result.Failure($"Запрошенный документ не найден");

        return Result.Success();
    }
}
