namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Column flow is either always ready or checked against a set deviation.
    /// </summary>
    public enum ColumnFlowReadyConditionModeEnum
    {
        Always_Ready /* = 0 */,
        Deviation_Set, /* = 1 */

        // Names the module access uses for these values.
        Off = Always_Ready, On = Deviation_Set,
        // Names the method migration uses for these modes: the ready condition ignored.
        Ignore = Always_Ready
    }
}
