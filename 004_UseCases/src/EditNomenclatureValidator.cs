/*
 * Validates an edit-nomenclature command before it is handled. The constructor declares field
 * rules: names must meet the length limits and be equal, and the purchase price and each listed
 * price must be present and no greater than the maximum cost. ProceedAsync first loads the current
 * employee and the target item, plus the category when one is given. It rejects the command if
 * either record is missing or belongs to a company the employee cannot access. Only after both
 * checks pass does it call the base ProceedAsync.
 */
using CSharpFunctionalExtensions;
using FluentValidation;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Specifications;
using Raltefen.Connector.UseCases.Nomenclatures.Edit;
using Raltefen.Connector.UseCases.Services;

internal class EditNomenclatureValidator : ValidationBehavior<EditNomenclatureCommand>
{
    private readonly ICategoryRepository _categoryRepository;
    private readonly IEmployeesRepository _employeesRepository;
    private readonly INomenclatureRepository _nomenclatureRepository;
    private readonly IEmployeeContext _employeeContext;

    public EditNomenclatureValidator(ICategoryRepository categoryRepository, IEmployeesRepository employeesRepository, INomenclatureRepository nomenclatureRepository, IEmployeeContext employeeContext)
    {
        _categoryRepository = categoryRepository;
        _employeesRepository = employeesRepository;
        _nomenclatureRepository = nomenclatureRepository;
        _employeeContext = employeeContext;

        RuleFor(x => x.NomenclatureId).NotNull().NotEmpty();
        RuleFor(x => x.NameRu).NotEmpty().MinimumLength(Nomenclature.MinNameLength).MaximumLength(Nomenclature.MaxNameLength);
        // NameKk must match NameRu exactly, so both names end up holding the same text.
        RuleFor(x => x.NameKk).Equal(x => x.NameRu);

        // The rules run for every price entry: each needs an Id and a Value no greater than
        // Restrictions.MaxCost.
        RuleForEach(x => x.Prices).ChildRules(priceValidator =>
        {
            priceValidator.RuleFor(x => x.Value)
                .NotNull()
                .LessThanOrEqualTo(Restrictions.MaxCost);
            priceValidator.RuleFor(x => x.Id)
                .NotNull();
        });
        
        RuleFor(x => x.PurchasePrice)
            .NotNull()
            .LessThanOrEqualTo(Restrictions.MaxCost);
    }

    protected override async Task<Result> ProceedAsync(EditNomenclatureCommand request, CancellationToken cancellationToken)
    {
        var employee = await _employeesRepository.GetById(_employeeContext.EmployeeId, cancellationToken);

        var nomenclature = await _nomenclatureRepository.GetById(request.NomenclatureId, cancellationToken);
        // A missing item and an item the employee may not access return the same not-found
        // message, so the caller cannot tell the two apart.
        if(nomenclature == null || !employee.HasAccessTo(nomenclature.Company)) return Result.Failure("Запрошенный товар в номенклатуре не найден");

        // The category check runs only when the command names a new category.
        if (request.CategoryId != null)
        {
            var category = await _categoryRepository.GetById(request.CategoryId, cancellationToken);
            if(category == null || !employee.HasAccessTo(category.Company)) return Result.Failure("Запрошенная категория не найдена");
        }
        
        // The base call happens only after both access checks have passed.
        return await base.ProceedAsync(request, cancellationToken);
    }
}
