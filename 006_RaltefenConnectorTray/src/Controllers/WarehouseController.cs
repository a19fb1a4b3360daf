/*
 * Serves the HTTP endpoints under api/warehouse: listing warehouses, optionally with archived
 * ones, as WarehouseDto[], and triggering a warehouse sync. Requests go through MediatR. The list
 * maps a successful value with AutoMapper, and the sync hands its result to HandleResult. The
 * company for the sync comes from the injected IEmployeeContext, not from the request.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using AutoMapper;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Tray.Controllers._Base;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.Synchronization.Warehouses;
using Raltefen.Connector.UseCases.Warehouses.GetFiltered;
using Raltefen.Contracts.Base;
using Raltefen.Contracts.Units;
using Raltefen.Contracts.Warehouses;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;

namespace Raltefen.Connector.Tray.Controllers
{
    [Authorize]
    [Route("api/warehouse")]
    [ApiController]
    [ProducesResponseType(typeof(ApiError), StatusCodes.Status400BadRequest)]
    public class WarehouseController : RaltefenControllerBase
    {
        private readonly IMediator _mediator;
        private readonly IMapper _mapper;
        private readonly IEmployeeContext _employeeContext;

        public WarehouseController(IMediator mediator, IMapper mapper, IEmployeeContext employeeContext)
        {
            _mediator = mediator;
            _mapper = mapper;
            _employeeContext = employeeContext;
        }
        
        [HttpGet]
        [ProducesResponseType(typeof(WarehouseDto[]), StatusCodes.Status200OK)]
        public async Task<IActionResult> List([FromQuery] bool viewArchive, CancellationToken ct)
        {
            // viewArchive binds from the query string and defaults to false, so archived
            // warehouses are left out unless they are asked for.
            var getResult = await _mediator.Send(new GetAllWarehouseQuery(viewArchive), ct);
            if (getResult.IsFailure)
            {
                // A failed query returns through UnprocessableResult, which skips mapping, so
                // getResult.Value is read only after a success.
                return UnprocessableResult(getResult.Error);
            }

            var mappedWarehouses = _mapper.Map<WarehouseDto[]>(getResult.Value);

            return Ok(mappedWarehouses);
        }

        [HttpPost("sync")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        public async Task<IActionResult> Sync(CancellationToken ct)
        {
            // The sync is scoped to the current employee's company from the context, so the
            // endpoint takes no company parameter.
            var result = await _mediator.Send(new SyncWarehousesCommand(_employeeContext.CompanyId, true), ct);
            return HandleResult(result);
        }
    }
}
