/*
 * Answers the available-companies query for the current employee. It finds the user by the
 * context's login and asks the downloader to sync that user's companies. It then returns the
 * user's companies, tolerating a transient sync failure when some companies are already known.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Errors;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.Services.Downloaders;
using Raltefen.Connector.UseCases.Users.GetAvailableCompanies;
using CSharpFunctionalExtensions;

internal class GetUserAvailableCompaniesHandler : IQueryHandler<GetUserAvailableCompaniesQuery, Company[]>
{
    private readonly IEmployeeContext _employeeContext;
    private readonly IUsersRepository _usersRepository;
    private readonly ICompaniesDownloader _companiesDownloader;

    public GetUserAvailableCompaniesHandler(IEmployeeContext employeeContext, IUsersRepository usersRepository,
        ICompaniesDownloader companiesDownloader)
    {
        _employeeContext = employeeContext;
        _usersRepository = usersRepository;
        _companiesDownloader = companiesDownloader;
    }

    public async Task<Result<Company[]>> Handle(GetUserAvailableCompaniesQuery request,
        CancellationToken cancellationToken)
    {
        var user = await _usersRepository.GetByLogin(_employeeContext.Login, cancellationToken);
        // A missing user is thrown as an exception, not returned as a failed Result.
        if (user == null)
            throw new UnknownUserException(_employeeContext.Login);

        var syncResult = await _companiesDownloader.SyncAllAvailable(user.Id, cancellationToken);
        var companies = user.GetAvailableCompanies();
        if (syncResult.IsFailure)
        {
            // A non-transient sync error always fails. A transient one fails only when the user
            // has no companies; otherwise the stored list is returned.
            if (!syncResult.Error.IsTransient || !companies.Any())
                return Result.Failure<Company[]>(syncResult.Error.Text);
        }

        // Archived companies are kept only when ViewArchive is true.
        return companies.Where(c => !c.IsArchive || request.ViewArchive).ToArray();
    }
}
