/*
 * Role kinds numbered from 1, so default(RoleType), which is 0, names no member.
 */
namespace Raltefen.Connector.Domain.Enums;

public enum RoleType
{
    Full = 1,
    Empty = 2,
    Custom = 3
}
