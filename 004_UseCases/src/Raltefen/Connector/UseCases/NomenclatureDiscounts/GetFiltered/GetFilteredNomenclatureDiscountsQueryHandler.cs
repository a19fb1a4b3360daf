/*
 * Returns one page of nomenclature discounts for the signed-in employee's company. The client's
 * filter specification is passed straight to the repository, and the repository's Result is
 * returned as is.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories.PagingView;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Services;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.NomenclatureDiscounts.GetFiltered
{
    internal class GetFilteredNomenclatureDiscountsQueryHandler : IQueryHandler<GetFilteredNomenclatureDiscountsQuery, PagingViewResult<NomenclatureDiscount>>
    {
        private readonly IEmployeeContext _employeeContext;
        private readonly INomenclatureDiscountsRepository _repository;

        /// <summary>
        /// The parameter named employeeSales is the discounts repository stored in _repository.
        /// </summary>
        public GetFilteredNomenclatureDiscountsQueryHandler(IEmployeeContext employeeContext, INomenclatureDiscountsRepository employeeSales)
        {
            _employeeContext = employeeContext;
            _repository = employeeSales;
        }

        /// <summary>
        /// The company id comes from the employee context rather than the query, so a caller cannot
        /// request another company's discounts.
        /// </summary>
        public async Task<Result<PagingViewResult<NomenclatureDiscount>>> Handle(GetFilteredNomenclatureDiscountsQuery request, CancellationToken cancellationToken) =>
            await _repository.GetByFilter(_employeeContext.CompanyId, request.ClientSpecification, cancellationToken);
    }
}
