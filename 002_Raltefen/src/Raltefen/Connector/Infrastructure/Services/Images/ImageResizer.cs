using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using Raltefen.Connector.UseCases.Nomenclatures.GetCoverPhoto;
using Raltefen.Connector.UseCases.Services.Images;
using CSharpFunctionalExtensions;
using Microsoft.Extensions.Logging;

namespace Raltefen.Connector.Infrastructure.Services.Images;

/// <summary>
/// Resizes a photo file with System.Drawing and gives it back encoded in the file's own format, so
/// the content type taken from the file's extension still holds. A missing width or height follows
/// from the other one and the photo's proportions.
/// </summary>
internal class ImageResizer : IImageResizer
{
    private readonly ILogger<ImageResizer> _logger;

    public ImageResizer(ILogger<ImageResizer> logger)
    {
        _logger = logger;
    }

    public Result<Stream> ResizeImageAsync(string sourceFilePath, ImageResizeParameters parameters)
    {
        try
        {
            using var source = Image.FromFile(sourceFilePath);
            var (size, crop) = Measure(source.Size, parameters);

            using var target = new Bitmap(size.Width, size.Height);
            using (var graphics = Graphics.FromImage(target))
            {
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
                graphics.DrawImage(source, new Rectangle(Point.Empty, size), crop, GraphicsUnit.Pixel);
            }

            var format = source.RawFormat.Guid == ImageFormat.MemoryBmp.Guid ? ImageFormat.Png : source.RawFormat;
            var stream = new MemoryStream();
            target.Save(stream, format);
            stream.Position = 0;
            return stream;
        }
        catch (Exception e) when (e is ArgumentException or OutOfMemoryException or IOException or ExternalException)
        {
            _logger.LogWarning(e, "Не удалось изменить размер изображения {path}", sourceFilePath);
            return Result.Failure<Stream>(e.Message);
        }
    }

    /// <summary>
    /// The output size and the part of the photo drawn into it. Fit scales the photo to lie within
    /// the box, Max does the same but never enlarges it, Fill stretches it to the box, and Crop
    /// scales it to cover the box and cuts the overflow off both sides evenly.
    /// </summary>
    internal static (Size Size, Rectangle Crop) Measure(Size source, ImageResizeParameters parameters)
    {
        var whole = new Rectangle(Point.Empty, source);
        double width = parameters.Width ?? source.Width * (double)parameters.Height!.Value / source.Height;
        double height = parameters.Height ?? source.Height * (double)parameters.Width!.Value / source.Width;

        switch (parameters.Mode)
        {
            case ResizeMode.Fill:
                return (ToSize(width, height), whole);
            case ResizeMode.Crop:
            {
                var scale = Math.Max(width / source.Width, height / source.Height);
                var cropWidth = Math.Min(source.Width, (int)Math.Round(width / scale));
                var cropHeight = Math.Min(source.Height, (int)Math.Round(height / scale));
                return (ToSize(width, height),
                    new Rectangle((source.Width - cropWidth) / 2, (source.Height - cropHeight) / 2, cropWidth, cropHeight));
            }
            default:
            {
                var scale = Math.Min(width / source.Width, height / source.Height);
                if (parameters.Mode == ResizeMode.Max)
                    scale = Math.Min(scale, 1);
                return (ToSize(source.Width * scale, source.Height * scale), whole);
            }
        }
    }

    private static Size ToSize(double width, double height) =>
        new(Math.Max(1, (int)Math.Round(width)), Math.Max(1, (int)Math.Round(height)));
}
