/*
 * Exposes cash register operations under api/cashbox to signed-in callers: listing, bind status,
 * binding and unbinding, reading state, changing settings and syncing. Each action either wraps
 * the route Guid in a CashboxId or maps the body with AutoMapper. It then sends a MediatR command
 * or query and passes the result to the inherited HandleResult or HandleListResult, sometimes with
 * a selector that maps the result to a DTO. The employee context is read only by Sync.
 */
using System.ComponentModel.DataAnnotations;
using AutoMapper;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Tray.Controllers._Base;
using Raltefen.Connector.Tray.DataContracts.Cashboxes;
using Raltefen.Connector.UseCases.Cashboxes.Bind;
using Raltefen.Connector.UseCases.Cashboxes.ChangeSettings;
using Raltefen.Connector.UseCases.Cashboxes.BindStatus;
using Raltefen.Connector.UseCases.Cashboxes.GetAll;
using Raltefen.Connector.Domain.Repositories.Criteria;
using Raltefen.Connector.Domain.Repositories.PagingView;
using Raltefen.Connector.UseCases.Cashboxes.GetState;
using Raltefen.Connector.UseCases.Cashboxes.Unbind;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.Synchronization.Cashboxes;
using Raltefen.Contracts.Base;
using Raltefen.Contracts.Cashboxes;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace Raltefen.Connector.Tray.Controllers;

[ApiController]
[Route("api/cashbox")]
[Authorize]
[ProducesResponseType(typeof(ApiError), StatusCodes.Status400BadRequest)]
public class CashboxController : RaltefenControllerBase
{
    private readonly IMediator  _mediator;
    private readonly IMapper    _mapper;
    /// <summary>
    /// Only Sync reads this, to get the company id.
    /// </summary>
    private readonly IEmployeeContext _employeeContext;
    
    public CashboxController(IMediator mediator, IMapper mapper,
                             IEmployeeContext employeeContext)
    {
        _mediator = mediator;
        _mapper = mapper;
        _employeeContext = employeeContext;
    }
            
    [HttpPost("all")]
    [ProducesResponseType(typeof(ListResult<CashboxListItemDto>),StatusCodes.Status200OK)]
    public async Task<IActionResult> List(PagingViewQueryRequest<CashboxCriteriaRequest> request, CancellationToken ct)
    {
        // AutoMapper converts the request's paging and criteria into the domain PagingViewQuery
        // before the query is sent.
        var query = new GetCashboxesQuery(_mapper.Map<PagingViewQuery<CashboxCriteria>>(request));
        var result = await _mediator.Send(query, ct);
        
        // Each Cashbox entity is mapped to CashboxListItemDto for the list response.
        return HandleListResult<Domain.Entities.Cashbox, CashboxListItemDto>(result, _mapper);
    }
    
    [HttpGet("{cashboxId}/bind-status")]
    [ProducesResponseType(typeof(CashboxBindStatusDto), StatusCodes.Status200OK)]
    public async Task<IActionResult> BindStatus([Required] Guid cashboxId, CancellationToken ct)
    {
        // Only the route id goes into the query; the selector below maps the result to
        // CashboxBindStatusDto.
        var command = new CashboxBindStatusQuery(new CashboxId(cashboxId));
        var result = await _mediator.Send(command, ct);
        return HandleResult(result, cashbox => _mapper.Map<CashboxBindStatusDto>(cashbox));
    }
    
    [HttpPost("{cashboxId}/bind")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<IActionResult> Bind([Required] Guid cashboxId, CancellationToken ct)
    {
        // Binding takes no body; the command carries only the cashbox id.
        var command = new CashboxBindCommand(new CashboxId(cashboxId));
        var result = await _mediator.Send(command, ct);
        return HandleResult(result);
    }
    
    [HttpPost("{cashboxId}/unbind")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<IActionResult> Unbind([Required] Guid cashboxId, CancellationToken ct)
    {
        // Unbinding mirrors Bind: the command carries only the id, and there is no result payload.
        var command = new UnbindCashboxCommand(new CashboxId(cashboxId));
        var result = await _mediator.Send(command, ct);
        return HandleResult(result);
    }
    
    [HttpGet("{cashboxId}/state")]
    [ProducesResponseType(typeof(DataContracts.Cashboxes.CashboxStateDto), StatusCodes.Status200OK)]
    public async Task<IActionResult> State([Required] Guid cashboxId, CancellationToken ct)
    {
        var query = new GetCashboxStateQuery(new CashboxId(cashboxId));
        var result = await _mediator.Send(query, ct);
        // The DTO is written with its DataContracts.Cashboxes prefix, which picks the Tray data
        // contract out of the two imported Cashboxes namespaces.
        return HandleResult(result, state => _mapper.Map<DataContracts.Cashboxes.CashboxStateDto>(state));
    }
    
    [HttpPut("{cashboxId}/settings")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<IActionResult> ChangeSettings([Required] Guid cashboxId, [FromBody] ChangeCashboxSettingsRequest request, CancellationToken ct)
    {
        // The four flags are copied one by one into a new CashboxSettings. A flag added to the
        // request or the settings type but not listed here would never reach the command.
        var settings = new CashboxSettings
                       {
                           DisplayReceipt      = request.DisplayReceipt,
                           AutoPrintReceipt      = request.AutoPrintReceipt,
                           AutoOpenCashDrawer   = request.AutoOpenCashDrawer,
                           ShowPhotos           = request.ShowPhotos
                       };
        
        // The new settings are sent together with the route id; the response carries no content,
        // only success or failure.
        var command = new ChangeCashboxSettingsCommand(new CashboxId(cashboxId), settings);
        var result = await _mediator.Send(command, ct);
        return HandleResult(result);
    }    
    
    [HttpPost("sync")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<IActionResult> Sync(CancellationToken ct)
    {
        // The company is read from the signed-in employee's context, not from the request, so a
        // caller can only sync registers of its own company.
        var command = new SyncCashboxesCommand(_employeeContext.CompanyId, OnlineRequired: true);
        var result = await _mediator.Send(command, ct);
        return HandleResult(result);
    }
}
