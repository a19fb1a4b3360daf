/*
 * Produces the next ShiftNumber for a Cashbox and sets a cashbox's counter to a given ShiftNumber.
 */
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects;

namespace Raltefen.Connector.Domain.Services
{
    public interface IShiftNumberService
    {
        public Task<ShiftNumber> NextAsync(Cashbox cashbox, CancellationToken ct);

        public Task InitializeAsync(Cashbox cashbox, ShiftNumber shift, CancellationToken ct);
    }
}
