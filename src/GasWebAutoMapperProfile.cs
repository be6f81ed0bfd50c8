/*
 * Registers AutoMapper conversions for gas clients, their alarm settings and alarm records, so
 * that entities become DTOs, DTOs fill edit view models, and submitted view models become
 * create/update DTOs for entities.
 */
using AutoMapper;
using Zalvotia.Ics.Gas.Clients;
using Zalvotia.Ics.Gas.Clients.Dtos;
using Zalvotia.Ics.Gas.Records;
using Zalvotia.Ics.Gas.Web.Pages.Clients.GasClient.ViewModels;
using Zalvotia.Ics.Gas.Web.Pages.Clients.GasClientAlarmSetting.ViewModels;

namespace Zalvotia.Ics.Gas.Web;

public class GasWebAutoMapperProfile : Profile
{
    public GasWebAutoMapperProfile()
    {
        // Loaded DTOs fill the edit form, and the next map turns the posted form into input.
        CreateMap<GasClientDto, CreateEditGasClientViewModel>();
        CreateMap<CreateEditGasClientViewModel, CreateUpdateGasClientDto>();
        CreateMap<GasClientAlarmSettingDto, CreateEditGasClientAlarmSettingViewModel>();
        CreateMap<CreateEditGasClientAlarmSettingViewModel, CreateUpdateGasClientAlarmSettingDto>();
        // Entities: inputs map by their own members, an entity's Id stays its own.
        CreateMap<GasClient, GasClientDto>();
        // MemberList.Source makes configuration validation require a destination for every input
        // member, not a value for every entity member.
        CreateMap<CreateUpdateGasClientDto, GasClient>(MemberList.Source);
        CreateMap<GasClientAlarmSetting, GasClientAlarmSettingDto>();
        CreateMap<CreateUpdateGasClientAlarmSettingDto, GasClientAlarmSetting>(MemberList.Source);
        // Alarm records map only outward here.
        CreateMap<GasAlarmRecord, GasAlarmRecordDto>();
    }
}
