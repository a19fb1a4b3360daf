/*
 * Input for creating an account operation basis, validated through data-annotation attributes.
 */
using System.ComponentModel.DataAnnotations;
using Raltefen.Contracts.Enums;

namespace Raltefen.Contracts.AccountOperationBasises
{
    public record CreateAccountOperationBasisRequest
    {
        [Required(AllowEmptyStrings = false)]
        public string Name { get; init; }

        /// <summary>
        /// Rejects numeric values that are not defined members of the enum.
        /// </summary>
        [EnumDataType(typeof(AccountOperationTypeEnum))]
        public AccountOperationTypeEnum OperationType { get; init; }
    }
}
