/*
 * Gives EF Core one converter per strongly typed id, so each id maps to a single column of the
 * primitive it wraps. Each one writes the id's Value and reads by passing the stored value to the
 * id's constructor. The classes differ only in the id type, and PriceIdValueConverter is the only
 * one over long. They hold no state, so one instance can serve any number of properties. EF also
 * applies them to id parameters in queries, so a filter on an id compares the stored Guid.
 */
using System;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

// Each id is stored as its Guid (PriceId as its long); EF never passes null to these converters,
// so a null id stays a null column.

internal class DocumentIdConverter : ValueConverter<DocumentId, Guid>
{
    /// <summary>
    /// Trace: a DocumentId with Value g is written as g; reading g back calls new DocumentId(g), so
    /// each loaded id is a new instance built from the column.
    /// </summary>
    public DocumentIdConverter() : base(id => id.Value, value => new DocumentId(value))
    {
    }
}

/// <summary>
/// The same pattern: the column holds the Guid, and the EmployeeId wrapper exists only in the
/// model.
/// </summary>
internal class EmployeeIdConverter : ValueConverter<EmployeeId, Guid>
{
    public EmployeeIdConverter() : base(id => id.Value, value => new EmployeeId(value))
    {
    }
}

internal class CompanyIdConverter : ValueConverter<CompanyId, Guid>
{
    public CompanyIdConverter() : base(id => id.Value, value => new CompanyId(value))
    {
    }
}

internal class WarehouseIdConverter : ValueConverter<WarehouseId, Guid>
{
    public WarehouseIdConverter() : base(id => id.Value, value => new WarehouseId(value))
    {
    }
}

internal class AccountIdConverter : ValueConverter<AccountId, Guid>
{
    public AccountIdConverter() : base(id => id.Value, value => new AccountId(value))
    {
    }
}

internal class BankIdConverter : ValueConverter<BankId, Guid>
{
    public BankIdConverter() : base(id => id.Value, value => new BankId(value))
    {
    }
}

internal class CashboxIdConverter : ValueConverter<CashboxId, Guid>
{
    public CashboxIdConverter() : base(id => id.Value, value => new CashboxId(value))
    {
    }
}

internal class CategoryIdConverter : ValueConverter<CategoryId, Guid>
{
    public CategoryIdConverter() : base(id => id.Value, value => new CategoryId(value))
    {
    }
}

internal class QuickGroupIdConverter : ValueConverter<QuickGroupId, Guid>
{
    public QuickGroupIdConverter() : base(id => id.Value, value => new QuickGroupId(value))
    {
    }
}

internal class PaymentMethodIdConverter : ValueConverter<PaymentMethodId, Guid>
{
    public PaymentMethodIdConverter() : base(id => id.Value, value => new PaymentMethodId(value))
    {
    }
}

internal class PosTerminalIdConverter : ValueConverter<PosTerminalId, Guid>
{
    public PosTerminalIdConverter() : base(id => id.Value, value => new PosTerminalId(value))
    {
    }
}

internal class UserIdConverter : ValueConverter<UserId, Guid>
{
    public UserIdConverter() : base(id => id.Value, value => new UserId(value))
    {
    }
}

internal class NomenclatureIdConverter : ValueConverter<NomenclatureId, Guid>
{
    public NomenclatureIdConverter() : base(id => id.Value, value => new NomenclatureId(value))
    {
    }
}

internal class RemainsIdConverter : ValueConverter<RemainsId, Guid>
{
    public RemainsIdConverter() : base(id => id.Value, value => new RemainsId(value))
    {
    }
}

internal class StoreIdConverter : ValueConverter<StoreId, Guid>
{
    public StoreIdConverter() : base(id => id.Value, value => new StoreId(value))
    {
    }
}

internal class ShiftIdConverter : ValueConverter<ShiftId, Guid>
{
    public ShiftIdConverter() : base(id => id.Value, value => new ShiftId(value))
    {
    }
}

internal class RoleIdConverter : ValueConverter<RoleId, Guid>
{
    public RoleIdConverter() : base(id => id.Value, value => new RoleId(value))
    {
    }
}

internal class UnitIdConverter : ValueConverter<UnitId, Guid>
{
    public UnitIdConverter() : base(id => id.Value, value => new UnitId(value))
    {
    }
}

/// <summary>
/// Reading calls the id's constructor for every loaded value, so any check that constructor makes
/// runs on each row read.
/// </summary>
internal class BuyerIdConverter : ValueConverter<BuyerId, Guid>
{
    public BuyerIdConverter() : base(id => id.Value, value => new BuyerId(value))
    {
    }
}

internal class BuyerBalanceItemIdConverter : ValueConverter<BuyerBalanceItemId, Guid>
{
    public BuyerBalanceItemIdConverter() : base(id => id.Value, value => new BuyerBalanceItemId(value))
    {
    }
}

internal class AccountOperationBasisIdConverter : ValueConverter<AccountOperationBasisId, Guid>
{
    /// <summary>
    /// Only the names are long; the body is the same, and each new id type needs one more class of
    /// this shape.
    /// </summary>
    public AccountOperationBasisIdConverter() : base(id => id.Value, value => new AccountOperationBasisId(value))
    {
    }
}

internal class FiscalShiftIdConverter : ValueConverter<FiscalShiftId, Guid>
{
    public FiscalShiftIdConverter() : base(id => id.Value, value => new FiscalShiftId(value))
    {
    }
}

internal class NomenclatureDiscountIdConverter : ValueConverter<NomenclatureDiscountId, Guid>
{
    public NomenclatureDiscountIdConverter() : base(id => id.Value, value => new NomenclatureDiscountId(value))
    {
    }
}

/// <summary>
/// Both lambdas must agree, Value out and constructor in, or an id would change between saving and
/// loading.
/// </summary>
internal class TicketTemplateIdConverter : ValueConverter<TicketTemplateId, Guid>
{
    public TicketTemplateIdConverter() : base(id => id.Value, value => new TicketTemplateId(value))
    {
    }
}

internal class SellRestrictionIdConverter : ValueConverter<SellRestrictionId, Guid>
{
    public SellRestrictionIdConverter() : base(id => id.Value, value => new SellRestrictionId(value))
    {
    }
}

/// <summary>
/// The one converter over long: PriceId wraps a long, so its column is an integer and sorts in the
/// numeric order of the values.
/// </summary>
internal class PriceIdValueConverter : ValueConverter<PriceId, long>
{
    public PriceIdValueConverter() : base(id => id.Value, value => new PriceId(value))
    {
    }
}
