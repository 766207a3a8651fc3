namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// Lamp tag handling; names match the serializer enum.
    /// </summary>
    public enum VwdLampTagEnum
    {
        AlwaysUseLampAndTreatAsDadLamp,
        AlwaysUseLampAndTreatAsVwdLamp,
        OnlyUseTaggedLamp
    }
}
