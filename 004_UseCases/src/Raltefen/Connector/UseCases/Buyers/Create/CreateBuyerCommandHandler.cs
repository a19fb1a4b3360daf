/*
 * Builds a Buyer for the company taken from the employee context and sends it to the buyer
 * operations service through the offline wrapper. It saves the buyer to the local repository only
 * when that call succeeds, and returns the new buyer's id.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.Services.OfflineSupport;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Buyers.Create;

/// <summary>
/// Creates a buyer of the employee's company with a zero balance; it is stored only once the
/// operation service has accepted it.
/// </summary>
internal class CreateBuyerCommandHandler : ICommandHandler<CreateBuyerCommand, BuyerId>
{
    private readonly IBuyersRepository _buyersRepository;
    private readonly ICompaniesRepository _companiesRepository;
    private readonly IEmployeeContext _employeeContext;
    private readonly IOffline<IBuyerOperationsService> _offline;

    public CreateBuyerCommandHandler(IBuyersRepository buyersRepository, ICompaniesRepository companiesRepository,
        IEmployeeContext employeeContext, IOffline<IBuyerOperationsService> offline)
    {
        _buyersRepository = buyersRepository;
        _companiesRepository = companiesRepository;
        _employeeContext = employeeContext;
        _offline = offline;
    }

    public async Task<Result<BuyerId>> Handle(CreateBuyerCommand request, CancellationToken cancellationToken)
    {
        // The company id comes from the signed-in employee, not the request; the result is passed
        // on with the null-forgiving operator.
        var company = await _companiesRepository.GetById(_employeeContext.CompanyId, cancellationToken);
        var buyer = new Buyer(request.Name, request.Xin, request.PhoneNumber, company!, request.Code, request.Comment);

        var result = await _offline.Execute(service => service.CreateBuyer(buyer, cancellationToken), cancellationToken);
        // ConvertFailure keeps the error message but changes the result type, so it can carry a
        // BuyerId.
        if (result.IsFailure)
            return result.ConvertFailure<BuyerId>();

        // Saving only after the service call means a rejected buyer leaves nothing stored locally.
        await _buyersRepository.Save(buyer, cancellationToken);
        return Result.Success(buyer.Id);
    }
}
