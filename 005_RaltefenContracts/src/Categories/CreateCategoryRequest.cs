/*
 * Create request that requires NameRu and NameKk; the parent, quick flag and comment are optional,
 * and CategoryId defaults to null.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Categories;

public record CreateCategoryRequest([Required] string NameRu, [Required] string NameKk, Guid? ParentId, bool? IsQuick, string Comment, Guid? CategoryId = null);
