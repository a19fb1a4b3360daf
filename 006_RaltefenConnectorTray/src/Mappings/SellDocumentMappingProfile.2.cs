/*
 * Converts an incoming sell-document request, with its positions and universal positions, into the
 * CreateSellCommand the use case consumes, wrapping raw request values in domain value objects
 * along the way. AutoMapper uses the position maps registered here for the nested collections, so
 * one call maps a whole request.
 */
using System.Linq;
using AutoMapper;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Sells.Create;

namespace Raltefen.Connector.Tray.Mappings;

public class SellDocumentMappingProfile : Profile
{
    public SellDocumentMappingProfile()
    {
        // The quoted names must match the command's constructor parameters exactly; any other
        // constructor parameter is filled by AutoMapper's usual same-name member matching.
        CreateMap<Contracts.Documents.SellDocuments.CreateSellDocumentRequest, CreateSellCommand>()
            .ForCtorParam("StoreId",
                m => m.MapFrom(s => new StoreId(s.StoreId)))
            .ForCtorParam("CashboxId",
                m => m.MapFrom(s => new CashboxId(s.CashboxId)))
            .ForCtorParam("Date",
                m => m.MapFrom(s => new ClientDateTime(s.Date)))
            .ForCtorParam("Total",
                m => m.MapFrom(s => new PositiveMoney(s.Total)));

        CreateMap<Mark, string>()
            .ConvertUsing<MarkToStringTypeConverter>();

        CreateMap<string, Mark>()
            .ConvertUsing<StringToMarkTypeConverter>();

        // A null Marks list stays null rather than becoming an empty array, so a missing list and
        // an empty one reach the command differently.
        CreateMap<Contracts.Documents.SellDocuments.CreateSellDocumentRequest.Position, CreateSellCommand.Position>()
            .ForCtorParam("Price",
                m => m.MapFrom(s => new PositiveMoney(s.Price)))
            .ForCtorParam("Quantity",
                m => m.MapFrom(s => new Quantity(s.Quantity)))
            .ForCtorParam("Total",
                m => m.MapFrom(s => new PositiveMoney(s.Total)))
            .ForCtorParam("NomenclatureId",
                m => m.MapFrom(s => new NomenclatureId(s.NomenclatureId)))
            .ForCtorParam("Marks",
                m => m.MapFrom(s => s.Marks != null ? s.Marks.Select(x => new Mark(x)).ToArray() : null));

        CreateMap<Contracts.Documents.SellDocuments.CreateSellDocumentRequest.UniversalPosition, CreateSellCommand.UniversalPosition>()
            .ForCtorParam("UnitId",
                m => m.MapFrom(s => new UnitId(s.UnitId)))
            .ForCtorParam("Price",
                m => m.MapFrom(s => new PositiveMoney(s.Price)));
    }
}
