using System.Linq;
using System.Reflection;
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using Raltefen.Connector.UseCases.Services;

namespace Raltefen.Connector.UseCases
{
	public static class DependencyInjection
	{
		/// <summary>
		/// Registers the handlers of this part and the pipeline every request passes through, from
		/// the outermost step in: tracing, permission and access checks, licence checks, the
		/// request's own validators (by their Order), the per-company lock for commands and the
		/// dispatch of domain events after the handler.
		/// </summary>
		public static IServiceCollection AddUseCases(this IServiceCollection services, ICrossApplicationConfigurator configurator)
		{
			Assembly assembly = typeof(DependencyInjection).Assembly;

			services.AddMediatR(cfg => cfg.RegisterServicesFromAssembly(assembly));

			services.AddTransient(typeof(IPipelineBehavior<,>), typeof(TracingPipelineBehavior<,>));
			services.AddTransient(typeof(IPipelineBehavior<,>), typeof(PermissionAccessBehavior<,>));
			services.AddTransient(typeof(IPipelineBehavior<,>), typeof(LicenseAuthorizationBehavior<,>));

			// ServiceType is the class named in the attribute and ImplementationType the interface it
			// is resolved as: a validator's pipeline step, or a handler's request handler.
			var registrations = assembly.GetTypes()
				.SelectMany(x => x.GetCustomAttributes<ServiceRegistrationAttribute>())
				.OrderBy(x => x.Order);

			foreach (ServiceRegistrationAttribute registration in registrations)
				services.Add(new ServiceDescriptor(registration.ImplementationType, registration.ServiceType, registration.Lifetime));

			// Constrained to commands; the container skips it for queries.
			services.AddTransient(typeof(IPipelineBehavior<,>), typeof(MutexPipelineBehavior<,>));
			services.AddTransient(typeof(IPipelineBehavior<,>), typeof(DomainEventsPipelineBehavior<,>));

			return services;
		}
	}
}
