/*
 * Declares the cluster-level method contract: a flow, a solvent composition, per-pump sub-methods,
 * high and low pressure limits and automatic purge. Each numeric value has format, input-mask and
 * unit strings for display, and both pressure limits also have a settable _DisplayValue next to
 * the raw value.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using System.ComponentModel;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    public interface IPrepPumpClusterMethod : Agilent.LCDrivers.LCBaseBO.ILCMethod, IMethod, IMethodPart, IConfigDependentBusinessObject, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObjectWithFullDefault, IBusinessObjectWithLimits, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        double Flow { get; set; }

        ISolventCompositionType SolventComposition { get; }

        IPumpSubMethodType PumpSubMethod { get; }

        double HighPressureLimit { get; set; }

        double HighPressureLimit_DisplayValue { get; set; }

        double LowPressureLimit { get; set; }

        double LowPressureLimit_DisplayValue { get; set; }

        string Flow_FormatString { get; }

        string Flow_InputMask { get; }

        string Flow_Unit { get; }

        string HighPressureLimit_FormatString { get; }

        string HighPressureLimit_InputMask { get; }

        string HighPressureLimit_Unit { get; }

        string LowPressureLimit_FormatString { get; }

        string LowPressureLimit_InputMask { get; }

        string LowPressureLimit_Unit { get; }

        IAutomaticPurge AutomaticPurge { get; }

        /// <summary>
        /// Both copy methods take the single-pump PumpMethod type from
        /// Agilent.LCDrivers.Pump.BusinessObjects, and they are the only members in this file that
        /// use that imported namespace.
        /// </summary>
        void CopyFromSubMethods(PumpMethod[] pumpMethods);

        void CopyToSubMethods(PumpMethod[] pumpMethods);
    }
}
