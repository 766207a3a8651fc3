namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Names of the lower current alarm's properties, for data bindings by member name.
    /// </summary>
    public enum CurrentLowerLimitAlarmPropertiesEnum
    {
        CurrentLowerLimitAlarmMode,
        CurrentLowerLimitValue,
        CurrentLowerLimitValue_InputMask,
        CurrentLowerLimitValueSpecified,
        CurrentLowerLimitValue_Unit
    }
}
