/*
 * Alarm record entity, its DTO and a read-only service. The service inherits everything from
 * GasCrudAppService with the DTO also used as the input type. IGasAlarmRecordAppService exposes
 * only GetListAsync, so callers through that interface can only list records.
 */
using AutoMapper;

namespace Zalvotia.Ics.Gas.Records;

// Written by the data-collection side, outside this module.
public class GasAlarmRecord
{
    public Guid Id { get; set; }

    public Guid ClientId { get; set; }

    public double Acetylene { get; set; }

    public DateTime Time { get; set; }
}

public class GasAlarmRecordDto
{
    public Guid Id { get; set; }

    public Guid ClientId { get; set; }

    public double Acetylene { get; set; }

    public DateTime Time { get; set; }
}

public interface IGasAlarmRecordAppService
{
    Task<List<GasAlarmRecordDto>> GetListAsync();
}

public class GasAlarmRecordAppService(GasDbContext dbContext, IMapper mapper)
    : GasCrudAppService<GasAlarmRecord, GasAlarmRecordDto, GasAlarmRecordDto>(dbContext, mapper), IGasAlarmRecordAppService;
