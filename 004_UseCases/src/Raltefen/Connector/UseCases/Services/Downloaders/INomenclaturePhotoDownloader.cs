/*
 * Resolves a server photo URL to a cover photo file path, or returns a failed Result.
 */
using System.Threading;
using System.Threading.Tasks;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Services.Downloaders
{
	public interface INomenclaturePhotoDownloader
	{
		Task<Result<string>> GetCoverPhotoFilePathAsync(string serverPhotoUrl, CancellationToken ct);
	}
}
