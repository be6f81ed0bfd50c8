/*
 * String constants that name this module's menu items; each one is the Gas prefix plus a dot and
 * the item, e.g. Gas.GasRecord.
 */
namespace Zalvotia.Ics.Gas.Web.Menus;

public class GasMenus
{
    public const string Prefix = "Gas";

    public const string GasClient = Prefix + ".GasClient";
    public const string GasRecord = Prefix + ".GasRecord";
    public const string RecordChart = Prefix + ".RecordChart";
    public const string GasClientAlarmSetting = Prefix + ".GasClientAlarmSetting";


    public const string GasAlarmRecord = Prefix + ".GasAlarmRecord";

}
