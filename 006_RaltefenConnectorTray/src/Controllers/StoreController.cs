/*
 * Serves the HTTP endpoints under api/store: listing stores, optionally with archived ones, and
 * reading the last sync state of one store. It also triggers a sync of all stores or of one
 * store's nomenclature. Queries go through MediatR, and a successful value is mapped to a DTO with
 * AutoMapper. Commands hand their result to HandleResult. IEmployeeContext supplies the current
 * employee's id, so the store sync needs no identifier from the request.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using AutoMapper;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Tray.Controllers._Base;
using Raltefen.Connector.Tray.DataContracts.Stores;
using Raltefen.Connector.UseCases.Stores.SyncStatus;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.Stores.GetFiltered;
using Raltefen.Connector.UseCases.Synchronization.Stores;
using Raltefen.Connector.UseCases.Synchronization.Nomenclature;
using Raltefen.Contracts.Base;
using Raltefen.Contracts.Stores;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;

namespace Raltefen.Connector.Tray.Controllers
{
    /// <summary>
    /// All actions require authorization and declare a 400 ApiError response.
    /// </summary>
    [Route("api/store")]
    [ApiController]
    [Authorize]
    [ProducesResponseType(typeof(ApiError), StatusCodes.Status400BadRequest)]
    public class StoreController : RaltefenControllerBase
    {
        private readonly IMediator _mediator;
        private readonly IMapper _mapper;
        private readonly IEmployeeContext _employeeContext;

        public StoreController(IMediator mediator, IMapper mapper, IEmployeeContext employeeContext)
        {
            _mediator = mediator;
            _mapper = mapper;
            _employeeContext = employeeContext;
        }

        [HttpGet]
        [ProducesResponseType(typeof(StoreDto[]), StatusCodes.Status200OK)]
        public async Task<IActionResult> List([FromQuery] bool viewArchive, CancellationToken ct)
        {
            // viewArchive binds from the query string and is false when the parameter is absent,
            // because that is the default for bool.
            var stores = await _mediator.Send(new GetAllStoreQuery(viewArchive), ct);
            if (stores.IsFailure)
            {
                return UnprocessableResult(stores.Error);
            }

            var storeDtos = _mapper.Map<StoreDto[]>(stores.Value);

            return Ok(storeDtos);
        }

        [HttpGet("{storeId}/last-sync-state")]
        [ProducesResponseType(typeof(StoreStatusDto), StatusCodes.Status200OK)]
        public async Task<IActionResult> SyncStatusById(Guid storeId)
        {
            // Any failure from this query becomes a plain NotFound, and the error detail is not
            // returned to the caller.
            var cashboxResult = await _mediator.Send(new StoreSyncStatusByIdQuery(new StoreId(storeId)));
            if (cashboxResult.IsFailure)
            {
                return NotFound();
            }

            var store = cashboxResult.Value;
            // The value from the query is mapped straight to StoreStatusDto, so which sync fields
            // appear is set by the mapping profile.
            var lastSyncDto = _mapper.Map<StoreStatusDto>(store);
            return Ok(lastSyncDto);
        }


        [HttpPost("sync")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        public async Task<IActionResult> Sync(CancellationToken ct)
        {
            // The sync is scoped by the authenticated employee's id from the context, not by any
            // value in the request.
            var result = await _mediator.Send(new SyncStoresCommand(_employeeContext.EmployeeId, true), ct);
            return HandleResult(result);
        }

        [HttpPost("{storeId}/nomenclature/sync")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        public async Task<IActionResult> SyncNomenclature(Guid storeId, CancellationToken ct)
        {
            // The store id from the route is wrapped in StoreId, so nomenclature is synced for
            // that one store only.
            var result = await _mediator.Send(new SyncNomenclatureCommand(new StoreId(storeId), true), ct);
            return HandleResult(result);
        }
    }
}
