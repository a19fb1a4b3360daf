/*
 * Named resize modes in the cover photo use case namespace.
 */
namespace Raltefen.Connector.UseCases.Nomenclatures.GetCoverPhoto;

public enum ResizeMode
{
    Fit,
    Fill,
    Crop,
    Max
}
