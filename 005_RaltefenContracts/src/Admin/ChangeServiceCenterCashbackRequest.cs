using System.ComponentModel.DataAnnotations;

using Raltefen.Contracts.Enums;

namespace Raltefen.Contracts.Admin
{
    /// <summary>
    /// Required rejects a null, empty or whitespace-only Comment, since empty strings are
    /// disallowed by default.
    /// </summary>
    public record ChangeServiceCenterCashbackRequest(
        /// <summary>
        /// Тип изменения
        /// </summary>
        [Required]
        ServiceCenterCashbackChangeTypeEnum ChangeType,
        
        /// <summary>
        /// Сумма
        /// </summary>
        [Required]
        decimal Amount,

        /// <summary>
        /// Комментарий к изменению кешбэка
        /// </summary>
        [Required]
        string Comment);
}
