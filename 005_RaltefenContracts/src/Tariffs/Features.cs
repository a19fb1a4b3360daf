namespace Raltefen.Contracts.Tariffs;


/// <summary>
/// Функция.
/// </summary>
public enum Features
{
    /// <summary>
    /// Кешбек
    /// </summary>
    Cashback = 1,
    
    /// <summary>
    /// Маркетплейс.
    /// </summary>
    Marketplace = 2,
    
    /// <summary>
    /// Распродаже.
    /// </summary>
    Sales = 3,
    
    /// <summary>
    /// Программа лояльности.
    /// </summary>
    LoyaltyProgram = 4,
    
    /// <summary>
    /// Лидерборд.
    /// </summary>
    Leaderboard = 5,
    
    /// <summary>
    /// Институты.
    /// </summary>
    Institutes = 6,
    
    /// <summary>
    /// Клиенты.
    /// </summary>
    Clients = 7,
    
    /// <summary>
    /// Продукт Raltefen.
    /// </summary>
    RaltefenProduct = 8,
    
    /// <summary>
    /// Архив.
    /// </summary>
    Archive = 9,
    
    /// <summary>
    /// Продукт Полка+.
    /// </summary>
    PolkaPlusProduct = 10,
    
    /// <summary>
    /// Платежные системы.
    /// </summary>
    PaymentSystem = 11,
    
    /// <summary>
    /// Банковская система.
    /// </summary>
    BankSystem = 12,
    
    /// <summary>
    /// Интеграции.
    /// </summary>
    Integrations = 13,
    
    /// <summary>
    /// Зарегистрировать.
    /// </summary>
    Register = 14
}
