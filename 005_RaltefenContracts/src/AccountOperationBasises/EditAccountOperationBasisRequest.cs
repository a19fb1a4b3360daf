/*
 * Input for renaming an account operation basis; it carries no operation type.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.AccountOperationBasises
{
    public record EditAccountOperationBasisRequest
    {
        [Required(AllowEmptyStrings = false)]
        public string Name { get; init; }
    }
}
