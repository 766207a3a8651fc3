/*
 * Suffixes that, appended to a property name, give the names of its companion properties; for
 * example, "Time" plus "_Unit" gives ITimetableEntry's Time_Unit.
 */
namespace Agilent.DriverBase.DriverBaseBO
{
  public static class UnitConst
  {
    #region CONSTANTS
    public const string PROPERTY_UNIT_SUFFIX = @"_Unit";

    public const string PROPERTY_INPUTMASK_SUFFIX = @"_InputMask";

    public const string PROPERTY_FORMATSTRING_SUFFIX = @"_FormatString";

    public const string PROPERTY_DISPLAYVALUE_SUFFIX = @"_DisplayValue";
    #endregion
  }
}
