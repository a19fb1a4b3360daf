/*
 * Holds the customer display device. Initialize returns a device for a known display, GetCurrent
 * returns the current one, and Reset clears it.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Services;

namespace Raltefen.Connector.UseCases.Services
{
	public interface ICustomerDisplayDeviceProvider
	{
		bool Initialized { get; }
		ICustomerDisplayDevice Initialize(KnownCustomerDisplay knownCustomerDisplay);
		ICustomerDisplayDevice GetCurrent();
		void Reset();
	}
}
