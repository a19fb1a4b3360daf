using AutoMapper;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Tray.Controllers._Base;
using Raltefen.Connector.UseCases.Sells.Create;
using Raltefen.Connector.UseCases.Sells.Fiscalize;
using Raltefen.Connector.UseCases.Sells.GetById;
using Raltefen.Connector.UseCases.Sells.GetById.Dtos;
using Raltefen.Connector.UseCases.Sells.FindForReturn.Dto;
using Raltefen.Connector.UseCases.Sells.Search;
using Raltefen.Connector.UseCases.Synchronization.SellDocuments;
using Raltefen.Contracts.Base;
using Raltefen.Contracts.Documents.Common;
using Raltefen.Contracts.Documents.SellDocuments;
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

    public SellDocumentController(IMediator mediator, IMapper mapper)
    {
        _mediator = mediator;
        _mapper = mapper;
    }

    [HttpPost]
    [ProducesResponseType(typeof(CreateSellDocumentResponse), StatusCodes.Status200OK)]
    public async Task<IActionResult> CreateSell([FromBody] CreateSellDocumentRequest request, CancellationToken ct)
    {
        var command = _mapper.Map<CreateSellCommand>(request);
        
        var result = await _mediator.Send(command, ct);

        return HandleResult<CreateSellDocumentResponse>(result, () =>
        {
            return new CreateSellDocumentResponse()
            {
                DocumentId = result.Value.DocumentId,
                FiscalizationStatus = (int)result.Value.FiscalizationStatus,
                FiscalizationError = result.Value.FiscalizationError
            };
        });
    }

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
            DocumentId = request.DocumentId,
            SecondaryLanguage = secondaryLanguage
        }, ct);

        return HandleResult(result, () => new PrintDocumentFormatDto[]
        {
            new()
            {
                Format = DocumentFileFormat.A5,
                Lines = result.Value.A5,
            },
            new()
            {
                Format = DocumentFileFormat.Thermal,
                Lines = result.Value.Thermal,
            }
        });
    }

    [HttpPost("all")]
    [ProducesResponseType(typeof(ListResult<SellDocumentDto>), StatusCodes.Status200OK)]
    public async Task<IActionResult> List([FromBody] PagingViewQueryRequest<SellDocumentItemCriteriaRequest> options, CancellationToken ct)
    {
        var result = await _mediator.Send(new SearchSellDocumentsQuery()
        {
            PageNo = options.PageNo,
            PageSize = options.PageSize,
            CashboxId = options.Filter?.CashboxId,
            FromDate = options.Filter?.FromDate,
            ToDate = options.Filter?.ToDate,
            SearchValue = options.Filter?.SearchValue,
            PaymentMethod = options.Filter?.PaymentMethod,
            DocumentType = options.Filter?.DocumentType,
        }, ct);

        return HandleResult(result, list => new ListResult<SellDocumentDto>()
        {
            Items = list.Items.Select(x => new SellDocumentDto()
            {
                DocumentId = x.DocumentId,
                DocumentNumber = x.DocumentNumber,
                IssuedAt = x.IssuedAt,
                UpdatedAt = x.UpdatedAt,
                CashierName = x.CashierName,
                CashboxNumber = x.CashboxNumber,
                TotalAmount = x.TotalAmount,
                DocumentType = x.DocumentType,
                PaymentMethod = x.PaymentMethod,
                CompanyName = x.CompanyName,
                CompanyTaxPayerIdentificationNumber = x.CompanyTaxPayerIdentificationNumber,
            }).ToArray()
        });
    }

    [HttpPost("{cashboxId}/sync")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<IActionResult> Sync([Required, FromRoute] Guid cashboxId, CancellationToken ct)
    {
        var result = await _mediator.Send(new SyncSellDocumentsCommand(new CashboxId(cashboxId)), ct);

        return HandleResult(result);
    }

    [HttpGet("{cashboxId}/return")]
    [ProducesResponseType(typeof(SellDocumentForReturnDtoResponse), StatusCodes.Status200OK)]
    public async Task<IActionResult> FindForReturn([Required, FromRoute] Guid cashboxId,
        [Required, FromQuery(Name = "by-number")] string sellDocumentNumber, CancellationToken ct)
    {
        var result = await _mediator.Send(new FindForReturnSellDocumentQuery(cashboxId, sellDocumentNumber), ct);

        return HandleResult(result, dto => _mapper.Map<SellDocumentForReturnDtoResponse>(dto));
    }

    [HttpPost("fiscalize")]
    [ProducesResponseType(typeof(FiscalizeDocumentResponse), StatusCodes.Status200OK)]
    public async Task<IActionResult> Fiscalize([FromBody] FiscalizeDocumentRequest request,
        CancellationToken ct)
    {
        var command = new FiscalizeSellDocumentCommand(new DocumentId(request.DocumentId));

        var result = await _mediator.Send(command, ct);

        return HandleResult(result, dto => new FiscalizeDocumentResponse
        {
            DocumentId = dto.DocumentId.Value,
            FiscalizationError = dto.FiscalizationError
        });
    }

    [HttpGet("{documentId}")]
    [ProducesResponseType(typeof(SellDocumentResponse), StatusCodes.Status200OK)]
    public async Task<IActionResult> ById([Required, FromRoute] Guid documentId, CancellationToken ct)
    {
        var result = await _mediator.Send(new GetSellDocumentByIdQuery(documentId), ct);

        return HandleResult(result, dto => _mapper.Map<SellDocumentResponse>(dto));
    }
}
