/*
 * Exposes return-sell documents over HTTP: creating one from a request body, syncing a cashbox's
 * return documents, and producing printable views. Each action builds one MediatR request, awaits
 * it with the caller's cancellation token and hands the Result to the base controller's
 * HandleResult. Creation shapes the success value with AutoMapper and a response lambda. Printing
 * shapes it with PrintViewBuilder.
 */
using System.ComponentModel.DataAnnotations;
using AutoMapper;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Tray.Controllers._Base;
using Raltefen.Connector.UseCases.ReturnSells.Create;
using Raltefen.Connector.UseCases.ReturnSells.PrintView;
using Raltefen.Connector.Tray.Services.PrintDocumentsView;
using CSharpFunctionalExtensions;
using Raltefen.Connector.UseCases.Services.Printing;
using Raltefen.Connector.UseCases.Synchronization.ReturnSellDocuments;
using Raltefen.Contracts.Base;
using Raltefen.Contracts.Documents.Common;
using Raltefen.Contracts.Documents.ReturnSellDocuments;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace Raltefen.Connector.Tray.Controllers;

[ApiController]
[Route("api/return-sell-document")]
[Authorize]
[ProducesResponseType(typeof(ApiError), StatusCodes.Status400BadRequest)]
public class ReturnSellDocumentController : RaltefenControllerBase
{
    private readonly IMediator _mediator;
    private readonly IMapper _mapper;
    private readonly PrintViewBuilder _printViewBuilder;

    public ReturnSellDocumentController(IMediator mediator, IMapper mapper, PrintViewBuilder printViewBuilder)
    {
        _mediator = mediator;
        _mapper = mapper;
        _printViewBuilder = printViewBuilder;
    }

    [HttpPost()]
    [ProducesResponseType(typeof(CreateReturnSellDocumentResponse), StatusCodes.Status200OK)]
    public async Task<IActionResult> CreateReturnSell(
        [FromBody] CreateReturnSellDocumentRequest request, CancellationToken ct)
    {
        // AutoMapper must have a map from CreateReturnSellDocumentRequest to
        // CreateReturnSellCommand. Without one, Map throws at runtime rather than producing a
        // validation error.
        var command = _mapper.Map<CreateReturnSellCommand>(request);

        var result = await _mediator.Send(command, ct);

        // The typed lambda takes the DocumentId from a successful command and wraps it in the
        // response body.
        return HandleResult(result, (DocumentId id) => new CreateReturnSellDocumentResponse()
        {
            DocumentId = id
        });
    }

    /// <summary>
    /// AllowAnonymous overrides the class-level Authorize, so this print view is served without a
    /// signed-in user. The document is picked only by the query values Cmp, Dc and Fd.
    /// </summary>
    [HttpGet("print-view")]
    [AllowAnonymous]
    [ProducesResponseType(typeof(PrintDocumentFormatDto[]), StatusCodes.Status200OK)]
    public async Task<IActionResult> PrintById(
        [FromQuery] ReturnSellPrintViewRequest request,
        [FromHeader(Name = "X-Secondary-Language")]
        string? secondaryLanguage, CancellationToken ct)
    {
        var result = await _mediator.Send(new GetReturnSellDocumentPrintViewQuery()
        {
            CompanyId = new CompanyId(request.Cmp),
            DocumentId = new DocumentId(request.Dc),
            FiscalDocument = request.Fd
        }, ct);

        // Bind runs CreatePrintView only when the query succeeded, so a failed lookup reaches
        // HandleResult unchanged. The requested Symbols and the optional X-Secondary-Language
        // header go to the builder along with the document; the header is null when absent.
        return HandleResult(result.Bind(dto => _printViewBuilder.CreatePrintView(dto, request.Symbols, secondaryLanguage)));
    }

    [HttpPost("{cashboxId}/sync")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<IActionResult> Sync([Required, FromRoute] Guid cashboxId, CancellationToken ct)
    {
        var result = await _mediator.Send(new SyncReturnSellDocumentsCommand(new CashboxId(cashboxId)), ct);

        return HandleResult(result);
    }
}
