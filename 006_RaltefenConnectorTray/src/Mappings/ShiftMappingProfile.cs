/*
 * Registers AutoMapper conversions from the shift entity to its contract, and both ways between
 * the fiscal-shift closing result and response.
 */
using AutoMapper;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Shifts.CloseFiscalShift;
using ShiftDto = Raltefen.Contracts.Shift.ShiftDto;
using Raltefen.Contracts.FiscalShifts;
using Raltefen.Contracts.Shift;
using Raltefen.Connector.Domain.Entities;


namespace Raltefen.Connector.Tray.Mappings;

public class ShiftMappingProfile : Profile
{
    public ShiftMappingProfile()
    {
        // OpenedDate and ClosedDate feed Opened and Closed because the names differ; other
        // same-named members map by AutoMapper's convention.
        CreateMap<Shift, ShiftDto>()
            .ForMember(d => d.Number, m => m.MapFrom(s => s.Number))
            .ForMember(d => d.Opened, m => m.MapFrom(s => s.OpenedDate))
            .ForMember(d => d.Closed, m => m.MapFrom(s => s.ClosedDate));

        CreateMap<CloseFiscalShiftResult, CloseFiscalShiftResponse>()
            .ForMember(d => d.FiscalShiftId, m => m.MapFrom(s => s.FiscalShiftId))
            .ForMember(d => d.FiscalShiftError, m => m.MapFrom(s => s.FiscalShiftError));
        // Reverse of the map above, so a response can be turned back into a result.
        CreateMap<CloseFiscalShiftResponse, CloseFiscalShiftResult>()
            .ForMember(d => d.FiscalShiftId, m => m.MapFrom(s => s.FiscalShiftId))
            .ForMember(d => d.FiscalShiftError, m => m.MapFrom(s => s.FiscalShiftError));
    }
}
