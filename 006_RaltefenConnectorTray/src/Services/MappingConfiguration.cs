/*
 * Registers AutoMapper, scanning the assemblies that hold PrintersMapping and CompanyProfile for
 * profiles, with expression mapping enabled so LINQ expressions can be mapped too.
 */
using System.Reflection;
using AutoMapper;
using AutoMapper.Extensions.ExpressionMapping;
using Raltefen.Connector.Infrastructure.Mappings;
using Raltefen.Connector.Tray.Printers;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.Tray.Services;

internal static class MappingConfiguration
{
    internal static void AddMapping(this IServiceCollection services)
    {
        Assembly[] assemblies = {
            typeof(PrintersMapping).Assembly,
            typeof(CompanyProfile).Assembly
        };
        services.AddAutoMapper(x => x.AddExpressionMapping(), assemblies);
    }
}
