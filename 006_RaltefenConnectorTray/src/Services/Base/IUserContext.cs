using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Tray.Services.Base;

/// <summary>
/// Who makes the current request, as far as the user (not the employee) view needs it.
/// </summary>
public interface IUserContext
{
    EmployeeId? TryGetEmployeeId();
}
