/*
 * Returns all categories as a tree under api/category to signed-in callers. It sends
 * GetCategoriesQuery through MediatR. On success it arranges the flat list into root nodes with
 * GenerateTree and maps those roots to CategoryTreeNodeDto.
 */
using AutoMapper;
using Raltefen.Connector.Tray.Controllers._Base;
using Raltefen.Connector.UseCases.Categories.GetAll;
using Raltefen.Connector.Utils;
using Raltefen.Contracts.Base;
using Raltefen.Contracts.Categories;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace Raltefen.Connector.Tray.Controllers;

[ApiController]
[Route("api/category")]
[Authorize]
[ProducesResponseType(typeof(ApiError), StatusCodes.Status400BadRequest)]
public class CategoryController : RaltefenControllerBase
{
    private readonly IMediator _mediator;
    private readonly IMapper   _mapper;

    public CategoryController(IMediator mediator, IMapper mapper)
    {
        _mediator = mediator;
        _mapper = mapper;
    }
    
    [HttpGet]
    [ProducesResponseType(typeof(CategoryTreeNodeDto[]), StatusCodes.Status200OK)]
    public async Task<IActionResult> GetAll(CancellationToken ct)
    {
        var query = new GetCategoriesQuery();
        var result = await _mediator.Send(query, ct);
        return HandleResult(result, categories =>
                                    {
                                        // Both selectors return category objects: each node is
                                        // keyed by the category itself and linked to its parent
                                        // through c.Parent, rather than through an id.
                                        var roots = categories.GenerateTree(c => c, c => c.Parent);
                                        return _mapper.Map<CategoryTreeNodeDto[]>(roots);
                                    });
    }
}
