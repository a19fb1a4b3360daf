/*
 * Input for creating a quick group: both name fields are required, while ParentId and QuickGroupId
 * may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.QuickGroups;
public record CreateQuickGroupRequest
	([Required] string NameRu,
	 [Required] string NameKk,
	 Guid? ParentId,
	 Guid? QuickGroupId = null);
