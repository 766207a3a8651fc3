namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    public enum FractionCollectorFillVolumeEnum
    {
        AsConfigured,
        VolumeSet
    }
}
