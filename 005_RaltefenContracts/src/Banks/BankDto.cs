namespace Raltefen.Contracts.Banks;
/// <summary>
/// Информация о коде корреспондирующего банка
/// </summary>
public record BankDto
{
    /// <summary>
    /// Ид записи
    /// </summary>
    public Guid Id { get; init; }
    /// <summary>
    /// БИК
    /// </summary>
    public string? Bik { get; init; }
    /// <summary>
    /// Наименование
    /// </summary>
    public string? Name { get; init; }
}
