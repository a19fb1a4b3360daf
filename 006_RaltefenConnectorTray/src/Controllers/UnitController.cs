/*
 * Serves the HTTP endpoints under api/unit: listing all units as UnitDto[] and triggering a unit
 * sync. Neither action takes a store or company from the request or from an employee context. Both
 * go through MediatR, and only the list action maps its result with AutoMapper.
 */
using System.Threading;
using System.Threading.Tasks;
using AutoMapper;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Tray.Controllers._Base;
using Raltefen.Connector.UseCases.Synchronization.Units;
using Raltefen.Connector.UseCases.Units;
using Raltefen.Contracts.Base;
using Raltefen.Contracts.Units;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;

namespace Raltefen.Connector.Tray.Controllers
{
    [Authorize]
    [ApiController]
    [Route("api/unit")]
    [ProducesResponseType(typeof(ApiError), StatusCodes.Status400BadRequest)]
    public class UnitController : RaltefenControllerBase
    {
        private readonly IMediator _mediator;
        private readonly IMapper _mapper;

        public UnitController(IMediator mediator, IMapper mapper)
        {
            _mediator = mediator;
            _mapper = mapper;
        }

        [HttpGet]
        [ProducesResponseType(typeof(UnitDto[]), StatusCodes.Status200OK)]
        public async Task<IActionResult> Get(CancellationToken ct)
        {
            var getResult = await _mediator.Send(new GetUnitsQuery(), ct);
            // A failed query returns through UnprocessableResult before any mapping, so
            // getResult.Value is read only on success.
            if (getResult.IsFailure)
            {
                return UnprocessableResult(getResult.Error);
            }

            var dtos = _mapper.Map<UnitDto[]>(getResult.Value);

            return Ok(dtos);
        }
        
        [HttpPost("sync")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        public async Task<IActionResult> Sync(CancellationToken ct)
        {
            // The sync command carries no identifier, only its flag, so it is not limited to one
            // store or company.
            var getResult = await _mediator.Send(new SyncUnitsCommand(true), ct);
            return HandleResult(getResult);
        }
    }
}
