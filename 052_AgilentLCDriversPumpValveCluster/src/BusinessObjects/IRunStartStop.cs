/*
 * Diagnostic record of pressure and flow, used by IPumpValveClusterDiag for both RunStart and
 * RunStop. Both values are settable; pressure also has a converted *_DisplayValue plus format,
 * input mask and unit strings, while flow has only the strings.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    [AnnotatedData]
    public interface IRunStartStop : 
        IDiagPart,
        IBusinessObjectWithUnits,
        IBusinessObjectWithDefault
    {
        [ViewProperty]
        double Pressure
        {
            get;
            set;
        }

        /// <summary>
        /// This member carries ViewConvertUnit("PRESSURE_UNIT"), while Pressure has only
        /// ViewProperty, so unit conversion for the view is attached here.
        /// </summary>
        [ViewConvertUnit("PRESSURE_UNIT")]
        [ViewUnit("PRESSURE_UNIT")]
        [ViewFormatString("PRESSURE_FORMAT")]
        [ViewInputMask("PRESSURE_INPUTMASK")]
        double Pressure_DisplayValue
        {
            get;
            set;
        }

        [ViewFormatString("PRESSURE_FORMAT")]
        [ViewInputMask("PRESSURE_INPUTMASK")]
        [ViewUnit("PRESSURE_UNIT")]
        string Pressure_FormatString
        {
            get;
        }

        [ViewFormatString("PRESSURE_FORMAT")]
        [ViewInputMask("PRESSURE_INPUTMASK")]
        [ViewUnit("PRESSURE_UNIT")]
        string Pressure_InputMask
        {
            get;
        }

        [ViewFormatString("PRESSURE_FORMAT")]
        [ViewInputMask("PRESSURE_INPUTMASK")]
        [ViewUnit("PRESSURE_UNIT")]
        string Pressure_Unit
        {
            get;
        }

        /// <summary>
        /// Unlike Pressure, Flow has no *_DisplayValue twin and no ViewConvertUnit attribute.
        /// </summary>
        [ViewProperty]
        double Flow
        {
            get;
            set;
        }

        [ViewUnit("FLOW_UNIT")]
        [ViewFormatString("FLOW_FORMAT")]
        [ViewInputMask("FLOW_INPUTMASK")]
        string Flow_Unit
        {
            get;
        }

        [ViewUnit("FLOW_UNIT")]
        [ViewFormatString("FLOW_FORMAT")]
        [ViewInputMask("FLOW_INPUTMASK")]
        string Flow_FormatString
        {
            get;
        }

        [ViewUnit("FLOW_UNIT")]
        [ViewFormatString("FLOW_FORMAT")]
        [ViewInputMask("FLOW_INPUTMASK")]
        string Flow_InputMask
        {
            get;
        }
    }
}
