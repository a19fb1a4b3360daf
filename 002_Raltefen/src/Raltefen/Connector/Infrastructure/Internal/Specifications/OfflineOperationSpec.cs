using Raltefen.Connector.Infrastructure.Internal.Entities;
using NSpecifications;

namespace Raltefen.Connector.Infrastructure.Internal.Specifications;

/// <summary>
/// Specificatie pentru notificările de tip <see cref="OfflineOperation"/>.
/// </summary>
public static class OfflineOperationSpec
{
    /// <summary>
    /// Obține notificările care n-au fost trimese.
    /// </summary>
    public static ASpec<OfflineOperation> NotSent()
    {
        // Only a null Send marks an operation unsent; any assigned value excludes it, and the
        // expression can also filter queries.
        return new Spec<OfflineOperation>(x => x.Send == null);
    }
}
