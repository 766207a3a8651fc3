/*
 * Declares the cluster-level status contract: solvent composition, flow, pump power, per-pump
 * sub-status entries and a cluster purge status. It also carries pressure and its method and
 * system maximum limits, each with a _DisplayValue next to the raw value and with format,
 * input-mask and unit strings.
 */
using Agilent.DriverBase.DriverBaseBO;
using System.ComponentModel;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    public interface IPrepPumpClusterStatus : Agilent.LCDrivers.LCBaseBO.ILCStatus, IStatus, IStatusPart, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        IStatusSolventCollectionType SolventComposition { get; }

        double Flow { get; set; }

        /// <summary>
        /// Uses the status PumpPowerEnum, which besides Off and On carries Standby and Init, along
        /// with aliases such as SwitchingOn and Unknown.
        /// </summary>
        PumpPowerEnum PumpPower { get; set; }

        IPumpSubStatusType PumpSubStatus { get; }

        IPurgeStatusType ClusterPurgeStatus { get; }

        string Flow_FormatString { get; }

        string Flow_InputMask { get; }

        string Flow_Unit { get; }

        /// <summary>
        /// Pressure and both pressure limits, including their display values, have getters only
        /// here, while Flow and PumpPower can be set.
        /// </summary>
        double Pressure { get; }

        double MaxPressureMethodLimit { get; }

        double MaxPressureSystemLimit { get; }

        double Pressure_DisplayValue { get; }

        string Pressure_FormatString { get; }

        string Pressure_InputMask { get; }

        string Pressure_Unit { get; }

        double MaxPressureSystemLimit_DisplayValue { get; }

        string MaxPressureSystemLimit_FormatString { get; }

        string MaxPressureSystemLimit_InputMask { get; }

        string MaxPressureSystemLimit_Unit { get; }

        double MaxPressureMethodLimit_DisplayValue { get; }

        string MaxPressureMethodLimit_FormatString { get; }

        string MaxPressureMethodLimit_InputMask { get; }

        string MaxPressureMethodLimit_Unit { get; }
    }
}
