using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Rid.BusinessObjects
{
	/// <summary>
	/// RidStatusGen
	/// </summary>
	public interface IRidStatus : ILCStatus
    {
        #region Public interface
        /// <summary>
		/// Gets or sets the field Counts of ADC diode 1.
		/// </summary>
		/// <value>The ADCCountsDiode1.</value>
		int ADCCountsDiode1
		{
			// Raw ADC count for diode 1, an integer.
			get;
			set;
		}
		/// <summary>
		/// Gets ADCCountsDiode1 in IQuantity property.
		/// </summary>
		string ADCCountsDiode1_FormatString
		{
			get;
		}
		/// <summary>
		/// Gets ADCCountsDiode1 in IQuantity property.
		/// </summary>
		string ADCCountsDiode1_InputMask
		{
			get;
		}
		/// <summary>
		/// Gets ADCCountsDiode1 in IQuantity property.
		/// </summary>
		string ADCCountsDiode1_Unit
		{
			get;
		}

		/// <summary>
		/// Gets or sets the field Counts of ADC diode 2.
		/// </summary>
		/// <value>The ADCCountsDiode2.</value>
		int ADCCountsDiode2
		{
			// Raw ADC count for diode 2.
			get;
			set;
		}
		/// <summary>
		/// Gets ADCCountsDiode2 in IQuantity property.
		/// </summary>
		string ADCCountsDiode2_FormatString
		{
			get;
		}
		/// <summary>
		/// Gets ADCCountsDiode2 in IQuantity property.
		/// </summary>
		string ADCCountsDiode2_InputMask
		{
			get;
		}
		/// <summary>
		/// Gets ADCCountsDiode2 in IQuantity property.
		/// </summary>
		string ADCCountsDiode2_Unit
		{
			get;
		}

		/// <summary>
		/// Gets or sets the field Diode Balance Ratio stability.
		/// </summary>
		/// <value>The DiodeBalanceRatio.</value>
		double DiodeBalanceRatio
		{
			// Balance ratio between the two diodes.
			get;
			set;
		}
		/// <summary>
		/// Gets DiodeBalanceRatio in IQuantity property.
		/// </summary>
		string DiodeBalanceRatio_FormatString
		{
			get;
		}
		/// <summary>
		/// Gets DiodeBalanceRatio in IQuantity property.
		/// </summary>
		string DiodeBalanceRatio_InputMask
		{
			get;
		}
		/// <summary>
		/// Gets DiodeBalanceRatio in IQuantity property.
		/// </summary>
		string DiodeBalanceRatio_Unit
		{
			get;
		}

		/// <summary>
		/// Gets or sets the field Heater status.
		/// </summary>
		/// <value>The HeaterOn.</value>
		bool HeaterOn
		{
			// Actual heater state, which can differ from ICommandSwitchHeater requests.
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the field Temperature of the inlet capillary.
		/// </summary>
		/// <value>The InletCapillaryTemperature.</value>
		double InletCapillaryTemperature
		{
			// Measured inlet capillary temperature.
			get;
			set;
		}
		/// <summary>
		/// Gets InletCapillaryTemperature in IQuantity property.
		/// </summary>
		string InletCapillaryTemperature_FormatString
		{
			get;
		}
		/// <summary>
		/// Gets InletCapillaryTemperature in IQuantity property.
		/// </summary>
		string InletCapillaryTemperature_InputMask
		{
			get;
		}
		/// <summary>
		/// Gets InletCapillaryTemperature in IQuantity property.
		/// </summary>
		string InletCapillaryTemperature_Unit
		{
			get;
		}

		/// <summary>
		/// Gets or sets the field Temperature of the optical unit.
		/// </summary>
		/// <value>The OpticalUnitTemperature.</value>
		double OpticalUnitTemperature
		{
			// Actual optical unit temperature, while the method sets the setpoint in
			// ITemperatureControl.
			get;
			set;
		}
		/// <summary>
		/// Gets OpticalUnitTemperature in IQuantity property.
		/// </summary>
		string OpticalUnitTemperature_FormatString
		{
			get;
		}
		/// <summary>
		/// Gets OpticalUnitTemperature in IQuantity property.
		/// </summary>
		string OpticalUnitTemperature_InputMask
		{
			get;
		}
		/// <summary>
		/// Gets OpticalUnitTemperature in IQuantity property.
		/// </summary>
		string OpticalUnitTemperature_Unit
		{
			get;
		}

		/// <summary>
		/// Gets or sets the field Polarity Mode.
		/// </summary>
		/// <value>The Polarity.</value>
		int Polarity
		{
			// Integer polarity; PolarityDisplayName gives its display text.
			get;
			set;
		}
		/// <summary>
		/// Gets PolarityDisplayName in General property.
		/// </summary>
		string PolarityDisplayName
		{
			get;
		}

		/// <summary>
		/// Gets the field Actual position of the valve for purging.
		/// </summary>
		/// <value>The PurgeValveState.</value>
		ValveActualType PurgeValveState
		{
			// Actual purge valve position; read-only.
			get;
		}

		/// <summary>
		/// Gets the field Actual position of the valve for recycling..
		/// </summary>
		/// <value>The RecycleValveState.</value>
		ValveActualType RecycleValveState
		{
			// Actual recycle valve position; read-only.
			get;
		}

		/// <summary>
		/// Gets or sets the field Refractive Index Signal.
		/// </summary>
		/// <value>The RISignal.</value>
		double RISignal
		{
			// Current refractive index signal.
			get;
			set;
		}
		/// <summary>
		/// Gets RISignal in IQuantity property.
		/// </summary>
		string RISignal_FormatString
		{
			get;
		}
		/// <summary>
		/// Gets RISignal in IQuantity property.
		/// </summary>
		string RISignal_InputMask
		{
			get;
		}
		/// <summary>
		/// Gets RISignal in IQuantity property.
		/// </summary>
		string RISignal_Unit
		{
			get;
		}

		/// <summary>
		/// Gets or sets the field Wash Time after the system wash is completed.
		/// </summary>
		/// <value>The WaitTimeAfterAutomaticPurge.</value>
		double WaitTimeAfterAutomaticPurge
		{
			// Wash time after an automatic purge, with time limits for display.
			get;
			set;
		}
		/// <summary>
		/// Gets WaitTimeAfterAutomaticPurge in ITimeValueWithLimits property.
		/// </summary>
		string WaitTimeAfterAutomaticPurge_FormatString
		{
			get;
		}
		/// <summary>
		/// Gets WaitTimeAfterAutomaticPurge in ITimeValueWithLimits property.
		/// </summary>
		string WaitTimeAfterAutomaticPurge_InputMask
		{
			get;
		}
		/// <summary>
		/// Gets WaitTimeAfterAutomaticPurge in ITimeValueWithLimits property.
		/// </summary>
		string WaitTimeAfterAutomaticPurge_Unit
		{
			get;
		}
        #endregion
    }
}
