/*
 * Converts one fluorescence detector method, given as the registry string passed to the RegFile
 * base class and read through obj(1), into a serialized FldMethodBO method. Migrate builds a
 * config business object from the supplied XML and creates the method object from that config. It
 * then copies the scalar settings section by section and turns the TimeTable and Contact_tt tables
 * into timetable instructions before it serializes the result. Most sections sit in their own try
 * block whose failures are only traced, so one unreadable value does not stop the other sections.
 * The static trace source is shared by every instance and feeds the ScopeTracer that each call
 * opens.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Agilent.ChemStation.RapidControl.MethodMigration;
using Agilent.ChemStation.RapidControl.MethodConverter;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.ChemStation.RapidControl.LC1200DriverAddOn;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Fld.BusinessObjects;

namespace Agilent.ChemStation.RapidControl.MethodMigration
{
	/// <summary>
	/// Migrates a fluorescence detector method from the registry file.
	/// </summary>
	internal class MigrateFldFile: RegFile
	{
		#region construnction

		/// <summary>
		/// Initializes a new instance of the <see cref="MigrateFldFile"/> class.
		/// </summary>
		/// <param name="RegFile">The Registerstring</param>
		public MigrateFldFile(string RegFile) : base(RegFile) {}

		#endregion

		#region Methoden
		/// <summary>
		/// Migrate - executed the migration.
		/// </summary>
		/// <param name="strConfigXML">Xml string for the migration</param>
		/// <param name="strMigratedMethod">The migrated method</param>
		/// <param name="auxTracesConverted"></param>
		/// <returns></returns>
		public bool Migrate(string strConfigXML,
			ref string strMigratedMethod, out IAuxTraceStorage[] auxTracesConverted)
		{
			// The tracer is disposed when the using block ends, on every return path. Inside, it
			// only records the section name and exception for failures that the per-section catch
			// blocks swallow.
			using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "MigrateFldFile::Migrate"))
			{
				// initialize out Parameter
				strMigratedMethod = "";  // method was not migrated
				// Both out values are set before any work starts. auxTracesConverted is never
				// reassigned in this method, so callers always receive null. strMigratedMethod
				// stays empty unless serialization at the end succeeds.
				auxTracesConverted = null; // no traces converted

				// Get the Simulation Config
				FldConfigBO configBO = ConfigBOFactory.FldConfigBO();
				// These steps and the method creation that follows are outside any try block. A
				// config XML that cannot be deserialized, or a factory failure, therefore leaves
				// Migrate as an exception instead of a false return.
				configBO.DeserializeCurrentConfig(strConfigXML);

				// Get the File Method
				FldMethodBO methodBO = MethodBOFactory.FldMethodBO(configBO.Config);

				//Stoptime
				try
				{
					// Stoptime 0 and -1 both give the optional mode, and any other value gives the
					// explicit mode with that value. For example, 12.5 becomes Ext with
					// StopTimeValue 12.5.
					if (Convert.ToDouble(obj(1).ndr("Stoptime").Value) == 0)
					{
						methodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.StopTimeModeOpt;
					}
					else if (Convert.ToDouble(obj(1).ndr("Stoptime").Value) == -1)
					{
						methodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.StopTimeModeOpt;
					}
					else
					{
						methodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.StopTimeModeExt;
						// StopTimeValue is only written in this branch. In the optional cases it
						// keeps whatever value the method object was created with.
						methodBO.Method.StopTime.StopTimeValue = MyConvert.ToDouble(obj(1).ndr("Stoptime").Value);
					}
					// StoptimeAsPump equal to 1 is checked last, so it overrides the branches
					// above. Stoptime 12.5 with StoptimeAsPump 1 ends as Opt, while StopTimeValue
					// still holds 12.5.
					if (Convert.ToDouble(obj(1).ndr("StoptimeAsPump").Value) == 1)
					{
						methodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.StopTimeModeOpt;
					}
				}
				catch (Exception ex)
				{
					tracer.TraceError("Stoptime");
					tracer.TraceException(ex);
				}

				//Posttime
				try
				{
					// Only exactly 0 selects the optional post time. Any other value, including
					// -1, becomes an explicit post time with that value, which differs from the
					// stop-time rule above.
					if (Convert.ToDouble(obj(1).ndr("Posttime").Value) == 0)
					{
						methodBO.Method.PostTime.PostTimeMode = PostTimeModeEnum.PostTimeModeOpt;
					}
					else
					{
						methodBO.Method.PostTime.PostTimeMode = PostTimeModeEnum.PostTimeModeExt;
						methodBO.Method.PostTime.PostTimeValue = MyConvert.ToDouble(obj(1).ndr("Posttime").Value);
					}
				}
				catch (Exception ex)
				{
					tracer.TraceError("Posttime");
					tracer.TraceException(ex);
				}

				//SignalA
				methodBO.Method.FldSignalA.Emission.ID = SignalIDEnum.FLDSignalA;
				// Signal A emission is always switched on with an explicit wavelength. These
				// assignments are outside the try, so only reading the EmA value can fail, and a
				// failure leaves the wavelength at its default.
				methodBO.Method.FldSignalA.Emission.UseSignal = true;
				methodBO.Method.FldSignalA.Emission.WavelengthMode = WavelengthModeEnum.WavelengthModeExt;
				try
				{
					methodBO.Method.FldSignalA.Emission.WavelengthValue = MyConvert.ToInt32(obj(1).ndr("EmA").Value);
				}
				catch (Exception ex)
				{
					tracer.TraceError("FldSignalA - Emission");
					tracer.TraceException(ex);
				}
				methodBO.Method.FldSignalA.Excitation.ID = SignalIDEnum.FLDSignalA;
				methodBO.Method.FldSignalA.Excitation.UseSignal = true;
				// The excitation half of signal A follows the same pattern and reads its
				// wavelength from ExA. Its own try keeps an emission failure from skipping it.
				methodBO.Method.FldSignalA.Excitation.WavelengthMode = WavelengthModeEnum.WavelengthModeExt;
				try
				{
					methodBO.Method.FldSignalA.Excitation.WavelengthValue = MyConvert.ToInt32(obj(1).ndr("ExA").Value);
				}
				catch (Exception ex)
				{
					tracer.TraceError("FldSignalA - Excitation");
					tracer.TraceException(ex);
				}

				//AcquisitionMode
				try
				{
					// An AcqMode of 0 selects continuous acquisition, and any other integer
					// selects the fixed mode.
					if (Convert.ToInt32(obj(1).ndr("AcqMode").Value) == 0)
					{
						methodBO.Method.AcquisitionMode = AcquisitionModeEnum.AcquisitionModeCont;
					}
					else
					{
						methodBO.Method.AcquisitionMode = AcquisitionModeEnum.AcquisitionModeFix;
					}
				}
				catch (Exception ex)
				{
					tracer.TraceError("AcquisitionMode");
					tracer.TraceException(ex);
				}

				//MultiWavelengthSettings
				try
				{
					// A MultiWl of 0 turns multi-wavelength mode off. A value of 1 fills the
					// excitation signals and 2 fills the emission signals. Any other value leaves
					// the mode and signals as created. Signal slots 0, 1 and 2 are always given
					// the IDs for signals B, C and D in that order.
					switch (Convert.ToInt32(obj(1).ndr("MultiWl").Value))
					{
						case 0:
							methodBO.Method.MultiWavelengthSettings.MultiWavelengthMode = MultiWavelengthModeEnum.MultiWavelengthModeOff;
							break;
						case 1:
							methodBO.Method.MultiWavelengthSettings.MultiWavelengthMode = MultiWavelengthModeEnum.MultiWavelengthModeEx;
							methodBO.Method.MultiWavelengthSettings.ExcitationSignals.Signal[0].ID
								= SignalIDEnum.FLDSignalB;
							// An On flag of 0 only disables the signal. The wavelength after it is
							// still migrated as an explicit value, so a disabled signal keeps its
							// stored wavelength.
							if (Convert.ToInt32(obj(1).ndr("ExBOn").Value) == 0)
							{
								methodBO.Method.MultiWavelengthSettings.ExcitationSignals.Signal[0].UseSignal = false;
							}
							else
							{
								methodBO.Method.MultiWavelengthSettings.ExcitationSignals.Signal[0].UseSignal = true;
							}
							methodBO.Method.MultiWavelengthSettings.ExcitationSignals.Signal[0].
								 WavelengthMode = WavelengthModeEnum.WavelengthModeExt;
							methodBO.Method.MultiWavelengthSettings.ExcitationSignals.Signal[0].
								 WavelengthValue = MyConvert.ToInt32(obj(1).ndr("ExB").Value);

							// All three slots share one try. If reading ExC fails, slot 0 stays
							// fully set, slot 1 may have only its ID, and slot 2 is untouched.
							methodBO.Method.MultiWavelengthSettings.ExcitationSignals.Signal[1].ID
								= SignalIDEnum.FLDSignalC;
							if (Convert.ToInt32(obj(1).ndr("ExCOn").Value) == 0)
							{
								methodBO.Method.MultiWavelengthSettings.ExcitationSignals.Signal[1].UseSignal = false;
							}
							else
							{
								methodBO.Method.MultiWavelengthSettings.ExcitationSignals.Signal[1].UseSignal = true;
							}
							methodBO.Method.MultiWavelengthSettings.ExcitationSignals.Signal[1].
								WavelengthMode = WavelengthModeEnum.WavelengthModeExt;
							methodBO.Method.MultiWavelengthSettings.ExcitationSignals.Signal[1].
								WavelengthValue = MyConvert.ToInt32(obj(1).ndr("ExC").Value);

							methodBO.Method.MultiWavelengthSettings.ExcitationSignals.Signal[2].ID
								= SignalIDEnum.FLDSignalD;
							if (Convert.ToInt32(obj(1).ndr("ExDOn").Value) == 0)
							{
								methodBO.Method.MultiWavelengthSettings.ExcitationSignals.Signal[2].UseSignal = false;
							}
							else
							{
								methodBO.Method.MultiWavelengthSettings.ExcitationSignals.Signal[2].UseSignal = true;
							}
							methodBO.Method.MultiWavelengthSettings.ExcitationSignals.Signal[2].
								WavelengthMode = WavelengthModeEnum.WavelengthModeExt;
							methodBO.Method.MultiWavelengthSettings.ExcitationSignals.Signal[2].
								WavelengthValue = MyConvert.ToInt32(obj(1).ndr("ExD").Value);

							break;
						case 2:
							// The emission branch mirrors the excitation branch and uses the
							// EmB/EmC/EmD values and their On flags for slots 0 to 2.
							methodBO.Method.MultiWavelengthSettings.MultiWavelengthMode = MultiWavelengthModeEnum.MultiWavelengthModeEm;
							methodBO.Method.MultiWavelengthSettings.EmissionSignals.Signal[0].ID
								= SignalIDEnum.FLDSignalB;
							if (Convert.ToInt32(obj(1).ndr("EmBOn").Value) == 0)
							{
								methodBO.Method.MultiWavelengthSettings.EmissionSignals.Signal[0].UseSignal = false;
							}
							else
							{
								methodBO.Method.MultiWavelengthSettings.EmissionSignals.Signal[0].UseSignal = true;
							}
							methodBO.Method.MultiWavelengthSettings.EmissionSignals.Signal[0].
								WavelengthMode = WavelengthModeEnum.WavelengthModeExt;
							methodBO.Method.MultiWavelengthSettings.EmissionSignals.Signal[0].
								WavelengthValue = MyConvert.ToInt32(obj(1).ndr("EmB").Value);

							methodBO.Method.MultiWavelengthSettings.EmissionSignals.Signal[1].ID
								= SignalIDEnum.FLDSignalC;
							if (Convert.ToInt32(obj(1).ndr("EmCOn").Value) == 0)
							{
								methodBO.Method.MultiWavelengthSettings.EmissionSignals.Signal[1].UseSignal = false;
							}
							else
							{
								methodBO.Method.MultiWavelengthSettings.EmissionSignals.Signal[1].UseSignal = true;
							}
							methodBO.Method.MultiWavelengthSettings.EmissionSignals.Signal[1].
								WavelengthMode = WavelengthModeEnum.WavelengthModeExt;
							methodBO.Method.MultiWavelengthSettings.EmissionSignals.Signal[1].
								WavelengthValue = MyConvert.ToInt32(obj(1).ndr("EmC").Value);

							methodBO.Method.MultiWavelengthSettings.EmissionSignals.Signal[2].ID
								= SignalIDEnum.FLDSignalD;
							if (Convert.ToInt32(obj(1).ndr("EmDOn").Value) == 0)
							{
								methodBO.Method.MultiWavelengthSettings.EmissionSignals.Signal[2].UseSignal = false;
							}
							else
							{
								methodBO.Method.MultiWavelengthSettings.EmissionSignals.Signal[2].UseSignal = true;
							}
							methodBO.Method.MultiWavelengthSettings.EmissionSignals.Signal[2].
								WavelengthMode = WavelengthModeEnum.WavelengthModeExt;
							methodBO.Method.MultiWavelengthSettings.EmissionSignals.Signal[2].
								WavelengthValue = MyConvert.ToInt32(obj(1).ndr("EmD").Value);


							break; 
					}
				}
				catch (Exception ex)
				{
					tracer.TraceError("MultiWavelengthSettings");
					tracer.TraceException(ex);
				}
				// MultiWl is read a second time in a separate try. A failure while filling the
				// signal slots above therefore does not prevent the spectra settings from being
				// migrated.
				try
				{
					switch (Convert.ToInt32(obj(1).ndr("MultiWl").Value))
					{
						case 1:
							// ExSpectra codes 0 to 3 map to Off, On, Time and Peak, and code 4
							// also maps to Peak. Any other code leaves the mode unchanged, but the
							// range and threshold below are still copied.
							switch (Convert.ToInt32(obj(1).ndr("ExSpectra").Value))
							{
								case 0:
									methodBO.Method.MultiWavelengthSettings.ExcitationSpectra.Mode
	 										= SpectraAcquisitionModeEnum.SpectraAcquisitionModeOff;
									break; 
								case 1:
									methodBO.Method.MultiWavelengthSettings.ExcitationSpectra.Mode
										= SpectraAcquisitionModeEnum.SpectraAcquisitionModeOn;
									break; 
								case 2:
									methodBO.Method.MultiWavelengthSettings.ExcitationSpectra.Mode
										= SpectraAcquisitionModeEnum.SpectraAcquisitionModeTime;
									break; 
								case 3:
									methodBO.Method.MultiWavelengthSettings.ExcitationSpectra.Mode
										= SpectraAcquisitionModeEnum.SpectraAcquisitionModePeak;
									break; 
								case 4:
									methodBO.Method.MultiWavelengthSettings.ExcitationSpectra.Mode
										= SpectraAcquisitionModeEnum.SpectraAcquisitionModePeak;
									break; 
							}
							// From, To and Step are copied without checking their order or sign.
							// The Threshold key is shared with the emission branch, so both
							// spectra kinds read the same stored value.
							methodBO.Method.MultiWavelengthSettings.ExcitationSpectra.WavelengthFrom
								= MyConvert.ToDouble(obj(1).ndr("ExFrom").Value);
							methodBO.Method.MultiWavelengthSettings.ExcitationSpectra.WavelengthTo
								= MyConvert.ToDouble(obj(1).ndr("ExTo").Value);
							methodBO.Method.MultiWavelengthSettings.ExcitationSpectra.WavelengthStep
								= MyConvert.ToDouble(obj(1).ndr("ExStep").Value);
							methodBO.Method.MultiWavelengthSettings.ExcitationSpectra.Threshold
								= MyConvert.ToDouble(obj(1).ndr("Threshold").Value);
							break;
						case 2:
							// EmSpectra uses the same code table as ExSpectra above, with 3 and 4
							// both giving Peak.
							switch (Convert.ToInt32(obj(1).ndr("EmSpectra").Value))
							{
								case 0:
									methodBO.Method.MultiWavelengthSettings.EmissionSpectra.Mode
										= SpectraAcquisitionModeEnum.SpectraAcquisitionModeOff;
									break; 
								case 1:
									methodBO.Method.MultiWavelengthSettings.EmissionSpectra.Mode
										= SpectraAcquisitionModeEnum.SpectraAcquisitionModeOn;
									break; 
								case 2:
									methodBO.Method.MultiWavelengthSettings.EmissionSpectra.Mode
										= SpectraAcquisitionModeEnum.SpectraAcquisitionModeTime;
									break; 
								case 3:
									methodBO.Method.MultiWavelengthSettings.EmissionSpectra.Mode
										= SpectraAcquisitionModeEnum.SpectraAcquisitionModePeak;
									break;
								case 4:
									methodBO.Method.MultiWavelengthSettings.EmissionSpectra.Mode
										= SpectraAcquisitionModeEnum.SpectraAcquisitionModePeak;
									break;
							}
							methodBO.Method.MultiWavelengthSettings.EmissionSpectra.WavelengthFrom
								= MyConvert.ToDouble(obj(1).ndr("EmFrom").Value);
							methodBO.Method.MultiWavelengthSettings.EmissionSpectra.WavelengthTo
								= MyConvert.ToDouble(obj(1).ndr("EmTo").Value);
							methodBO.Method.MultiWavelengthSettings.EmissionSpectra.WavelengthStep
								= MyConvert.ToDouble(obj(1).ndr("EmStep").Value);
							methodBO.Method.MultiWavelengthSettings.EmissionSpectra.Threshold
								= MyConvert.ToDouble(obj(1).ndr("Threshold").Value);
							break;
					}
				}
				catch (Exception ex)
				{
					tracer.TraceError("MultiWavelengthSettings Spectra");
					tracer.TraceException(ex);
				}

				//ScanSettings
				try
				{
					// Scan ranges are converted to integers, unlike the spectra ranges, which are
					// doubles. The six values share one try, so a bad ScanExTo keeps ScanExFrom
					// and leaves the later values at their defaults.
					methodBO.Method.ScanSettings.ExcitationScan.WavelengthFrom
						= MyConvert.ToInt32(obj(1).ndr("ScanExFrom").Value);
					methodBO.Method.ScanSettings.ExcitationScan.WavelengthTo
						= MyConvert.ToInt32(obj(1).ndr("ScanExTo").Value);
					methodBO.Method.ScanSettings.ExcitationScan.WavelengthStep
						= MyConvert.ToInt32(obj(1).ndr("ScanExStep").Value);
					methodBO.Method.ScanSettings.EmissionScan.WavelengthFrom
						= MyConvert.ToInt32(obj(1).ndr("ScanEmFrom").Value);
					methodBO.Method.ScanSettings.EmissionScan.WavelengthTo
						= MyConvert.ToInt32(obj(1).ndr("ScanEmTo").Value);
					methodBO.Method.ScanSettings.EmissionScan.WavelengthStep
						= MyConvert.ToInt32(obj(1).ndr("ScanEmStep").Value);
				}
				catch (Exception ex)
				{
					tracer.TraceError("ScanSettings");
					tracer.TraceException(ex);
				}

				//Peakwidth
				try
				{
					methodBO.Method.Peakwidth = MyConvert.ToInt32(obj(1).ndr("Peakwidth").Value);
				}
				catch (Exception ex)
				{
					tracer.TraceError("Peakwidth");
					tracer.TraceException(ex);
				}

				//FlashLampSettings
				try
				{
					// The first three flags treat 0 as false and any other integer as true.
					if (Convert.ToInt32(obj(1).ndr("Reference").Value) == 0)
					{
						methodBO.Method.FlashLampSettings.LampEnergyReferenceModeOn = false;
					}
					else
					{
						methodBO.Method.FlashLampSettings.LampEnergyReferenceModeOn = true;
					}
					if (Convert.ToInt32(obj(1).ndr("LampEconomy").Value) == 0)
					{
						methodBO.Method.FlashLampSettings.FlashLampEconomyModeOn = false;
					}
					else
					{
						methodBO.Method.FlashLampSettings.FlashLampEconomyModeOn = true;
					}
					if (Convert.ToInt32(obj(1).ndr("LampAutomatic").Value) == 0)
					{
						methodBO.Method.FlashLampSettings.FlashLampOnOnlyDuringAnalysis = false;
					}
					else
					{
						methodBO.Method.FlashLampSettings.FlashLampOnOnlyDuringAnalysis = true;
					}
					// The Lamp flag is inverted compared with the others. A value of 1 marks the
					// flash lamp as not required, and any other value, including 0, marks it as
					// required.
					if (Convert.ToInt32(obj(1).ndr("Lamp").Value) == 1)
					{
						methodBO.Method.FlashLampSettings.IsFlashLampRequired = false;
					}
					else
					{
						methodBO.Method.FlashLampSettings.IsFlashLampRequired = true;
					}
				}
				catch (Exception ex)
				{
					tracer.TraceError("FlashLampSettings");
					tracer.TraceException(ex);
				}
				try
				{
					// FitSpectraRange is in a try of its own, so a failure in the lamp block above
					// does not skip it.
					if (Convert.ToInt32(obj(1).ndr("FitSpectraRange").Value) == 0)
					{
						methodBO.Method.FitSpectraRangeOn = false;
					}
					else
					{
						methodBO.Method.FitSpectraRangeOn = true;
					}
				}
				catch (Exception ex)
				{
					tracer.TraceError("FitSpectraRangeOn");
					tracer.TraceException(ex);
				}

				//BaselineBehaviourMode
				try
				{
					// Method-level baseline codes are 0 Zero, 1 Offset and 2 Auto. Any other value
					// keeps the created default. The timetable below uses the same three modes
					// shifted up by one.
					switch (Convert.ToInt32(obj(1).ndr("Baseline").Value))
					{
						case 0:
							methodBO.Method.BaselineBehaviourMode = BaselineBehaviourModeEnum.BaselineBehaviourModeZero;
							break;
						case 1:
							methodBO.Method.BaselineBehaviourMode = BaselineBehaviourModeEnum.BaselineBehaviourModeOffset;
							break;
						case 2:
							methodBO.Method.BaselineBehaviourMode = BaselineBehaviourModeEnum.BaselineBehaviourModeAuto;
							break;
					}
				}
				catch (Exception ex)
				{
					tracer.TraceError("BaselineBehaviourMode");
					tracer.TraceException(ex);
				}

				//PhosphorescenceModeSettings
				try
				{
					// Delay and Gate share a try, so a failure reading Gate keeps the already
					// migrated Delay.
					methodBO.Method.PhosphorescenceModeSettings.Delay = MyConvert.ToDouble(obj(1).ndr("Delay").Value);
					methodBO.Method.PhosphorescenceModeSettings.Gate = MyConvert.ToDouble(obj(1).ndr("Gate").Value);
				}
				catch (Exception ex)
				{
					tracer.TraceError("PhosphorescenceModeSettings");
					tracer.TraceException(ex);
				}
				//PMT-Gain
				try
				{
					methodBO.Method.PMTGain = MyConvert.ToInt32(obj(1).ndr("PMTGain").Value);
				}
				catch (Exception ex)
				{
					tracer.TraceError("PMTGain");
					tracer.TraceException(ex);
				}

				//Polarity
				try
				{
					methodBO.Method.Polarity = MyConvert.ToInt32(obj(1).ndr("Polarity").Value);
				}
				catch (Exception ex)
				{
					tracer.TraceError("Polarity");
					tracer.TraceException(ex);
				}

				//AnalogOutput1
				try
				{
					// Each analog output has its own try, so output 2 is still migrated when
					// output 1 fails.
					methodBO.Method.AnalogOutput1.AnalogAtt = MyConvert.ToInt32(obj(1).ndr("Analog1Att").Value);
					methodBO.Method.AnalogOutput1.AnalogZero = MyConvert.ToInt32(obj(1).ndr("Analog1Zero").Value);
				}
				catch (Exception ex)
				{
					tracer.TraceError("AnalogOutput1");
					tracer.TraceException(ex);
				}

				//AnalogOutput2
				try
				{
					methodBO.Method.AnalogOutput2.AnalogAtt = MyConvert.ToInt32(obj(1).ndr("Analog2Att").Value);
					methodBO.Method.AnalogOutput2.AnalogZero = MyConvert.ToInt32(obj(1).ndr("Analog2Zero").Value);
				}
				catch (Exception ex)
				{
					tracer.TraceError("AnalogOutput2");
					tracer.TraceException(ex);
				}

				//Timetable
				Tab tabTimeTable = obj(1).tab("TimeTable");
				// Rows are addressed from 1 up to and including Rows. A table with no rows adds no
				// instructions. Only the table lookup itself, which is outside the try, can make
				// Migrate throw here.
				for (int counter = 1; counter <= tabTimeTable.Rows; counter++)
				{
					try
					{
						// Every column of the row is converted before any instruction is added. If
						// one conversion throws, the catch skips the whole row and nothing from it
						// reaches the timetable.
						double time = MyConvert.ToDouble(tabTimeTable[counter, "Time"]);
						int pmtGain = MyConvert.ToInt32(tabTimeTable[counter, "PMTGain"]);
						int peakwidth = MyConvert.ToInt32(tabTimeTable[counter, "Peakwidth"]);
						double threshold = MyConvert.ToDouble(tabTimeTable[counter, "Threshold"]);
						int baseline = MyConvert.ToInt32(tabTimeTable[counter, "Baseline"]);
						int exA = MyConvert.ToInt32(tabTimeTable[counter, "ExA"]);
						int exB = MyConvert.ToInt32(tabTimeTable[counter, "ExB"]);
						int exC = MyConvert.ToInt32(tabTimeTable[counter, "ExC"]);
						int exD = MyConvert.ToInt32(tabTimeTable[counter, "ExD"]);
						int emA = MyConvert.ToInt32(tabTimeTable[counter, "EmA"]);
						int emB = MyConvert.ToInt32(tabTimeTable[counter, "EmB"]);
						int emC = MyConvert.ToInt32(tabTimeTable[counter, "EmC"]);
						int emD = MyConvert.ToInt32(tabTimeTable[counter, "EmD"]);
						int exSpectra = MyConvert.ToInt32(tabTimeTable[counter, "ExSpectra"]);
						double exFrom = MyConvert.ToDouble(tabTimeTable[counter, "ExFrom"]);
						double exTo = MyConvert.ToDouble(tabTimeTable[counter, "ExTo"]);
						double exStep = MyConvert.ToDouble(tabTimeTable[counter, "ExStep"]);
						int emSpectra = MyConvert.ToInt32(tabTimeTable[counter, "EmSpectra"]);
						double emFrom = MyConvert.ToDouble(tabTimeTable[counter, "EmFrom"]);
						double emTo = MyConvert.ToDouble(tabTimeTable[counter, "EmTo"]);
						double emStep = MyConvert.ToDouble(tabTimeTable[counter, "EmStep"]);

						// The multi-wavelength mode comes from the method-level MultiWl value, not
						// from the row. In mode 1 the emission B to D columns are ignored, and in
						// mode 2 the excitation ones are. In any other mode only the signal A,
						// baseline and gain entries are created, so row peakwidth and threshold
						// are dropped.
						switch (Convert.ToInt32(obj(1).ndr("MultiWl").Value))
						{
							case 1:
								// A negative wavelength means the row makes no change for this
								// signal, 0 means the optimal wavelength, and a positive value is
								// used explicitly. For example, -1 adds nothing, 0 gives Opt, and
								// 350 gives Ext with 350.
								if (!(exB < 0)) // not empty new style method config
								{
									ChangeMultiWavelengthSignalExcitation excitation = (ChangeMultiWavelengthSignalExcitation)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeMultiWavelengthSignalExcitation));
									excitation.Time = time;
									excitation.FldSignal.ID = SignalIDEnum.FLDSignalB;
									excitation.FldSignal.UseSignal = true;
									if (exB == 0)
									{
										excitation.FldSignal.WavelengthMode = WavelengthModeEnum.WavelengthModeOpt;
									}
									else
									{
										excitation.FldSignal.WavelengthMode = WavelengthModeEnum.WavelengthModeExt;
										excitation.FldSignal.WavelengthValue = exB;
									}
									methodBO.Method.Timetable.TimetableEntry.Add(excitation);
								}
								// Each signal that passes its check gets its own instruction with
								// the row's time. A row with B, C and D all set therefore adds
								// three excitation entries.
								if (!(exC < 0)) // not empty new style method config
								{
									ChangeMultiWavelengthSignalExcitation excitation = (ChangeMultiWavelengthSignalExcitation)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeMultiWavelengthSignalExcitation));
									excitation.Time = time;
									excitation.FldSignal.ID = SignalIDEnum.FLDSignalC;
									excitation.FldSignal.UseSignal = true;
									if (exC == 0)
									{
										excitation.FldSignal.WavelengthMode = WavelengthModeEnum.WavelengthModeOpt;
									}
									else
									{
										excitation.FldSignal.WavelengthMode = WavelengthModeEnum.WavelengthModeExt;
										excitation.FldSignal.WavelengthValue = exC;
									}
									methodBO.Method.Timetable.TimetableEntry.Add(excitation);
								}
								if (!(exD < 0)) // not empty new style method config
								{
									ChangeMultiWavelengthSignalExcitation excitation = (ChangeMultiWavelengthSignalExcitation)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeMultiWavelengthSignalExcitation));
									excitation.Time = time;
									excitation.FldSignal.ID = SignalIDEnum.FLDSignalD;
									excitation.FldSignal.UseSignal = true;
									if (exD == 0)
									{
										excitation.FldSignal.WavelengthMode = WavelengthModeEnum.WavelengthModeOpt;
									}
									else
									{
										excitation.FldSignal.WavelengthMode = WavelengthModeEnum.WavelengthModeExt;
										excitation.FldSignal.WavelengthValue = exD;
									}
									methodBO.Method.Timetable.TimetableEntry.Add(excitation);
								}
								// Timetable spectra codes are shifted by one from the method-level
								// codes above. Here 0 or less means no change, and 1 to 4 give
								// Off, On, Time and Peak. For example, a 2 gives On here but Time
								// at method level.
								if (exSpectra > 0)
								{
									ChangeExcitationSpectraMode spectramode = (ChangeExcitationSpectraMode)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeExcitationSpectraMode));
									spectramode.Time = time;
									switch (exSpectra)
									{
										case 1:
											spectramode.Mode = SpectraAcquisitionModeEnum.SpectraAcquisitionModeOff;
											break; 
										case 2:
											spectramode.Mode = SpectraAcquisitionModeEnum.SpectraAcquisitionModeOn;
											break; 
										case 3:
											spectramode.Mode = SpectraAcquisitionModeEnum.SpectraAcquisitionModeTime;
											break; 
										case 4:
											spectramode.Mode = SpectraAcquisitionModeEnum.SpectraAcquisitionModePeak;
											break; 
									}
									methodBO.Method.Timetable.TimetableEntry.Add(spectramode);
								}
								// Only ExFrom decides whether a spectra range entry is made. ExTo
								// and ExStep are copied as they are, even if negative.
								if (exFrom >= 0)
								{
									ChangeExcitationSpectraVariables spectravariables = (ChangeExcitationSpectraVariables)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeExcitationSpectraVariables));
									spectravariables.Time = time;
									spectravariables.WaveLengthFrom = exFrom;
									spectravariables.WaveLengthTo = exTo;
									spectravariables.WaveLengthStep = exStep;
									methodBO.Method.Timetable.TimetableEntry.Add(spectravariables);
								}
								// Peakwidth and threshold entries need values strictly above 0, so
								// 0 and negative values both mean no change.
								if (peakwidth > 0)
								{
									ChangePeakwidthPeakDetector peakwidthpeakdetector = (ChangePeakwidthPeakDetector)methodBO.Method.Timetable.CreateInstruction(typeof(ChangePeakwidthPeakDetector));
									peakwidthpeakdetector.Time = time;
									peakwidthpeakdetector.Peakwidth = peakwidth;
									methodBO.Method.Timetable.TimetableEntry.Add(peakwidthpeakdetector);
								}
								if(threshold > 0)
								{
									ChangePeakDetectorThreshold peakdetectorthreshold = (ChangePeakDetectorThreshold)methodBO.Method.Timetable.CreateInstruction(typeof(ChangePeakDetectorThreshold));
									peakdetectorthreshold.Time = time;
									peakdetectorthreshold.Threshold = threshold;
									methodBO.Method.Timetable.TimetableEntry.Add(peakdetectorthreshold);
								}
								break; 
							case 2:
								// The emission branch applies the same negative, zero and positive
								// rule to the EmB, EmC and EmD columns.
								if (!(emB < 0)) // not empty new style method config
								{
									ChangeMultiWavelengthSignalEmission emission = (ChangeMultiWavelengthSignalEmission)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeMultiWavelengthSignalEmission));
									emission.Time = time;
									emission.FldSignal.ID = SignalIDEnum.FLDSignalB;
									emission.FldSignal.UseSignal = true;
									if (emB == 0)
									{
										emission.FldSignal.WavelengthMode = WavelengthModeEnum.WavelengthModeOpt;
									}
									else
									{
										emission.FldSignal.WavelengthMode = WavelengthModeEnum.WavelengthModeExt;
										emission.FldSignal.WavelengthValue = emB;
									}
									methodBO.Method.Timetable.TimetableEntry.Add(emission);
								}
								if (!(emC < 0)) // not empty new style method config
								{
									ChangeMultiWavelengthSignalEmission emission = (ChangeMultiWavelengthSignalEmission)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeMultiWavelengthSignalEmission));
									emission.Time = time;
									emission.FldSignal.ID = SignalIDEnum.FLDSignalC;
									emission.FldSignal.UseSignal = true;
									if (emC == 0)
									{
										emission.FldSignal.WavelengthMode = WavelengthModeEnum.WavelengthModeOpt;
									}
									else
									{
										emission.FldSignal.WavelengthMode = WavelengthModeEnum.WavelengthModeExt;
										emission.FldSignal.WavelengthValue = emC;
									}
									methodBO.Method.Timetable.TimetableEntry.Add(emission);
								}
								if (!(emD < 0)) // not empty new style method config
								{
									ChangeMultiWavelengthSignalEmission emission = (ChangeMultiWavelengthSignalEmission)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeMultiWavelengthSignalEmission));
									emission.Time = time;
									emission.FldSignal.ID = SignalIDEnum.FLDSignalD;
									emission.FldSignal.UseSignal = true;
									if (emD == 0)
									{
										emission.FldSignal.WavelengthMode = WavelengthModeEnum.WavelengthModeOpt;
									}
									else
									{
										emission.FldSignal.WavelengthMode = WavelengthModeEnum.WavelengthModeExt;
										emission.FldSignal.WavelengthValue = emD;
									}
									methodBO.Method.Timetable.TimetableEntry.Add(emission);
								}
								// EmSpectra uses the same shifted code table as ExSpectra, where 1
								// to 4 give Off, On, Time and Peak.
								if (emSpectra > 0)
								{
									ChangeEmissionSpectraMode spectramode = (ChangeEmissionSpectraMode)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeEmissionSpectraMode));
									spectramode.Time = time;
									switch (emSpectra)
									{
										case 1:
											spectramode.Mode = SpectraAcquisitionModeEnum.SpectraAcquisitionModeOff;
											break; 
										case 2:
											spectramode.Mode = SpectraAcquisitionModeEnum.SpectraAcquisitionModeOn;
											break; 
										case 3:
											spectramode.Mode = SpectraAcquisitionModeEnum.SpectraAcquisitionModeTime;
											break; 
										case 4:
											spectramode.Mode = SpectraAcquisitionModeEnum.SpectraAcquisitionModePeak;
											break;
									}
									methodBO.Method.Timetable.TimetableEntry.Add(spectramode);
								}
								if (emFrom >= 0)
								{
									ChangeEmissionSpectraVariables spectravariables = (ChangeEmissionSpectraVariables)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeEmissionSpectraVariables));
									spectravariables.Time = time;
									spectravariables.WaveLengthFrom = emFrom;
									spectravariables.WaveLengthTo = emTo;
									spectravariables.WaveLengthStep = emStep;
									methodBO.Method.Timetable.TimetableEntry.Add(spectravariables);
								}
								if (peakwidth > 0)
								{
									ChangePeakwidthPeakDetector peakwidthpeakdetector = (ChangePeakwidthPeakDetector)methodBO.Method.Timetable.CreateInstruction(typeof(ChangePeakwidthPeakDetector));
									peakwidthpeakdetector.Time = time;
									peakwidthpeakdetector.Peakwidth = peakwidth;
									methodBO.Method.Timetable.TimetableEntry.Add(peakwidthpeakdetector);
								}
								if (threshold > 0)
								{
									ChangePeakDetectorThreshold peakdetectorthreshold = (ChangePeakDetectorThreshold)methodBO.Method.Timetable.CreateInstruction(typeof(ChangePeakDetectorThreshold));
									peakdetectorthreshold.Time = time;
									peakdetectorthreshold.Threshold = threshold;
									methodBO.Method.Timetable.TimetableEntry.Add(peakdetectorthreshold);
								}
								break; 
						}

						// Signal A entries are added in every mode, after the mode-specific
						// entries. Instructions sharing one time therefore keep this order in the
						// timetable list.
						if (!(exA < 0)) // not empty new style method config
						{
							ChangeSignalAExcitation excitation = (ChangeSignalAExcitation)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeSignalAExcitation));
							excitation.Time = time;
							excitation.FldSignal.ID = SignalIDEnum.FLDSignalA;
							excitation.FldSignal.UseSignal = true;
							if (exA == 0)
							{
								excitation.FldSignal.WavelengthMode = WavelengthModeEnum.WavelengthModeOpt;
							}
							else
							{
								excitation.FldSignal.WavelengthMode = WavelengthModeEnum.WavelengthModeExt;
								excitation.FldSignal.WavelengthValue = exA;
							}
							methodBO.Method.Timetable.TimetableEntry.Add(excitation);
						}
						if (!(emA < 0)) // not empty new style method config
						{
							ChangeSignalAEmission emission = (ChangeSignalAEmission)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeSignalAEmission));
							emission.Time = time;
							emission.FldSignal.ID = SignalIDEnum.FLDSignalA;
							emission.FldSignal.UseSignal = true;
							if (emA == 0)
							{
								emission.FldSignal.WavelengthMode = WavelengthModeEnum.WavelengthModeOpt;
							}
							else
							{
								emission.FldSignal.WavelengthMode = WavelengthModeEnum.WavelengthModeExt;
								emission.FldSignal.WavelengthValue = emA;
							}
							methodBO.Method.Timetable.TimetableEntry.Add(emission);
						}
						// Timetable baseline codes 1, 2 and 3 give Zero, Offset and Auto, which is
						// one higher than the method-level codes. 0 or less adds no entry.
						if(baseline > 0)
						{
							ChangeBaseline baseline1 = (ChangeBaseline)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeBaseline));
							baseline1.Time = time;
							switch (baseline)
							{
								case 1:
									baseline1.BaselineVariables = BaselineBehaviourModeEnum.BaselineBehaviourModeZero;
									break; 
								case 2:
									baseline1.BaselineVariables = BaselineBehaviourModeEnum.BaselineBehaviourModeOffset;
									break; 
								case 3:
									baseline1.BaselineVariables = BaselineBehaviourModeEnum.BaselineBehaviourModeAuto;
									break; 
							}
							methodBO.Method.Timetable.TimetableEntry.Add(baseline1);
						}
						// Unlike peakwidth, a gain of 0 still creates an entry. Only a negative
						// gain means no change.
						if (pmtGain >= 0)
						{
							ChangePMTGain gain = (ChangePMTGain)methodBO.Method.Timetable.CreateInstruction(typeof(ChangePMTGain));
							gain.Time = time;
							gain.PMTGain = pmtGain;
							methodBO.Method.Timetable.TimetableEntry.Add(gain);
						}
					}
					catch (Exception ex)
					{
						tracer.TraceError("TimeTable");
						tracer.TraceException(ex);
					}
				}

					// Contact
					try
					{
						// Each method-level contact is Off only when its value is exactly 0, and
						// On for any other number. All four contacts share one try, so a failure
						// keeps the contacts set before it.
						methodBO.Method.ExtContacts.Contact1 = Convert.ToDouble(obj(1).ndr("Contact_1").Value) == 0
							? ExtContactsModeEnum.ExtContactsModeOff
							: ExtContactsModeEnum.ExtContactsModeOn;
						methodBO.Method.ExtContacts.Contact2 = Convert.ToDouble(obj(1).ndr("Contact_2").Value) == 0
							? ExtContactsModeEnum.ExtContactsModeOff
							: ExtContactsModeEnum.ExtContactsModeOn;
						methodBO.Method.ExtContacts.Contact3 = Convert.ToDouble(obj(1).ndr("Contact_3").Value) == 0
							? ExtContactsModeEnum.ExtContactsModeOff
							: ExtContactsModeEnum.ExtContactsModeOn;
						methodBO.Method.ExtContacts.Contact4 = Convert.ToDouble(obj(1).ndr("Contact_4").Value) == 0
							? ExtContactsModeEnum.ExtContactsModeOff
							: ExtContactsModeEnum.ExtContactsModeOn;
					}
					catch (Exception ex)
					{
						tracer.TraceError("Contacts");
						tracer.TraceException(ex);
					}

					// The contact table is read outside any try. Like the time table lookup, a
					// failure here propagates out of Migrate.
					Tab tabContact = obj(1).tab("Contact_tt");
					for (int counter = 1; counter <= tabContact.Rows; counter++)
					{
						try
						{
							// As with the time table, all five values are converted first. A bad
							// value skips the row before any contact entry is added.
							double time = MyConvert.ToDouble(tabContact[counter, "Time"]);
							double contact1 = MyConvert.ToDouble(tabContact[counter, "Contact_1"]);
							double contact2 = MyConvert.ToDouble(tabContact[counter, "Contact_2"]);
							double contact3 = MyConvert.ToDouble(tabContact[counter, "Contact_3"]);
							double contact4 = MyConvert.ToDouble(tabContact[counter, "Contact_4"]);

							// A contact code of 0 means no change, 1 switches the contact off, and
							// any other nonzero value switches it on. For example, a row at time
							// 2.0 with Contact_1 = 1 and Contact_2 = 2 adds two entries: contact 1
							// Off and contact 2 On.
							if (contact1 != 0)
							{
								ChangeExternalContacts contact = (ChangeExternalContacts)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeExternalContacts));
								contact.Time = time;
								contact.Contact = ExtContactsEnum.Contact1;
								if (contact1 == 1)
								{
									contact.ContactState = ExtContactsModeEnum.ExtContactsModeOff;
								}
								else
								{
									contact.ContactState = ExtContactsModeEnum.ExtContactsModeOn;
								}
								methodBO.Method.Timetable.TimetableEntry.Add(contact);
							}
							if (contact2 != 0)
							{
								ChangeExternalContacts contact = (ChangeExternalContacts)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeExternalContacts));
								contact.Time = time;
								contact.Contact = ExtContactsEnum.Contact2;
								if (contact2 == 1)
								{
									contact.ContactState = ExtContactsModeEnum.ExtContactsModeOff;
								}
								else
								{
									contact.ContactState = ExtContactsModeEnum.ExtContactsModeOn;
								}
								methodBO.Method.Timetable.TimetableEntry.Add(contact);
							}
							if (contact3 != 0)
							{
								ChangeExternalContacts contact = (ChangeExternalContacts)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeExternalContacts));
								contact.Time = time;
								contact.Contact = ExtContactsEnum.Contact3;
								if (contact3 == 1)
								{
									contact.ContactState = ExtContactsModeEnum.ExtContactsModeOff;
								}
								else
								{
									contact.ContactState = ExtContactsModeEnum.ExtContactsModeOn;
								}
								methodBO.Method.Timetable.TimetableEntry.Add(contact);
							}
							if (contact4 != 0)
							{
								ChangeExternalContacts contact = (ChangeExternalContacts)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeExternalContacts));
								contact.Time = time;
								contact.Contact = ExtContactsEnum.Contact4;
								if (contact4 == 1)
								{
									contact.ContactState = ExtContactsModeEnum.ExtContactsModeOff;
								}
								else
								{
									contact.ContactState = ExtContactsModeEnum.ExtContactsModeOn;
								}
								methodBO.Method.Timetable.TimetableEntry.Add(contact);
							}
						}
						catch (Exception ex)
						{
							tracer.TraceError("Contacts TimeTable");
							tracer.TraceException(ex);
						}
					}
				
				// Serialize the Migrated Method and return
				try
				{
					// This is the only place that sets a non-empty result. The return value
					// reflects only serialization, so a true result can still come with sections
					// whose failures were traced above.
					strMigratedMethod = methodBO.SerializeCurrentMethod();
					return true ;
				}
				catch (Exception ex)
				{
					// On failure the user is shown the exception message and stack trace, titled
					// with the exception source. strMigratedMethod keeps its empty initial value
					// and the caller gets false.
					string strMessage = "";
					strMessage = ex.Message + "\n" + ex.StackTrace;
					MessageBox.Show(strMessage, ex.Source);
					return false ;
				}
			}
		}
		#endregion

		/// <summary>
		/// The trace source is static, so every instance and every Migrate call writes through this
		/// one source with the name given here.
		/// </summary>
		protected static TraceSource m_TraceSource = new TraceSource("IxdaVio.MethodMigration");
	}
}
