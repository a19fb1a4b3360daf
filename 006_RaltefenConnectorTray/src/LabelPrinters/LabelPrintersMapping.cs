/*
 * AutoMapper profile that converts label layouts between transfer objects and label model types,
 * nesting label, rows and cells. Collections are mapped through the row and cell maps defined
 * here. Percent numbers are wrapped in a Percent value object going inward and unwrapped through
 * its Value going outward.
 */
using AutoMapper;
using Raltefen.Connector.LabelPrinters.Abstractions;
using Raltefen.Connector.Tray.LabelPrinters.Contracts;

namespace Raltefen.Connector.Tray.LabelPrinters;

internal class LabelPrintersMapping : Profile
{
    public LabelPrintersMapping()
    {
        // ReverseMap lets a label convert in both directions with the same Rows rule.
        CreateMap<LabelDto, LabelInstance>()
            .ForMember(d => d.Rows, m => m.MapFrom(s => s.Rows))
            .ReverseMap();

        // The reverse map reads Height.Value back out, so a row of 25 becomes Percent(25) and then
        // 25 again.
        CreateMap<LabelRowDto, LabelRow>()
            .ForMember(d => d.Height, m => m.MapFrom(s => new Domain.ValueObjects.Percent(s.HeightInPercent)))
            .ForMember(d => d.Cells, m => m.MapFrom(s => s.Cells))
            .ReverseMap()
            .ForMember(d => d.HeightInPercent, m => m.MapFrom(s => s.Height.Value));

        CreateMap<LabelCellDto, LabelCell>()
            .ForMember(d => d.Type, m => m.MapFrom(s => s.Type))
            .ForMember(d => d.Borders, m => m.MapFrom(s => s.Borders))
            .ForMember(d => d.Width, m => m.MapFrom(s => new Domain.ValueObjects.Percent(s.WidthInPercent)))
            .ForMember(d => d.Value, m => m.MapFrom(s => s.Value))
            .ForMember(d => d.FontSize, m => m.MapFrom(s => s.FontSize))
            .ForMember(d => d.Horizontal, m => m.MapFrom(s => s.HorizontalAlignment))
            .ForMember(d => d.Vertical, m => m.MapFrom(s => s.VerticalAlignment))
            .ForMember(d => d.TextStyle, m => m.MapFrom(s => s.TextStyle));

        // The cell maps are written out separately because a missing FontSize must turn into 0f in
        // the transfer object.
        CreateMap<LabelCell, LabelCellDto>()
            .ForMember(d => d.Type, m => m.MapFrom(s => s.Type))
            .ForMember(d => d.Borders, m => m.MapFrom(s => s.Borders))
            .ForMember(d => d.WidthInPercent, m => m.MapFrom(s => s.Width.Value))
            .ForMember(d => d.Value, m => m.MapFrom(s => s.Value))
            .ForMember(d => d.FontSize, m => m.MapFrom((s, d) => s.FontSize?.Value ?? 0f))
            .ForMember(d => d.HorizontalAlignment, m => m.MapFrom(s => s.Horizontal))
            .ForMember(d => d.VerticalAlignment, m => m.MapFrom(s => s.Vertical))
            .ForMember(d => d.TextStyle, m => m.MapFrom(s => s.TextStyle));
    }
}
