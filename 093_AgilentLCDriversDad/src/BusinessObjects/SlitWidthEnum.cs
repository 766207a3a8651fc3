namespace Agilent.LCDrivers.Dad.BusinessObjects
{

    /// <summary>
    /// The slit width codes of the method's Slitwidth: 1, 2, 4, 8 and 16 nm.
    /// </summary>
    public enum SlitWidthEnum
    {
        Slit1 = 0,
        Slit2 = 1,
        Slit4 = 2,
        Slit8 = 3,
        Slit16 = 4
    }

} // namespace
