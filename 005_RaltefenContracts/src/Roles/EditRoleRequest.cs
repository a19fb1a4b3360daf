/*
 * Input for editing a role, with both name fields, a level, and the permission ids as integers.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Roles;

public record EditRoleRequest(
	[Required] string NameRu,
	[Required] string NameKK,
	[Required] int Level,
	[Required] int[] Permissions);
