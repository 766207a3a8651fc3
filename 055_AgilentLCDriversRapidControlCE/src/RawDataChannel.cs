namespace Agilent.LCDrivers.RapidControl.CE
{
    /// <summary>
    /// Raw data channels of the CE module whose traces the driver treats apart: the analog input
    /// comes in on the module's ADC channel 100.
    /// </summary>
    internal enum RawDataChannel
    {
        AnalogInput = 100
    }
}
