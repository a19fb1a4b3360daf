/*
 * Immutable record pairing an account operation basis's id and name with its basis category and
 * operation type.
 */
using System;
using Raltefen.Contracts.Enums;

namespace Raltefen.Contracts.AccountOperationBasises
{
    public record AccountOperationBasisDto
    {
        public Guid Id { get; init; }
        public string Name { get; init; } = null!;
        public AccountOperationBasisTypeEnum BasisType { get; init; }
        public AccountOperationTypeEnum OperationType { get; init; }
    }
}
