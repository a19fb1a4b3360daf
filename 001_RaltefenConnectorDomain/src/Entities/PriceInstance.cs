/*
 * A value object that pairs a price identifier with a positive amount. Two instances are equal
 * when both the identifier and the amount match, as GetEqualityComponents yields them.
 */
using System.Collections.Generic;
using CSharpFunctionalExtensions;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Entities;

public class PriceInstance : ValueObject
{
    public PriceId Id { get; protected set; }
    public PositiveMoney Value { get; protected set; }
    
    protected PriceInstance() { }

    public PriceInstance(PriceId id, PositiveMoney value)
        : this()
    {
        Id = id;
        Value = value;
    }

    protected override IEnumerable<object> GetEqualityComponents()
    {
        yield return Id;
        yield return Value;
    }
}
