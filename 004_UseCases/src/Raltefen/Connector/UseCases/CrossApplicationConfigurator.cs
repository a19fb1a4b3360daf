using System;
using System.Collections.Generic;
using AutoMapper;
using Raltefen.Connector.UseCases.Services;

namespace Raltefen.Connector.UseCases
{
	/// <summary>
	/// Collects the AutoMapper profiles that the parts add while registering their services; the
	/// host hands AutomapperProfiles to AddAutoMapper once every part is registered.
	/// </summary>
	public class CrossApplicationConfigurator : ICrossApplicationConfigurator
	{
		private readonly List<Type> _automapperProfiles = new();

		public IEnumerable<Type> AutomapperProfiles => _automapperProfiles;

		public ICrossApplicationConfigurator AddAutomapperProfile<T>() where T : Profile
		{
			if (!_automapperProfiles.Contains(typeof(T)))
				_automapperProfiles.Add(typeof(T));

			return this;
		}
	}
}
