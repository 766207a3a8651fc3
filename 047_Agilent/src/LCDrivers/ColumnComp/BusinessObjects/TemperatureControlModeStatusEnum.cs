namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// Control mode a heat exchanger reports (Off/On as the module access names them).
    /// </summary>
    public enum TemperatureControlModeStatusEnum
    {
        NotControlled,
        TemperatureSet,
        Off = NotControlled,
        On = TemperatureSet
    }
}
