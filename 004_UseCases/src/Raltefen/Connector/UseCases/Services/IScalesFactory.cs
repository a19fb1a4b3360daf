/*
 * Resolves a scale device object for a given KnownScale entity.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Services;

namespace Raltefen.Connector.UseCases.Services
{
    public interface IScalesFactory
    {
        IScaleDevice GetScale(KnownScale knownScale);
    }
}
