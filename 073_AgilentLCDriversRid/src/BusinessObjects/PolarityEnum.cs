namespace Agilent.LCDrivers.Rid.BusinessObjects
{
    /// <summary>
    /// Polarity of the detector signal, as the method's polarity list gives it.
    /// </summary>
    public enum PolarityEnum
    {
        Positive = 0,
        Negative = 1
    }
}
