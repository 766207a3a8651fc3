namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// Types of the detector's spectral scan, in the order of the method's scan type list.
    /// </summary>
    public enum ScanTypeEnum
    {
        Normalspectrum = 0,
        Blankspectrum = 1,
        Holmiumspectrum = 2,
        Lampcharacteristicwithsamplediode = 3,
        Lampcharacteristicwithreferencediode = 4
    }
}
