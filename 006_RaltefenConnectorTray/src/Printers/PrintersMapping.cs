/*
 * Registers AutoMapper conversions between printer domain objects and the DTOs used by the tray's
 * printer contracts. Known printers map only toward a DTO, and their SpecificSettings value is
 * routed by type test into one of two settings fields. Settings and print lines map in both
 * directions by calling constructors with the listed values.
 */
using AutoMapper;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Tray.Printers.Contracts;
using Raltefen.Connector.UseCases.Printers._SharedDto;

namespace Raltefen.Connector.Tray.Printers
{
    class PrintersMapping : Profile
    {
        public PrintersMapping()
        {
            CreateMap<KnownPrinter, KnownPrinterDto>()
                .ForMember(d => d.Id, m => m.MapFrom(s => s.Id))
                .ForMember(d => d.Name, m => m.MapFrom(s => s.Name))
                .ForMember(d => d.WindowsPrinter, m => m.MapFrom(s => s.SpecificSettings as WindowsPrinterSettings))
                .ForMember(d => d.UsbEscPosPrinter, m => m.MapFrom(s => s.SpecificSettings as UsbEscPosPrinterSettings))
                .ForMember(d => d.IsDefault, m => m.MapFrom(s => s.IsDefault))
                .ForMember(d => d.PrinterType, m => m.MapFrom(s => s.PrinterType))
                .ForMember(d => d.QrSize, m => m.MapFrom(s => s.QrSize));

            // Objects are created through constructors, so a new constructor parameter must be
            // added here and in the reverse map.
            CreateMap<WindowsPrinterDto, WindowsPrinterSettings>()
                .ConstructUsing(dto => new WindowsPrinterSettings(dto.SymbolsPerLine, dto.FontSize));

            CreateMap<WindowsPrinterSettings, WindowsPrinterDto>()
                .ConstructUsing(dto => new WindowsPrinterDto(dto.SymbolsPerLine, dto.FontSize));

            CreateMap<UsbEscPosPrinterDto, UsbEscPosPrinterSettings>()
                .ConstructUsing(dto => new UsbEscPosPrinterSettings(dto.SymbolsPerLine, dto.CodePage, dto.Encoding, dto.LineFeedBeforeCut, dto.QrCommandSupported));

            CreateMap<UsbEscPosPrinterSettings, UsbEscPosPrinterDto>()
                .ConstructUsing(dto => new UsbEscPosPrinterDto(dto.SymbolsPerLine, dto.CodePage, dto.Encoding, dto.LineFeedBeforeCut, dto.QrCommandSupported));

            CreateMap<PrintLineDto, PrintLine>()
                .ConstructUsing(dto => new PrintLine(dto.Order, dto.Type, dto.Style, dto.Value));

            // The lambda parameter named dto here is the source PrintLine, not a DTO.
            CreateMap<PrintLine, PrintLineDto>()
                .ConstructUsing(dto => new PrintLineDto(dto.Order, dto.Type, dto.Style, dto.Value));
        }
    }
}
