#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public enum SelectedSolventChannelEnum
    {
        /// <summary>
        /// Selects between Channel1UserName and Channel2UserName.
        /// </summary>
        Channel1,
        
        Channel2,

        // Names the module access uses for these values.
        Channel = Channel1, A = Channel1, AlternativeReservoir = Channel2,
        First = Channel1, Second = Channel2
    }
}

#pragma warning restore 1591
