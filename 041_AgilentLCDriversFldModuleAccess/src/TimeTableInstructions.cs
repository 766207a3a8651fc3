/*
 * Converts FLD timetable entries to and from the device's "AT:" command text. GetInstruction picks
 * the entry's concrete type and turns its fields into a line of the form "AT:<cmd> <time>,<args>".
 * The time is always written to two decimals in invariant culture, and any type it does not match
 * goes to the base class. GetTimeTableEntry works the other way: the base class parses the key
 * first, then for a recognised FLD key each comma-separated parameter string becomes a new entry
 * appended to the base's list. Unknown enum values or mode codes raise RCDriverException naming
 * the offending value.
 */
namespace Agilent.LCDrivers.Fld.ModuleAccess
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;

	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.DriverBase.DriverLibrary;
	using Agilent.LCDrivers.Common.ModuleAccess;
	using Agilent.LCDrivers.Fld.BusinessObjects;

	/// <summary>
	/// Class to generate FLD specific commands from a method.
	/// All supported time-table commands are handled here.
	/// </summary>
	public class TimeTableInstructions : CommonTimetableInstructions<FldMethod>
	{
		#region ========================== public methods ====================================================

		/// <summary>
		/// Generates the device specific command for a time-table instruction
		/// </summary>
		/// <param name="timeTableEntry">Is used to generate instructions</param>
		/// <returns>A device instruction with all parameters needed for the method</returns>
		public override string GetInstruction(TimeTableEntryBaseType timeTableEntry)
		{
			// Entry types are tested in order with "is", and each branch overwrites resultString.
			// Only the final else consults the base class, so a type matched here is formatted
			// here even if the base also knows it.
			string resultString = "";
			if (timeTableEntry is ChangeBaseline)
			{
				ChangeBaseline args = timeTableEntry as ChangeBaseline;

				string baselineMode = "";
				// The enum's numeric value is what goes into the command. The switch only rejects
				// values outside the three named modes, such as an integer cast to the enum that
				// has no named member.
				switch (args.BaselineVariables)
				{
					case BaselineBehaviourModeEnum.CorrectAutomatically:
						baselineMode = ((int)BaselineBehaviourModeEnum.CorrectAutomatically).ToString();
						break;
					case BaselineBehaviourModeEnum.ZeroMean:
						baselineMode = ((int)BaselineBehaviourModeEnum.ZeroMean).ToString();
						break;
					case BaselineBehaviourModeEnum.Fixed:
						baselineMode = ((int)BaselineBehaviourModeEnum.Fixed).ToString();
						break;
					default:
						throw new RCDriverException(String.Format(CultureInfo.InvariantCulture, "ChangeBaseline: Unknown baseline behavior mode {0} in timetable entry at time {1:f2}!", args.BaselineVariables, timeTableEntry.Time));
				}

				// Example: a Fixed entry at time 1.5 gives "AT:BBEH 1.50," followed by the integer
				// of Fixed. InvariantCulture keeps the decimal point a dot whatever the machine's
				// locale.
				resultString = String.Format(CultureInfo.InvariantCulture, "AT:BBEH {0:f2},{1}", timeTableEntry.Time, baselineMode);
			}
			else if (timeTableEntry is ChangeEmissionSpectraMode)
			{
				ChangeEmissionSpectraMode args = timeTableEntry as ChangeEmissionSpectraMode;

				string mode = "";
				// Same scheme as the baseline mode: the integer value of one of four named
				// spectrum modes, and anything else throws with the entry time to two decimals.
				switch (args.Mode)
				{
					case SpectraAcquisitionModeEnum.SpectrumA:
						mode = ((int)SpectraAcquisitionModeEnum.SpectrumA).ToString();
						break;
					case SpectraAcquisitionModeEnum.SpectrumB:
						mode = ((int)SpectraAcquisitionModeEnum.SpectrumB).ToString();
						break;
					case SpectraAcquisitionModeEnum.SpectrumC:
						mode = ((int)SpectraAcquisitionModeEnum.SpectrumC).ToString();
						break;
					case SpectraAcquisitionModeEnum.SpectrumD:
						mode = ((int)SpectraAcquisitionModeEnum.SpectrumD).ToString();
						break;
					default:
						throw new RCDriverException(String.Format(CultureInfo.InvariantCulture, "ChangeEmissionSpectraMode: Unknown mode {0} in timetable entry at time {1:f2}!", args.Mode, timeTableEntry.Time));
				}

				// The emission spectrum mode uses the EMST command, while its excitation twin
				// further down uses EXST.
				resultString = String.Format(CultureInfo.InvariantCulture, "AT:EMST {0:f2},{1}", timeTableEntry.Time, mode);
			}
			else if (timeTableEntry is ChangeEmissionSpectraVariables)
			{
				ChangeEmissionSpectraVariables args = timeTableEntry as ChangeEmissionSpectraVariables;

				// Wavelengths are written with f0, which rounds: From 200.4, To 400 and Step 5 at
				// time 1.5 give "AT:EMSP 1.50,200,400,5".
				resultString = String.Format(CultureInfo.InvariantCulture, "AT:EMSP {0:f2},{1:f0},{2:f0},{3:f0}", timeTableEntry.Time, args.WaveLengthFrom, args.WaveLengthTo, args.WaveLengthStep);
			}
			else if (timeTableEntry is ChangeExcitationSpectraMode)
			{
				ChangeExcitationSpectraMode args = timeTableEntry as ChangeExcitationSpectraMode;

				string mode = "";
				switch (args.Mode)
				{
					case SpectraAcquisitionModeEnum.SpectrumA:
						mode = ((int)SpectraAcquisitionModeEnum.SpectrumA).ToString();
						break;
					case SpectraAcquisitionModeEnum.SpectrumB:
						mode = ((int)SpectraAcquisitionModeEnum.SpectrumB).ToString();
						break;
					case SpectraAcquisitionModeEnum.SpectrumC:
						mode = ((int)SpectraAcquisitionModeEnum.SpectrumC).ToString();
						break;
					case SpectraAcquisitionModeEnum.SpectrumD:
						mode = ((int)SpectraAcquisitionModeEnum.SpectrumD).ToString();
						break;
					default:
						throw new RCDriverException(String.Format(CultureInfo.InvariantCulture, "ChangeExcitationSpectraMode: Unknown mode {0} in timetable entry at time {1:f2}!", args.Mode, timeTableEntry.Time));
				}

				resultString = String.Format(CultureInfo.InvariantCulture, "AT:EXST {0:f2},{1}", timeTableEntry.Time, mode);
			}
			else if (timeTableEntry is ChangeExcitationSpectraVariables)
			{
				ChangeExcitationSpectraVariables args = timeTableEntry as ChangeExcitationSpectraVariables;

				// Same layout and rounding as the emission spectrum range, under the EXSP command.
				resultString = String.Format(CultureInfo.InvariantCulture, "AT:EXSP {0:f2},{1:f0},{2:f0},{3:f0}", timeTableEntry.Time, args.WaveLengthFrom, args.WaveLengthTo, args.WaveLengthStep);
			}
			else if (timeTableEntry is ChangeMultiWavelengthSignalEmission)
			{
				ChangeMultiWavelengthSignalEmission args = timeTableEntry as ChangeMultiWavelengthSignalEmission;
				
				// The command number is the channel plus one: channels 1 to 3 become EM2 to EM4,
				// while EM1 is produced by the signal A branch further down.
				string channel = "";
				switch (args.FldSignal.ID)
				{
					case SignalIDEnum.FluorescenceChannel1:
						channel = "2";
						break;
					case SignalIDEnum.FluorescenceChannel2:
						channel = "3";
						break;
					case SignalIDEnum.FluorescenceChannel3:
						channel = "4";
						break;
					default:
						throw new RCDriverException(String.Format(CultureInfo.InvariantCulture, "ChangeMultiWavelengthSignalEmission: Unknown signal {0} in timetable entry at time {1:f2}!", args.FldSignal.ID, timeTableEntry.Time));
				}

				// A signal whose wavelength mode is Off is sent with wavelength 0, whatever value
				// is still stored. GetTimeTableEntry reads a 0 back as Off.
				int WL = args.FldSignal.WavelengthValue;
				if (args.FldSignal.WavelengthMode == WavelengthModeEnum.Off)
				{
					WL = 0;
				}

				// UseSignal is sent as 1 or 0.
				int logic = 0;
				if (args.FldSignal.UseSignal)
				{
					logic = 1;
				}

				// The channel digit is argument 3 but is placed inside the command name. Example:
				// FluorescenceChannel2, time 3, used, wavelength 450 gives "AT:EM3 3.00,1,450".
				resultString = String.Format(CultureInfo.InvariantCulture, "AT:EM{3} {0:f2},{1},{2}", timeTableEntry.Time, logic, WL, channel);
			}
			else if (timeTableEntry is ChangeMultiWavelengthSignalExcitation)
			{
				ChangeMultiWavelengthSignalExcitation args = timeTableEntry as ChangeMultiWavelengthSignalExcitation;

				string channel = "";
				// Mirrors the emission branch, with channels 1 to 3 mapped to EX2 to EX4.
				switch (args.FldSignal.ID)
				{
					case SignalIDEnum.FluorescenceChannel1:
						channel = "2";
						break;
					case SignalIDEnum.FluorescenceChannel2:
						channel = "3";
						break;
					case SignalIDEnum.FluorescenceChannel3:
						channel = "4";
						break;
					default:
						throw new RCDriverException(String.Format(CultureInfo.InvariantCulture, "ChangeMultiWavelengthSignalExcitation: Unknown signal {0} in timetable entry at time {1:f2}!", args.FldSignal.ID, timeTableEntry.Time));
				}

				int WL = args.FldSignal.WavelengthValue;
				if (args.FldSignal.WavelengthMode == WavelengthModeEnum.Off)
				{
					WL = 0;
				}

				int logic = 0;
				if (args.FldSignal.UseSignal)
				{
					logic = 1;
				}

				resultString = String.Format(CultureInfo.InvariantCulture, "AT:EX{3} {0:f2},{1},{2}", timeTableEntry.Time, logic, WL, channel);
			}
			else if (timeTableEntry is ChangePeakDetectorThreshold)
			{
				ChangePeakDetectorThreshold args = timeTableEntry as ChangePeakDetectorThreshold;

				// Threshold keeps three decimals: 0.5 at time 2 becomes "AT:THRS 2.00,0.500".
				resultString = String.Format(CultureInfo.InvariantCulture, "AT:THRS {0:f2},{1:f3}", timeTableEntry.Time, args.Threshold);
			}
			else if (timeTableEntry is ChangePeakwidthPeakDetector)
			{
				ChangePeakwidthPeakDetector args = timeTableEntry as ChangePeakwidthPeakDetector;

				// Peak width has no format specifier, so it appears as its plain invariant-culture
				// string.
				resultString = String.Format(CultureInfo.InvariantCulture, "AT:PDPW {0:f2},{1}", timeTableEntry.Time, args.Peakwidth);
			}
			else if (timeTableEntry is ChangePMTGain)
			{
				ChangePMTGain args = timeTableEntry as ChangePMTGain;

				// The gain is written unformatted, and parsing reads it back as an integer.
				resultString = String.Format(CultureInfo.InvariantCulture, "AT:PMT {0:f2},{1}", timeTableEntry.Time, args.PMTGain);
			}
			else if (timeTableEntry is ChangeSignalAEmission)
			{
				ChangeSignalAEmission args = timeTableEntry as ChangeSignalAEmission;

				// Signal A is sent as EM1 with the same Off and use rules as the multi-wavelength
				// channels. There is no channel lookup because the number is fixed.
				int WL = args.FldSignal.WavelengthValue;
				if (args.FldSignal.WavelengthMode == WavelengthModeEnum.Off)
				{
					WL = 0;
				}

				int logic = 0;
				if (args.FldSignal.UseSignal)
				{
					logic = 1;
				}

				resultString = String.Format(CultureInfo.InvariantCulture, "AT:EM1 {0:f2},{1},{2}", timeTableEntry.Time, logic, WL);
			}
			else if (timeTableEntry is ChangeSignalAExcitation)
			{
				ChangeSignalAExcitation args = timeTableEntry as ChangeSignalAExcitation;

				int WL = args.FldSignal.WavelengthValue;
				if (args.FldSignal.WavelengthMode == WavelengthModeEnum.Off)
				{
					WL = 0;
				}

				int logic = 0;
				if (args.FldSignal.UseSignal)
				{
					logic = 1;
				}

				// Excitation counterpart of signal A, sent as EX1.
				resultString = String.Format(CultureInfo.InvariantCulture, "AT:EX1 {0:f2},{1},{2}", timeTableEntry.Time, logic, WL);
			}
			else
			{
				// Entry types not matched above are formatted by the common base class.
				resultString = base.GetInstruction(timeTableEntry);
			}

			return resultString;
		}

		/// <summary>
		/// Parses one device key and its parameter strings into timetable entries. Each element of
		/// Params is one comma-separated entry, so a single key may yield several entries. All are
		/// created through defaultTimetable.CreateInstruction, so fields not set here keep whatever
		/// that call gives them.
		/// </summary>
		public override List<TimeTableEntryBaseType> GetTimeTableEntry(String Key, String[] Params, MethodBaseTypeTimetable defaultTimetable)
		{
			const string fullKey = "AT:";

			// The base parse runs first and its list is the one returned. Entries built here are
			// appended after any the base produced.
			List<TimeTableEntryBaseType> ttList = base.GetTimeTableEntry(Key, Params, defaultTimetable);

			// Only keys containing "AT:" reach the switch. The switch then matches whole keys, so
			// an unlisted "AT:" key adds nothing here.
			int fldCommandNoIdx = Key.IndexOf(fullKey);
			if (fldCommandNoIdx >= 0)
			{
				switch (Key)
				{
					case "AT:EM2":
					case "AT:EM3":
					case "AT:EM4":
						foreach (string s in Params)
						{
							// Fields are time, use flag and wavelength, for example "3.00,1,450".
							// Convert throws FormatException on non-numeric text, and the
							// invariant culture requires a dot as the decimal separator.
							string[] p = s.Split(',');
							if (p.Length == 3)
							{
								ChangeMultiWavelengthSignalEmission arg = (ChangeMultiWavelengthSignalEmission)defaultTimetable.CreateInstruction(typeof(ChangeMultiWavelengthSignalEmission));
								arg.Time = Convert.ToDouble(p[0], CultureInfo.InvariantCulture);
								// Any non-zero integer sets UseSignal true. Text like "1.0" fails
								// in ToInt32 instead.
								arg.FldSignal.UseSignal = Convert.ToBoolean(Convert.ToInt32(p[1], CultureInfo.InvariantCulture));

								// Mode starts as OnOff, and a wavelength of 0 switches it to Off
								// and leaves WavelengthValue untouched. This reverses
								// GetInstruction, which sends 0 for Off.
								arg.FldSignal.WavelengthMode = WavelengthModeEnum.OnOff;
								int wl = Convert.ToInt32(p[2], CultureInfo.InvariantCulture);
								if (wl == 0)
								{
									arg.FldSignal.WavelengthMode = WavelengthModeEnum.Off;
								}
								else
								{
									arg.FldSignal.WavelengthValue = wl;
								}

								// The outer case already limits Key to these three values, so
								// every entry gets an ID. The command digit minus one gives the
								// channel.
								switch (Key)
								{
									case "AT:EM2":
										arg.FldSignal.ID = SignalIDEnum.FluorescenceChannel1;
										break;
									case "AT:EM3":
										arg.FldSignal.ID = SignalIDEnum.FluorescenceChannel2;
										break;
									case "AT:EM4":
										arg.FldSignal.ID = SignalIDEnum.FluorescenceChannel3;
										break;
								}

								ttList.Add(arg);
							}
							else
							{
								// The message reports the field count of the offending string.
								throw new RCDriverException(String.Format(CultureInfo.InvariantCulture, "ChangeMultiWavelengthSignalEmission: Wrong parameter found (Count {0} Params: {1})", p.Length, Params));
							}
						}
						break;

					case "AT:EM1":
						foreach (string s in Params)
						{
							string[] p = s.Split(',');
							if (p.Length == 3)
							{
								// Same three fields as EM2 to EM4, but the ID is fixed to channel
								// A instead of being taken from the key.
								ChangeSignalAEmission arg = (ChangeSignalAEmission)defaultTimetable.CreateInstruction(typeof(ChangeSignalAEmission));
								arg.Time = Convert.ToDouble(p[0], CultureInfo.InvariantCulture);
								arg.FldSignal.UseSignal = Convert.ToBoolean(Convert.ToInt32(p[1], CultureInfo.InvariantCulture));

								arg.FldSignal.WavelengthMode = WavelengthModeEnum.OnOff;
								int wl = Convert.ToInt32(p[2], CultureInfo.InvariantCulture);
								if (wl == 0)
								{
									arg.FldSignal.WavelengthMode = WavelengthModeEnum.Off;
								}
								else
								{
									arg.FldSignal.WavelengthValue = wl;
								}

								arg.FldSignal.ID = SignalIDEnum.FluorescenceChannelA;

								ttList.Add(arg);
							}
							else
							{
								throw new RCDriverException(String.Format(CultureInfo.InvariantCulture, "ChangeSignalAEmission: Wrong parameter found (Count {0} Params: {1})", p.Length, Params));
							}
						}
						break;

					case "AT:EX2":
					case "AT:EX3":
					case "AT:EX4":
						foreach (string s in Params)
						{
							string[] p = s.Split(',');
							if (p.Length == 3)
							{
								// Excitation counterpart of EM2 to EM4: EX2 to EX4 map to channels
								// 1 to 3 by the inner switch below.
								ChangeMultiWavelengthSignalExcitation arg = (ChangeMultiWavelengthSignalExcitation)defaultTimetable.CreateInstruction(typeof(ChangeMultiWavelengthSignalExcitation));
								arg.Time = Convert.ToDouble(p[0], CultureInfo.InvariantCulture);
								arg.FldSignal.UseSignal = Convert.ToBoolean(Convert.ToInt32(p[1], CultureInfo.InvariantCulture));

								arg.FldSignal.WavelengthMode = WavelengthModeEnum.OnOff;
								int wl = Convert.ToInt32(p[2], CultureInfo.InvariantCulture);
								if (wl == 0)
								{
									arg.FldSignal.WavelengthMode = WavelengthModeEnum.Off;
								}
								else
								{
									arg.FldSignal.WavelengthValue = wl;
								}

								switch (Key)
								{
									case "AT:EX2":
										arg.FldSignal.ID = SignalIDEnum.FluorescenceChannel1;
										break;
									case "AT:EX3":
										arg.FldSignal.ID = SignalIDEnum.FluorescenceChannel2;
										break;
									case "AT:EX4":
										arg.FldSignal.ID = SignalIDEnum.FluorescenceChannel3;
										break;
								}

								ttList.Add(arg);
							}
						}
						break;

					case "AT:EX1":
						foreach (string s in Params)
						{
							string[] p = s.Split(',');
							if (p.Length == 3)
							{
								// Channel A excitation, with the same three fields and the same
								// zero-means-Off rule.
								ChangeSignalAExcitation arg = (ChangeSignalAExcitation)defaultTimetable.CreateInstruction(typeof(ChangeSignalAExcitation));
								arg.Time = Convert.ToDouble(p[0], CultureInfo.InvariantCulture);
								arg.FldSignal.UseSignal = Convert.ToBoolean(Convert.ToInt32(p[1], CultureInfo.InvariantCulture));

								arg.FldSignal.WavelengthMode = WavelengthModeEnum.OnOff;
								int wl = Convert.ToInt32(p[2], CultureInfo.InvariantCulture);
								if (wl == 0)
								{
									arg.FldSignal.WavelengthMode = WavelengthModeEnum.Off;
								}
								else
								{
									arg.FldSignal.WavelengthValue = wl;
								}

								arg.FldSignal.ID = SignalIDEnum.FluorescenceChannelA;

								ttList.Add(arg);
							}
							else
							{
								throw new RCDriverException(String.Format(CultureInfo.InvariantCulture, "ChangeSignalAExcitation: Wrong parameter found (Count {0} Params: {1})", p.Length, Params));
							}
						}
						break;

					case "AT:BBEH":
						foreach (string s in Params)
						{
							string[] p = s.Split(',');
							if (p.Length == 2)
							{
								ChangeBaseline arg = (ChangeBaseline)defaultTimetable.CreateInstruction(typeof(ChangeBaseline));
								arg.Time = Convert.ToDouble(p[0], CultureInfo.InvariantCulture);

								// Mode integers 0, 1 and 2 map to CorrectAutomatically, ZeroMean
								// and Fixed. Any other number throws, quoting the raw text.
								int mode = Convert.ToInt32(p[1], CultureInfo.InvariantCulture);
								switch (mode)
								{
									case 0:
										arg.BaselineVariables = BaselineBehaviourModeEnum.CorrectAutomatically;
										break;
									case 1:
										arg.BaselineVariables = BaselineBehaviourModeEnum.ZeroMean;
										break;
									case 2:
										arg.BaselineVariables = BaselineBehaviourModeEnum.Fixed;
										break;
									default:
										throw new RCDriverException(String.Format(CultureInfo.InvariantCulture, "ChangeBaseline: Unknown mode {0}", p[1]));
								}

								ttList.Add(arg);
							}
							else
							{
								throw new RCDriverException(String.Format(CultureInfo.InvariantCulture, "ChangeBaseline: Wrong parameter found (Count {0} Params: {1})", p.Length, Params));
							}
						}
						break;

					case "AT:EXST":
						foreach (string s in Params)
						{
							string[] p = s.Split(',');
							if (p.Length == 2)
							{
								ChangeExcitationSpectraMode arg = (ChangeExcitationSpectraMode)defaultTimetable.CreateInstruction(typeof(ChangeExcitationSpectraMode));
								arg.Time = Convert.ToDouble(p[0], CultureInfo.InvariantCulture);

								// Codes 0 to 2 select SpectrumA to SpectrumC, and both 3 and 4
								// select SpectrumD. Formatting the entry again writes the single
								// integer of SpectrumD, so at most one of those two codes comes
								// back unchanged.
								int mode = Convert.ToInt32(p[1], CultureInfo.InvariantCulture);
								switch (mode)
								{
									case 0:
										arg.Mode = SpectraAcquisitionModeEnum.SpectrumA;
										break;
									case 1:
										arg.Mode = SpectraAcquisitionModeEnum.SpectrumB;
										break;
									case 2:
										arg.Mode = SpectraAcquisitionModeEnum.SpectrumC;
										break;
									case 3:
									case 4:
										arg.Mode = SpectraAcquisitionModeEnum.SpectrumD;
										break;
									default:
										throw new RCDriverException(String.Format(CultureInfo.InvariantCulture, "ChangeExcitationSpectraMode: Unknown mode {0}", p[1]));
								}

								ttList.Add(arg);
							}
							else
							{
								throw new RCDriverException(String.Format(CultureInfo.InvariantCulture, "ChangeExcitationSpectraMode: Wrong parameter found (Count {0} Params: {1})", p.Length, Params));
							}
						}
						break;

					case "AT:EMST":
						foreach (string s in Params)
						{
							string[] p = s.Split(',');
							if (p.Length == 2)
							{
								ChangeEmissionSpectraMode arg = (ChangeEmissionSpectraMode)defaultTimetable.CreateInstruction(typeof(ChangeEmissionSpectraMode));
								arg.Time = Convert.ToDouble(p[0], CultureInfo.InvariantCulture);

								// Same code table as the excitation spectra mode, including 3 and
								// 4 both meaning SpectrumD.
								int mode = Convert.ToInt32(p[1], CultureInfo.InvariantCulture);
								switch (mode)
								{
									case 0:
										arg.Mode = SpectraAcquisitionModeEnum.SpectrumA;
										break;
									case 1:
										arg.Mode = SpectraAcquisitionModeEnum.SpectrumB;
										break;
									case 2:
										arg.Mode = SpectraAcquisitionModeEnum.SpectrumC;
										break;
									case 3:
									case 4:
										arg.Mode = SpectraAcquisitionModeEnum.SpectrumD;
										break;
									default:
										throw new RCDriverException(String.Format(CultureInfo.InvariantCulture, "ChangeEmissionSpectraMode: Unknown mode {0}", p[1]));
								}

								ttList.Add(arg);
							}
							else
							{
								throw new RCDriverException(String.Format(CultureInfo.InvariantCulture, "ChangeEmissionSpectraMode: Wrong parameter found (Count {0} Params: {1})", p.Length, Params));
							}
						}
						break;

					case "AT:EMSP":
						foreach (string s in Params)
						{
							string[] p = s.Split(',');
							// Four fields: time, start, end and step wavelength, all read as
							// doubles, for example "1.5,200,400,5".
							if (p.Length == 4)
							{
								ChangeEmissionSpectraVariables arg = (ChangeEmissionSpectraVariables)defaultTimetable.CreateInstruction(typeof(ChangeEmissionSpectraVariables));
								arg.Time = Convert.ToDouble(p[0], CultureInfo.InvariantCulture);
								arg.WaveLengthFrom = Convert.ToDouble(p[1], CultureInfo.InvariantCulture);
								arg.WaveLengthTo = Convert.ToDouble(p[2], CultureInfo.InvariantCulture);
								arg.WaveLengthStep = Convert.ToDouble(p[3], CultureInfo.InvariantCulture);

								ttList.Add(arg);
							}
							else
							{
								throw new RCDriverException(String.Format(CultureInfo.InvariantCulture, "ChangeEmissionSpectraVariables: Wrong parameter found (Count {0} Params: {1})", p.Length, Params));
							}
						}
						break;

					case "AT:EXSP":
						foreach (string s in Params)
						{
							string[] p = s.Split(',');
							if (p.Length == 4)
							{
								// Identical four-field layout for the excitation spectrum range.
								ChangeExcitationSpectraVariables arg = (ChangeExcitationSpectraVariables)defaultTimetable.CreateInstruction(typeof(ChangeExcitationSpectraVariables));
								arg.Time = Convert.ToDouble(p[0], CultureInfo.InvariantCulture);
								arg.WaveLengthFrom = Convert.ToDouble(p[1], CultureInfo.InvariantCulture);
								arg.WaveLengthTo = Convert.ToDouble(p[2], CultureInfo.InvariantCulture);
								arg.WaveLengthStep = Convert.ToDouble(p[3], CultureInfo.InvariantCulture);

								ttList.Add(arg);
							}
							else
							{
								throw new RCDriverException(String.Format(CultureInfo.InvariantCulture, "ChangeExcitationSpectraVariables: Wrong parameter found (Count {0} Params: {1})", p.Length, Params));
							}
						}
						break;

					case "AT:THRS":
						foreach (string s in Params)
						{
							string[] p = s.Split(',');
							if (p.Length == 2)
							{
								ChangePeakDetectorThreshold arg = (ChangePeakDetectorThreshold)defaultTimetable.CreateInstruction(typeof(ChangePeakDetectorThreshold));
								// Threshold is read as a double, so extra decimals survive here
								// even though GetInstruction writes only three.
								arg.Time = Convert.ToDouble(p[0], CultureInfo.InvariantCulture);
								arg.Threshold = Convert.ToDouble(p[1], CultureInfo.InvariantCulture);

								ttList.Add(arg);
							}
							else
							{
								throw new RCDriverException(String.Format(CultureInfo.InvariantCulture, "ChangePeakDetectorThreshold: Wrong parameter found (Count {0} Params: {1})", p.Length, Params));
							}
						}
						break;
					
					case "AT:PDPW":
						foreach (string s in Params)
						{
							string[] p = s.Split(',');
							if (p.Length == 2)
							{
								ChangePeakwidthPeakDetector arg = (ChangePeakwidthPeakDetector)defaultTimetable.CreateInstruction(typeof(ChangePeakwidthPeakDetector));
								arg.Time = Convert.ToDouble(p[0], CultureInfo.InvariantCulture);
								// Peak width must be an integer string; "2.5" throws
								// FormatException.
								arg.Peakwidth = Convert.ToInt32(p[1], CultureInfo.InvariantCulture);

								ttList.Add(arg);
							}
							else
							{
								throw new RCDriverException(String.Format(CultureInfo.InvariantCulture, "ChangePeakwidthPeakDetector: Wrong parameter found (Count {0} Params: {1})", p.Length, Params));
							}
						}
						break;
					
					case "AT:PMT":
						foreach (string s in Params)
						{
							string[] p = s.Split(',');
							if (p.Length == 2)
							{
								ChangePMTGain arg = (ChangePMTGain)defaultTimetable.CreateInstruction(typeof(ChangePMTGain));
								arg.Time = Convert.ToDouble(p[0], CultureInfo.InvariantCulture);
								// Gain must likewise be an integer string.
								arg.PMTGain = Convert.ToInt32(p[1], CultureInfo.InvariantCulture);

								ttList.Add(arg);
							}
							else
							{
								throw new RCDriverException(String.Format(CultureInfo.InvariantCulture, "ChangePMTGain: Wrong parameter found (Count {0} Params: {1})", p.Length, Params));
							}
						}
						break;
				}
			}

			// Returns the base list, which may be empty when neither the base nor this switch
			// recognised the key.
			return ttList;
		}
		#endregion // public methods
	}
}
