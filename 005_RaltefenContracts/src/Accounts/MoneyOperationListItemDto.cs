/*
 * Read-only list row for a money operation: date, type, sum, fiscalization status and comment,
 * with short references to its account, employee and basis.
 */
using Raltefen.Contracts.AccountOperationBasises;
using Raltefen.Contracts.Accounts;
using Raltefen.Contracts.Base;
using Raltefen.Contracts.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Accounts
{
    public record MoneyOperationListItemDto
    {
        public Guid Id { get; init; }
        public DateTimeOffset OperationDate { get; init; } 
        public EntityShortDto<Guid> Account { get; init; }
        public EntityShortDto<Guid> Employee { get; init; }
        public AccountOperationTypeEnum Type { get; init; }
        public EntityShortDto<Guid> Basis { get; init; }
        public decimal Sum { get; init; }
        public int FiscalizationStatus { get; init; }
        /// <summary>
        /// The null-forgiving default leaves Comment null until an initializer sets it.
        /// </summary>
        public string Comment { get; init; } = null!;
    }
}
