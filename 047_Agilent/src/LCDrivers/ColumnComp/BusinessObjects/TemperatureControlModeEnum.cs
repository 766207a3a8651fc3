namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// How a heat exchanger is temperature controlled. The module access, the cluster and the method migration name the modes in their own words (aliases).
    /// </summary>
    public enum TemperatureControlModeEnum
    {
        NotControlled,
        TemperatureSet,
        AsDetectorCell,
        Combined,
        Off = NotControlled,
        SetPoint = TemperatureSet,
        UseFixedValue = TemperatureSet,
        Remote = AsDetectorCell,
        RemoteTemperatureControl = AsDetectorCell,
        AutomaticTemperatureControl = TemperatureSet,
        eNotControlled = NotControlled,
        eTemperatureValue = TemperatureSet,
        eDetectorCell = AsDetectorCell,
        eBothCompartments = Combined,
        TCCONTROLMODE_OFF = NotControlled,
        TCCONTROLMODE_ON = TemperatureSet,
        TCCONTROLMODE_ALT = AsDetectorCell,
        TCCONTROLMODE_SAME = Combined
    }
}
