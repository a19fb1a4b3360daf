/*
 * Handles sell documents over HTTP: create, fiscalize, fetch by id, filtered paging, lookup by
 * number for a return, cashbox sync and print views. Every action wraps route, query or body
 * values in domain id types and sends one MediatR request. It then passes the Result to the base
 * controller's HandleResult or HandleListResult, with AutoMapper or an inline lambda shaping the
 * success value.
 */
using AutoMapper;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Tray.Controllers._Base;
using Raltefen.Connector.UseCases.Sells.Create;
using Raltefen.Connector.UseCases.Sells.Fiscalize;
using Raltefen.Connector.UseCases.Sells.GetById;
using Raltefen.Connector.UseCases.Sells.GetById.Dtos;
using Raltefen.Connector.UseCases.Sells.FindForReturn.Dto;
using Raltefen.Connector.UseCases.Sells.FindForReturn;
using Raltefen.Connector.UseCases.Sells.GetFiltered;
using Raltefen.Connector.Domain.Repositories.Criteria;
using Raltefen.Connector.Domain.Repositories.Dto;
using Raltefen.Connector.Domain.Repositories.PagingView;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Tray.Services.PrintDocumentsView;
using Raltefen.Connector.UseCases.Synchronization.SellDocuments;
using Raltefen.Contracts.Base;
using Raltefen.Contracts.Documents.Common;
using Raltefen.Contracts.Documents.SellDocuments;
using CSharpFunctionalExtensions;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System.ComponentModel.DataAnnotations;
using Raltefen.Connector.UseCases.Sells.PrintView;
using Raltefen.Connector.UseCases.Services.Printing;

namespace Raltefen.Connector.Tray.Controllers;

[ApiController]
[Route("api/sell-document")]
[Authorize]
[ProducesResponseType(typeof(ApiError), StatusCodes.Status400BadRequest)]
public class SellDocumentController : RaltefenControllerBase
{
    private readonly IMediator _mediator;
    private readonly IMapper _mapper;
    private readonly PrintViewBuilder _printViewBuilder;

    public SellDocumentController(IMediator mediator, IMapper mapper, PrintViewBuilder printViewBuilder)
    {
        _mediator = mediator;
        _mapper = mapper;
        _printViewBuilder = printViewBuilder;
    }

    [HttpPost]
    [ProducesResponseType(typeof(CreateSellDocumentResponse), StatusCodes.Status200OK)]
    public async Task<IActionResult> CreateSell([FromBody] CreateSellDocumentRequest request, CancellationToken ct)
    {
        var command = _mapper.Map<CreateSellCommand>(request);
        
        var result = await _mediator.Send(command, ct);

        // The lambda ignores its argument and reads result.Value directly. In
        // CSharpFunctionalExtensions, Value throws on a failed Result, so this relies on the
        // lambda running only for success. FiscalizationStatus is cast to int, so the response
        // carries the numeric status.
        return HandleResult(result, _ =>
        {
            return new CreateSellDocumentResponse()
            {
                DocumentId = result.Value.DocumentId.Value,
                FiscalizationStatus = (int)result.Value.FiscalizationStatus,
                FiscalizationError = result.Value.FiscalizationError
            };
        });
    }

    /// <summary>
    /// AllowAnonymous lifts the class-level Authorize for this action only. The print flow is the
    /// same as for return-sell documents: look up by Cmp, Dc and Fd, then build the view.
    /// </summary>
    [HttpGet("print-view")]
    [AllowAnonymous]
    [ProducesResponseType(typeof(PrintDocumentFormatDto[]), StatusCodes.Status200OK)]
    public async Task<IActionResult> PrintById(
        [FromQuery] SellPrintViewRequest request,
        [FromHeader(Name = "X-Secondary-Language")]
        string? secondaryLanguage, CancellationToken ct)
    {
        var result = await _mediator.Send(new GetSellDocumentPrintViewQuery()
        {
            CompanyId = new CompanyId(request.Cmp),
            DocumentId = new DocumentId(request.Dc),
            FiscalDocument = request.Fd
        }, ct);

        // Bind skips CreatePrintView when the lookup failed. A failure returned by the builder
        // itself also flows into HandleResult.
        return HandleResult(result.Bind(dto => _printViewBuilder.CreatePrintView(dto, request.Symbols, secondaryLanguage)));
    }

    [HttpPost("all")]
    [ProducesResponseType(typeof(ListResult<SellDocumentDto>), StatusCodes.Status200OK)]
    public async Task<IActionResult> List([FromBody] PagingViewQueryRequest<SellDocumentItemCriteriaRequest> options, CancellationToken ct)
    {
        // AutoMapper converts the paging request, including its SellDocumentItemCriteriaRequest
        // filter, into the domain PagingViewQuery before the query is built.
        var result = await _mediator.Send(new GetFilteredSellDocumentQuery(
            _mapper.Map<PagingViewQuery<SellDocumentItemCriteria>>(options)), ct);

        // The explicit type arguments tell HandleListResult to map each SellDocumentItem in the
        // page to SellDocumentDto with the injected mapper.
        return HandleListResult<SellDocumentItem, SellDocumentDto>(result, _mapper);
    }

    [HttpPost("{cashboxId}/sync")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<IActionResult> Sync([Required, FromRoute] Guid cashboxId, CancellationToken ct)
    {
        var result = await _mediator.Send(new SyncSellDocumentsCommand(new CashboxId(cashboxId)), ct);

        return HandleResult(result);
    }

    /// <summary>
    /// The sell number arrives in the by-number query string, as in GET
    /// api/sell-document/{cashboxId}/return?by-number=..., and is sent with the route's cashbox id.
    /// Both are required.
    /// </summary>
    [HttpGet("{cashboxId}/return")]
    [ProducesResponseType(typeof(SellDocumentForReturnDtoResponse), StatusCodes.Status200OK)]
    public async Task<IActionResult> FindForReturn([Required, FromRoute] Guid cashboxId,
        [Required, FromQuery(Name = "by-number")] string sellDocumentNumber, CancellationToken ct)
    {
        var result = await _mediator.Send(new FindSellDocumentForReturnQuery(new DocumentNumber(sellDocumentNumber), new CashboxId(cashboxId)), ct);

        return HandleResult(result, dto => _mapper.Map<SellDocumentForReturnDtoResponse>(dto));
    }

    [HttpPost("fiscalize")]
    [ProducesResponseType(typeof(FiscalizeDocumentResponse), StatusCodes.Status200OK)]
    public async Task<IActionResult> Fiscalize([FromBody] FiscalizeDocumentRequest request,
        CancellationToken ct)
    {
        // Only DocumentId is read from the body. The response echoes that id back together with
        // any fiscalization error.
        var command = new FiscalizeSellDocumentCommand(new DocumentId(request.DocumentId));

        var result = await _mediator.Send(command, ct);

        return HandleResult(result, dto => new FiscalizeDocumentResponse
        {
            DocumentId = dto.DocumentId.Value,
            FiscalizationError = dto.FiscalizationError
        });
    }

    /// <summary>
    /// ASP.NET Core routing prefers the literal print-view segment over this {documentId} template
    /// for GET. A segment that is not a Guid fails binding and, under ApiController, yields an
    /// automatic 400.
    /// </summary>
    [HttpGet("{documentId}")]
    [ProducesResponseType(typeof(SellDocumentResponse), StatusCodes.Status200OK)]
    public async Task<IActionResult> ById([Required, FromRoute] Guid documentId, CancellationToken ct)
    {
        var result = await _mediator.Send(new GetSellDocumentQuery(new DocumentId(documentId)), ct);

        return HandleResult(result, dto => _mapper.Map<SellDocumentResponse>(dto));
    }
}
