namespace Agilent.LCDrivers.UID
{
    /// <summary>
    /// Peak widths of the interface box method, by the values its Peakwidth holds (-1 to 7, one
    /// step per doubling of the width, as UIDMethod.GetPeakwidthValueStringList lists them): the
    /// three narrowest first, then the wider ones from VW02 on.
    /// </summary>
    public enum UID_PEAK_WIDTH
    {
        UID_PW_VW05S = -1,
        UID_PW_VW02S = 0,
        UID_PW_VW01S = 1,
        UID_PW_VW02 = 2,
        UID_PW_VW05 = 3,
        UID_PW_VW10 = 4,
        UID_PW_VW20 = 5,
        UID_PW_VW50 = 6,
        UID_PW_VW100 = 7
    }
}
