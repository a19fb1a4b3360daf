/*
 * Validates an employee authorization command. The constructor adds a synchronous rule that the
 * company id is not empty. ProceedAsync then checks that the context's login belongs to a known
 * user and that the requested company exists.
 */
using Raltefen.Connector.Domain.Errors;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.Users.AuthorizeEmployee;

using FluentValidation;

internal class AuthorizeEmployeeCommandValidator : AbstractQueryValidator<AuthorizeEmployeeCommand, Raltefen.Connector.Domain.Entities.Employee>
{
    private readonly ICompaniesRepository companiesRepository;
    private readonly IUsersRepository usersRepository;
    private readonly IEmployeeContext employeeContext;

    public AuthorizeEmployeeCommandValidator(ICompaniesRepository companiesRepository, IUsersRepository usersRepository, IEmployeeContext employeeContext)
    {
        this.companiesRepository = companiesRepository;
        this.usersRepository = usersRepository;
        this.employeeContext = employeeContext;

        RuleFor(x => x.CompanyId).NotEmpty();
    }

    protected override async Task<CSharpFunctionalExtensions.Result> ProceedAsync(AuthorizeEmployeeCommand command, CancellationToken cancellationToken)
    {
        // A missing user throws instead of producing a failure result, so it escapes the
        // validation result entirely.
        _ = await usersRepository.GetByLogin(employeeContext.Login, cancellationToken)
            ?? throw new UnknownUserException(employeeContext.Login);

        var company = await companiesRepository.GetById(command.CompanyId, cancellationToken);

        // A missing company produces an ordinary validation failure.
        return company is null
            ? CSharpFunctionalExtensions.Result.Failure("Запрошенная компания не найдена")
            : CSharpFunctionalExtensions.Result.Success();
    }
}
