/*
 * Declares the query for a single buyer by id, along with a validator that checks three things:
 * the id is not null, the buyer exists, and the buyer belongs to the current employee's company.
 * The validator loads the buyer itself through IBuyersRepository to make these checks.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Buyers.GetById;
using Raltefen.Connector.UseCases.Services;
using CSharpFunctionalExtensions;
using FluentValidation;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.UseCases.Buyers.GetById
{
    [ServiceRegistration(typeof(GetBuyerQueryValidator), ServiceLifetime.Scoped, 0)]
    public record GetBuyerQuery(BuyerId BuyerId) : IQuery<Buyer>;
}

internal class GetBuyerQueryValidator : AbstractQueryValidator<GetBuyerQuery, Buyer>
{
    private readonly IBuyersRepository _buyersRepository;
    private readonly IEmployeeContext _employeeContext;

    public GetBuyerQueryValidator(IBuyersRepository repository, IEmployeeContext employeeContext)
    {
        _buyersRepository = repository;
        _employeeContext = employeeContext;
        RuleFor(x => x.BuyerId).NotNull();
    }

    /// <summary>
    /// Loads the buyer and returns a failed Result at the first check that fails, so a missing
    /// buyer is reported before company access is compared.
    /// </summary>
    protected override async Task<Result> ProceedAsync(GetBuyerQuery q, CancellationToken ct)
    {
        var buyer = await _buyersRepository.GetById(q.BuyerId, ct);
        if (buyer is null)
            return Result.Failure("Запрошенный покупатель не найден");

        // Access depends on the company alone: any employee whose context CompanyId equals the
        // buyer's company id passes.
        if (buyer.Company.Id != _employeeContext.CompanyId)
            return Result.Failure("Сотрудник не имеет доступа к просмотру данного ресурса");

        return Result.Success();
    }
}
