namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    public enum FractionCollectorFillVolumeEnum
    {
        AsConfigured,
        VolumeSet,
        // Names the module access (firmware 0 / volume) and the method migration use.
        OFF = AsConfigured, ON = VolumeSet, None = AsConfigured, SpecifyNewFillVolume = VolumeSet
    }
}
