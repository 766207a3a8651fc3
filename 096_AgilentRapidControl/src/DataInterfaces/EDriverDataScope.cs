namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// EDriverDataScope as its callers use it.
    /// </summary>
    public enum EDriverDataScope
    {
        Acquisition,
        AllInstruments,
        DriverModelScoped,
        Global,
        Instance,
        Instrument,
        Overwrite,
        PerUser,
        SingleInstrument,
    }
}
