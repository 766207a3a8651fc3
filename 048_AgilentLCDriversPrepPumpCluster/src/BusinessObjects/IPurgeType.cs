/*
 * Declares the purge device settings: a purge mode, a duration, a flow and a composition over
 * channels A to D, each with unit, format and mask strings. The duration and compositions B to D
 * carry read-only Specified flags.
 */
using Agilent.DriverBase.DriverBaseBO;
using System.ComponentModel;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    public interface IPurgeType : IDeviceSettingsPart, IBusinessObjectWithUnits, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        /// <summary>
        /// PurgeModeEnum offers Off, DurationValueSet and DurationInfinite, and the aliases Timed
        /// and Automatic map to the last two.
        /// </summary>
        PurgeModeEnum PurgeMode { get; set; }

        double DurationValue { get; set; }

        bool DurationValueSpecified { get; }

        double Flow { get; set; }

        /// <summary>
        /// CompositionA has no setter and no Specified flag, so it cannot be changed through this
        /// interface, unlike B, C and D.
        /// </summary>
        double CompositionA { get; }

        double CompositionB { get; set; }

        double CompositionC { get; set; }

        double CompositionD { get; set; }

        bool CompositionBSpecified { get; }

        bool CompositionCSpecified { get; }

        bool CompositionDSpecified { get; }

        string CompositionA_Unit { get; }

        string CompositionA_FormatString { get; }

        string CompositionA_InputMask { get; }

        string CompositionB_Unit { get; }

        string CompositionB_FormatString { get; }

        string CompositionB_InputMask { get; }

        string CompositionC_Unit { get; }

        string CompositionC_FormatString { get; }

        string CompositionC_InputMask { get; }

        string CompositionD_Unit { get; }

        string CompositionD_FormatString { get; }

        string CompositionD_InputMask { get; }

        string DurationValue_Unit { get; }

        string DurationValue_FormatString { get; }

        string DurationValue_InputMask { get; }

        string Flow_Unit { get; }

        string Flow_FormatString { get; }

        string Flow_InputMask { get; }
    }
}
