namespace Agilent.LCDrivers.Dashboard.ModulesUtilInterface
{
    /// <summary>
    /// Icon states including the transitions Activate and Deactivate between Inactive and Active.
    /// </summary>
    public enum MultipleStateIconStateEnum
    {
        Inactive,
        Activate,
        Active,
        Deactivate,
        // Names the module plug-ins use: a lamp or heater on, off or changing; a utility ready,
        // busy, or absent while the module is not connected.
        On = Active, Off = Inactive, Changing = Activate, Ready = Inactive, Busy = Active, Absent = Deactivate,
        // Colour names: gray off, green on, gold changing or busy.
        Gray = Inactive, Green = Active, Gold = Activate,
        // Names the fluorescence plug-in uses: normal (off) and a lamp that is on or balancing.
        Normal = Inactive, StartupInProgress = Active,
        // Names the refractive index plug-in uses: a valve closed or unknown, and open.
        Unknown = Inactive, Status2 = Active,
        // Names the sampler plug-in uses for its valve icon: off (bypass) and on (in the flow path).
        OFF = Inactive, ON = Active,
        // Names the light scattering plug-in uses: balancing, ready to balance and not connected;
        // a lamp on and off.
        RedState = Active, GreenState = Inactive, YellowState = Deactivate, Enable = Active, Disable = Inactive
    }
}
