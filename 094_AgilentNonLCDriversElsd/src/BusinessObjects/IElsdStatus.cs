/*
 * Describes the live state the detector reports. It covers connection, error, ready and run states
 * with their texts, and lamp, gas valve, balancing and acquisition flags. It also covers readings
 * such as gain, filter, temperature, pressure, and run and post times, plus a nested early
 * maintenance feedback part. Scalar values are read-write so a status source can fill them, while
 * their format, mask and unit strings are get-only.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.NonLCDrivers.Elsd.Serializer;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    public interface IElsdStatus : IStatus
    {
        bool Balancing
        {
            get;
            set;
        }

        /// <summary>
        /// Online, Connected and STATE_CONNECTED are all value 1, so a switch over this property
        /// may list only one of them as a case label.
        /// </summary>
        DeviceConnectionStates ConnectionState
        {
            get;
            set;
        }

        /// <summary>
        /// Get-only; the part is changed through its own EMFState and EMFStateDescription setters.
        /// </summary>
        IEMFStatus EMFStatus
        {
            get;
        }

        /// <summary>
        /// Values are eUnknown 0, eError 1 and eNoError 2, and None equals eNoError. A
        /// default-initialized value is therefore unknown, not "no error".
        /// </summary>
        DeviceErrorStates ErrorState
        {
            get;
            set;
        }

        string ErrorText
        {
            get;
            set;
        }

        /// <summary>
        /// Filter is a double here, while the method's NoiseFilter is an enum; these interfaces
        /// define no conversion between the two.
        /// </summary>
        double Filter
        {
            get;
            set;
        }

        string Filter_FormatString
        {
            get;
        }

        string Filter_InputMask
        {
            get;
        }

        string Filter_Unit
        {
            get;
        }

        double Gain
        {
            get;
            set;
        }

        string Gain_FormatString
        {
            get;
        }

        string Gain_InputMask
        {
            get;
        }

        string Gain_Unit
        {
            get;
        }

        bool GasValve
        {
            get;
            set;
        }

        bool IsAcquisitionJobExecuting
        {
            get;
            set;
        }

        bool LightSource
        {
            get;
            set;
        }

        /// <summary>
        /// MethodPosttime and MethodRuntime sit beside Posttime and Runtime. This contract does not
        /// tie the pairs together, so each implementer fills them independently.
        /// </summary>
        double MethodPosttime
        {
            get;
            set;
        }

        string MethodPosttime_FormatString
        {
            get;
        }

        string MethodPosttime_InputMask
        {
            get;
        }

        string MethodPosttime_Unit
        {
            get;
        }

        double MethodRuntime
        {
            get;
            set;
        }

        string MethodRuntime_FormatString
        {
            get;
        }

        string MethodRuntime_InputMask
        {
            get;
        }

        string MethodRuntime_Unit
        {
            get;
        }

        /// <summary>
        /// Values are eUnknown 0, eReady 1 and eNotReady 2. None and READY_REACHED also equal 1,
        /// and READY_DESIRED equals 0, the same as Unknown.
        /// </summary>
        DeviceReadyStates NotReadyState
        {
            get;
            set;
        }

        string NotReadyText
        {
            get;
            set;
        }

        double Posttime
        {
            get;
            set;
        }

        string Posttime_FormatString
        {
            get;
        }

        string Posttime_InputMask
        {
            get;
        }

        string Posttime_Unit
        {
            get;
        }

        /// <summary>
        /// Pressure and Pressure_DisplayValue are both settable, with no relation enforced here; no
        /// other reading has a display twin.
        /// </summary>
        double Pressure
        {
            get;
            set;
        }

        double Pressure_DisplayValue
        {
            get;
            set;
        }

        string Pressure_FormatString
        {
            get;
        }

        string Pressure_InputMask
        {
            get;
        }

        string Pressure_Unit
        {
            get;
        }

        /// <summary>
        /// Values run 0 to 6 from eUnknown to eRPostrun. Each dashboard name equals one of them;
        /// for example, RUN_RUNNING is eRRun, value 5.
        /// </summary>
        DeviceRunStates RunState
        {
            get;
            set;
        }

        double Runtime
        {
            get;
            set;
        }

        string Runtime_FormatString
        {
            get;
        }

        string Runtime_InputMask
        {
            get;
        }

        string Runtime_Unit
        {
            get;
        }

        double Temperature
        {
            get;
            set;
        }

        string Temperature_FormatString
        {
            get;
        }

        string Temperature_InputMask
        {
            get;
        }

        string Temperature_Unit
        {
            get;
        }
    }

    /// <summary>
    /// EMFState values are Ok 0, Warning 1 and Unknown 2. Critical and NotAvailable also equal 2,
    /// so they cannot be told apart from Unknown.
    /// </summary>
    public interface IEMFStatus:IStatusPart
    {

        EMFStateEnum EMFState
        {
            get;
            set;
        }

        string EMFStateDescription
        {
            get;
            set;
        }

    }
}
