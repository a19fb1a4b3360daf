/*
 * Describes a tariff license: name, reported status, expiry dates and enabled features.
 * EffectiveStatus derives a status from the clock rather than reading Status: active until
 * CurrentExpiring passes, then pending if a next activation date is set, otherwise expired. Has
 * checks whether a feature is in the list.
 */
namespace Raltefen.Connector.Domain.ValueObjects
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Enums;

    public class License
    {
        public virtual string Name { get; protected set; }
        public LicenseStatus Status { get; protected set; }
        public DateTime? CurrentExpiring { get; protected set; }
        public DateTime? AllExpiring { get; protected set; }
        public DateTime? NextActivationDate { get; protected set; }
        /// <summary>
        /// Starts empty so instances made through the protected constructor still answer Has.
        /// </summary>
        public IReadOnlyCollection<TariffFeature> Features { get; protected set; } = Array.Empty<TariffFeature>();
        
        protected License()
        {
        }

        public License(string name, LicenseStatus status, DateTime? currentExpiring, DateTime? allExpiring, DateTime? nextActivationDate, 
            IReadOnlyCollection<TariffFeature> features)
        {
            Name = name;
            Status = status;
            CurrentExpiring = currentExpiring;
            AllExpiring = allExpiring;
            NextActivationDate = nextActivationDate;
            // A null feature list is stored as empty.
            Features = features ?? Array.Empty<TariffFeature>();
        }

        public virtual bool AlreadyExpired()
        {
            // A missing expiry date counts as already expired.
            if (CurrentExpiring == null)
                return true;
            
            // Compared against local DateTime.Now, not UTC.
            return CurrentExpiring < DateTime.Now;
        }

        public virtual LicenseStatus EffectiveStatus()
        {
            if (!AlreadyExpired())
                return LicenseStatus.Active;

            // Example: expiry yesterday with NextActivationDate set gives Pending; expiry
            // yesterday with no next date gives Expired.
            return NextActivationDate == null
                ? LicenseStatus.Expired
                : LicenseStatus.Pending;
        }

        public virtual bool Has(TariffFeature feature)
        {
            return Features.Contains(feature);
        }
    }
}
