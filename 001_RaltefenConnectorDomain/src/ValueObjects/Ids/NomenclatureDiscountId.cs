/*
 * Typed Guid value compared by value; unlike the nullable ids it has no implicit Guid? conversion.
 */
namespace Raltefen.Connector.Domain.ValueObjects.Ids
{
    using System;
    using CSharpFunctionalExtensions;

    public class NomenclatureDiscountId : SimpleValueObject<Guid>
    {
        public NomenclatureDiscountId(Guid value) : base(value)
        {
        }
    }
}
