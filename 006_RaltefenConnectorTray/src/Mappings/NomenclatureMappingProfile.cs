using AutoMapper;

namespace Raltefen.Connector.Tray.Mappings;

/// <summary>
/// Registered by AddPresentation. Its maps come in with the endpoints that use them, which wait for
/// request and response types other parts still lack (issue 9).
/// </summary>
public class NomenclatureMappingProfile : Profile
{
}
