/*
 * Builds and parses the firmware strings for fluorescence signal wavelengths, multi-wavelength
 * spectra and scan ranges. Each string is a command name, a space and comma-separated values,
 * written and read with the invariant culture. The Get...Command methods turn a business object
 * into strings for sending. The Get...SetpointObject methods look a command up by name in a
 * received NameValueCollection and write the parsed values into an object the caller supplies,
 * leaving it untouched when the command is absent. Signal ids 1 to 4 index the EX and EM name
 * arrays and map to SignalA to SignalD.
 */
namespace Agilent.LCDrivers.Fld.ModuleAccess
{
	using Agilent.LCDrivers.ApplicationCustomization;
	using Agilent.LCDrivers.Fld.BusinessObjects;
	using System;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Globalization;

	internal class FldSignalInstructionHelper
	{
		/// <summary>
		/// Indexed by id - 1, so only ids 1 to 4 are valid; any other id throws
		/// IndexOutOfRangeException in the methods that index these arrays.
		/// </summary>
		private static string[] Signal_ExcitationCommands = { "EX1", "EX2", "EX3", "EX4" };
		private static string[] Signal_EmissionCommands = { "EM1", "EM2", "EM3", "EM4" };
		private static string Signal_MultiExcitationSpectraCommand = "EXSP";
		private static string Signal_MultiExcitationSpectraTypeCommand = "EXST";
		private static string Signal_MultiEmissionSpectraCommand = "EMSP";
		private static string Signal_MultiEmissionSpectraTypeCommand = "EMST";
		private static string Signal_EmissionSpectraCommand = "EMSC";
		private static string Signal_ExcitationSpectraCommand = "EXSC";
		/// <summary>
		/// Shared by the excitation and emission multi-spectra methods, so both directions read and
		/// write the same threshold key.
		/// </summary>
		private static string Signal_ThresholdCommand = "THRS";

		/// <summary>
		/// Produces "EXn use,wavelength", with use as 1 or 0; for example id 2 with UseSignal true,
		/// mode On and WavelengthValue 350 gives "EX2 1,350".
		/// </summary>
		public static string GetExcitationCommand(int id, FldSignalType fldSignal)
		{
			var cmd = string.Empty;
			cmd = Signal_ExcitationCommands[id - 1] + " ";
			if (fldSignal.UseSignal)
			{
				cmd += "1,";
			}
			else
			{
				cmd += "0,";
			}

			// An Off wavelength is written as 0, which the setpoint parsers read back as Off, so
			// an On mode with WavelengthValue 0 also comes back as Off.
			if (fldSignal.WavelengthMode == WavelengthModeEnum.Off)
			{
				cmd += "0";
			}
			else
			{
				cmd += fldSignal.WavelengthValue.ToString(CultureInfo.InvariantCulture);
			}

			return cmd;
		}

		/// <summary>
		/// Same format as GetExcitationCommand but with the EM names; id 3 with UseSignal false and
		/// mode Off gives "EM3 0,0".
		/// </summary>
		public static string GetEmissionCommand(int id, FldSignalType fldSignal)
		{
			var cmd = string.Empty;
			cmd = Signal_EmissionCommands[id - 1] + " ";
			if (fldSignal.UseSignal)
			{
				cmd += "1,";
			}
			else
			{
				cmd += "0,";
			}

			if (fldSignal.WavelengthMode == WavelengthModeEnum.Off)
			{
				cmd += "0";
			}
			else
			{
				cmd += fldSignal.WavelengthValue.ToString(CultureInfo.InvariantCulture);
			}

			return cmd;
		}

		/// <summary>
		/// Returns up to three commands in order: the EXST type, the EXSP range and THRS. For
		/// FullRange, 220 to 400 step 5 and threshold 10 this gives "EXST 2", "EXSP 220,400,5",
		/// "THRS 10".
		/// </summary>
		public static string[] GetMultiExcitationSpectraCommands(FldSpectraType fldSpectra)
		{
			var cmds = new List<string>();

			// A mode outside the four listed adds no EXST entry, so the returned array then holds
			// only two strings.
			if (fldSpectra.Mode == SpectraAcquisitionModeEnum.SelectedPeakHeights)
			{
				cmds.Add(Signal_MultiExcitationSpectraTypeCommand + " 0");
			}
			else if (fldSpectra.Mode == SpectraAcquisitionModeEnum.MaximumPeakHeight)
			{
				cmds.Add(Signal_MultiExcitationSpectraTypeCommand + " 1");
			}
			else if (fldSpectra.Mode == SpectraAcquisitionModeEnum.FullRange)
			{
				cmds.Add(Signal_MultiExcitationSpectraTypeCommand + " 2");
			}
			else if (fldSpectra.Mode == SpectraAcquisitionModeEnum.SelectedPeakShapes)
			{
				cmds.Add(Signal_MultiExcitationSpectraTypeCommand + " 3");
			}

			var spectrum = Signal_MultiExcitationSpectraCommand + " ";
			spectrum += fldSpectra.WavelengthFrom.ToString(CultureInfo.InvariantCulture) + ",";
			spectrum += fldSpectra.WavelengthTo.ToString(CultureInfo.InvariantCulture) + ",";
			spectrum += fldSpectra.WavelengthStep.ToString(CultureInfo.InvariantCulture);
			cmds.Add(spectrum);

			cmds.Add(Signal_ThresholdCommand + " " + fldSpectra.Threshold.ToString(CultureInfo.InvariantCulture));

			return cmds.ToArray();
		}

		/// <summary>
		/// Mirror of GetMultiExcitationSpectraCommands using EMST and EMSP, with the same mode
		/// numbers 0 to 3 and the same THRS line.
		/// </summary>
		public static string[] GetMultiEmissionSpectraCommands(FldSpectraType fldSpectra)
		{
			var cmds = new List<string>();
			if (fldSpectra.Mode == SpectraAcquisitionModeEnum.SelectedPeakHeights)
			{
				cmds.Add(Signal_MultiEmissionSpectraTypeCommand + " 0");
			}
			else if (fldSpectra.Mode == SpectraAcquisitionModeEnum.MaximumPeakHeight)
			{
				cmds.Add(Signal_MultiEmissionSpectraTypeCommand + " 1");
			}
			else if (fldSpectra.Mode == SpectraAcquisitionModeEnum.FullRange)
			{
				cmds.Add(Signal_MultiEmissionSpectraTypeCommand + " 2");
			}
			else if (fldSpectra.Mode == SpectraAcquisitionModeEnum.SelectedPeakShapes)
			{
				cmds.Add(Signal_MultiEmissionSpectraTypeCommand + " 3");
			}

			var spectrum = Signal_MultiEmissionSpectraCommand + " ";
			spectrum += fldSpectra.WavelengthFrom.ToString(CultureInfo.InvariantCulture) + ",";
			spectrum += fldSpectra.WavelengthTo.ToString(CultureInfo.InvariantCulture) + ",";
			spectrum += fldSpectra.WavelengthStep.ToString(CultureInfo.InvariantCulture);
			cmds.Add(spectrum);

			cmds.Add(Signal_ThresholdCommand + " " + fldSpectra.Threshold.ToString(CultureInfo.InvariantCulture));

			return cmds.ToArray();
		}

		/// <summary>
		/// Reads the EM entry for id and updates obj only when its value splits into exactly two
		/// comma-separated parts; otherwise obj keeps its earlier values.
		/// </summary>
		public static void GetEmissionSetpointObject(int id, NameValueCollection FWCmds, FldSignalType obj)
		{
			string value = FWCmds[Signal_EmissionCommands[id - 1]];
			if (value != null)
			{
				string[] parameters = value.Split(',');
				if (parameters != null && parameters.Length == 2)
				{
					obj.ID = GetSignalID(id);
					// Only "0" turns the signal off; any other text, such as "2", sets UseSignal
					// true.
					if (parameters[0] == "0")
					{
						obj.UseSignal = false;
					}
					else
					{
						obj.UseSignal = true;
					}

					// On "0" the mode becomes Off and WavelengthValue keeps its old number.
					// Otherwise the text must be an Int32 or Convert.ToInt32 throws
					// FormatException, so "1,350" gives UseSignal true, mode On and 350.
					if (parameters[1] == "0")
					{
						obj.WavelengthMode = WavelengthModeEnum.Off;
					}
					else
					{
						obj.WavelengthMode = WavelengthModeEnum.On;
						obj.WavelengthValue = Convert.ToInt32(parameters[1], CultureInfo.InvariantCulture);
					}
				}
			}
		}

		/// <summary>
		/// Same parsing as GetEmissionSetpointObject, applied to the EX entry for id.
		/// </summary>
		public static void GetExcitationSetpointObject(int id, NameValueCollection FWCmds, FldSignalType obj)
		{
			string value = FWCmds[Signal_ExcitationCommands[id - 1]];
			if (value != null)
			{
				string[] parameters = value.Split(',');
				if (parameters != null && parameters.Length == 2)
				{
					obj.ID = GetSignalID(id);
					if (parameters[0] == "0")
					{
						obj.UseSignal = false;
					}
					else
					{
						obj.UseSignal = true;
					}

					if (parameters[1] == "0")
					{
						obj.WavelengthMode = WavelengthModeEnum.Off;
					}
					else
					{
						obj.WavelengthMode = WavelengthModeEnum.On;
						obj.WavelengthValue = Convert.ToInt32(parameters[1], CultureInfo.InvariantCulture);
					}
				}
			}
		}

		/// <summary>
		/// Fills obj only when EMST, EMSP and THRS are all present; if any one is missing nothing
		/// is changed.
		/// </summary>
		public static void GetMultiEmissionSpectraSetpointObject(NameValueCollection FWCmds, FldSpectraType obj)
		{
			string mode = FWCmds[Signal_MultiEmissionSpectraTypeCommand];
			string parametersStr = FWCmds[Signal_MultiEmissionSpectraCommand];
			string threshold = FWCmds[Signal_ThresholdCommand];

			if (mode != null && parametersStr != null && threshold != null)
			{
				switch (mode)
				{
					case "0":
						obj.Mode = SpectraAcquisitionModeEnum.SelectedPeakHeights;
						break;
					case "1":
						obj.Mode = SpectraAcquisitionModeEnum.MaximumPeakHeight;
						// When the OnlyFullSpectraSupported setting is on, received modes 1 and 2
						// are both replaced by SelectedPeakHeights, while 0 and 3 are kept as
						// sent.
						if (ApplicationCustomization.Settings.OnlyFullSpectraSupported)
						{
							obj.Mode = SpectraAcquisitionModeEnum.SelectedPeakHeights;
						}
						break;

					case "2":
						obj.Mode = SpectraAcquisitionModeEnum.FullRange;
						if (ApplicationCustomization.Settings.OnlyFullSpectraSupported)
						{
							obj.Mode = SpectraAcquisitionModeEnum.SelectedPeakHeights;
						}
						break;

					case "3":
						obj.Mode = SpectraAcquisitionModeEnum.SelectedPeakShapes;
						break;

					// Unrecognised mode text falls back to SelectedPeakHeights rather than leaving
					// the old mode.
					default:
						obj.Mode = SpectraAcquisitionModeEnum.SelectedPeakHeights;
						break;
				}

				// The range needs at least three comma-separated numbers. Fewer throw
				// IndexOutOfRangeException and non-numeric text throws FormatException, in both
				// cases after Mode has already been set.
				string[] parameters = parametersStr.Split(',');
				obj.WavelengthFrom = Convert.ToDouble(parameters[0], CultureInfo.InvariantCulture);
				obj.WavelengthTo = Convert.ToDouble(parameters[1], CultureInfo.InvariantCulture);
				obj.WavelengthStep = Convert.ToDouble(parameters[2], CultureInfo.InvariantCulture);
				obj.Threshold = Convert.ToDouble(threshold, CultureInfo.InvariantCulture);
			}
		}

		/// <summary>
		/// Same rules as GetMultiEmissionSpectraSetpointObject with EXST and EXSP; THRS is the same
		/// key, so both methods read one shared threshold.
		/// </summary>
		public static void GetMultiExcitationSpectraSetpointObject(NameValueCollection FWCmds, FldSpectraType obj)
		{
			string mode = FWCmds[Signal_MultiExcitationSpectraTypeCommand];
			string parametersStr = FWCmds[Signal_MultiExcitationSpectraCommand];
			string threshold = FWCmds[Signal_ThresholdCommand];

			if (mode != null && parametersStr != null && threshold != null)
			{
				switch (mode)
				{
					case "0":
						obj.Mode = SpectraAcquisitionModeEnum.SelectedPeakHeights;
						break;
					case "1":
						obj.Mode = SpectraAcquisitionModeEnum.MaximumPeakHeight;
						if (ApplicationCustomization.Settings.OnlyFullSpectraSupported)
						{
							obj.Mode = SpectraAcquisitionModeEnum.SelectedPeakHeights;
						}
						break;

					case "2":
						obj.Mode = SpectraAcquisitionModeEnum.FullRange;
						if (ApplicationCustomization.Settings.OnlyFullSpectraSupported)
						{
							obj.Mode = SpectraAcquisitionModeEnum.SelectedPeakHeights;
						}
						break;

					case "3":
						obj.Mode = SpectraAcquisitionModeEnum.SelectedPeakShapes;
						break;

					default:
						obj.Mode = SpectraAcquisitionModeEnum.SelectedPeakHeights;
						break;
				}

				string[] parameters = parametersStr.Split(',');
				obj.WavelengthFrom = Convert.ToDouble(parameters[0], CultureInfo.InvariantCulture);
				obj.WavelengthTo = Convert.ToDouble(parameters[1], CultureInfo.InvariantCulture);
				obj.WavelengthStep = Convert.ToDouble(parameters[2], CultureInfo.InvariantCulture);
				obj.Threshold = Convert.ToDouble(threshold, CultureInfo.InvariantCulture);
			}
		}

		/// <summary>
		/// Produces "EMSC from,to,step" from an FldScanType; unlike the multi-spectra commands, no
		/// mode or threshold line goes with it.
		/// </summary>
		public static string GetEmissionSpectraCommand(FldScanType fldSpectra)
		{
			var cmd = Signal_EmissionSpectraCommand + " ";
			cmd += fldSpectra.WavelengthFrom.ToString(CultureInfo.InvariantCulture) + ",";
			cmd += fldSpectra.WavelengthTo.ToString(CultureInfo.InvariantCulture) + ",";
			cmd += fldSpectra.WavelengthStep.ToString(CultureInfo.InvariantCulture);
			return cmd;
		}

		/// <summary>
		/// Same as GetEmissionSpectraCommand with the EXSC name.
		/// </summary>
		public static string GetExcitationSpectraCommand(FldScanType fldSpectra)
		{
			var cmd = Signal_ExcitationSpectraCommand + " ";
			cmd += fldSpectra.WavelengthFrom.ToString(CultureInfo.InvariantCulture) + ",";
			cmd += fldSpectra.WavelengthTo.ToString(CultureInfo.InvariantCulture) + ",";
			cmd += fldSpectra.WavelengthStep.ToString(CultureInfo.InvariantCulture);
			return cmd;
		}

		/// <summary>
		/// Parses the EMSC values with Convert.ToInt32, so each of the three parts must be integer
		/// text such as "200,600,5". A decimal part like "200.5" throws FormatException, and fewer
		/// than three parts throws IndexOutOfRangeException.
		/// </summary>
		public static void GetEmissionSpectraSetpointObject(NameValueCollection FWCmds, FldScanType obj)
		{
			string parametersStr = FWCmds[Signal_EmissionSpectraCommand];
			if (parametersStr != null)
			{
				string[] parameters = parametersStr.Split(',');

				obj.WavelengthFrom = Convert.ToInt32(parameters[0], CultureInfo.InvariantCulture);
				obj.WavelengthTo = Convert.ToInt32(parameters[1], CultureInfo.InvariantCulture);
				obj.WavelengthStep = Convert.ToInt32(parameters[2], CultureInfo.InvariantCulture);
			}
		}

		/// <summary>
		/// Same parsing as GetEmissionSpectraSetpointObject for the EXSC entry.
		/// </summary>
		public static void GetExcitationSpectraSetpointObject(NameValueCollection FWCmds, FldScanType obj)
		{
			string parametersStr = FWCmds[Signal_ExcitationSpectraCommand];
			if (parametersStr != null)
			{
				string[] parameters = parametersStr.Split(',');

				obj.WavelengthFrom = Convert.ToInt32(parameters[0], CultureInfo.InvariantCulture);
				obj.WavelengthTo = Convert.ToInt32(parameters[1], CultureInfo.InvariantCulture);
				obj.WavelengthStep = Convert.ToInt32(parameters[2], CultureInfo.InvariantCulture);
			}
		}

		/// <summary>
		/// Maps 1 to 4 onto SignalA to SignalD, and any other id falls back to SignalA; the callers
		/// index the command arrays with id - 1 before calling this.
		/// </summary>
		private static SignalIDEnum GetSignalID(int id)
		{
			var signal = SignalIDEnum.SignalA;
			switch (id)
			{
				case 1:
					signal = SignalIDEnum.SignalA;
					break;
				case 2:
					signal = SignalIDEnum.SignalB;
					break;
				case 3:
					signal = SignalIDEnum.SignalC;
					break;
				case 4:
					signal = SignalIDEnum.SignalD;
					break;
			}

			return signal;
		}
	}
}
