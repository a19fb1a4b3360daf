/*
 * Registers AutoMapper maps between the sell request, command, result and response shapes.
 * Primitive amounts, quantities and identifiers are wrapped in domain value objects as they pass
 * through. Mark collections are flattened to arrays of their values. Nested position and payment
 * lists on a sell document are filled only when expanded explicitly.
 */
using System.Linq;
using AutoMapper;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Sells.FindForReturn.Dto;
using Raltefen.Contracts.Documents.SellDocuments;
using Raltefen.Connector.UseCases.Sells.GetById.Dtos;
using Raltefen.Connector.UseCases.Sells.Create;
using Raltefen.Connector.UseCases.ReturnSells.Create;
using Raltefen.Contracts.Documents.ReturnSellDocuments;
using Raltefen.Contracts.Enums;

namespace Raltefen.Connector.Tray.Mappings;

public class SellDocumentMappingProfile : Profile
{
    public SellDocumentMappingProfile( )
    {
        // The Quantity and PositiveMoney constructors run during mapping, so each position's raw
        // numbers are wrapped as they are copied.
        CreateMap<CreateSellDocumentRequest.UniversalPosition, CreateSellCommand.UniversalPosition>()
            .ForMember(m => m.Quantity, s => s.MapFrom(s => new Quantity(s.Quantity)))
            .ForMember(m => m.Total , s => s.MapFrom(s => new PositiveMoney(s.Total)));

        CreateMap<CreateSellDocumentRequest.Payment, CreateSellCommand.Payment>()
            .ForMember(m => m.PaymentMethodId , s => s.MapFrom(s => new PaymentMethodId(s.PaymentMethodId)))
            .ForMember(m => m.Sum             , s => s.MapFrom(s => new PositiveMoney(s.Sum)))
            ;

        CreateMap<SellDocumentForReturnDto.Position, SellDocumentForReturnDtoResponse.Position>()
            .ForMember(d => d.Marks, x => x.MapFrom(s => s.Marks != null ? s.Marks.Select(x => x.Value).ToArray() : null));

        CreateMap<CreateSellDocumentResponse, SellDocumentCreatedDto>()
            .ForMember(m => m.DocumentId, s => s.MapFrom(s => new DocumentId(s.DocumentId)));

        CreateMap<CreateReturnSellDocumentResponse, ReturnSellDocumentCreatedDto>()
            .ForMember(m => m.DocumentId, s => s.MapFrom(s => new DocumentId(s.DocumentId)));


        CreateMap<SellDocumentEntityDto, SellDocumentResponse>()
            .ForMember(d => d.ReturnType, s => s.MapFrom(s => (ReturnTypeEnum)s.ReturnType))
            .ForMember(d => d.Positions, m =>
            {
                m.MapFrom(s => s.Positions);
                // With ProjectTo, Positions is left out of the projection unless the caller asks
                // for it by name.
                m.ExplicitExpansion();
            })
            .ForMember(d => d.Payments, m =>
            {
                m.MapFrom(s => s.Payments);
                m.ExplicitExpansion();
            });

        // This is the element map used by the Positions member above, with the same
        // null-preserving mark flattening.
        CreateMap<SellDocumentEntityDto.Position, SellDocumentResponse.Position>()
            .ForMember(d => d.Marks, x => x.MapFrom(s => s.Marks != null ? s.Marks.Select(x => x.Value).ToArray() : null));
    }
}
