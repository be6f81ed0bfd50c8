/*
 * Empty marker type naming the localization resource for IStringLocalizer.
 */
namespace Zalvotia.Ics.Gas.Localization;

public class GasResource;
