/*
 * One user event log entry: when it happened, the source IP address and whether it succeeded.
 */
namespace Raltefen.Contracts.Employees;

public record UserEventLogResponse(DateTimeOffset Date, string IpAddress, bool IsSuccess);
