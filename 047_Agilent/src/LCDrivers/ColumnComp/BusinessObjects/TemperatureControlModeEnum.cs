namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// How a heat exchanger is temperature controlled. The module access, the cluster and the method migration name the modes in their own words (aliases);
    /// NotControlled has none, as the timetable driver items take its name as their key.
    /// </summary>
    public enum TemperatureControlModeEnum
    {
        NotControlled,
        TemperatureSet,
        AsDetectorCell,
        Combined,
        SetPoint = TemperatureSet,
        UseFixedValue = TemperatureSet,
        Remote = AsDetectorCell,
        RemoteTemperatureControl = AsDetectorCell,
        AutomaticTemperatureControl = TemperatureSet,
        eTemperatureValue = TemperatureSet,
        eDetectorCell = AsDetectorCell,
        eBothCompartments = Combined,
        TCCONTROLMODE_ON = TemperatureSet,
        TCCONTROLMODE_ALT = AsDetectorCell,
        TCCONTROLMODE_SAME = Combined
    }
}
