/*
 * Asynchronous string key-value store: Get reads the value under a key and Set writes it.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Raltefen.Connector.Domain.Repositories
{
    public interface ISettingsRepository
    {
        public Task<string> Get(string key, CancellationToken ct);

        public Task Set(string key, string value, CancellationToken ct);
    }
}
