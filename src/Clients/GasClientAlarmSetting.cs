/*
 * Alarm-setting entity and its service, built the same way as the client's. GasCrudAppService does
 * all database work, and AutoMapper copies fields by name between the entity and the DTOs.
 */
using AutoMapper;
using Zalvotia.Ics.Gas.Clients.Dtos;

namespace Zalvotia.Ics.Gas.Clients;

public class GasClientAlarmSetting
{
    /// <summary>
    /// This is the key by EF convention, and an empty Guid is filled on add because the create
    /// input carries no Id.
    /// </summary>
    public Guid Id { get; set; }

    public string Name { get; set; }

    public double MaxAcetylene { get; set; }

    public int Interval { get; set; }

    public Guid? MessageGroupId { get; set; }

    public string Remark { get; set; }
}

public interface IGasClientAlarmSettingAppService
    : IGasCrudAppService<GasClientAlarmSettingDto, CreateUpdateGasClientAlarmSettingDto>;

public class GasClientAlarmSettingAppService(GasDbContext dbContext, IMapper mapper)
    : GasCrudAppService<GasClientAlarmSetting, GasClientAlarmSettingDto, CreateUpdateGasClientAlarmSettingDto>(dbContext, mapper),
        IGasClientAlarmSettingAppService;
