/*
 * Byte-sized scale model codes from 1 to 5; 0 names no member.
 */
namespace Raltefen.Connector.Domain.Enums;

public enum ScaleModel : byte
{
    RongtaRLS1000 = 1,
    MassaK = 2,
    MertechCASM = 3,
    ShtrihPrint = 4,
    MassaKSL = 5
}
