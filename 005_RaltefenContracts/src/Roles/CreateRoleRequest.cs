/*
 * Input record for creating a role, with all four of its values marked required.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Roles;

public record CreateRoleRequest([Required] string NameRu, [Required] string NameKK, [Required] int Level, [Required] int[] Permissions);
