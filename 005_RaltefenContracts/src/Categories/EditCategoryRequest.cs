/*
 * Edit request with the same fields as the create request, minus CategoryId.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Categories;

public record EditCategoryRequest([Required] string NameRu, [Required] string NameKk, Guid? ParentId, bool? IsQuick, string Comment);
