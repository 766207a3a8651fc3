using System;
using System.Globalization;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Vwd.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.Vwd.ModuleAccess
{
	/// <summary>
	/// TimeTableInstructions.
	/// </summary>
	public class TimeTableInstructions : CommonTimetableInstructions<VwdMethod>
	{
		private const string InstructionPrefix = "AT:";
        
        #region get

        // Build FW commands. Given an object (TimeTableEntryBaseType), this method returns a TCP/IP command.
		public override string GetInstruction(TimeTableEntryBaseType timeTableEntry)
		{
			// Handles the VWD-specific entry types; any other type falls through to the common
			// base handler.
			VwdConfig aVwdConfig = (VwdConfig)timeTableEntry.Root.Configuration;
            VwdDeviceCapabilityType vwdDeviceCapabilityType = aVwdConfig.DeviceCapability;
			string str = "";
			if (timeTableEntry is ChangeBalance)
			{
				ChangeBalance balanceEntry = timeTableEntry as ChangeBalance;
				// A balance entry with DoBalance false produces an empty instruction.
				if (balanceEntry.DoBalance)
				{
					str = "AT:PREP " + balanceEntry.Time.ToString(CultureInfo.InvariantCulture);
					// DD6000's prepare instruction has a second parameter to set the afs
					// mode to off.
		            if (vwdDeviceCapabilityType.FirmwarePlatform == FirmwarePlatformEnum.DD6000)
					{
						// The DD6000 form is, for example, "AT:PREP 1.5,0".
						str += ",0";
					}
						
				}
				else
				{
					str = string.Empty;
				}
			}


			else if (timeTableEntry is ChangeSignal)
			{
				ChangeSignal signalEntry = timeTableEntry as ChangeSignal;
				// Only the main wavelength is sent; the optional reference wavelength is not
				// written.
				str = "AT:SIG1 " + signalEntry.Time.ToString(CultureInfo.InvariantCulture)
					+ "," + signalEntry.Signal.Wavelength.ToString(CultureInfo.InvariantCulture);
			}

			else if (timeTableEntry is ChangeScan)
			{  
				ChangeScan spectrumEntry = timeTableEntry as ChangeScan;
				string scanCommand = "SCAN";
				// DD7000 firmware takes SCAN:TAKE instead of SCAN. Parsing accepts both keys, so
				// entries round-trip on either platform.
				if (aVwdConfig.DeviceCapability.FirmwarePlatform == FirmwarePlatformEnum.DD7000)
				{
					scanCommand = "SCAN:TAKE";
				}

				// The order of the fields is time, scan type, from, to, step, for example "AT:SCAN
				// 2,1,200,400,2". GetTimeTableEntry reads them back in the same order.
				str = TimeTableInstructions.InstructionPrefix + scanCommand + " " + spectrumEntry.Time.ToString(CultureInfo.InvariantCulture)
					+ "," + spectrumEntry.ScanVariables.ScanType.ToString(CultureInfo.InvariantCulture)
					+ "," + spectrumEntry.ScanVariables.WavelengthFrom.ToString(CultureInfo.InvariantCulture)
					+ "," + spectrumEntry.ScanVariables.WavelengthTo.ToString(CultureInfo.InvariantCulture)
					+ "," + spectrumEntry.ScanVariables.WavelengthStep.ToString(CultureInfo.InvariantCulture);
			}
			
			else if (timeTableEntry is ChangePeakwidthSmallestPeak)
			{
				ChangePeakwidthSmallestPeak peakwidthEntry = timeTableEntry as ChangePeakwidthSmallestPeak;
				str = "AT:PKWD " + peakwidthEntry.Time.ToString(CultureInfo.InvariantCulture)
					+ "," + peakwidthEntry.Peakwidth.ToString(CultureInfo.InvariantCulture);
			}

			else
			{
				str = base.GetInstruction(timeTableEntry);
			}
			
			return str;
		}	

		// Return a list of parsed objects from a single INSTRUCTION Parser result.
		public override System.Collections.Generic.List<TimeTableEntryBaseType> GetTimeTableEntry(string Key, string[] Params, MethodBaseTypeTimetable defaultTimetable)
		{
			// Entries from the base parser come first. The VWD cases below only append to that
			// list.
			System.Collections.Generic.List<TimeTableEntryBaseType> aTimeTableEntryList = base.GetTimeTableEntry(Key, Params, defaultTimetable);

			// The check only needs AT: somewhere in the key. The switch still needs an exact key
			// match, and any other key adds nothing.
			int indexOfInstructionPrefix = Key.IndexOf(TimeTableInstructions.InstructionPrefix);

			// Firmware timebased instruction always has the prefix AT:
            if (indexOfInstructionPrefix >= 0)
			{
				switch (Key)
				{
					// ===================================================================================================
					// The '''AT:SIG1''' instruction is used to change the wavelength of the online signal. For diode-array instruments, do not set the wavelengths 
					// such that they fall below 190 nm or exceed 950 nm (750 nm for VL instruments).
					// x = time 
                    // y0 = wavelength 1, y1 = ref wavelength (optional)
					// N/A, so N/A AT:SIG1 x, y0 (y1)
					// ===================================================================================================
					case "AT:SIG1":
						foreach (string param in Params)
						{
							string[] splitParams = param.Split(',');
							// Entries need exactly two fields. A reply that also carries a
							// reference wavelength has three and is skipped without notice.
							if (splitParams.Length == 2)
							{
								ChangeSignal signalEntryItem = (ChangeSignal)defaultTimetable.CreateInstruction(typeof(ChangeSignal));
								signalEntryItem.Time = Convert.ToDouble(splitParams[0], CultureInfo.InvariantCulture);
								signalEntryItem.Signal.Wavelength = Convert.ToDouble(splitParams[1], CultureInfo.InvariantCulture);
								aTimeTableEntryList.Add(signalEntryItem);
							}
						}
						break;

					// ===================================================================================================
					// The '''AT:PREP''' instruction starts the balance procedure either immediately or at a set time.
					// x = time  (optional, 1 value)
					// N/A, so N/A AT:PREP x
					// ===================================================================================================
					case "AT:PREP":
						foreach (string param in Params)
						{
							string[] splitParams = param.Split(',');
							// Split always returns at least one element, so every PREP parameter
							// makes an entry. An empty parameter throws FormatException. A DD6000
							// second field such as ",0" is ignored.
							if (splitParams.Length >= 1)
							{
								ChangeBalance balanceEntryItem = (ChangeBalance)defaultTimetable.CreateInstruction(typeof(ChangeBalance));
								balanceEntryItem.Time = Convert.ToDouble(splitParams[0], CultureInfo.InvariantCulture);
								// Only balances that actually run appear in the firmware
								// timetable, so DoBalance is always true here.
								balanceEntryItem.DoBalance = true;
								aTimeTableEntryList.Add(balanceEntryItem);
							}
						}
						break;
					// ===================================================================================================
					// The '''AT:SCAN''' instruction starts a spectrum during an analysis,
					// and sets the parameters used to collect the spectrum.
					// x = time, y0 = scan type, y1 = wavelength from, y2 = wavelength to, y3 = wavelength step
					// N/A, so N/A AT:SCAN x, y0, y1, y2, y3
					// ===================================================================================================
                    case "AT:SCAN":
                    case "AT:SCAN:TAKE":
						foreach (string param in Params)
						{
							string[] splitParams = param.Split(',');
							// Parameters whose field count is not exactly five are skipped without
							// notice.
							if (splitParams.Length == 5)
							{
								ChangeScan scanEntryItem = (ChangeScan)defaultTimetable.CreateInstruction(typeof(ChangeScan));
                                scanEntryItem.Time = Convert.ToDouble(splitParams[0], CultureInfo.InvariantCulture);
								scanEntryItem.ScanVariables.ScanType = Convert.ToInt32(splitParams[1], CultureInfo.InvariantCulture);
                                // The wavelengths may come as decimals. Convert.ToInt32 on a
                                // double rounds half to even, so 200.5 becomes 200 and 201.5
                                // becomes 202.
                                double splitParamConversionDouble = Convert.ToDouble(splitParams[2], CultureInfo.InvariantCulture);
								scanEntryItem.ScanVariables.WavelengthFrom = Convert.ToInt32(splitParamConversionDouble, CultureInfo.InvariantCulture);
                                splitParamConversionDouble = Convert.ToDouble(splitParams[3], CultureInfo.InvariantCulture);
                                scanEntryItem.ScanVariables.WavelengthTo = Convert.ToInt32(splitParamConversionDouble, CultureInfo.InvariantCulture);
                                splitParamConversionDouble = Convert.ToDouble(splitParams[4], CultureInfo.InvariantCulture);
                                scanEntryItem.ScanVariables.WavelengthStep = Convert.ToInt32(splitParamConversionDouble, CultureInfo.InvariantCulture);

								aTimeTableEntryList.Add(scanEntryItem);
							}
						}
						break;

					// ===================================================================================================
					// The '''AT:PKWD''' instructions changes the expected peak width of the smallest peak to be separated.
					// x = time, y = peak width
					// N/A, so N/A AT:PKWD x, y 
					// ===================================================================================================
					case "AT:PKWD":
						foreach (string param in Params)
						{
							string[] split_params = param.Split(',');
							// Parameters whose field count is not exactly two are skipped. The
							// peak width must be an integer, or FormatException is thrown.
							if (split_params.Length == 2)
							{
								ChangePeakwidthSmallestPeak peakwidthEntryItem = (ChangePeakwidthSmallestPeak)defaultTimetable.CreateInstruction(typeof(ChangePeakwidthSmallestPeak));
								peakwidthEntryItem.Time = Convert.ToDouble(split_params[0], CultureInfo.InvariantCulture); 
								peakwidthEntryItem.Peakwidth = Convert.ToInt32(split_params[1], CultureInfo.InvariantCulture);
								aTimeTableEntryList.Add(peakwidthEntryItem);
							}
						}
						break;


					default:
						break;
				}
			}

			return aTimeTableEntryList;

		}

        #endregion
	}
}
