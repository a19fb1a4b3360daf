/*
 * Registers the network POS services by handing the collection straight to AddPosTerminals.
 */
using Microsoft.Extensions.DependencyInjection;
using ELDETEC.POS.Abstraction;

namespace ELDETEC.POS.Network;

public static class DependencyInjection
{
    public static void AddNetworkPosServices(this IServiceCollection services)
    {
        services.AddPosTerminals();
    }
}
