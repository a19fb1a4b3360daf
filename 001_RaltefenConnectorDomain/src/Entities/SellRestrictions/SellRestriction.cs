/*
 * Abstract restriction on selling at one cashbox, identified by its own id and a type value. Each
 * subclass decides through RefersToNomenclature whether a given nomenclature item falls under it.
 */
using Raltefen.Connector.Domain.Entities.Base;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Entities.SellRestrictions;

public abstract class SellRestriction : BaseEntity
{
    public SellRestrictionId Id { get; protected set; }
    public SellRestrictionType Type { get; protected set; }
    public CashboxId CashboxId { get; protected set; }

    protected SellRestriction()
    {
        
    }
    
    protected SellRestriction(SellRestrictionId id, SellRestrictionType type, CashboxId cashboxId)
    {
        Id = id;
        Type = type;
        CashboxId = cashboxId;
    }

    public abstract bool RefersToNomenclature(Nomenclature nomenclature);

}
