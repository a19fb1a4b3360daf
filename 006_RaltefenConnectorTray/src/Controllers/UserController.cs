/*
 * Serves the HTTP endpoints under api/user: listing the companies available to the current user
 * and authorizing an employee, either by code or by choosing a company. Both authorize actions
 * share one flow. They send a command that resolves an employee, set the request's HttpAuthContext
 * to that employee, and generate an access and a refresh token inside a unit-of-work transaction.
 * Then they build an AuthorizedEmployeeResponse holding the tokens and map the employee's fields
 * onto it. The per-request services for this flow are injected into each action through
 * FromServices, so only the mediator and mapper are fields.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using AutoMapper;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Tray.Controllers._Base;
using Raltefen.Connector.Tray.Services;
using Raltefen.Connector.Tray.Services.Base;
using Raltefen.Connector.UseCases.Users.GetAvailableCompanies;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.Users.AuthorizeByCode;
using Raltefen.Connector.UseCases.Users.AuthorizeEmployee;
using Raltefen.Contracts.Auth;
using Raltefen.Contracts.Base;
using Raltefen.Contracts.Companies;
using Raltefen.Contracts.Users;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;

namespace Raltefen.Connector.Tray.Controllers
{
    /// <summary>
    /// The class has no Authorize attribute of its own, so each action declares Authorize
    /// separately.
    /// </summary>
    [Route("api/user")]
    [ApiController]
    [ProducesResponseType(typeof(ApiError), StatusCodes.Status400BadRequest)]
    public class UserController : RaltefenControllerBase
    {
        private readonly IMediator _mediator;
        private readonly IMapper _mapper;

        public UserController(IMediator mediator, IMapper mapper)
        {
            _mediator = mediator;
            _mapper = mapper;
        }

        [HttpGet("companies")]
        [ProducesResponseType(typeof(CompanyDto[]), StatusCodes.Status200OK)]
        [Authorize]
        public async Task<IActionResult> AvailableCompanies(bool includeArchived, CancellationToken ct)
        {
            var existed = await _mediator.Send(new GetUserAvailableCompaniesQuery(includeArchived), ct);
            if (existed.IsFailure)
            {
                return UnprocessableResult(existed.Error);
            }

            var dtos = _mapper.Map<CompanyDto[]>(existed.Value);

            return Ok(dtos);
        }
        
        [HttpPost("authorize-by-code")]
        [ProducesResponseType(typeof(AuthorizedEmployeeResponse), StatusCodes.Status200OK)]
        [Authorize]
        public async Task<IActionResult> AuthorizeByCode(
            [FromBody] AuthorizeEmployeeByCodeRequest request,
            [FromServices] ILocalAuthenticationService localAuthentication,
            [FromServices] IUnitOfWorkService uow,
            [FromServices] HttpAuthContext employeeContext,
            CancellationToken ct
        )
        {
            // Only the code from the request body goes into the command, and the handler resolves
            // the employee from it.
            var getResult = await _mediator.Send(new AuthorizeEmployeeByCodeCommand(request.Code), ct);
            // The lambda receives the authorized employee, and the response body it returns is
            // produced by HandleResultAsync.
            return await HandleResultAsync(getResult, async employee =>
            {
                // The auth context is set to this employee before the transaction opens, ahead of
                // both token calls.
                employeeContext.SetContext(employee);
                
                // Both tokens are generated between BeginTransaction and CommitAsync, so if either
                // call throws, CommitAsync is never reached.
                await uow.BeginTransaction(ct);
                var accessToken = await localAuthentication.GenerateAccessToken(employee, ct);
                // The refresh token is tied to the employee's User, while the access token is
                // built from the employee itself.
                var refreshToken = await localAuthentication.GenerateRefreshToken(employee.User, ct);
                await uow.CommitAsync(ct);
                
                var authResponse = new AuthorizedEmployeeResponse()
                {
                    Auth = new AuthenticationResponse(accessToken, refreshToken)
                };
                // This maps into the existing instance rather than creating a new one, so the
                // employee's fields are added next to the Auth property set above.
                _mapper.Map(employee, authResponse);
                return authResponse;
            });
        }

        /// <summary>
        /// This is a GET action whose company id comes from the route. Apart from the command it
        /// sends, it repeats AuthorizeByCode step for step.
        /// </summary>
        [HttpGet("companies/{companyId}/authorize")]
        [ProducesResponseType(typeof(AuthorizedEmployeeResponse), StatusCodes.Status200OK)]
        [Authorize]
        public async Task<IActionResult> AuthorizeEmployee(
            Guid companyId,
            [FromServices] ILocalAuthenticationService localAuthentication,
            [FromServices] IUnitOfWorkService uow,
            [FromServices] HttpAuthContext employeeContext,
            CancellationToken ct
        )
        {
            // The route Guid is wrapped in CompanyId, and the handler resolves the current user's
            // employee record in that company.
            var getResult = await _mediator.Send(new AuthorizeEmployeeCommand(new CompanyId(companyId)), ct);
            return await HandleResultAsync(getResult, async employee =>
            {
                employeeContext.SetContext(employee);
                
                await uow.BeginTransaction(ct);
                var accessToken = await localAuthentication.GenerateAccessToken(employee, ct);
                var refreshToken = await localAuthentication.GenerateRefreshToken(employee.User, ct);
                await uow.CommitAsync(ct);
                
                var authResponse = new AuthorizedEmployeeResponse()
                {
                    Auth = new AuthenticationResponse(accessToken, refreshToken)
                };
                _mapper.Map(employee, authResponse);
                return authResponse;
            });
        }
    }
}
