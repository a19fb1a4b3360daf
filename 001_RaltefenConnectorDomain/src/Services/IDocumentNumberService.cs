/*
 * Issues the next DocumentNumber for a DocumentType, with the counter scoped to either a Company
 * or a Cashbox. It also seeds a cashbox's counters from a dictionary that maps each DocumentType
 * to a DocumentNumber.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;

namespace Raltefen.Connector.Domain.Services
{
    public interface IDocumentNumberService
    {
        public Task<DocumentNumber> NextNumber(Company company, DocumentType documentType, CancellationToken ct);
        
        public Task<DocumentNumber> NextNumber(Cashbox cashbox, DocumentType documentType, CancellationToken ct);

        public Task InitializeCountersAsync(Cashbox cashbox, 
            Dictionary<DocumentType, DocumentNumber> documentNumbers,
            CancellationToken ct);
    }
}
