/*
 * Lists the available printer names, or returns a failed Result.
 */
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Services
{
	public interface IInstalledPrinters
	{
		Result<string[]> GetAvailable();
	}
}
