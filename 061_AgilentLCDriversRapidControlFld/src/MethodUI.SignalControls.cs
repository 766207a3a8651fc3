/*
 * Keeps the multi-wavelength signal, spectra and phosphorescence editors of the method form in
 * step with the method object and with each other. UpdateMultiWavelengthAndSpectraControls rebinds
 * the signal B, C and D editors and the scan editors to the excitation or emission settings chosen
 * by MultiWavelengthMode. It then hands the enabled state of each signal row to
 * UpdateSignalB/C/DControl. The event handlers re-run those per-signal updates when a check box or
 * wavelength-mode option changes. They also refresh the data-rate label from the method's spectrum
 * data rate when a signal is toggled or a scan bound changes. The binding-source fields are shared
 * by every case and are reset before each rebind.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Agilent.LCDrivers.Fld.BusinessObjects;
namespace Agilent.LCDrivers.RapidControl.Fld
{
	/// <summary>
	/// Summary description for MethodUI.
	/// </summary>
	public partial class MethodUI : Agilent.LCDrivers.RapidControl.RCDriverBase.LCMethodUIBase
	{
		/// <summary>
		/// Rebuilds all signal and spectra bindings for the current mode. Every binding is cleared
		/// first because adding a second binding for the same control property throws, and this
		/// method runs again whenever the mode has to be reapplied. Each case then points the
		/// binding sources at method objects, binds the controls, and sets which editors are
		/// enabled.
		/// </summary>
		private void UpdateMultiWavelengthAndSpectraControls()
		{
			ultraCheckEditorB.DataBindings.Clear();
			ultraOptionSetB.DataBindings.Clear();
			ultraNumericEditorB.DataBindings.Clear();
			ultraCheckEditorC.DataBindings.Clear();
			ultraOptionSetC.DataBindings.Clear();
			ultraNumericEditorC.DataBindings.Clear();
			ultraCheckEditorD.DataBindings.Clear();
			ultraOptionSetD.DataBindings.Clear();
			ultraNumericEditorD.DataBindings.Clear();
			ultraOptionSetAcquireSpectra.DataBindings.Clear();
			ultraNumericEditorScanFrom.DataBindings.Clear();
			ultraNumericEditorScanTo.DataBindings.Clear();
			ultraNumericEditorScanStep.DataBindings.Clear();
			ultraNumericEditorThreshold.DataBindings.Clear();

			// Pointing every binding source at a type detaches it from any method object bound
			// earlier, while still giving it the item's property schema. A source that the chosen
			// case does not reassign therefore carries no old excitation or emission values.
			m_bindingSourceMultiWavelengthSettingsExcitationSignalsSignal0.DataSource = typeof(Agilent.LCDrivers.Fld.BusinessObjects.FldSignalType);
			m_bindingSourceMultiWavelengthSettingsExcitationSignalsSignal1.DataSource = typeof(Agilent.LCDrivers.Fld.BusinessObjects.FldSignalType);
			m_bindingSourceMultiWavelengthSettingsExcitationSignalsSignal2.DataSource = typeof(Agilent.LCDrivers.Fld.BusinessObjects.FldSignalType);
			m_bindingSourceMultiWavelengthSettingsExcitationSpectra.DataSource = typeof(Agilent.LCDrivers.Fld.BusinessObjects.FldSpectraType);
			m_bindingSourceMultiWavelengthSettingsEmissionSignalsSignal0.DataSource = typeof(Agilent.LCDrivers.Fld.BusinessObjects.FldSignalType);
			m_bindingSourceMultiWavelengthSettingsEmissionSignalsSignal1.DataSource = typeof(Agilent.LCDrivers.Fld.BusinessObjects.FldSignalType);
			m_bindingSourceMultiWavelengthSettingsEmissionSignalsSignal2.DataSource = typeof(Agilent.LCDrivers.Fld.BusinessObjects.FldSignalType);
			m_bindingSourceMultiWavelengthSettingsEmissionSpectra.DataSource = typeof(Agilent.LCDrivers.Fld.BusinessObjects.FldSpectraType);

			// Only three modes are handled. Any other value leaves every binding cleared and keeps
			// the Enabled states the controls already had.
			switch(MethodBO.Method.MultiWavelengthSettings.MultiWavelengthMode)
			{
				// With fixed emission and scanning excitation, the signal rows, scan range,
				// threshold, fit option and data-rate labels are all disabled and stay unbound.
				// Only the acquire-spectra option set is rebound, to the excitation spectra
				// source, which in this case still points at the FldSpectraType type.
				case MultiWavelengthModeEnum.FixedEmissionScanningExcitation:
                    ultraLabelExcitation.Enabled            = true;
                    ultraOptionSetExcitation.Enabled        = true;
                    ultraLabelEmission.Enabled              = true;
                    ultraOptionSetEmission.Enabled          = true;

					ultraCheckEditorB.Enabled				= false;
					ultraOptionSetB.Enabled					= false;
					ultraNumericEditorB.Enabled				= false;
					ultraLabelB.Enabled						= false;
					ultraCheckEditorC.Enabled				= false;
					ultraOptionSetC.Enabled					= false;
					ultraNumericEditorC.Enabled				= false;
					ultraLabelC.Enabled						= false;
					ultraCheckEditorD.Enabled				= false;
					ultraOptionSetD.Enabled					= false;
					ultraNumericEditorD.Enabled				= false;
					ultraLabelD.Enabled						= false;
					ultraOptionSetAcquireSpectra.Enabled	= false;

					ultraLabelScanRange.Enabled				= false;
					ultraNumericEditorScanFrom.Enabled		= false;
					ultraLabelFromUnit.Enabled				= false;
					ultraLabelTo.Enabled					= false;
					ultraNumericEditorScanTo.Enabled		= false;
					ultraLabelScanRangeUnit.Enabled			= false;
					ultraLabelStep.Enabled					= false;
					ultraNumericEditorScanStep.Enabled		= false;
					ultraLabelStepUnit.Enabled				= false;
					ultraLabelThreshold.Enabled				= false;
					ultraNumericEditorThreshold.Enabled		= false;
					ultraLabelThresholdUnit.Enabled			= false;
					ultraCheckEditorFitSpectralRange.Enabled= false;
					ultraLabelDataRate.Enabled				= false;
					ultraLabelDataRateValue.Enabled			= false;
					ultraLabelDataRateUnit.Enabled			= false;

					// The item list depends on the OnlyFullSpectraSupported setting. It is filled,
					// and its display and value members are set, before the binding is added, so
					// the bound Mode value can be matched to an item's Value member when it is
					// first pushed into the control.
					ultraOptionSetAcquireSpectra.DataSource = Agilent.LCDrivers.Fld.BusinessObjects.FldMethod.GetSpectraAcquisitionModeEnumStringList(ApplicationCustomization.ApplicationCustomization.Settings.OnlyFullSpectraSupported);
					ultraOptionSetAcquireSpectra.DisplayMember = "DisplayText";
					ultraOptionSetAcquireSpectra.ValueMember   = "Value";

					// OnPropertyChanged writes each change straight back to the spectra object,
					// instead of waiting for the control to validate.
					ultraOptionSetAcquireSpectra.DataBindings.Add("Value", m_bindingSourceMultiWavelengthSettingsExcitationSpectra, "Mode", true, DataSourceUpdateMode.OnPropertyChanged);
					break;
				case MultiWavelengthModeEnum.ScanningExcitation:
					// Signal entries 0, 1 and 2 feed editor rows B, C and D. The excitation signal
					// array must hold at least three entries or this indexing throws.
					m_bindingSourceMultiWavelengthSettingsExcitationSignalsSignal0.DataSource = MethodBO.Method.MultiWavelengthSettings.ExcitationSignals.Signal[0];
					m_bindingSourceMultiWavelengthSettingsExcitationSignalsSignal1.DataSource = MethodBO.Method.MultiWavelengthSettings.ExcitationSignals.Signal[1];
					m_bindingSourceMultiWavelengthSettingsExcitationSignalsSignal2.DataSource = MethodBO.Method.MultiWavelengthSettings.ExcitationSignals.Signal[2];
					m_bindingSourceMultiWavelengthSettingsExcitationSpectra.DataSource = MethodBO.Method.MultiWavelengthSettings.ExcitationSpectra;
					
					// CheckState follows UseSignal, WavelengthMode selects the option item, and
					// WavelengthValue fills the numeric editor. Rows C and D repeat this pattern
					// against signals 1 and 2.
					ultraCheckEditorB.DataBindings.Add("CheckState", m_bindingSourceMultiWavelengthSettingsExcitationSignalsSignal0, "UseSignal", true, DataSourceUpdateMode.OnPropertyChanged);
					ultraOptionSetB.DataSource = Agilent.LCDrivers.Fld.BusinessObjects.FldMethod.GetWavelengthModeEnumStringList();
					ultraOptionSetB.DisplayMember = "DisplayText";
					ultraOptionSetB.ValueMember = "Value";
					ultraOptionSetB.DataBindings.Add("Value", m_bindingSourceMultiWavelengthSettingsExcitationSignalsSignal0, "WavelengthMode", true, DataSourceUpdateMode.OnPropertyChanged);
					ultraNumericEditorB.DataBindings.Add("Value", m_bindingSourceMultiWavelengthSettingsExcitationSignalsSignal0, "WavelengthValue", true, DataSourceUpdateMode.OnPropertyChanged);
                    
					ultraCheckEditorC.DataBindings.Add("CheckState", m_bindingSourceMultiWavelengthSettingsExcitationSignalsSignal1, "UseSignal", true, DataSourceUpdateMode.OnPropertyChanged);
					ultraOptionSetC.DataSource = Agilent.LCDrivers.Fld.BusinessObjects.FldMethod.GetWavelengthModeEnumStringList();
					ultraOptionSetC.DisplayMember = "DisplayText";
					ultraOptionSetC.ValueMember = "Value";
					ultraOptionSetC.DataBindings.Add("Value", m_bindingSourceMultiWavelengthSettingsExcitationSignalsSignal1, "WavelengthMode", true, DataSourceUpdateMode.OnPropertyChanged);
					ultraNumericEditorC.DataBindings.Add("Value", m_bindingSourceMultiWavelengthSettingsExcitationSignalsSignal1, "WavelengthValue", true, DataSourceUpdateMode.OnPropertyChanged);
                    
					ultraCheckEditorD.DataBindings.Add("CheckState", m_bindingSourceMultiWavelengthSettingsExcitationSignalsSignal2, "UseSignal", true, DataSourceUpdateMode.OnPropertyChanged);
					ultraOptionSetD.DataSource = Agilent.LCDrivers.Fld.BusinessObjects.FldMethod.GetWavelengthModeEnumStringList();
					ultraOptionSetD.DisplayMember = "DisplayText";
					ultraOptionSetD.ValueMember = "Value";
					ultraOptionSetD.DataBindings.Add("Value", m_bindingSourceMultiWavelengthSettingsExcitationSignalsSignal2, "WavelengthMode", true, DataSourceUpdateMode.OnPropertyChanged);
					ultraNumericEditorD.DataBindings.Add("Value", m_bindingSourceMultiWavelengthSettingsExcitationSignalsSignal2, "WavelengthValue", true, DataSourceUpdateMode.OnPropertyChanged);

					ultraOptionSetAcquireSpectra.DataSource = Agilent.LCDrivers.Fld.BusinessObjects.FldMethod.GetSpectraAcquisitionModeEnumStringList(ApplicationCustomization.ApplicationCustomization.Settings.OnlyFullSpectraSupported);
					ultraOptionSetAcquireSpectra.DisplayMember = "DisplayText";
					ultraOptionSetAcquireSpectra.ValueMember   = "Value";

					// The scan range, step and threshold editors share the spectra source with the
					// acquire-mode option set, so they all edit the same ExcitationSpectra object.
					ultraOptionSetAcquireSpectra.DataBindings.Add("Value", m_bindingSourceMultiWavelengthSettingsExcitationSpectra, "Mode", true, DataSourceUpdateMode.OnPropertyChanged);
					ultraNumericEditorScanFrom.DataBindings.Add("Value", m_bindingSourceMultiWavelengthSettingsExcitationSpectra, "WavelengthFrom", true, DataSourceUpdateMode.OnPropertyChanged);
					ultraNumericEditorScanTo.DataBindings.Add("Value", m_bindingSourceMultiWavelengthSettingsExcitationSpectra, "WavelengthTo", true, DataSourceUpdateMode.OnPropertyChanged);
					ultraNumericEditorScanStep.DataBindings.Add("Value", m_bindingSourceMultiWavelengthSettingsExcitationSpectra, "WavelengthStep", true, DataSourceUpdateMode.OnPropertyChanged);
					ultraNumericEditorThreshold.DataBindings.Add("Value", m_bindingSourceMultiWavelengthSettingsExcitationSpectra, "Threshold", true, DataSourceUpdateMode.OnPropertyChanged);
                    
					// Only the row check boxes and the acquire option set are switched on here.
					// The option sets, numeric editors and labels of each row are left to the
					// UpdateSignal calls that follow.
					ultraOptionSetAcquireSpectra.Enabled	= true;
					ultraCheckEditorB.Enabled				= true;
					ultraCheckEditorC.Enabled				= true;
					ultraCheckEditorD.Enabled				= true;

					// These calls come after the bindings are added, so Checked and Value already
					// show the newly bound signal when the enabled states are worked out.
					UpdateSignalBControl();
					UpdateSignalCControl();
					UpdateSignalDControl();
					break;
				// Mirrors the scanning-excitation case, but binds rows B to D and the scan editors
				// to EmissionSignals and EmissionSpectra.
				case MultiWavelengthModeEnum.ScanningEmission:
					m_bindingSourceMultiWavelengthSettingsEmissionSignalsSignal0.DataSource = MethodBO.Method.MultiWavelengthSettings.EmissionSignals.Signal[0];
					m_bindingSourceMultiWavelengthSettingsEmissionSignalsSignal1.DataSource = MethodBO.Method.MultiWavelengthSettings.EmissionSignals.Signal[1];
					m_bindingSourceMultiWavelengthSettingsEmissionSignalsSignal2.DataSource = MethodBO.Method.MultiWavelengthSettings.EmissionSignals.Signal[2];
					m_bindingSourceMultiWavelengthSettingsEmissionSpectra.DataSource = MethodBO.Method.MultiWavelengthSettings.EmissionSpectra;

					ultraCheckEditorB.DataBindings.Add("CheckState", m_bindingSourceMultiWavelengthSettingsEmissionSignalsSignal0, "UseSignal", true, DataSourceUpdateMode.OnPropertyChanged);
					ultraOptionSetB.DataSource = Agilent.LCDrivers.Fld.BusinessObjects.FldMethod.GetWavelengthModeEnumStringList();
					ultraOptionSetB.DisplayMember = "DisplayText";
					ultraOptionSetB.ValueMember = "Value";
					ultraOptionSetB.DataBindings.Add("Value", m_bindingSourceMultiWavelengthSettingsEmissionSignalsSignal0, "WavelengthMode", true, DataSourceUpdateMode.OnPropertyChanged);
					ultraNumericEditorB.DataBindings.Add("Value", m_bindingSourceMultiWavelengthSettingsEmissionSignalsSignal0, "WavelengthValue", true, DataSourceUpdateMode.OnPropertyChanged);

					ultraCheckEditorC.DataBindings.Add("CheckState", m_bindingSourceMultiWavelengthSettingsEmissionSignalsSignal1, "UseSignal", true, DataSourceUpdateMode.OnPropertyChanged);
					ultraOptionSetC.DataSource = Agilent.LCDrivers.Fld.BusinessObjects.FldMethod.GetWavelengthModeEnumStringList();
					ultraOptionSetC.DisplayMember = "DisplayText";
					ultraOptionSetC.ValueMember = "Value";
					ultraOptionSetC.DataBindings.Add("Value", m_bindingSourceMultiWavelengthSettingsEmissionSignalsSignal1, "WavelengthMode", true, DataSourceUpdateMode.OnPropertyChanged);
					ultraNumericEditorC.DataBindings.Add("Value", m_bindingSourceMultiWavelengthSettingsEmissionSignalsSignal1, "WavelengthValue", true, DataSourceUpdateMode.OnPropertyChanged);

					ultraCheckEditorD.DataBindings.Add("CheckState", m_bindingSourceMultiWavelengthSettingsEmissionSignalsSignal2, "UseSignal", true, DataSourceUpdateMode.OnPropertyChanged);
					ultraOptionSetD.DataSource = Agilent.LCDrivers.Fld.BusinessObjects.FldMethod.GetWavelengthModeEnumStringList();
					ultraOptionSetD.DisplayMember = "DisplayText";
					ultraOptionSetD.ValueMember = "Value";
					ultraOptionSetD.DataBindings.Add("Value", m_bindingSourceMultiWavelengthSettingsEmissionSignalsSignal2, "WavelengthMode", true, DataSourceUpdateMode.OnPropertyChanged);
					ultraNumericEditorD.DataBindings.Add("Value", m_bindingSourceMultiWavelengthSettingsEmissionSignalsSignal2, "WavelengthValue", true, DataSourceUpdateMode.OnPropertyChanged);
                    
					ultraOptionSetAcquireSpectra.DataSource = Agilent.LCDrivers.Fld.BusinessObjects.FldMethod.GetSpectraAcquisitionModeEnumStringList(ApplicationCustomization.ApplicationCustomization.Settings.OnlyFullSpectraSupported);
					ultraOptionSetAcquireSpectra.DisplayMember = "DisplayText";
					ultraOptionSetAcquireSpectra.ValueMember   = "Value";

					ultraOptionSetAcquireSpectra.DataBindings.Add("Value", m_bindingSourceMultiWavelengthSettingsEmissionSpectra, "Mode", true, DataSourceUpdateMode.OnPropertyChanged);
					ultraNumericEditorScanFrom.DataBindings.Add("Value", m_bindingSourceMultiWavelengthSettingsEmissionSpectra, "WavelengthFrom", true, DataSourceUpdateMode.OnPropertyChanged);
					ultraNumericEditorScanTo.DataBindings.Add("Value", m_bindingSourceMultiWavelengthSettingsEmissionSpectra, "WavelengthTo", true, DataSourceUpdateMode.OnPropertyChanged);
					ultraNumericEditorScanStep.DataBindings.Add("Value", m_bindingSourceMultiWavelengthSettingsEmissionSpectra, "WavelengthStep", true, DataSourceUpdateMode.OnPropertyChanged);
					ultraNumericEditorThreshold.DataBindings.Add("Value", m_bindingSourceMultiWavelengthSettingsEmissionSpectra, "Threshold", true, DataSourceUpdateMode.OnPropertyChanged);

					ultraOptionSetAcquireSpectra.Enabled	= true;
					ultraCheckEditorB.Enabled				= true;
					ultraCheckEditorC.Enabled				= true;
					ultraCheckEditorD.Enabled				= true;

					UpdateSignalBControl();
					UpdateSignalCControl();
					UpdateSignalDControl();
					break;
			}
		}

		/// <summary>
		/// CheckedIndex is compared with the enum values cast to int, so option position 0 must
		/// stay Fluorescence_Mode and position 1 Phosphorescence_Mode. Any other index, such as -1
		/// when nothing is checked, leaves the delay and gate editors as they were.
		/// </summary>
		private void ultraOptionSetPhosphorescenceDetectionMode_ValueChanged(object sender, System.EventArgs e) 
		{
			switch( ultraOptionSetPhosphorescenceDetectionMode.CheckedIndex )
			{
				// Fluorescence needs no delay or gate, so the editors and their labels are greyed
				// out. Phosphorescence enables the same set.
				case ((int)AcquisitionModeEnum.Fluorescence_Mode):						//0
					ultraLabelDelay.Enabled						= false;
					ultraNumericEditorDelay.Enabled				= false;
					ultraLabelDelayUnit.Enabled					= false;
					ultraLabelGateUnit.Enabled					= false;
					ultraLabelGate.Enabled						= false;
					ultraNumericEditorGate.Enabled				= false;
					ultraLabelDelay.Enabled						= false;
					break;
				case ((int)AcquisitionModeEnum.Phosphorescence_Mode):					//1
					ultraLabelDelay.Enabled						= true;
					ultraNumericEditorDelay.Enabled				= true;
					ultraLabelDelayUnit.Enabled					= true;
					ultraLabelGateUnit.Enabled					= true;
					ultraLabelGate.Enabled						= true;
					ultraNumericEditorGate.Enabled				= true;
					ultraLabelDelay.Enabled						= true;
					break;
			}		
		}

		/// <summary>
		/// Toggling signal B refreshes both its row and the data-rate label. A change of wavelength
		/// mode below refreshes only the row.
		/// </summary>
		private void ultraCheckEditorB_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateSignalBControl();
			CalculateDataRate();
		}

		private void ultraOptionSetB_ValueChanged(object sender, System.EventArgs e)
		{
			UpdateSignalBControl();
		}

		/// <summary>
		/// Sets which parts of row B are enabled. Unchecked disables the option set, editor and
		/// label. Checked enables the option set, and then VARIABLE disables the numeric editor and
		/// label while FIXED enables them. For example, checked with FIXED leaves all three
		/// enabled.
		/// </summary>
		private void UpdateSignalBControl()
		{
			if(ultraCheckEditorB.Checked)
			{
				ultraOptionSetB.Enabled = true;
				// Value is null while no item is selected. In that case the numeric editor and
				// label keep their previous Enabled state.
				if(ultraOptionSetB.Value != null)
				{
					switch((WavelengthModeEnum)ultraOptionSetB.Value)
					{
						case WavelengthModeEnum.VARIABLE:			//0
							ultraNumericEditorB.Enabled = false;
							ultraLabelB.Enabled = false;
							break;
						case WavelengthModeEnum.FIXED:				//1
							ultraNumericEditorB.Enabled = true;
							ultraLabelB.Enabled = true;
							break;
					}
				}
			}
			else
			{
				ultraOptionSetB.Enabled = false;
				ultraNumericEditorB.Enabled = false;
				ultraLabelB.Enabled = false;
			}	
		}

		/// <summary>
		/// The option set is enabled here, and the same state is set again inside
		/// UpdateSignalCControl, so the final result matches row B's handler.
		/// </summary>
		private void ultraCheckEditorC_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ultraCheckEditorC.Checked)
			{
				ultraOptionSetC.Enabled = true;
			}
			else
			{
				ultraOptionSetC.Enabled = false;
			}	
			UpdateSignalCControl();
			CalculateDataRate();
		}

		private void ultraOptionSetC_ValueChanged(object sender, System.EventArgs e)
		{
			UpdateSignalCControl();
		}

		/// <summary>
		/// Applies the same enabling rules as UpdateSignalBControl, to row C.
		/// </summary>
		private void UpdateSignalCControl()
		{
			if(ultraCheckEditorC.Checked)
			{
				ultraOptionSetC.Enabled = true;
				if(ultraOptionSetC.Value != null)
				{
					switch((WavelengthModeEnum)ultraOptionSetC.Value)
					{
						case WavelengthModeEnum.VARIABLE:			//0
							ultraNumericEditorC.Enabled = false;
							ultraLabelC.Enabled = false;
							break;
						case WavelengthModeEnum.FIXED:				//1
							ultraNumericEditorC.Enabled = true;
							ultraLabelC.Enabled = true;
							break;
					}
				}
			}
			else
			{
				ultraOptionSetC.Enabled = false;
				ultraNumericEditorC.Enabled = false;
				ultraLabelC.Enabled = false;
			}	
		}

		/// <summary>
		/// Works like the row C handler: it sets the option set's state, then lets
		/// UpdateSignalDControl settle the row and refreshes the data rate.
		/// </summary>
		private void ultraCheckEditorD_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ultraCheckEditorD.Checked)
			{
				ultraOptionSetD.Enabled = true;
			}
			else
			{
				ultraOptionSetD.Enabled = false;
			}	
			UpdateSignalDControl();
			CalculateDataRate();
		}

		private void ultraOptionSetD_ValueChanged(object sender, System.EventArgs e)
		{
			UpdateSignalDControl();
		}

		/// <summary>
		/// Applies the same enabling rules as UpdateSignalBControl, to row D.
		/// </summary>
		private void UpdateSignalDControl()
		{
			if(ultraCheckEditorD.Checked)
			{
				ultraOptionSetD.Enabled = true;
				if(ultraOptionSetD.Value != null)
				{
					switch((WavelengthModeEnum)ultraOptionSetD.Value)
					{
						case WavelengthModeEnum.VARIABLE:			//0
							ultraNumericEditorD.Enabled = false;
							ultraLabelD.Enabled = false;
							break;
						case WavelengthModeEnum.FIXED:				//1
							ultraNumericEditorD.Enabled = true;
							ultraLabelD.Enabled = true;
							break;
					}
				}
			}
			else
			{
				ultraOptionSetD.Enabled = false;
				ultraNumericEditorD.Enabled = false;
				ultraLabelD.Enabled = false;
			}	
		}

		/// <summary>
		/// Fills the whole panel on each paint with a left-to-right gradient between two system
		/// caption colours. The gradient therefore follows the current Windows colour scheme.
		/// </summary>
		private void panelDevice_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Rectangle r = new Rectangle(0, 0, panelDevice.Width, panelDevice.Height);
			LinearGradientBrush pf = new LinearGradientBrush(r, System.Drawing.SystemColors.GradientInactiveCaption, System.Drawing.SystemColors.InactiveCaption, LinearGradientMode.Horizontal);
			e.Graphics.FillRectangle(pf, r);
		}

		/// <summary>
		/// Reads the rate from the method object, not from the controls, scales it by 1000 and
		/// shows it with no decimals. For example, a rate of 0.0124 becomes 12.4 and is shown as
		/// "12".
		/// </summary>
		private void CalculateDataRate()
		{
			ultraLabelDataRateValue.Text = string.Format("{0:f0}", MethodBO.Method.MultiWavelengthSettings.GetSpectrumDataRate() * 1000);
			// Re-aligns the label after its text changes, so numbers of different widths stay
			// right-aligned.
			Agilent.LCDrivers.RapidControl.UIControls.CommonBaseControl.UpdateRightAlignedText(ultraLabelDataRateValue);
		}

		/// <summary>
		/// Scan From, To and Step changes each refresh the data rate. Threshold changes do not
		/// trigger a refresh.
		/// </summary>
		private void ultraNumericEditorScanFrom_ValueChanged(object sender, System.EventArgs e)
		{
			CalculateDataRate();
		}

		private void ultraNumericEditorScanTo_ValueChanged(object sender, System.EventArgs e)
		{
			CalculateDataRate();
		}

		private void ultraNumericEditorScanStep_ValueChanged(object sender, System.EventArgs e)
		{
			CalculateDataRate();
		}

		/// <summary>
		/// The OnlyOnDuringRun option can be edited only while analysis with the lamp off is
		/// checked. Unchecking disables that option but does not clear its checked state.
		/// </summary>
		private void ultraCheckEditorEnableAnalysisWhenLampIsOff_CheckedChanged(object sender, System.EventArgs e)
		{
			ultraCheckEditorOnlyOnDuringRun.Enabled = ultraCheckEditorEnableAnalysisWhenLampIsOff.Checked;
		}
	}	
}
