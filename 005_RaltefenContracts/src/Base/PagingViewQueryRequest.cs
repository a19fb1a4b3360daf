using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Base;
/// <summary>
/// Представление для входящих параметров пагинации
/// </summary>
/// <param name="Skip">Количество пропущенных записей</param>
/// <param name="Take">Размер страницы</param>
/// <param name="OrderBy">Поля для сортировки</param>
/// <param name="IsAscending">true - по возрастанию, false - по убыванию</param>
public record PagingViewQueryRequest(
    [Required, Range(0, int.MaxValue)] int Skip,
    [Required, Range(0, int.MaxValue)] int Take,
    string OrderBy,
    bool IsAscending
    );
