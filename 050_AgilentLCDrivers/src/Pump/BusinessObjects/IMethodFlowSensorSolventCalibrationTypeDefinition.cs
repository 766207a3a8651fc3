/*
 * Declares the method-side view of a flow sensor solvent calibration, built on the same fields as
 * the stored definition: ID, name, description and eleven correction values at 0 to 100 percent in
 * steps of 10. All of those fields are get-only here. Each correction value also has a string
 * display value and a settable format string, input mask and unit. Within this interface, the
 * calibration data can change only through the two SetFSSCParameters overloads, one taking every
 * field and one taking just an ID.
 */
namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Interface IMethodFlowSensorSolventCalibrationTypeDefinition
    /// </summary>
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithLimits" />
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithDefault" />
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithUnits" />
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IMethodPart" />
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IConfigDependentBusinessObject" />
    public interface IMethodFlowSensorSolventCalibrationTypeDefinition : IMethodPart, IConfigDependentBusinessObject, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObjectWithFullDefault, IBusinessObjectWithLimits
    {
        /// <summary>
        /// ID, name and description are get-only here, unlike the stored definition where each has
        /// a setter, so the SetFSSCParameters overloads are the way to supply them.
        /// </summary>
        int FlowSensorSolventCalibrationID
        {
            get;
        }

        string FlowSensorSolventCalibrationName
        {
            get;
        }

        string FlowSensorSolventCalibrationDescription
        {
            get;
        }

        /// <summary>
        /// The eleven correction values sit at fixed 10-percent steps and are all get-only. The
        /// numeric suffix ties each value to its display value, format string, input mask and unit,
        /// so adding a grid point means adding five members and a SetFSSCParameters argument.
        /// </summary>
        double CorrectionValue_0_Percent
        {
            get;
        }

        double CorrectionValue_10_Percent
        {
            get;
        }

        double CorrectionValue_20_Percent
        {
            get;
        }

        double CorrectionValue_30_Percent
        {
            get;
        }

        double CorrectionValue_40_Percent
        {
            get;
        }

        double CorrectionValue_50_Percent
        {
            get;
        }

        double CorrectionValue_60_Percent
        {
            get;
        }

        double CorrectionValue_70_Percent
        {
            get;
        }

        double CorrectionValue_80_Percent
        {
            get;
        }

        double CorrectionValue_90_Percent
        {
            get;
        }

        double CorrectionValue_100_Percent
        {
            get;
        }

        /// <summary>
        /// Display values are typed as string rather than double and have no setter, so they are
        /// kept separate from the numeric properties above.
        /// </summary>
        string CorrectionValue_0_Percent_DisplayValue { get; }

        string CorrectionValue_10_Percent_DisplayValue { get; }

        string CorrectionValue_20_Percent_DisplayValue { get; }

        string CorrectionValue_30_Percent_DisplayValue { get; }

        string CorrectionValue_40_Percent_DisplayValue { get; }

        string CorrectionValue_50_Percent_DisplayValue { get; }

        string CorrectionValue_60_Percent_DisplayValue { get; }

        string CorrectionValue_70_Percent_DisplayValue { get; }

        string CorrectionValue_80_Percent_DisplayValue { get; }

        string CorrectionValue_90_Percent_DisplayValue { get; }

        string CorrectionValue_100_Percent_DisplayValue { get; }

        /// <summary>
        /// Unlike the values they describe, format strings carry setters, so formatting can be
        /// changed on an instance while the numbers stay fixed.
        /// </summary>
        string CorrectionValue_0_Percent_FormatString
        {
            get;
            set;
        }

        string CorrectionValue_10_Percent_FormatString
        {
            get;
            set;
        }

        string CorrectionValue_20_Percent_FormatString
        {
            get;
            set;
        }

        string CorrectionValue_30_Percent_FormatString
        {
            get;
            set;
        }

        string CorrectionValue_40_Percent_FormatString
        {
            get;
            set;
        }

        string CorrectionValue_50_Percent_FormatString
        {
            get;
            set;
        }

        string CorrectionValue_60_Percent_FormatString
        {
            get;
            set;
        }

        string CorrectionValue_70_Percent_FormatString
        {
            get;
            set;
        }

        string CorrectionValue_80_Percent_FormatString
        {
            get;
            set;
        }

        string CorrectionValue_90_Percent_FormatString
        {
            get;
            set;
        }

        string CorrectionValue_100_Percent_FormatString
        {
            get;
            set;
        }

        /// <summary>
        /// Input masks follow the same pattern, with one settable mask per correction value keyed
        /// by the same percent suffix.
        /// </summary>
        string CorrectionValue_0_Percent_InputMask
        {
            get;
            set;
        }

        string CorrectionValue_10_Percent_InputMask
        {
            get;
            set;
        }

        string CorrectionValue_20_Percent_InputMask
        {
            get;
            set;
        }

        string CorrectionValue_30_Percent_InputMask
        {
            get;
            set;
        }

        string CorrectionValue_40_Percent_InputMask
        {
            get;
            set;
        }

        string CorrectionValue_50_Percent_InputMask
        {
            get;
            set;
        }

        string CorrectionValue_60_Percent_InputMask
        {
            get;
            set;
        }

        string CorrectionValue_70_Percent_InputMask
        {
            get;
            set;
        }

        string CorrectionValue_80_Percent_InputMask
        {
            get;
            set;
        }

        string CorrectionValue_90_Percent_InputMask
        {
            get;
            set;
        }

        string CorrectionValue_100_Percent_InputMask
        {
            get;
            set;
        }

        /// <summary>
        /// Units are also settable per correction value, and nothing in this interface ties the
        /// eleven units to one another, so each must be set on its own.
        /// </summary>
        string CorrectionValue_0_Percent_Unit
        {
            get;
            set;
        }

        string CorrectionValue_10_Percent_Unit
        {
            get;
            set;
        }

        string CorrectionValue_20_Percent_Unit
        {
            get;
            set;
        }

        string CorrectionValue_30_Percent_Unit
        {
            get;
            set;
        }

        string CorrectionValue_40_Percent_Unit
        {
            get;
            set;
        }

        string CorrectionValue_50_Percent_Unit
        {
            get;
            set;
        }

        string CorrectionValue_60_Percent_Unit
        {
            get;
            set;
        }

        string CorrectionValue_70_Percent_Unit
        {
            get;
            set;
        }

        string CorrectionValue_80_Percent_Unit
        {
            get;
            set;
        }

        string CorrectionValue_90_Percent_Unit
        {
            get;
            set;
        }

        string CorrectionValue_100_Percent_Unit
        {
            get;
            set;
        }

        /// <summary>
        /// Sets every field at once. Arguments follow the property order: nID, strName and
        /// strDescription, then dPercent0 through dPercent100, eleven doubles in steps of 10. All
        /// eleven are positional doubles of the same type, so passing dPercent20 in the dPercent30
        /// slot compiles without error.
        /// </summary>
        void SetFSSCParameters(int nID, string strName, string strDescription, double dPercent0, double dPercent10, double dPercent20, double dPercent30, double dPercent40,
                                                       double dPercent50, double dPercent60, double dPercent70, double dPercent80, double dPercent90, double dPercent100);

        /// <summary>
        /// Takes only the calibration ID, and unlike the overload above, no name, description or
        /// correction values are passed in.
        /// </summary>
        void SetFSSCParameters(int nID);
    }
}
