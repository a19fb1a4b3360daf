/*
 * Exposes label-printer operations over HTTP by turning each request into a mediator message and
 * translating its result. A failure becomes 400 with the error. Success becomes 200 with the
 * installed printers, or 204 once labels are printed. Print first builds the domain label objects
 * from the request body before sending.
 */
using AutoMapper;

using Raltefen.Connector.LabelPrinters.Abstractions;
using Raltefen.Connector.Tray.LabelPrinters.Contracts;
using Raltefen.Connector.UseCases.LabelPrinters.Print;
using Raltefen.Connector.UseCases.Printers.GetInstalledInSystem;

using MediatR;

using Microsoft.AspNetCore.Mvc;

namespace Raltefen.Connector.Tray.LabelPrinters;

[ApiController]
[Route("/api/label-printers")]
[ProducesResponseType(400)]
public class LabelPrintersController : ControllerBase
{
    private readonly IMediator _mediator;
    private readonly IMapper _mapper;

    public LabelPrintersController(IMediator mediator, IMapper mapper)
    {
        _mediator = mediator;
        _mapper = mapper;
    }

    [HttpGet("installed")]
    [Produces(typeof(string[]))]
    public async Task<IActionResult> GetInstalledInSystem(CancellationToken ct)
    {
        var result = await _mediator.Send(new GetInstalledPrintersQuery(), ct);
        // The failure check comes first, so Value is only read on a successful result.
        return result.IsFailure ? BadRequest(result.Error) : Ok(result.Value);
    }

    [HttpPost("print")]
    [ProducesResponseType(204)]
    public async Task<IActionResult> Print([FromBody] PrintLabelsRequest request, CancellationToken ct)
    {
        // Labels go through whatever AutoMapper map targets LabelInstance. Paper sizes are wrapped
        // in Millimeter so width, height and the gap between labels carry their unit.
        var labelInstances = _mapper.Map<LabelInstance[]>(request.Labels);
        var labelPaper = new LabelPaper(
            new Millimeter(request.Paper.WidthInMm),
            new Millimeter(request.Paper.HeightInMm),
            new Millimeter(request.Paper.GapInMm));

        // The protocol is converted by numeric value, so its members must keep the same underlying
        // numbers as LabelOutput.
        var command = new PrintLabelsQuery(
            request.PrinterName,
            labelPaper,
            labelInstances,
            request.Copies,
            (LabelOutput)request.Protocol);

        var result = await _mediator.Send(command, ct);

        // Printing returns no body on success.
        return result.IsFailure ? BadRequest(result.Error) : NoContent();
    }
}
