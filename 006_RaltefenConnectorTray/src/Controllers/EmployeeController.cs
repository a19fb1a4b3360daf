/*
 * Serves employee endpoints under api/employee: listing employees, starting an employee sync for
 * the current employee's company, and fetching one employee by id. Each request becomes a MediatR
 * message. Its result goes through HandleResult, and the list and by-id endpoints pass a
 * projection that shapes the success value into a contract type.
 */
using AutoMapper;
using Raltefen.Connector.Tray.Controllers._Base;
using Raltefen.Connector.UseCases.Employees.GetByCompany;
using Raltefen.Connector.UseCases.Employees.GetById;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.Synchronization.Employees;
using Raltefen.Connector.Utils;
using Raltefen.Contracts.Base;
using Raltefen.Contracts.Employees;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading;
using System.Threading.Tasks;

namespace Raltefen.Connector.Tray.Controllers
{
    [ApiController]
    [Route("api/employee")]
    [Authorize]
    [ProducesResponseType(typeof(ApiError), 400)]
    public class EmployeeController : RaltefenControllerBase
    {
        private readonly IMediator _mediator;
        private readonly IMapper _mapper;
        private readonly IEmployeeContext _employeeContext;

        public EmployeeController(IMediator mediator, IMapper mapper, 
            IEmployeeContext employeeContext)
        {
            _mediator = mediator;
            _mapper = mapper;
            _employeeContext = employeeContext;
        }

        [HttpPost("all")]
        [ProducesResponseType(typeof(ListResult<UseCases.Employees.GetByCompany.EmployeeListItemDto>), 200)]
        public async Task<IActionResult> List(CancellationToken ct)
        {
            // The query carries no parameters from the request, so which employees it returns is
            // decided by its handler.
            var result = await _mediator.Send(new GetFilteredEmployeeQuery(), ct);
            // Count is taken from data.Length, so it always equals the number of items in Data.
            // For example, three employees give Count 3.
            return HandleResult(result, data => new ListResult<UseCases.Employees.GetByCompany.EmployeeListItemDto> { Count = data.Length, Data = data });
        }

        [HttpPost("sync")]
        [ProducesResponseType(204)]
        public async Task<IActionResult> Sync(CancellationToken ct)
        {
            // As in the company settings sync, the company id comes from the employee context, and
            // the literal true is passed as it stands.
            var result = await _mediator.Send(new SyncEmployeesCommand(_employeeContext.CompanyId, true), ct);
            return HandleResult(result);
        }

        [HttpGet("{employeeId}")]
        [ProducesResponseType(typeof(Contracts.Employees.EmployeeDto), 200)]
        public async Task<IActionResult> EmployeeById(Guid employeeId)
        {
            // The route Guid is wrapped in EmployeeId, and the found employee is mapped to the
            // contract EmployeeDto by the projection below.
            var result = await _mediator.Send(new EmployeeByIdQuery(new Domain.ValueObjects.Ids.EmployeeId(employeeId)));
            return HandleResult(result, e => _mapper.Map<Contracts.Employees.EmployeeDto>(e));
        }
    }
}
