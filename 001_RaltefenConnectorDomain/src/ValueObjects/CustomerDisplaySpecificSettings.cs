/*
 * Abstract base for per-type customer display settings; each concrete subclass must report the
 * CustomerDisplayType it configures.
 */
using Raltefen.Connector.Domain.Enums;
using CSharpFunctionalExtensions;
using System;

namespace Raltefen.Connector.Domain.ValueObjects
{
    public  abstract class CustomerDisplaySpecificSettings
    {
        public abstract CustomerDisplayType Type { get; }
    }
}
