/*
 * Serves GET /api/software, returning the product version and the bitness of the running process.
 */
using Raltefen.Connector.Infrastructure.Helpers;
using Raltefen.Connector.Tray.Software.Contracts;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;

namespace Raltefen.Connector.Tray.Software;

/// <summary>
/// Software controller
/// </summary>
[ApiController]
[Route("/api/software")]
[ProducesResponseType(StatusCodes.Status400BadRequest)]
public class SoftwareController : ControllerBase
{
    /// <summary>
    /// Get software information
    /// </summary>
    [HttpGet]
    [Produces(typeof(SoftwareInformationResponse))]
    public IActionResult GetVersion(CancellationToken ct)
    {
        // Bitness reflects the process, not the OS: a 32-bit process on 64-bit Windows reports
        // x86, unlike the OS bitness logged at startup.
        SoftwareInformationResponse response = new()
        {
            Version = ProductInfo.Version.ToString(), Bitness = Environment.Is64BitProcess ? "x64" : "x86",
        };

        return this.Ok(response);
    }
}
