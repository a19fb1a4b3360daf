/*
 * Request body with two names that DataAnnotations validation requires, plus an optional parent
 * id.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.QuickGroups;

public record EditQuickGroupRequest(
    [Required] string NameRu,
    [Required] string NameKk,
    Guid? ParentId);
