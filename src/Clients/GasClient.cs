/*
 * Client entity and its service. GasClientAppService only fixes the type arguments, and all
 * reading and writing comes from GasCrudAppService, which maps between GasClient and its DTOs
 * through AutoMapper.
 */
using AutoMapper;
using Zalvotia.Ics.Gas.Clients.Dtos;

namespace Zalvotia.Ics.Gas.Clients;

public class GasClient
{
    /// <summary>
    /// EF Core takes a property named Id as the key. For a Guid key it fills an empty value on add,
    /// which is needed because the create DTO has no Id.
    /// </summary>
    public Guid Id { get; set; }

    public string Code { get; set; }

    public string Name { get; set; }

    public Guid? AlarmSettingId { get; set; }

    public string Remark { get; set; }
}

public interface IGasClientAppService : IGasCrudAppService<GasClientDto, CreateUpdateGasClientDto>;

public class GasClientAppService(GasDbContext dbContext, IMapper mapper)
    : GasCrudAppService<GasClient, GasClientDto, CreateUpdateGasClientDto>(dbContext, mapper), IGasClientAppService;
