/*
 * Runs license checks on MediatR requests before passing them to the next pipeline step. It loads
 * the employee from the ambient context once. Marker interfaces on the request then select up to
 * three independent checks: an existing employee, at least one licensed store in the company, and
 * a licensed target cashbox. A failed check throws a DomainException rather than returning a
 * failed result.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.Errors;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Abstractions.Licenses;
using Raltefen.Connector.UseCases.Services;
using CSharpFunctionalExtensions;
using MediatR;

internal class LicenseAuthorizationBehavior<TRequest, TResponse> :
    IPipelineBehavior<TRequest, TResponse>
    where TRequest : IRequest<TResponse>
    where TResponse : IResult
{
    private readonly IEmployeeContext _resourceContext;
    private readonly IEmployeesRepository _employeesRepository;
    private readonly IStoresRepository _storesRepository;
    private readonly ICashboxesRepository _cashboxesRepository;

    public LicenseAuthorizationBehavior(IEmployeeContext resourceContext,
        IEmployeesRepository employeesRepository, IStoresRepository storesRepository,
        ICashboxesRepository cashboxesRepository)
    {
        _resourceContext = resourceContext;
        _employeesRepository = employeesRepository;
        _storesRepository = storesRepository;
        this._cashboxesRepository = cashboxesRepository;
    }

    public async Task<TResponse> Handle(
        TRequest request,
        RequestHandlerDelegate<TResponse> next,
        CancellationToken cancellationToken)
    {
        // The lookup runs for every request. Both an unauthorized context and an employee id with
        // no record leave resource null.
        var resource = _resourceContext.IsAuthorized
            ? await _employeesRepository.GetById(_resourceContext.EmployeeId, cancellationToken)
            : null;

        if (request is IRequireLicenses && resource == null)
            ThrowErrorForUnauthorizedResource();

        if (request is IAuthorizedRequest)
        {
            // Stores come from the context's company id, so this check does not need the employee
            // to have been loaded.
            var storesSearch = await _storesRepository.GetAll(_resourceContext.CompanyId, false, cancellationToken);

            // True when at least one store has a license that has not expired. Example: stores
            // with no license, an expired one and a current one give All false, so the check
            // passes. An empty store list makes All true, and the request is rejected.
            var haveActiveLicense = !storesSearch.All(x => x.License is null || (x.License is not null && x.License.AlreadyExpired()));

            if (!haveActiveLicense)
                ThrowErrorForStoreRequireLicense();
        }

        if (request is IRequireCashboxLicense cashboxRequireLicenseRequest)
        {
            // RequiredFor is used as the cashbox id. An unknown id fails with its own message
            // before the license is examined.
            var cashbox = await _cashboxesRepository.GetById(cashboxRequireLicenseRequest.RequiredFor, cancellationToken);

            if (cashbox == null)
                throw new DomainException("Запрошенная касса не найдена");

            if (cashbox.License == null || cashbox.License.AlreadyExpired())
                ThrowErrorForCashboxRequireLicense();
        }

        // Reached only when every check selected by the request's interfaces has passed.
        return await next(cancellationToken);
    }

    private void ThrowErrorForStoreRequireLicense()
    {
        throw new DomainException("Для совершения операции нужна хотя бы одна активная лицензия на торговую точку");
    }

    private void ThrowErrorForCashboxRequireLicense()
    {
        throw new DomainException("Для совершения операции нужна лицензия на данную кассу");
    }

    private void ThrowErrorForUnauthorizedResource()
    {
        throw new DomainException("Для выполнения данной операции необходимо чтобы сотрудник был авторизован в системе");
    }
}
