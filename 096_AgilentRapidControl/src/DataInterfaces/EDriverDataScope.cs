namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// Where the host keeps driver data. The host knows AllInstruments, SingleInstrument and
    /// DriverModelScoped; the drivers name the first two Global and Instrument.
    /// </summary>
    public enum EDriverDataScope
    {
        AllInstruments,
        SingleInstrument,
        DriverModelScoped,
        Acquisition,
        Instance,
        Overwrite,
        PerUser,
        Global = AllInstruments,
        Instrument = SingleInstrument,
        InstrumentLocal,
        UserLocal,
    }
}
