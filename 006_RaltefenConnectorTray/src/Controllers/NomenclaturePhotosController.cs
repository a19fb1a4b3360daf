/*
 * Serves a nomenclature item's cover photo without authentication, optionally resized. A MediatR
 * query turns the item id into a file path, and the controller then checks that the file exists on
 * disk. It either streams the file as stored or hands it to the image resizer with the requested
 * width, height and mode. The content type comes from the file extension, and responses may be
 * cached by any cache.
 */
using System.ComponentModel.DataAnnotations;
using Raltefen.Connector.UseCases.Nomenclatures.GetCoverPhoto;
using Raltefen.Connector.UseCases.Services.Images;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Tray.Controllers._Base;
using Raltefen.Contracts.Base;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.StaticFiles;

namespace Raltefen.Connector.Tray.Controllers;

[Authorize]
[ApiController]
[Route("api/nomenclature-photo")]
[ProducesResponseType(typeof(ApiError), 400)]
public class NomenclaturePhotosController : RaltefenControllerBase
{
	private readonly IMediator _mediator;
	private readonly IImageResizer _imageResizer;
	/// <summary>
	/// Maps file extensions to MIME types, for example .jpg to image/jpeg.
	/// </summary>
	private readonly FileExtensionContentTypeProvider _contentTypeProvider;

	public NomenclaturePhotosController(IMediator mediator, IImageResizer imageResizer)
	{
		this._mediator = mediator;
		this._imageResizer = imageResizer;
		this._contentTypeProvider = new FileExtensionContentTypeProvider();
	}

	[AllowAnonymous]
	[HttpGet("{nomenclatureId}/cover/{hash}")]
	[ProducesResponseType(200)]
	[ProducesResponseType(304)]
	[ProducesResponseType(404)]
	[ResponseCache(Location = ResponseCacheLocation.Any, Duration = 86400, VaryByQueryKeys = new[] { "width", "height", "mode", "hash" })]
	public async Task<IActionResult> GetCoverPhoto(
		[Required][FromRoute] Guid nomenclatureId,
		[FromRoute] string hash,
		[FromQuery] int? width,
		[FromQuery] int? height,
		[FromQuery] string? mode,
		CancellationToken ct)
	{
		var query = new GetCoverPhotoQuery(new NomenclatureId(nomenclatureId));
		var result = await this._mediator.Send(query, ct);

		// A failed lookup ends in 404, and so does a path that has no file on disk (checked
		// below).
		if (result.IsFailure)
		{
			return NotFound(new ApiError(ApiErrorCode.BadRequest, result.Error));
		}

		var path = result.Value;
		if (!System.IO.File.Exists(path))
		{
			return NotFound(new ApiError(ApiErrorCode.BadRequest, "Файл фотографии не найден"));
		}

		// Max is used when no mode is given. A given name must match a ResizeMode member exactly,
		// otherwise Enum.Parse throws instead of producing an error response.
		var resizeMode = mode != null ? Enum.Parse<ResizeMode>(mode) : ResizeMode.Max;
		var imageOptions = new ImageResizeParameters
		{
			Width = width,
			Height = height,
			Mode = resizeMode
		};

		// Extensions the provider does not know fall back to the generic binary type.
		var contentType = this._contentTypeProvider.TryGetContentType(path, out var found)
			? found
			: "application/octet-stream";

		// When the parameters report IsEmpty, the stored file is sent unchanged, with range
		// requests supported.
		if (imageOptions.IsEmpty)
		{
			return PhysicalFile(path, contentType, enableRangeProcessing: true);
		}

		var resultStream = this._imageResizer.ResizeImageAsync(path, imageOptions);
		// A resize that reports failure is answered with 404 rather than the original image.
		if (resultStream.IsFailure)
		{
			return NotFound(new ApiError(ApiErrorCode.BadRequest, "Не удалось изменить размер изображения"));
		}

		return File(resultStream.Value!, contentType, enableRangeProcessing: true);
	}
}
