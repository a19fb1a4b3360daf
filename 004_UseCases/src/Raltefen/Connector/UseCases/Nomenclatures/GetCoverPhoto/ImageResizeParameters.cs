#nullable enable
namespace Raltefen.Connector.UseCases.Nomenclatures.GetCoverPhoto
{
    /// <summary>
    /// Resize request for a cover photo; a null Width or Height leaves that dimension unset rather
    /// than zero.
    /// </summary>
    public sealed record ImageResizeParameters
    {
        public int? Width { get; init; }

        public int? Height { get; init; }

        public ResizeMode Mode { get; init; }

        /// <summary>
        /// True when neither width nor height is set, so no resizing is requested
        /// </summary>
        public bool IsEmpty {
            get => !Width.HasValue && !Height.HasValue;
        }

        /// <summary>
        /// Returns a new instance each call, with both dimensions null so IsEmpty is true.
        /// </summary>
        public static ImageResizeParameters Empty {
            get {
                return new ImageResizeParameters();
            }
        }
    }
}
