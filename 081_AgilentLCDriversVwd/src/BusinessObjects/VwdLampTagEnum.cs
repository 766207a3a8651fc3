namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// Lamp tag handling; names match the serializer enum.
    /// </summary>
    public enum VwdLampTagEnum
    {
        AlwaysUseLampAndTreatAsDadLamp,
        AlwaysUseLampAndTreatAsVwdLamp,
        OnlyUseTaggedLamp,
        // Names the module access uses for the lamp tag settings (LTAG 1, 2 and 0).
        Tag2000 = AlwaysUseLampAndTreatAsDadLamp, Tag6000 = AlwaysUseLampAndTreatAsVwdLamp, NoSpecificTag = OnlyUseTaggedLamp
    }
}
