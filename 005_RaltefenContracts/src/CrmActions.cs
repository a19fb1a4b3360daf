namespace Raltefen.Contracts;


/// <summary>
/// Номера действий для полей логирования CRM-клиента.
/// </summary>
public enum CrmActions
{
    /// <summary>
    /// Values start at 11 and are stored in CRM log fields, so renumbering changes what existing
    /// log entries mean.
    /// </summary>
    A = 11,
    M = 12,
    D = 13
}
