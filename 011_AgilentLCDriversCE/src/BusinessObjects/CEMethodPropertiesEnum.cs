namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Names of the CE method's properties, for data bindings by member name.
    /// </summary>
    public enum CEMethodPropertiesEnum
    {
        CurrentLowerLimitAlarm
    }
}
