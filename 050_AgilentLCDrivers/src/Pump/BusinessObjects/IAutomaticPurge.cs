/*
 * Automatic purge settings in a method: a mode that chooses between a set value and no automatic
 * purge, and the purge value with its Specified flag. Besides display format, input mask and unit,
 * the value has a separate firmware format string.
 */
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.Pump.BusinessObjects 
{
    public interface IAutomaticPurge : IMethodPart, IConfigDependentBusinessObject, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObjectWithFullDefault, IBusinessObjectWithLimits, IBusinessObject
    {
        AutomaticPurgeModeEnum AutomaticPurgeMode { get; set; }
        double AutomaticPurgeValueSet { get; set; }
        bool AutomaticPurgeValueSetSpecified { get; }

        string AutomaticPurgeValueSet_FormatString { get; }
        string AutomaticPurgeValueSet_FirmwareFormatString { get; }
        string AutomaticPurgeValueSet_InputMask { get; }
        string AutomaticPurgeValueSet_Unit { get; }

    }
}
