/*
 * Provides a helper that overwrites a caller's token variable with the non-cancelable
 * CancellationToken.None.
 */
using System.Threading;

namespace Raltefen.Connector.Utils;

public static class CancellationTokenExtensions
{
	public static void ResetToken(out CancellationToken ct)
	{
		ct = CancellationToken.None;
	}
}
