/*
 * Registers AutoMapper profiles, and each call returns the configurator so calls chain.
 */
using AutoMapper;

namespace Raltefen.Connector.UseCases.Services
{
	public interface ICrossApplicationConfigurator
	{
		ICrossApplicationConfigurator AddAutomapperProfile<T>() where T : Profile;
	}
}
