/*
 * Configures the Entity Framework Core model for the connector database. Entity mappings come from
 * the configuration classes in the assembly that contains ConfigurationMarker. Model-wide
 * conventions attach a converter to each identifier and value-object type and fix decimal
 * precision for money, quantity and percent. Because these are conventions, entity configurations
 * can use these types as property types without declaring a converter on each property.
 */
using System.Diagnostics;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Microsoft.EntityFrameworkCore;

namespace Raltefen.Connector.Infrastructure.DataAccess;

/// <summary>
/// Бд контекст для клиента
/// </summary>
internal class ConnectorDbContext : DbContext
{
    public ConnectorDbContext()
    { }

    /// <summary>
    /// Used when the context is created through dependency injection with options that carry the
    /// database provider and connection.
    /// </summary>
    public ConnectorDbContext(DbContextOptions<ConnectorDbContext> options) : base(options)
    { }

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // Applies every IEntityTypeConfiguration found in the assembly of ConfigurationMarker. The
        // marker type serves only to locate that assembly, so a new configuration class placed
        // there is picked up without touching this method.
        modelBuilder.ApplyConfigurationsFromAssembly(typeof(ConfigurationMarker).Assembly);
        base.OnModelCreating(modelBuilder);
    }

    /// <summary>
    /// EF Core calls this before OnModelCreating, so the conversions and precisions below already
    /// hold for every property of these types in any entity when the configurations are applied.
    /// </summary>
    protected override void ConfigureConventions(ModelConfigurationBuilder configurationBuilder)
    {
        var stopWatch = Stopwatch.StartNew();

        #region Конфигурации идентификаторов

        // Each of these calls pairs a strongly typed id with its converter, so the column holds
        // the converted value instead of the wrapper type.
        configurationBuilder.ApplyValueConversion<DocumentId, DocumentIdConverter>();
        configurationBuilder.ApplyValueConversion<EmployeeId, EmployeeIdConverter>();
        configurationBuilder.ApplyValueConversion<CompanyId, CompanyIdConverter>();
        configurationBuilder.ApplyValueConversion<WarehouseId, WarehouseIdConverter>();
        configurationBuilder.ApplyValueConversion<AccountId, AccountIdConverter>();
        configurationBuilder.ApplyValueConversion<BankId, BankIdConverter>();
        configurationBuilder.ApplyValueConversion<CashboxId, CashboxIdConverter>();
        configurationBuilder.ApplyValueConversion<CategoryId, CategoryIdConverter>();
        configurationBuilder.ApplyValueConversion<QuickGroupId, QuickGroupIdConverter>();
        configurationBuilder.ApplyValueConversion<PaymentMethodId, PaymentMethodIdConverter>();
        configurationBuilder.ApplyValueConversion<PosTerminalId, PosTerminalIdConverter>();
        configurationBuilder.ApplyValueConversion<UserId, UserIdConverter>();
        configurationBuilder.ApplyValueConversion<NomenclatureId, NomenclatureIdConverter>();
        configurationBuilder.ApplyValueConversion<RemainsId, RemainsIdConverter>();
        configurationBuilder.ApplyValueConversion<StoreId, StoreIdConverter>();
        configurationBuilder.ApplyValueConversion<ShiftId, ShiftIdConverter>();
        configurationBuilder.ApplyValueConversion<RoleId, RoleIdConverter>();
        configurationBuilder.ApplyValueConversion<UnitId, UnitIdConverter>();
        configurationBuilder.ApplyValueConversion<BuyerId, BuyerIdConverter>();
        configurationBuilder.ApplyValueConversion<PriceId, PriceIdValueConverter>();
        configurationBuilder.ApplyValueConversion<BuyerBalanceItemId, BuyerBalanceItemIdConverter>();
        configurationBuilder.ApplyValueConversion<AccountOperationBasisId, AccountOperationBasisIdConverter>();
        configurationBuilder.ApplyValueConversion<FiscalShiftId, FiscalShiftIdConverter>();
        configurationBuilder.ApplyValueConversion<NomenclatureDiscountId, NomenclatureDiscountIdConverter>();
        configurationBuilder.ApplyValueConversion<TicketTemplateId, TicketTemplateIdConverter>();
        configurationBuilder.ApplyValueConversion<SellRestrictionId, SellRestrictionIdConverter>();

        #endregion

        #region Конфигурации обычных VO

        // Plain value objects follow the same pattern, and four of them also get a precision
        // further down.
        configurationBuilder.ApplyValueConversion<ShiftNumber, ShiftNumberConverter>();
        configurationBuilder.ApplyValueConversion<SerialNumber, SerialNumberConverter>();
        configurationBuilder.ApplyValueConversion<PositiveMoney, PositiveMoneyConverter>();
        configurationBuilder.ApplyValueConversion<Money, MoneyConverter>();
        configurationBuilder.ApplyValueConversion<Quantity, QuantityConverter>();
        configurationBuilder.ApplyValueConversion<Percent, PercentConverter>();
        configurationBuilder.ApplyValueConversion<DocumentNumber, DocumentNumberConverter>();
        configurationBuilder.ApplyValueConversion<Xin, XinConverter>();
        configurationBuilder.ApplyValueConversion<ArticleNumber, ArticleNumberConverter>();
        configurationBuilder.ApplyValueConversion<Barcode, BarcodeConverter>();
        configurationBuilder.ApplyValueConversion<Mark, MarkConverter>();
        configurationBuilder.ApplyValueConversion<Phone, PhoneConverter>();

        #endregion

        // Precision 19 with scale 2 allows 17 digits before the decimal point and 2 after, so a
        // value like 12345.678 cannot be kept exactly in the column.
        configurationBuilder.Properties<Money>().HavePrecision(19, 2);
        configurationBuilder.Properties<PositiveMoney>().HavePrecision(19, 2);
        // Quantity keeps three decimals, such as 1.125, which leaves 16 digits for the integer
        // part.
        configurationBuilder.Properties<Quantity>().HavePrecision(19, 3);
        configurationBuilder.Properties<Percent>().HavePrecision(19, 2);

        base.ConfigureConventions(configurationBuilder);
    }
}
