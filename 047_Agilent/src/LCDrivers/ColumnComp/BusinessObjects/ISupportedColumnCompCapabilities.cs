/*
 * Declares read-only feature flags of a column compartment model. Two counts sit beside them: the
 * number of temperature controls and the number of column ID tags supported.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// The features a column compartment model supports.
    /// </summary>
    public interface ISupportedColumnCompCapabilities : IDeviceCapabilitiesPart
    {
        bool IsRightTemperatureControlSupported { get; }
        int NumberOfTemperatureControlsSupported { get; }
        bool IsColumnSwitchingValveSupported { get; }
        bool IsNotReadyLimitSupported { get; }
        bool IsRemoteTemperatureControlSupported { get; }
        bool IsTemperatureCorrectionSupported { get; }
        bool IsCoolingSupported { get; }
        bool IsColumnIdTagSupported { get; }
        int NumberOfColumnIdTagsSupported { get; }
        bool IsColumnSwitchingValveTagSupported { get; }
        bool IsDoorStatusCheckSupported { get; }
        bool IsPressureClusterPartnerSupported { get; }
    }
}
