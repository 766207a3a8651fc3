namespace Agilent.LCDrivers.Dashboard.ModulesUtilInterface
{
    /// <summary>
    /// State of the EMF information; Unknown is the case when the state cannot be determined.
    /// </summary>
    public enum EMFStateEnum
    {
        Ok,
        Warning,
        Unknown,
        Off = Ok, Low = Warning, On = Unknown, // the names the LC plug-in base maps
        Normal = Ok, Limit = Warning, Critical = Unknown // the names the light scattering plug-in maps
    }
}
