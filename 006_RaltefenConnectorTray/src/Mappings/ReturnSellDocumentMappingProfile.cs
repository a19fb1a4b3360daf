using AutoMapper;
using Raltefen.Connector.UseCases.ReturnSells.Create;
using Raltefen.Contracts.Documents.ReturnSellDocuments;

namespace Raltefen.Connector.Tray.Mappings;

/// <summary>
/// Registered by AddPresentation: a return request becomes CreateReturnSellCommand, its ids and
/// amounts wrapped in the value objects built from them.
/// </summary>
public class ReturnSellDocumentMappingProfile : Profile
{
    public ReturnSellDocumentMappingProfile()
    {
        CreateMap<CreateReturnSellDocumentRequest, CreateReturnSellCommand>();
        CreateMap<CreateReturnSellDocumentRequest.Position, CreateReturnSellCommand.Position>();
        CreateMap<CreateReturnSellDocumentRequest.UniversalPosition, CreateReturnSellCommand.UniversalPosition>();
        CreateMap<CreateReturnSellDocumentRequest.Payment, CreateReturnSellCommand.Payment>();
        CreateMap<CreateReturnSellDocumentRequest.PosTransaction, CreateReturnSellCommand.PosTransaction>();
    }
}
