/*
 * Data shapes exchanged with the client and alarm-setting services. The CreateUpdate classes carry
 * the editable fields. Each plain DTO inherits them and adds the Id, so a read result also holds
 * every editable field.
 */
namespace Zalvotia.Ics.Gas.Clients.Dtos;

public class CreateUpdateGasClientDto
{
    public string Code { get; set; }

    public string Name { get; set; }

    /// <summary>
    /// Nullable, so a client may have no alarm setting; nothing here checks that the id exists.
    /// </summary>
    public Guid? AlarmSettingId { get; set; }

    public string Remark { get; set; }
}

public class GasClientDto : CreateUpdateGasClientDto
{
    public Guid Id { get; set; }
}

public class CreateUpdateGasClientAlarmSettingDto
{
    public string Name { get; set; }

    public double MaxAcetylene { get; set; }

    public int Interval { get; set; }

    public Guid? MessageGroupId { get; set; }

    public string Remark { get; set; }
}

public class GasClientAlarmSettingDto : CreateUpdateGasClientAlarmSettingDto
{
    public Guid Id { get; set; }
}
