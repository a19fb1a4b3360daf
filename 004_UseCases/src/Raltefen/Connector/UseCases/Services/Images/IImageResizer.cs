/*
 * Resizes an image file, given by path, using the given parameters. It returns a Result holding a
 * stream directly, not inside a Task.
 */
using System.IO;
using Raltefen.Connector.UseCases.Nomenclatures.GetCoverPhoto;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Services.Images
{
	public interface IImageResizer
	{
		Result<Stream> ResizeImageAsync(string sourceFilePath, ImageResizeParameters parameters);
	}
}
