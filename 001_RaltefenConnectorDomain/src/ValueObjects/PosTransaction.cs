/*
 * Records a payment terminal transaction, namely its payment system, RRN and result text, with
 * value equality over all three fields.
 */
namespace Raltefen.Connector.Domain.ValueObjects
{
    using System;
    using Enums;

    public class PosTransaction : IEquatable<PosTransaction>
    {
        public PaymentSystem PosType { get; protected set; }
        public string Rrn { get; protected set; }
        public string Result { get; protected set; }

        protected PosTransaction()
        {
        }

        public PosTransaction(PaymentSystem posType, string rrn, string result)
        {
            PosType = posType;
            Rrn = rrn;
            Result = result;
        }

        public bool Equals(PosTransaction? other)
        {
            if (other == null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            // Strings compare ordinally and case-sensitively, so an Rrn differing only in case
            // makes transactions unequal.
            return PosType == other.PosType &&
                   Rrn == other.Rrn &&
                   Result == other.Result;
        }

        public override bool Equals(object? obj)
        {
            if (obj == null)
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            // Exact type match, so a subclass instance never equals a base instance even with the
            // same fields.
            if (obj.GetType() != GetType())
                return false;

            return Equals((PosTransaction) obj);
        }

        public override int GetHashCode()
        {
            // Hashes the same three fields Equals compares, so equal transactions share a hash
            // code.
            return HashCode.Combine(PosType, Rrn, Result);
        }
    }
}
