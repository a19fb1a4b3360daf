/*
 * Removes expired refresh tokens, with support for cancellation.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Raltefen.Connector.UseCases.Services
{
	public interface IRefreshTokensCleanupService
	{
		Task RemoveExpired(CancellationToken ct);
	}
}
