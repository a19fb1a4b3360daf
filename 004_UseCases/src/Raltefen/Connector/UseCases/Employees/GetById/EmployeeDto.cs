/*
 * Carries one employee entity together with the warehouse, store and cashbox ids and access flags
 * gathered for it.
 */
using AutoMapper;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.UseCases.Employees.GetById;

public record EmployeeDto(
    Employee Employee,
    WarehouseId[] WarehouseIds,
    StoreId[] StoreIds,
    CashboxId[] CashboxIds,
    bool AccessToSalesMode,
    bool AccessToCabinet
);
