/*
 * Serves the quick-group list as a tree. GetAll sends GetQuickGroupsQuery through MediatR. On
 * success it turns the flat groups into nodes, linked through each group's Parent, and maps those
 * nodes to QuickGroupTreeNodeDto for the response.
 */
using AutoMapper;
using Raltefen.Connector.Tray.Controllers._Base;
using Raltefen.Connector.UseCases.QuickGroups.GetAll;
using Raltefen.Connector.Utils;
using Raltefen.Contracts.Base;
using Raltefen.Contracts.QuickGroups;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace Raltefen.Connector.Tray.Controllers;

[ApiController]
[Route("api/quick-group")]
[Authorize]
[ProducesResponseType(typeof(ApiError), StatusCodes.Status400BadRequest)]
public class QuickGroupController : RaltefenControllerBase
{
    private readonly IMediator _mediator;
    private readonly IMapper _mapper;


    public QuickGroupController(IMediator mediator, IMapper mapper)
    {
        _mediator = mediator;
        _mapper = mapper;
    }

    [HttpGet("all")]
    [ProducesResponseType(typeof(QuickGroupTreeNodeDto[]), StatusCodes.Status200OK)]
    public async Task<IActionResult> GetAll(CancellationToken ct)
    {
        var result = await _mediator.Send(new GetQuickGroupsQuery(), ct);

        return HandleResult(result, groups =>
        {
            // Each group is its own key, and its Parent names the node it goes under. AutoMapper
            // then needs a configured map from these nodes to QuickGroupTreeNodeDto[].
            var node = groups.GenerateTree(c => (c), (c) => c.Parent);

            return _mapper.Map<QuickGroupTreeNodeDto[]>(node);
        });
    }
}
