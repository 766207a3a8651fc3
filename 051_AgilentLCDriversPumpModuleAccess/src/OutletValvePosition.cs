namespace Agilent.LCDrivers.Pump.ModuleAccess
{
    /// <summary>
    /// Positions of the pump outlet valve as the firmware reports them in ACT:OV.
    /// </summary>
    internal enum OutletValvePosition
    {
        Mixer = 0,
        Column = 1,
        Restriction = 2,
        NoColumnNoFilter = 3,
        FilterFlush = 4,
        Blocked = 5,
        Waste = 6,
        ColumnNoMixer = 7
    }
}
