/*
 * Defines the sub-objects a method holds. Temperature and pressure not-ready parts each pair an
 * enable flag with a maximum deviation. Stop and post time parts each combine a mode with a value.
 * Every numeric value has get-only format, mask and unit strings plus a get-only Specified flag,
 * so only the implementer decides when a value counts as given. Pressure values alone also carry
 * read-write display-value twins.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.NonLCDrivers.Elsd.Serializer;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    public interface ITemperatureNotReady:IMethodPart
    {

        bool Enable
        {
            get;
            set;
        }

        double MaxDeviation
        {
            get;
            set;
        }

        /// <summary>
        /// Get-only, so a caller cannot mark the deviation as given or absent directly; the
        /// implementer derives it.
        /// </summary>
        bool MaxDeviationSpecified
        {
            get;
        }

        string MaxDeviation_FormatString
        {
            get;
        }

        string MaxDeviation_InputMask
        {
            get;
        }

        string MaxDeviation_Unit
        {
            get;
        }
    }

    public interface IPressureNotReady:IMethodPart
    {

        bool Enable
        {
            get;
            set;
        }

        double MaxDeviation
        {
            get;
            set;
        }

        /// <summary>
        /// A second read-write view of MaxDeviation, with no rule between the two stated here. Only
        /// the pressure part has such twins in this file, as does Pressure_DisplayValue in
        /// IElsdStatus.
        /// </summary>
        double MaxDeviation_DisplayValue
        {
            get;
            set;
        }

        string MaxDeviation_FormatString
        {
            get;
        }

        string MaxDeviation_InputMask
        {
            get;
        }

        string MaxDeviation_Unit
        {
            get;
        }

        bool MaxDeviationSpecified
        {
            get;
        }

        /// <summary>
        /// The temperature part has no such Value member; IElsdMethod carries Temperature directly
        /// instead.
        /// </summary>
        double Value
        {
            get;
            set;
        }

        double Value_DisplayValue
        {
            get;
            set;
        }

        string Value_FormatString
        {
            get;
        }

        string Value_InputMask
        {
            get;
        }

        string Value_Unit
        {
            get;
        }

        bool ValueSpecified
        {
            get;
        }
    }

    public interface IStopTimeParams:IMethodPart
    {
        /// <summary>
        /// Binds to the BusinessObjects StopTimeModeEnum. Its aliases share just two values: NoStop
        /// and MasterStopTimeMode are 0, while StopTime, StopTimeAfter and ModuleStopTimeMode are
        /// 1.
        /// </summary>
        StopTimeModeEnum StopTimeMode
        {
            get;
            set;
        }

        double StopTimeValue
        {
            get;
            set;
        }

        string StopTimeValue_FormatString
        {
            get;
        }

        string StopTimeValue_InputMask
        {
            get;
        }

        string StopTimeValue_Unit
        {
            get;
        }

        bool StopTimeValueSpecified
        {
            get;
        }


    }

    public interface IPostTimeParams : IMethodPart
    {

        /// <summary>
        /// The BusinessObjects PostTimeMode adds PostTime_UseMastersPostTime with value 2, which
        /// the Serializer enum, holding only 0 and 1, lacks.
        /// </summary>
        PostTimeMode PostTimeMode
        {
            get;
            set;
        }

        double PostTimeValue
        {
            get;
            set;
        }

        string PostTimeValue_FormatString
        {
            get;
        }

        string PostTimeValue_InputMask
        {
            get;
        }

        string PostTimeValue_Unit
        {
            get;
        }

        bool PostTimeValueSpecified
        {
            get;
        }
    }
}
