/*
 * Adapts the fluorescence detector driver to the RapidControl spectrum and spectra-monitor trace
 * interfaces. It reads buffered spectra from the module access's signal buffer and copies each
 * descriptor into a RapidControl helper object. It also builds monitor trace names and signal IDs
 * from the current method's wavelength settings. Both data methods hold a read lock on DataLock
 * for their whole run, so the buffer, config and method are read under one lock. Trace numbers
 * from callers are 1-based and are shifted to 0-based indexes for the buffer and for the config's
 * spectra monitor trace list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using System.ComponentModel;
using Agilent.LCDrivers.Fld.BusinessObjects;
using System.Diagnostics.CodeAnalysis;
using Agilent.DriverBase.DriverLibrary;
using Agilent.RapidControl.ControlInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.LCDrivers.ApplicationCustomization;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.Fld.ModuleAccess;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.RapidControl.Fld.Resources;

namespace Agilent.LCDrivers.RapidControl.Fld
{
	/// <summary>
	/// RapidControl Interface class for the Fld driver.
	/// Devices specified OVERRIDES and Extensions to the Base-Class
	/// are documented in the Base-Class to improve the readability of both
	/// classes.
	/// </summary>
	public class ControlIF : ControlIFBase<FldConfigBO, FldMethodBO, FldStatusBO, FldModuleAccess>,
		IRCControlUVSpectrumTraces, IRCControlSpectraMonitorTrace
	{

		#region constructors

		/// <summary>
		/// The constructor has to set some manufacturer specific
		/// members so that common implementation in the base class
		/// can reuse those.
		/// </summary>
		public ControlIF()
			: base("G1321A")
		{
		}
		#endregion constructors

		#region properties
		/// <summary>
		/// Provides access to the Service instance to get business objects.
		/// </summary>
		/// <returns>The business object manager instance.</returns>
		protected override IBOService BOService
		{
			get
			{
				// Business objects used through the base class come from the shared
				// Services.Service instance.
				return Services.Service;
			}
		}
		#endregion properties

		#region Abstract Method Implentation

		/// <summary>
		/// Creates Hplc CLass module access
		/// </summary>
		protected override FldModuleAccess CreateModuleAccess()
		{
			// Builds the Fld-specific module access from the device driver field and the current
			// configuration business object.
			return (new FldModuleAccess(m_LCDevDrv, ConfigBO));
		}
		#endregion




		#region UV TraceTransfomation
		/// <summary>
		/// Gets UV Trace Collection
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "uint")]
		public void GetUVSpectrumRunTraceData(int traceNumber, out IRCUVSpectra[] uvSpectraArray, out IRCUVSpectrumTraceDataInfo traceDataInfo)
		{
			using (LockedReadAccess readAccess = new LockedReadAccess(DataLock))
			{
				// Both outputs are set before any early return, so the blocked path still hands
				// back a non-null info object with a null spectra array.
				uvSpectraArray = null;
				traceDataInfo = new UVSpectrumTraceDataInfo();


				int internalTraceNumber = traceNumber;
				List<SpectrumDescriptor> spectrum;
				bool endOfData;

				// When the application does not support multiple spectra per device, only trace 1
				// is served if the method acquires emission or excitation spectra in Fixed or
				// Linked_Multiple mode. For example, traceNumber 2 with emission spectra in Fixed
				// mode logs, sets EndOfData true and returns with uvSpectraArray still null.
				if (!(ApplicationCustomization.ApplicationCustomization.Settings.MultipleSpectraPerDeviceSupported))
				{
					if (traceNumber > 1)
					{
						if ((MethodBO.Method.MultiWavelengthSettings.EmissionSpectraSpecified &&
							((MethodBO.Method.MultiWavelengthSettings.EmissionSpectra.Mode == SpectraAcquisitionModeEnum.Fixed) ||
							(MethodBO.Method.MultiWavelengthSettings.EmissionSpectra.Mode == SpectraAcquisitionModeEnum.Linked_Multiple)))||
							(MethodBO.Method.MultiWavelengthSettings.ExcitationSpectraSpecified &&
							((MethodBO.Method.MultiWavelengthSettings.ExcitationSpectra.Mode == SpectraAcquisitionModeEnum.Fixed) ||
							(MethodBO.Method.MultiWavelengthSettings.ExcitationSpectra.Mode == SpectraAcquisitionModeEnum.Linked_Multiple))))
						{
							CustomLogger.AddDebugLog(string.Format(System.Globalization.CultureInfo.CurrentCulture, "Not allowed to return spectra with TraceNumber {0} since method acquisition is turned on in method", traceNumber), LoggingPriorities.HIGH);
							traceDataInfo.EndOfData = true;
							return;
						}
					}
				}

				CustomLogger.AddDebugLog(String.Format(System.Globalization.CultureInfo.CurrentCulture,"Call ModuleAccess.GetSpectraData;internalTraceNumber {0}, TraceNumber {1}",internalTraceNumber,traceNumber), LoggingPriorities.MEDIUM);

				// The buffer index is 0-based, so trace 1 reads buffer index 0.
				ModuleAccess.m_Signalbuffer.GetSpectraData(internalTraceNumber - 1, out spectrum, out endOfData);

				traceDataInfo.EndOfData = endOfData;

				List<IRCUVSpectra> resultSpectrum = new List<IRCUVSpectra>();
				foreach (SpectrumDescriptor spec in spectrum)
				{
					UVSpectaFLDDataHelper uvTraceDataHelp = new UVSpectaFLDDataHelper();
					uvTraceDataHelp.DataStream = spec.DataStream;
					uvTraceDataHelp.SpectrumWavelengthStart = spec.SpectrumWavelengthStart;
					uvTraceDataHelp.SpectrumWavelengthStep = spec.SpectrumWavelengthStep;
					uvTraceDataHelp.SpectrumWavelengthTo = spec.SpectrumWavelengthTo;

					// Background spectra are not tied to a run time or a peak. They are reported
					// at time 0 with PeakDetectorStatusType.All, while every other type keeps its
					// own time and peak status.
					if (spec.SpectrumType != SpectrumType.Background)
					{
						uvTraceDataHelp.MillisecondsSinceStartOfRun = spec.TimeSpanSinceStartOfRun;
						uvTraceDataHelp.SetPeakStatus(spec.PeakDetectorStatus);
					}
					else
					{
						uvTraceDataHelp.MillisecondsSinceStartOfRun = 0;
						uvTraceDataHelp.SetPeakStatus(PeakDetectorStatusType.All);
					}

					uvTraceDataHelp.ComplementaryWavelength = spec.ComplementaryWavelength;
					// The driver's spectrum type is converted to the helper's type with
					// MapSpectrumType. The wavelength range, complementary wavelength and
					// acquisition time are copied unchanged.
					uvTraceDataHelp.FldSpectumType = UVSpectaFLDDataHelper.MapSpectrumType(spec.SpectrumType);
					uvTraceDataHelp.MillisecondsToAcquireSpectrum = spec.MillisecondsToAcquireSpectrum;

					CustomLogger.AddDebugLog(string.Format(System.Globalization.CultureInfo.CurrentCulture, "Add Spectra Data with SpectrumWavelengthStart {0}; SpectrumWavelengthStep {1}; SpectrumWavelengthTo {2}; MillisecondsSinceStartOfRun {3}; ComplementaryWavelength{4}; FldSpectumType {5} MillisecondsToAcquireSpectrum {6}",
						uvTraceDataHelp.SpectrumWavelengthStart, uvTraceDataHelp.SpectrumWavelengthStep, uvTraceDataHelp.SpectrumWavelengthTo, uvTraceDataHelp.MillisecondsSinceStartOfRun, uvTraceDataHelp.ComplementaryWavelength, uvTraceDataHelp.FldSpectumType, uvTraceDataHelp.MillisecondsToAcquireSpectrum), LoggingPriorities.MEDIUM);
					resultSpectrum.Add(uvTraceDataHelp);
				}
				// The array holds one helper per descriptor, in buffer order.
				uvSpectraArray = resultSpectrum.ToArray();
			}
		}

		/// <summary>
		/// Gets the Time Offset Out of the Spectra Data of One Traces
		/// </summary>
		public void GetUVSpectrumRunTraceDataStartOffset(int traceNumber, out double offSetTime)
		{
			// The start offset is always zero, whatever trace is asked for.
			offSetTime = 0;
		}

		#endregion UV TraceTransfomation

		#region Monitor Traces TraceTransfomation

		/// <summary>
		/// Gets Spectra Monitor Traces Collection
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "uint")]
		public void GetSpectraMonitorTraceData(int traceNumber, out IRCMonitorTraceDataInfo signalInfo, out IRCMonitoringSpectra[] data)
		{
			using (LockedReadAccess readAccess = new LockedReadAccess(DataLock))
			{
				data = null;
				UVSpectraMonitorTraceDataInfoHelper signalInfoHelp = new UVSpectraMonitorTraceDataInfoHelper();

				bool endOfData = false;
				int startIndex = 0;
				// If the module access or its buffer is absent, data stays null, endOfData stays
				// false and startIndex stays 0. The signal info is still built from the
				// configuration below.
				if ((ModuleAccess != null) && (ModuleAccess.m_Signalbuffer != null))
				{

					List<SpectrumMonitorDescriptor> spectrum;
					ModuleAccess.m_Signalbuffer.GetSpectraMonitorData(traceNumber - 1, out spectrum, out endOfData, out startIndex);

					List<IRCMonitoringUVSpectra> resultSpectrum = new List<IRCMonitoringUVSpectra>();

					foreach (SpectrumMonitorDescriptor spec in spectrum)
					{

						MonitoringUVSpectraDataHelper uvTraceDataHelp = new MonitoringUVSpectraDataHelper();
						uvTraceDataHelp.DataStream = spec.DataStream;
						uvTraceDataHelp.SpectrumWavelengthStart = spec.SpectrumWavelengthStart;
						uvTraceDataHelp.SpectrumWavelengthStep = spec.SpectrumWavelengthStep;
						uvTraceDataHelp.SpectrumWavelengthTo = spec.SpectrumWavelengthTo;
						uvTraceDataHelp.Time = spec.Time;
						resultSpectrum.Add(uvTraceDataHelp);

						// data is rebuilt from the growing list on each pass, so after the loop it
						// holds every spectrum. If the buffer returns no spectra, data stays null
						// rather than becoming an empty array.
						data = resultSpectrum.ToArray();
					}

				}
				// Converts the 1-based trace number to the 0-based config index, so traceNumber
				// must be at least 1 here.
				IConfigSpectrumProperties spectraMonitorTrace = ConfigBO.Config.SpectraMonitorTraces[traceNumber - 1];

				// The name takes the form "DisplayName: TraceName (unit)". SignalID below uses the
				// same text without the display-name prefix. Both use the raw Y-axis unit, not a
				// module display unit.
				signalInfoHelp.TraceName = ConfigBO.Config.DisplayName + ": " + spectraMonitorTrace.TraceName + " (" +
					UnitHelper.GetUnitString(spectraMonitorTrace.YAxisUnit) + ")";
				signalInfoHelp.YAxisTitle = UnitHelper.GetUnitString(spectraMonitorTrace.YAxisUnit);
				signalInfoHelp.YAxisMult = spectraMonitorTrace.YAxisMultiplier;
				signalInfoHelp.XAxisTitle = UnitHelper.GetUnitString(spectraMonitorTrace.XAxisUnit);
				signalInfoHelp.XAxisMult = spectraMonitorTrace.XAxisMultiplier;
				// ContainsStart is set from the buffer's end-of-data flag, and StartIndex is the
				// index the buffer returned.
				signalInfoHelp.ContainsStart = endOfData;
				signalInfoHelp.StartIndex = startIndex;
				signalInfoHelp.SignalIndex = spectraMonitorTrace.SignalIndex;
				signalInfoHelp.DeviceShortName = ConfigBO.Config.DeviceCapability.ModuleShortName;
				signalInfoHelp.SignalID = spectraMonitorTrace.TraceName + " (" + UnitHelper.GetUnitString(spectraMonitorTrace.YAxisUnit) + ")";
				signalInfoHelp.DetectorPositionID = String.Empty;

				signalInfo = signalInfoHelp;
			}
		}


		/// <summary>
		/// Returns a translated monitor name used in ICPClientService.
		/// </summary>
		/// <param name="property"></param>
		/// <returns>The translated name.</returns>
		protected override string GetMonitorTraceName(IConfigSignalProperties property)
		{
			// The base class name is the default. It is replaced only when the device is Ready,
			// the signal has an index, and GetSignalDescription yields text for that index.
			string result = base.GetMonitorTraceName(property);
			string descr = string.Empty;
			IModuleUnitHelper moduleUnitHelper = OnGetModuleUnitHelper();
			if ((StatusBO.Status.ConnectionState == DeviceConnectionStates.Ready) && (property.SignalIndexSpecified))
			{
				descr = GetSignalDescription(property);
				if (!string.IsNullOrEmpty(descr))
				{
					// This gives "DisplayName: TraceName (unit) = description", where the unit is
					// the module's display unit for the configured Y-axis unit.
					result = ConfigBO.Config.DisplayName +
						": " + property.TraceName +
						" (" + UnitHelper.GetUnitString(moduleUnitHelper.GetDisplayUnit(property.YAxisUnit, ConfigBO.Config)) +
						") = " + descr;
				}
			}
			return result;
		}

		/// <summary>
		/// Returns a translated monitor signal ID used in ICPClientService.
		/// </summary>
		/// <param name="property"></param>
		/// <returns>The translated signal ID.</returns>
		protected override string GetMonitorSignalID(IConfigSignalProperties property)
		{
			// Uses the same conditions as GetMonitorTraceName but leaves out the display-name
			// prefix, giving "TraceName (unit) = description".
			string result = base.GetMonitorSignalID(property);
			string descr = string.Empty;
			IModuleUnitHelper moduleUnitHelper = OnGetModuleUnitHelper();
			if ((StatusBO.Status.ConnectionState == DeviceConnectionStates.Ready) && (property.SignalIndexSpecified))
			{
				descr = GetSignalDescription(property);
				if (!string.IsNullOrEmpty(descr))
				{
					result = property.TraceName +
						" (" + UnitHelper.GetUnitString(moduleUnitHelper.GetDisplayUnit(property.YAxisUnit, ConfigBO.Config)) +
						") = " + descr;
				}
			}
			return result;
		}



		/// <summary>
		/// Maps a signal index to a description. Index 1 describes signal A's excitation and
		/// emission settings. Indexes 2 to 4 describe the multi-wavelength signals UVReference,
		/// UVLampIntensity and UVRawData. Any other index yields an empty string, so callers keep
		/// the base class text.
		/// </summary>
		private string GetSignalDescription(IConfigSignalProperties property)
		{
			string result = string.Empty;
			int signalIndex = property.SignalIndex;

			switch (signalIndex)
			{
				case 1:
					result = DriverResources.String_Excitation + ": ";
					if(MethodBO.Method.FldSignalA.Excitation.UseSignal)
					{
						// Only Fixed and ZeroOrder add text. For any other mode, only the label
						// follows. A Fixed value of 230 with unit nm, formatted by its format
						// string, adds "230 nm".
						switch(MethodBO.Method.FldSignalA.Excitation.WavelengthMode)
						{
							case WavelengthModeEnum.Fixed:
								result += MethodBO.Method.FldSignalA.Excitation.WavelengthValue.ToString(MethodBO.Method.FldSignalA.Excitation.WavelengthValue_FormatString) + " " + MethodBO.Method.FldSignalA.Excitation.WavelengthValue_Unit;
								break;
							case WavelengthModeEnum.ZeroOrder:
								result += DriverResources.String_ZeroOrder;
								break;
						}
					}
					else
					{
						result += DriverResources.String_Off;
					}

					// result already holds at least the excitation label and ": " at this point,
					// so the " / " separator is added between the excitation and emission parts.
					if(!string.IsNullOrEmpty(result))
					{
						result += " / ";
					}

					result += DriverResources.String_Emission + ": ";
					// The emission part follows the same rules as the excitation part above: a
					// formatted value and unit for Fixed, the zero-order text for ZeroOrder, or
					// the off text when the signal is unused.
					if (MethodBO.Method.FldSignalA.Emission.UseSignal)
					{
						switch (MethodBO.Method.FldSignalA.Emission.WavelengthMode)
						{
							case WavelengthModeEnum.Fixed:
								result += MethodBO.Method.FldSignalA.Emission.WavelengthValue.ToString(MethodBO.Method.FldSignalA.Emission.WavelengthValue_FormatString) + " " + MethodBO.Method.FldSignalA.Emission.WavelengthValue_Unit;
								break;
							case WavelengthModeEnum.ZeroOrder:
								result += DriverResources.String_ZeroOrder;
								break;
						}
					}
					else
					{
						result += DriverResources.String_Off;
					}

					break;

				case 2:
					result = GetSignalDescription(SignalIDEnum.UVReference);
					break;

				case 3:
					result = GetSignalDescription(SignalIDEnum.UVLampIntensity);
					break;

				case 4:
					result = GetSignalDescription(SignalIDEnum.UVRawData);
					break;

				default:
					result = string.Empty;
					break;
			}

			return result;
		}


		/// <summary>
		/// Looks up signalID in the emission or excitation signal list, chosen by the method's
		/// multi-wavelength mode. The first signal with a matching ID wins, and the label name is
		/// set only when a match is found.
		/// </summary>
		private string GetSignalDescription(SignalIDEnum signalID)
		{
			string result = string.Empty;
			FldSignalType signal = null;
			string name = string.Empty;

			switch(MethodBO.Method.MultiWavelengthSettings.MultiWavelengthMode)
			{
				case(MultiWavelengthModeEnum.Emission):
					foreach(FldSignalType sig in MethodBO.Method.MultiWavelengthSettings.EmissionSignals.Signal)
					{
						if(sig.ID == signalID)
						{
							signal = sig;
							name = DriverResources.String_Emission;
							break;
						}
					}
					break;

				case(MultiWavelengthModeEnum.Excitation):
					foreach (FldSignalType sig in MethodBO.Method.MultiWavelengthSettings.ExcitationSignals.Signal)
					{
						if (sig.ID == signalID)
						{
							signal = sig;
							name = DriverResources.String_Excitation;
							break;
						}
					}
					break;

				// In Off mode, and in any mode where no ID matches, signal stays null and name
				// stays empty. The else branch then returns ": " followed by the off text.
				case(MultiWavelengthModeEnum.Off):
					signal = null;
					break;
			}


			if ((signal != null)&&(signal.UseSignal))
			{
				switch (signal.WavelengthMode)
				{
					case WavelengthModeEnum.Fixed:
						// result is still empty here, so the text is just the label, the formatted
						// wavelength and its unit.
						result = name + ": " + result + signal.WavelengthValue.ToString(signal.WavelengthValue_FormatString) + " " + signal.WavelengthValue_Unit;
						break;
					case WavelengthModeEnum.ZeroOrder:
						result = name +": " + DriverResources.String_ZeroOrder;
						break;
				}
			}
			else
			{
				// Also reached when a matching signal exists but UseSignal is false. This gives
				// the label followed by the off text, for example the emission label, ": " and the
				// off text.
				result = name + ": " + DriverResources.String_Off;
			}

			return result;
		}
		#endregion Monitor Traces TraceTransfomation
	}

}
