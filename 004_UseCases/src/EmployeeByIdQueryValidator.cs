/*
 * Validation rule for the employee-by-id query: its EmployeeId must not be empty.
 */
using FluentValidation;
using Raltefen.Connector.UseCases.Employees.GetById;

internal class EmployeeByIdQueryValidator : AbstractQueryValidator<EmployeeByIdQuery, EmployeeDto>
{
    public EmployeeByIdQueryValidator()
    {
        RuleFor(x => x.EmployeeId).NotEmpty();
    }
}
