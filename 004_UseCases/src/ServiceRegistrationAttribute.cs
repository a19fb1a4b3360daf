using MediatR;
using Microsoft.Extensions.DependencyInjection;

/// <summary>
/// Can be applied several times to one class. ImplementationType is the single
/// IPipelineBehavior&lt;,&gt; interface of the given type; construction throws if it has more than
/// one. A handler has none, and its IRequestHandler&lt;,&gt; interface is taken instead.
/// </summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
internal class ServiceRegistrationAttribute : Attribute
{
    public Type ServiceType { get; }
    public Type ImplementationType { get; }
    public ServiceLifetime Lifetime { get; }

    public int Order { get; }

    public ServiceRegistrationAttribute(
        Type mappingType,
        ServiceLifetime serviceLifetime = ServiceLifetime.Scoped,
        int order = 0)
    {
        ServiceType = mappingType;
        Lifetime = serviceLifetime;
        Order = order;
        ImplementationType = mappingType
            .GetInterfaces()
            .SingleOrDefault(x => x.IsGenericType &&
                         x.GetGenericTypeDefinition() == typeof(IPipelineBehavior<,>))
            ?? mappingType.GetInterfaces().First(x => x.IsGenericType &&
                         x.GetGenericTypeDefinition() == typeof(IRequestHandler<,>));
    }
}
