/*
 * Stores TicketTemplate entities: lookup by id, the first match of an NSpecifications spec, and
 * save and update of a single template.
 */
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using NSpecifications;

namespace Raltefen.Connector.Domain.Repositories
{
    public interface ITicketTemplatesRepository
    {
        public ValueTask<TicketTemplate> GetById(TicketTemplateId ticketTemplateId, CancellationToken ct);

        /// <summary>
        /// Returns one TicketTemplate for the spec, not an array.
        /// </summary>
        public Task<TicketTemplate> GetFirst(ASpec<TicketTemplate> specification, CancellationToken ct);

        public Task Save(TicketTemplate ticketTemplate, CancellationToken ct);
        
        public Task Update(TicketTemplate ticketTemplate, CancellationToken ct);
    }
}
