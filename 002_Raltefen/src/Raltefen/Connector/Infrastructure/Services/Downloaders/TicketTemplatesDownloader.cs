/*
 * Fetches the company's receipt template from the back end and keeps a local copy keyed by
 * company. After a failed call it returns the connection error without touching storage. Otherwise
 * it looks up the first stored template for the company. It either creates one with the remote id
 * or overwrites the header, footer and logo of the one found.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Specifications;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Infrastructure.Services.RemoteService;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using CSharpFunctionalExtensions;
using Microsoft.Extensions.Logging;

namespace Raltefen.Connector.Infrastructure.Services.Downloaders;

/// <summary>
/// Mirrors the company's receipt template (header, footer, logo as Base64).
/// </summary>
internal class TicketTemplatesDownloader : ITicketTemplatesDownloader
{
    private readonly ISafeApi<IRaltefenApi> _api;
    private readonly ITicketTemplatesRepository _ticketTemplatesRepository;
    private readonly ILogger<TicketTemplatesDownloader> _logger;

    public TicketTemplatesDownloader(ISafeApi<IRaltefenApi> api, ITicketTemplatesRepository ticketTemplatesRepository, ILogger<TicketTemplatesDownloader> logger)
    {
        _api = api;
        _ticketTemplatesRepository = ticketTemplatesRepository;
        _logger = logger;
    }

    public async Task<UnitResult<OperationError>> SyncTicketTemplate(Company company, CancellationToken ct)
    {
        _logger.LogInformation(EventId.Download, "Запрашиваем шаблон чека (Компания: {companyId})", company.Id);

        var remoteCallResult = await _api.Execute(x => x.GetTicketTemplate(company.Id.Value, ct));
        if (remoteCallResult.IsFailure)
        {
            _logger.LogError(EventId.Download, "Ошибка соединения с сервером: {error}", remoteCallResult.Error.Text);
            return remoteCallResult.Error;
        }

        var x = remoteCallResult.Value;
        // An existing template keeps its local id. The remote x.Id is used only when a template is
        // created for the first time.
        var template = await _ticketTemplatesRepository.GetFirst(TicketTemplateSpec.ByCompanyId(company.Id), ct);
        if (template is null)
            await _ticketTemplatesRepository.Save(new TicketTemplate(new TicketTemplateId(x.Id), company.Id, x.Header, x.Footer, x.LogoBase64), ct);
        else
        {
            template.Update(x.Header, x.Footer, x.LogoBase64);
            await _ticketTemplatesRepository.Update(template, ct);
        }

        return UnitResult.Success<OperationError>();
    }
}
