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
    }
}

#pragma warning restore 1591
