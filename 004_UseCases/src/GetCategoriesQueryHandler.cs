/*
 * Answers the get-all-categories query by loading every category of the current employee's company
 * from the repository. The company comes from the employee context rather than the query, so
 * results are limited to that company.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Categories.GetAll;
using Raltefen.Connector.UseCases.Services;
using CSharpFunctionalExtensions;

internal class GetCategoriesQueryHandler : IQueryHandler<GetCategoriesQuery, Category[]>
{
    private readonly ICategoryRepository _repository;
    private readonly IEmployeeContext _employeeContext;


    public GetCategoriesQueryHandler(
        ICategoryRepository repository,
        IEmployeeContext employeeContext)
    {
        _repository = repository;
        _employeeContext = employeeContext;
    }
    
    public async Task<Result<Category[]>> Handle(GetCategoriesQuery request, 
        CancellationToken cancellationToken)
    {
        // The repository's Result is passed back unchanged, failures included.
        return await _repository.GetAll(_employeeContext.CompanyId, cancellationToken);
    }
}
