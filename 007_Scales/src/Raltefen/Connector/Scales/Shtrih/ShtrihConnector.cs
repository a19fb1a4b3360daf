namespace Raltefen.Connector.Scales.Shtrih
{
    using global::Microsoft.Extensions.Logging;
    using Raltefen.Connector.Domain.Interfaces;
    using Raltefen.Connector.Domain.ValueObjects;
    using Raltefen.Connector.Scales.Common;
    using Raltefen.Connector.Scales.Shtrih.Protocol;
    using ILogger = global::Microsoft.Extensions.Logging.ILogger;
    using global::CSharpFunctionalExtensions;
}
