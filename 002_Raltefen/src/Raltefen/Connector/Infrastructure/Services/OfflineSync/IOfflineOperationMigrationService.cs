using System.Threading;
using System.Threading.Tasks;

namespace Raltefen.Connector.Infrastructure.Services.OfflineSync
{
    /// <summary>
    /// Serviciu pentru aplicarea modificărilor în Operațiile offline.
    /// </summary>
    public interface IOfflineOperationMigrationService
    {
        /// <summary>
        /// Aplică migrările necesare în Operațiile offline.
        /// </summary>
        Task MigrateAsync(CancellationToken ct);
    }
}
