/*
 * A unit of measure with a numeric code, a name, a weight flag and a multiplier. The constructor
 * routes through Update, so creation and later edits assign the same four fields in the same way.
 * Only the id is fixed at construction.
 */
using Raltefen.Connector.Domain.Entities.Base;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Entities;

public class Unit : IEntity
{
    public const int PieceCode = 796;
    public UnitId Id { get; protected set; }
    
    public int Code { get; protected set; }
    
    public LocalizableString Name { get; protected set; }
    
    public bool HasWeight { get; protected set; }
    
    public decimal Multiplier { get; protected set; }

    protected Unit() { }

    public Unit(UnitId id, LocalizableString name, bool hasWeight, int code, decimal multiplier)
    {
        Id = id;
        Update(name, hasWeight, code, multiplier);
    }
    
    public void Update(LocalizableString name, bool hasWeight, int code, decimal multiplier)
    {
        Name = name;
        HasWeight = hasWeight;
        Code = code;
        Multiplier = multiplier;
    }
}
