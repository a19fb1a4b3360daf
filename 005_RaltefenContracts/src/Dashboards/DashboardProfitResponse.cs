/*
 * Holds a dashboard profit breakdown as records with init-only properties: store income lines,
 * shift and custom deposits, supplier payments, and shift and custom withdrawals, each group
 * beside its decimal totals, plus overall income, expenses and profit. The three nested records
 * describe the line items, and a supplier payment is an account operation extended with warehouse
 * details.
 */
using System;
using System.Text.Json.Serialization;

namespace Raltefen.Contracts.Dashboards;

public record DashboardProfitResponse
{
    public decimal StoresIncomeTotal { get; init; }

    public StoreIncome[] StoresIncome { get; init; }

    public AccountOperation ShiftDeposits { get; init; }

    public AccountOperation[] CustomDeposits { get; init; }

    public decimal DepositsTotal { get; init; }

    public decimal Income { get; init; }

    public SupplierPayment[] SupplierPaymentsExpenses { get; init; }

    public decimal SupplierPaymentsExpensesTotal { get; init; }

    public AccountOperation ShiftWithdrawals { get; init; }

    public AccountOperation[] CustomWithdrawals { get; init; }

    public decimal WithdrawalsTotal { get; init; }

    public decimal Expenses { get; init; }

    public decimal Profit { get; init; }

    public record StoreIncome
    {
        public Guid Id { get; init; }

        public string Name { get; init; }

        public decimal Sum { get; init; }
    }

    public record AccountOperation
    {
        public string BasisName { get; init; }

        public decimal Sum { get; init; }
    }

    /// <summary>
    /// Inherits BasisName and Sum, so a supplier payment can be used wherever an AccountOperation
    /// is expected.
    /// </summary>
    public record SupplierPayment : AccountOperation
    {
        public string WarehouseId { get; init; }

        public string WarehouseName { get; init; }
    }
}
