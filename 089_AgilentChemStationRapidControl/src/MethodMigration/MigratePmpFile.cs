/*
 * Converts a stored pump method, read through the inherited obj(1) value lookups and tab tables,
 * into a pump method business object and returns it as serialized text. Migrate first builds a
 * pump configuration from the configuration XML and creates an empty method for that
 * configuration. It then copies settings group by group: aux trace flags, stop and post time, pump
 * type, flow, strokes, compressibility, pressure limits, solvents, capillary options, the time
 * table, the external contacts and the contact time table. Each group has its own try block, so a
 * failed read is traced and the remaining groups still run. The pump type is read early because it
 * steers flow, compressibility, solvent and capillary handling. Only a failure while serializing
 * the finished method makes Migrate return false.
 */
using System;

namespace Agilent.ChemStation.RapidControl.MethodMigration
{
	/// <summary>
	/// Used to convert  methods from 1200LSB to 1200 series instrument.
	/// </summary>
	internal class MigratePmpFile : RegFile
	{
		/// <summary>
		/// The argument is passed unchanged to the RegFile base constructor. Migrate reads every
		/// source value through the obj and tab members that this class inherits.
		/// </summary>
		public MigratePmpFile(string RegFile)
			: base(RegFile)
		{
		}

		/// <summary>
		/// Fills strMigratedMethod with the serialized method and auxTracesConverted with six
		/// storage flags, and returns true unless serialization throws. A setting that fails to
		/// read is traced and keeps whatever the new method object already held, so a true result
		/// does not mean every value was copied. auxTracesConverted is always assigned, but any
		/// slot whose read threw stays null, so callers should check each element before using it.
		/// </summary>
		public bool Migrate(string strConfigXML, ref string strMigratedMethod, out Agilent.ChemStation.RapidControl.MethodConverter.IAuxTraceStorage[] auxTracesConverted)
		{
			// The scope tracer is disposed when the using block ends on every path, including the
			// early false return. Every TraceError and TraceException call below goes through it.
			using (Diagnostics.ScopeTracer ST = new Diagnostics.ScopeTracer(m_TraceSource, "MigratePmpFile::Migrate"))
			{
				// Cleared first so that a serialization failure leaves an empty string rather than
				// whatever the caller passed in.
				strMigratedMethod = "";
			

				Agilent.LCDrivers.Pump.BusinessObjects.PumpConfigBO PumpConfig = LC1200DriverAddOn.ConfigBOFactory.PumpConfigBO();
				PumpConfig.DeserializeCurrentConfig(strConfigXML);
				// The method is built from PumpConfig.Config, so the configuration must be
				// deserialized before this call. The solvent code below checks
				// SolventComposition.Count before touching entries past the first rather than
				// assuming a fixed size.
				Agilent.LCDrivers.Pump.BusinessObjects.PumpMethodBO PumpMethod = LC1200DriverAddOn.MethodBOFactory.PumpMethodBO(PumpConfig.Config);
				// -1 is the value kept when the PumpType read fails. It matches no case in any
				// switch below, so flow goes to Flow and compressibility, solvents and capillary
				// settings are left as created.
				int PumpType = -1;


				// Slots 0 to 5 hold pressure, flow and ratios A to D, in that order. Each helper
				// gets its slot index plus whether the stored value converted to exactly 1. The
				// helper array is stored in the interface array type through array covariance.
				auxTracesConverted = new MethodConverter.AuxTraceStorageHelper[6];

				try
				{
					// Convert.ToInt32 parses a string and rounds a floating value to the nearest
					// integer. So a stored 1 or "1" gives true, and 0 or any other integer gives
					// false. A value that cannot be converted throws here, which leaves slot 0
					// null.
					if (Convert.ToInt32(obj(1).ndr(("Store_Press")).Value) == 1)
					{
						auxTracesConverted[0] = new MethodConverter.AuxTraceStorageHelper(0, true);
					}
					else
					{
						auxTracesConverted[0] = new MethodConverter.AuxTraceStorageHelper(0, false);
					}
				}
				catch (Exception ex)
				{
					ST.TraceError("AuxTraces - Pressure");
					ST.TraceException(ex);
				}

				try
				{
					// Same rule as the pressure flag, written to slot 1. The next four blocks
					// repeat it for ratio channels A to D in slots 2 to 5, each with its own try
					// so one bad key does not stop the rest.
					if (Convert.ToInt32(obj(1).ndr(("Store_Flow")).Value) == 1)
					{
						auxTracesConverted[1] = new MethodConverter.AuxTraceStorageHelper(1, true);

					}
					else
					{
						auxTracesConverted[1] = new MethodConverter.AuxTraceStorageHelper(1, false);
					}
				}
				catch (Exception ex)
				{
					ST.TraceError("AuxTraces - Flow");
					ST.TraceException(ex);
				}

				try
				{
					if (Convert.ToInt32(obj(1).ndr(("Store_Ratio_A")).Value) == 1)
					{
						auxTracesConverted[2] = new MethodConverter.AuxTraceStorageHelper(2, true);
					}
					else
					{
						auxTracesConverted[2] = new MethodConverter.AuxTraceStorageHelper(2, false);
					}
				}
				catch (Exception ex)
				{
					ST.TraceError("AuxTraces - Ratio A");
					ST.TraceException(ex);
				}

				try
				{
					if (Convert.ToInt32(obj(1).ndr(("Store_Ratio_B")).Value) == 1)
					{
						auxTracesConverted[3] = new MethodConverter.AuxTraceStorageHelper(3, true);
					}
					else
					{
						auxTracesConverted[3] = new MethodConverter.AuxTraceStorageHelper(3, false);
					}
				}
				catch (Exception ex)
				{
					ST.TraceError("AuxTraces - Ratio B");
					ST.TraceException(ex);
				}

				try
				{
					if (Convert.ToInt32(obj(1).ndr(("Store_Ratio_C")).Value) == 1)
					{
						auxTracesConverted[4] = new MethodConverter.AuxTraceStorageHelper(4, true);
					}
					else
					{
						auxTracesConverted[4] = new MethodConverter.AuxTraceStorageHelper(4, false);
					}
				}
				catch (Exception ex)
				{
					ST.TraceError("AuxTraces - Ratio C");
					ST.TraceException(ex);
				}

				try
				{
					if (Convert.ToInt32(obj(1).ndr(("Store_Ratio_D")).Value) == 1)
					{
						auxTracesConverted[5] = new MethodConverter.AuxTraceStorageHelper(5, true);
					}
					else
					{
						auxTracesConverted[5] = new MethodConverter.AuxTraceStorageHelper(5, false);
					}
				}
				catch (Exception ex)
				{
					ST.TraceError("AuxTraces - Ratio D");
					ST.TraceException(ex);
				}

				try
				{
					if (Convert.ToDouble(obj(1).ndr(("Stoptime")).Value) == 0)
					{
						PumpMethod.Method.StopTime.StopTimeMode = Agilent.LCDrivers.LCBaseBO.StopTimeModeEnum.StopTimeNoLimit;
					}
					else
					{
						PumpMethod.Method.StopTime.StopTimeMode = Agilent.LCDrivers.LCBaseBO.StopTimeModeEnum.StopTimeUseInputs;
						PumpMethod.Method.StopTime.StopTimeValue = LC1200DriverAddOn.MyConvert.ToDouble(obj(1).ndr("Stoptime").Value);
					}
				}
				catch (Exception ex)
				{
					ST.TraceError("Stoptime");
					ST.TraceException(ex);
				}

				try
				{
					// Same scheme as stop time: 0 selects no post time, and anything else uses
					// inputs with the stored number.
					if (Convert.ToDouble(obj(1).ndr(("Posttime")).Value) == 0)
					{
						PumpMethod.Method.PostTime.PostTimeMode = Agilent.LCDrivers.LCBaseBO.PostTimeModeEnum.NoPostTime;
					}
					else
					{
						PumpMethod.Method.PostTime.PostTimeMode = Agilent.LCDrivers.LCBaseBO.PostTimeModeEnum.PostTimeUseInputs;
						PumpMethod.Method.PostTime.PostTimeValue = LC1200DriverAddOn.MyConvert.ToDouble(obj(1).ndr("Posttime").Value);
					}
				}
				catch (Exception ex)
				{
					ST.TraceError("Posttime");
					ST.TraceException(ex);
				}

				try
				{
					// Read once and reused by four switches below. The codes those switches handle
					// are 1 to 9. Any other value, or a failed read that leaves -1, takes the
					// default branches.
					PumpType = LC1200DriverAddOn.MyConvert.ToInt32(obj(1).ndr(("PumpType")).Value);
				}
				catch (Exception ex1)
				{
					ST.TraceError("PumpType");
					ST.TraceException(ex1);
				}

				try
				{
					// Types 5 and 7, which also get the column flow and calibration settings
					// further down, write the flow through Flow_DisplayValue. Every other type, -1
					// included, writes Flow directly. The time table loop uses the same split.
					switch (PumpType)
					{
						case 5:
						case 7:
							PumpMethod.Method.Flow_DisplayValue = LC1200DriverAddOn.MyConvert.ToDouble(obj(1).ndr(("Flow")).Value);
							break;
						default:
							PumpMethod.Method.Flow = LC1200DriverAddOn.MyConvert.ToDouble(obj(1).ndr(("Flow")).Value);
							break;
					}
				}
				catch (Exception ex1)
				{
					ST.TraceError("Flow");
					ST.TraceException(ex1);
				}

				try
				{
					// Copied unchanged from FRamp into MaximumFlowRamp, with its own try so a bad
					// ramp leaves the flow above intact.
					PumpMethod.Method.MaximumFlowRamp = LC1200DriverAddOn.MyConvert.ToDouble(obj(1).ndr(("FRamp")).Value);
				}
				catch (Exception ex1)
				{
					ST.TraceError("Flowramp");
					ST.TraceException(ex1);
				}


				try
				{
					// A stroke of -1 selects automatic stroke calculation and leaves StrokeValue
					// as it is. Any other integer turns automatic calculation off and is copied.
					// Both channels share one try, so a failure on Stroke_A also skips Stroke_B.
					if (LC1200DriverAddOn.MyConvert.ToInt32(obj(1).ndr("Stroke_A").Value) == -1)
						PumpMethod.Method.StrokeA.AutomaticStrokeCalculation = true;
					else
					{
						PumpMethod.Method.StrokeA.AutomaticStrokeCalculation = false;
						PumpMethod.Method.StrokeA.StrokeValue = LC1200DriverAddOn.MyConvert.ToInt32(obj(1).ndr("Stroke_A").Value);
					}

					if (LC1200DriverAddOn.MyConvert.ToInt32(obj(1).ndr(("Stroke_B")).Value) == -1)
						PumpMethod.Method.StrokeB.AutomaticStrokeCalculation = true;
					else
					{
						PumpMethod.Method.StrokeB.AutomaticStrokeCalculation = false;
						PumpMethod.Method.StrokeB.StrokeValue = LC1200DriverAddOn.MyConvert.ToInt32(obj(1).ndr("Stroke_B").Value);
					}
				}
				catch (Exception ex1)
				{
					ST.TraceError("Strokes");
					ST.TraceException(ex1);
				}

				try
				{
					// Each branch sets a value and then marks the mode user specified. Types 1 and
					// 2 read the single Compress_ISO key into channel A. Type 6 reads
					// Compress_PREP into channel A. Types 3, 4, 5 and 7 read Compress_A and
					// Compress_B. Types 8 and 9 read those two only when Comp_Enable is nonzero.
					// Types outside these cases keep the method's default compressibility.
					switch (PumpType)
					{
						case 1:
							PumpMethod.Method.CompressA.CompressibilityValueSet = LC1200DriverAddOn.MyConvert.ToInt32(obj(1).ndr(("Compress_ISO")).Value);
							PumpMethod.Method.CompressA.CompressibilityMode = Agilent.LCDrivers.Pump.BusinessObjects.CompressibilityModeEnum.CompressibilityModeUserSpecified;
							break;
						case 2:
							PumpMethod.Method.CompressA.CompressibilityValueSet = LC1200DriverAddOn.MyConvert.ToInt32(obj(1).ndr(("Compress_ISO")).Value);
							PumpMethod.Method.CompressA.CompressibilityMode = Agilent.LCDrivers.Pump.BusinessObjects.CompressibilityModeEnum.CompressibilityModeUserSpecified;
							break;
						case 3:
						case 4:
						case 5:
						case 7:
							PumpMethod.Method.CompressA.CompressibilityValueSet = LC1200DriverAddOn.MyConvert.ToInt32(obj(1).ndr(("Compress_A")).Value);
							PumpMethod.Method.CompressA.CompressibilityMode = Agilent.LCDrivers.Pump.BusinessObjects.CompressibilityModeEnum.CompressibilityModeUserSpecified;
							PumpMethod.Method.CompressB.CompressibilityValueSet = LC1200DriverAddOn.MyConvert.ToInt32(obj(1).ndr(("Compress_B")).Value);
							PumpMethod.Method.CompressB.CompressibilityMode = Agilent.LCDrivers.Pump.BusinessObjects.CompressibilityModeEnum.CompressibilityModeUserSpecified;
							break;
						case 8:
						case 9:
							// For types 8 and 9, a nonzero Comp_Enable means explicit
							// compressibility values and turns UseSolventTypes off. Zero turns
							// UseSolventTypes on and reads no compressibility keys. The solvent
							// block below likewise fills solvent type names only when Comp_Enable
							// is 0.
							if (LC1200DriverAddOn.MyConvert.ToInt32(obj(1).ndr(("Comp_Enable")).Value) != 0)
							{
								PumpMethod.Method.UseSolventTypes = false;
								PumpMethod.Method.CompressA.CompressibilityValueSet = LC1200DriverAddOn.MyConvert.ToInt32(obj(1).ndr(("Compress_A")).Value);
								PumpMethod.Method.CompressA.CompressibilityMode = Agilent.LCDrivers.Pump.BusinessObjects.CompressibilityModeEnum.CompressibilityModeUserSpecified;
								PumpMethod.Method.CompressB.CompressibilityValueSet = LC1200DriverAddOn.MyConvert.ToInt32(obj(1).ndr(("Compress_B")).Value);
								PumpMethod.Method.CompressB.CompressibilityMode = Agilent.LCDrivers.Pump.BusinessObjects.CompressibilityModeEnum.CompressibilityModeUserSpecified;
							}
							else
								PumpMethod.Method.UseSolventTypes = true;
							break;
						case 6:
							PumpMethod.Method.CompressA.CompressibilityValueSet = LC1200DriverAddOn.MyConvert.ToInt32(obj(1).ndr(("Compress_PREP")).Value);
							PumpMethod.Method.CompressA.CompressibilityMode = Agilent.LCDrivers.Pump.BusinessObjects.CompressibilityModeEnum.CompressibilityModeUserSpecified;
							break;
					}
				}
				catch (Exception ex1)
				{
					ST.TraceError("Compressibility");
					ST.TraceException(ex1);
				}


				// Max Pressure
				try
				{
					// Copied as is. The time table can add ChangePressureType entries that set
					// this limit again at a given time.
					PumpMethod.Method.HighPressureLimit = LC1200DriverAddOn.MyConvert.ToDouble(obj(1).ndr(("Pressure_Max")).Value);
				}
				catch (Exception ex1)
				{
					ST.TraceError("Max Pressure limit");
					ST.TraceException(ex1);
				}

				// Min Pressure
				try
				{
					// Copied into LowPressureLimit in a separate try, so a failed minimum does not
					// affect the maximum set above.
					PumpMethod.Method.LowPressureLimit = LC1200DriverAddOn.MyConvert.ToDouble(obj(1).ndr(("Pressure_Min")).Value);
				}
				catch (Exception ex1)
				{
					ST.TraceError("Min Pressure limit");
					ST.TraceException(ex1);
				}

				try
				{
					// Every handled branch fills SolventComposition[0] as channel A, marked Used,
					// with its percentage from Solv_Ratio_A. Type 2 maps up to four entries, one
					// per channel A to D. Types 3, 4, 5, 7, 8 and 9 map two entries: one pairs
					// source A with C, the other pairs B with D. Types 1 and 6 map channel A only.
					// The block is a single try, so a failing key stops the later entries while
					// earlier assignments stay.
					switch (PumpType)
					{
						case 2:
							// In type 2 each entry holds one source channel name, and its selected
							// channel is fixed to Channel1.
							PumpMethod.Method.SolventComposition[0].Channel = Agilent.LCDrivers.Pump.BusinessObjects.SolventChannelEnum.ChannelA;
							PumpMethod.Method.SolventComposition[0].Channel1UserName = obj(1).ndr(("Solv_Name_A")).Value.ToString();
							PumpMethod.Method.SolventComposition[0].Percentage = LC1200DriverAddOn.MyConvert.ToDouble(obj(1).ndr(("Solv_Ratio_A")).Value);
							PumpMethod.Method.SolventComposition[0].SelectedSolventChannel = Agilent.LCDrivers.Pump.BusinessObjects.SelectedSolventChannelEnum.Channel1;
							PumpMethod.Method.SolventComposition[0].Used = true;

							// Add B channel: Channel set, SSV set to A (Ch1)
							// Used set only if Solv_On_B = 1
							if (PumpMethod.Method.SolventComposition.Count >= 2)
							{
								PumpMethod.Method.SolventComposition[1].Channel = Agilent.LCDrivers.Pump.BusinessObjects.SolventChannelEnum.ChannelB;
								PumpMethod.Method.SolventComposition[1].Channel1UserName = obj(1).ndr(("Solv_Name_B")).Value.ToString();
								PumpMethod.Method.SolventComposition[1].Percentage = LC1200DriverAddOn.MyConvert.ToDouble(obj(1).ndr(("Solv_Ratio_B")).Value);
								PumpMethod.Method.SolventComposition[1].SelectedSolventChannel = Agilent.LCDrivers.Pump.BusinessObjects.SelectedSolventChannelEnum.Channel1;
								// Used is true only when Solv_On_B converts to exactly 1. Values
								// such as 0, 2 or 0.5 all give false.
								PumpMethod.Method.SolventComposition[1].Used = LC1200DriverAddOn.MyConvert.ToDouble(obj(1).ndr(("Solv_On_B")).Value) == 1 ? true : false;
							}

							// Add C channel: Channel set, SSV set to A (Ch1) but Used set
							// only if Solv_On_C is '1'
							if (PumpMethod.Method.SolventComposition.Count >= 4)
							{
								// C and D are written only when at least four entries exist. With
								// two or three entries only A and B are set, so entries 2 and 3
								// are never indexed outside this check.
								PumpMethod.Method.SolventComposition[2].Channel = Agilent.LCDrivers.Pump.BusinessObjects.SolventChannelEnum.ChannelC;
								PumpMethod.Method.SolventComposition[2].Channel1UserName = obj(1).ndr(("Solv_Name_C")).Value.ToString();
								PumpMethod.Method.SolventComposition[2].Percentage = LC1200DriverAddOn.MyConvert.ToDouble(obj(1).ndr(("Solv_Ratio_C")).Value);
								PumpMethod.Method.SolventComposition[2].SelectedSolventChannel = Agilent.LCDrivers.Pump.BusinessObjects.SelectedSolventChannelEnum.Channel1;
								PumpMethod.Method.SolventComposition[2].Used = LC1200DriverAddOn.MyConvert.ToDouble(obj(1).ndr(("Solv_On_C")).Value) == 1 ? true : false;

								// Add D channel: Channel set, SSV set to A (Ch1) but Used set
								// only if Solv_On_D is '1'
								PumpMethod.Method.SolventComposition[3].Channel = Agilent.LCDrivers.Pump.BusinessObjects.SolventChannelEnum.ChannelD;
								PumpMethod.Method.SolventComposition[3].Channel1UserName = obj(1).ndr(("Solv_Name_D")).Value.ToString();
								PumpMethod.Method.SolventComposition[3].Percentage = LC1200DriverAddOn.MyConvert.ToDouble(obj(1).ndr(("Solv_Ratio_D")).Value);
								PumpMethod.Method.SolventComposition[3].SelectedSolventChannel = Agilent.LCDrivers.Pump.BusinessObjects.SelectedSolventChannelEnum.Channel1;
								PumpMethod.Method.SolventComposition[3].Used = LC1200DriverAddOn.MyConvert.ToDouble(obj(1).ndr(("Solv_On_D")).Value) == 1 ? true : false;
							}
							break;
						case 3:
						case 4:
						case 5:
						case 7:
							PumpMethod.Method.SolventComposition[0].Channel = Agilent.LCDrivers.Pump.BusinessObjects.SolventChannelEnum.ChannelA;
							PumpMethod.Method.SolventComposition[0].Channel1UserName = obj(1).ndr(("Solv_Name_A")).Value.ToString();
							// Channel1UserName comes from source A and Channel2UserName from
							// source C, so one composition entry carries two source channels.
							PumpMethod.Method.SolventComposition[0].Channel2UserName = obj(1).ndr(("Solv_Name_C")).Value.ToString();
							PumpMethod.Method.SolventComposition[0].Percentage = LC1200DriverAddOn.MyConvert.ToDouble(obj(1).ndr(("Solv_Ratio_A")).Value);
							// SSV_A of 0 selects Channel1, which is source A. Any other integer
							// selects Channel2, which is source C.
							PumpMethod.Method.SolventComposition[0].SelectedSolventChannel = LC1200DriverAddOn.MyConvert.ToInt32(obj(1).ndr(("SSV_A")).Value) == 0 ? Agilent.LCDrivers.Pump.BusinessObjects.SelectedSolventChannelEnum.Channel1
																																				: Agilent.LCDrivers.Pump.BusinessObjects.SelectedSolventChannelEnum.Channel2;
							PumpMethod.Method.SolventComposition[0].Used = true;

							if (PumpMethod.Method.SolventComposition.Count >= 2)
							{
								PumpMethod.Method.SolventComposition[1].Channel = Agilent.LCDrivers.Pump.BusinessObjects.SolventChannelEnum.ChannelB;
								PumpMethod.Method.SolventComposition[1].Channel1UserName = obj(1).ndr(("Solv_Name_B")).Value.ToString();
								PumpMethod.Method.SolventComposition[1].Channel2UserName = obj(1).ndr(("Solv_Name_D")).Value.ToString();
								PumpMethod.Method.SolventComposition[1].Percentage = LC1200DriverAddOn.MyConvert.ToDouble(obj(1).ndr(("Solv_Ratio_B")).Value);
								// Same rule with SSV_B, choosing between source B as Channel1 and
								// source D as Channel2.
								PumpMethod.Method.SolventComposition[1].SelectedSolventChannel = LC1200DriverAddOn.MyConvert.ToInt32(obj(1).ndr(("SSV_B")).Value) == 0 ? Agilent.LCDrivers.Pump.BusinessObjects.SelectedSolventChannelEnum.Channel1
																																					: Agilent.LCDrivers.Pump.BusinessObjects.SelectedSolventChannelEnum.Channel2;
								PumpMethod.Method.SolventComposition[1].Used = LC1200DriverAddOn.MyConvert.ToDouble(obj(1).ndr(("Solv_On_B")).Value) == 1 ? true : false;
							}
							break;
						case 8:
						case 9:
							PumpMethod.Method.SolventComposition[0].Channel = Agilent.LCDrivers.Pump.BusinessObjects.SolventChannelEnum.ChannelA;
							PumpMethod.Method.SolventComposition[0].Channel1UserName = obj(1).ndr(("Solv_Name_A")).Value.ToString();
							PumpMethod.Method.SolventComposition[0].Percentage = LC1200DriverAddOn.MyConvert.ToDouble(obj(1).ndr(("Solv_Ratio_A")).Value);
							PumpMethod.Method.SolventComposition[0].SelectedSolventChannel = LC1200DriverAddOn.MyConvert.ToInt32(obj(1).ndr(("SSV_A")).Value) == 0 ? Agilent.LCDrivers.Pump.BusinessObjects.SelectedSolventChannelEnum.Channel1
																																				: Agilent.LCDrivers.Pump.BusinessObjects.SelectedSolventChannelEnum.Channel2;
							PumpMethod.Method.SolventComposition[0].Used = true;

							// With Comp_Enable 0, the solvent types come from Solvent_A and
							// Solvent_C, and the user names are replaced by Solvent2_A and
							// Solvent2_C. Otherwise Channel1UserName is set again from
							// Solv_Name_A, and Channel2UserName is filled from Solv_Name_C.
							if (LC1200DriverAddOn.MyConvert.ToInt32(obj(1).ndr(("Comp_Enable")).Value) == 0)
							{
								PumpMethod.Method.SolventComposition[0].Channel1SolventType.SolventName = obj(1).ndr(("Solvent_A")).Value.ToString();
								PumpMethod.Method.SolventComposition[0].Channel2SolventType.SolventName = obj(1).ndr(("Solvent_C")).Value.ToString();
								PumpMethod.Method.SolventComposition[0].Channel1UserName = obj(1).ndr(("Solvent2_A")).Value.ToString();
								PumpMethod.Method.SolventComposition[0].Channel2UserName = obj(1).ndr(("Solvent2_C")).Value.ToString();
							}
							else
							{
								PumpMethod.Method.SolventComposition[0].Channel1UserName = obj(1).ndr(("Solv_Name_A")).Value.ToString();
								PumpMethod.Method.SolventComposition[0].Channel2UserName = obj(1).ndr(("Solv_Name_C")).Value.ToString();
							}

							if (PumpMethod.Method.SolventComposition.Count >= 2)
							{
								PumpMethod.Method.SolventComposition[1].Channel = Agilent.LCDrivers.Pump.BusinessObjects.SolventChannelEnum.ChannelB;
								PumpMethod.Method.SolventComposition[1].Channel1UserName = obj(1).ndr(("Solv_Name_B")).Value.ToString();
								PumpMethod.Method.SolventComposition[1].Percentage = LC1200DriverAddOn.MyConvert.ToDouble(obj(1).ndr(("Solv_Ratio_B")).Value);
								PumpMethod.Method.SolventComposition[1].SelectedSolventChannel = LC1200DriverAddOn.MyConvert.ToInt32(obj(1).ndr(("SSV_B")).Value) == 0 ? Agilent.LCDrivers.Pump.BusinessObjects.SelectedSolventChannelEnum.Channel1
																																					: Agilent.LCDrivers.Pump.BusinessObjects.SelectedSolventChannelEnum.Channel2;
								PumpMethod.Method.SolventComposition[1].Used = LC1200DriverAddOn.MyConvert.ToDouble(obj(1).ndr(("Solv_On_B")).Value) == 1 ? true : false;

								// Same Comp_Enable split for entry 1, using the B and D keys.
								// Comp_Enable is read again here rather than reused.
								if (LC1200DriverAddOn.MyConvert.ToInt32(obj(1).ndr(("Comp_Enable")).Value) == 0)
								{
									PumpMethod.Method.SolventComposition[1].Channel1SolventType.SolventName = obj(1).ndr(("Solvent_B")).Value.ToString();
									PumpMethod.Method.SolventComposition[1].Channel2SolventType.SolventName = obj(1).ndr(("Solvent_D")).Value.ToString();
									PumpMethod.Method.SolventComposition[1].Channel1UserName = obj(1).ndr(("Solvent2_B")).Value.ToString();
									PumpMethod.Method.SolventComposition[1].Channel2UserName = obj(1).ndr(("Solvent2_D")).Value.ToString();
								}
								else
								{
									PumpMethod.Method.SolventComposition[1].Channel1UserName = obj(1).ndr(("Solv_Name_B")).Value.ToString();
									PumpMethod.Method.SolventComposition[1].Channel2UserName = obj(1).ndr(("Solv_Name_D")).Value.ToString();
								}
							}
							break;
						case 1:
						case 6:
							// Single channel types set only entry 0, with its selected channel
							// fixed to Channel1.
							PumpMethod.Method.SolventComposition[0].Channel = Agilent.LCDrivers.Pump.BusinessObjects.SolventChannelEnum.ChannelA;
							PumpMethod.Method.SolventComposition[0].Channel1UserName = obj(1).ndr(("Solv_Name_A")).Value.ToString();
							PumpMethod.Method.SolventComposition[0].Percentage = LC1200DriverAddOn.MyConvert.ToDouble(obj(1).ndr(("Solv_Ratio_A")).Value);
							PumpMethod.Method.SolventComposition[0].SelectedSolventChannel = Agilent.LCDrivers.Pump.BusinessObjects.SelectedSolventChannelEnum.Channel1;
							PumpMethod.Method.SolventComposition[0].Used = true;
							break;
						// Any other type, -1 included, leaves the solvent composition as created.
						default:
							break;
					}
				}
				catch (Exception ex1)
				{
					ST.TraceError("Solvents");
					ST.TraceException(ex1);
				}

				//Capillary pump 
				try
				{
					//for columnflow
					switch (PumpType)
					{
						// Only types 5 and 7 get these settings. All the reads share one try, so a
						// failure on fsct, for example, skips the calibration, ready condition and
						// primary flow. The operation mode and fast composition change already set
						// are kept.
						case 5:
						case 7:
							// A nonzero colflowenable selects column flow mode, and zero selects
							// capillary mode.
							if (LC1200DriverAddOn.MyConvert.ToInt32(obj(1).ndr(("colflowenable")).Value) != 0)
							{
								PumpMethod.Method.OperationMode = Agilent.LCDrivers.Pump.BusinessObjects.OperationModeEnum.OperationModeColumnFlow;
							}
							else
								PumpMethod.Method.OperationMode = Agilent.LCDrivers.Pump.BusinessObjects.OperationModeEnum.OperationModeCapillary;

							// A nonzero frecon turns fast recondition on, and zero turns it off.
							if (LC1200DriverAddOn.MyConvert.ToInt32(obj(1).ndr(("frecon")).Value) != 0)
								PumpMethod.Method.FastCompositionChange = Agilent.LCDrivers.Pump.BusinessObjects.FastCompositionChangeEnum.FastReconditionUse;
							else
								PumpMethod.Method.FastCompositionChange = Agilent.LCDrivers.Pump.BusinessObjects.FastCompositionChangeEnum.FastReconditionNotUse;

							Agilent.LCDrivers.Pump.BusinessObjects.FlowSensorSolventCalibrationDefinitionType FSSC = new Agilent.LCDrivers.Pump.BusinessObjects.FlowSensorSolventCalibrationDefinitionType();
							// An fsct of 1 marks a custom calibration. That calibration is passed
							// with its name, its description and the eleven values stored under
							// CCC0, CCC10 and so on up to CCC100. Any other fsct value is passed
							// alone through the one-argument overload.
							int fsct = LC1200DriverAddOn.MyConvert.ToInt32(obj(1).ndr("fsct").Value);

							//if fsc is custom
							if (fsct == 1)
							{
								PumpMethod.Method.FlowSensorSolventCalibration.SetFSSCParameters(fsct
									, obj(1).ndr("CCCName").Value.ToString()
									, obj(1).ndr("CCCDesc").Value.ToString()
									, LC1200DriverAddOn.MyConvert.ToDouble(obj(1).ndr("CCC0").Value)
									, LC1200DriverAddOn.MyConvert.ToDouble(obj(1).ndr("CCC10").Value)
									, LC1200DriverAddOn.MyConvert.ToDouble(obj(1).ndr("CCC20").Value)
									, LC1200DriverAddOn.MyConvert.ToDouble(obj(1).ndr("CCC30").Value)
									, LC1200DriverAddOn.MyConvert.ToDouble(obj(1).ndr("CCC40").Value)
									, LC1200DriverAddOn.MyConvert.ToDouble(obj(1).ndr("CCC50").Value)
									, LC1200DriverAddOn.MyConvert.ToDouble(obj(1).ndr("CCC60").Value)
									, LC1200DriverAddOn.MyConvert.ToDouble(obj(1).ndr("CCC70").Value)
									, LC1200DriverAddOn.MyConvert.ToDouble(obj(1).ndr("CCC80").Value)
									, LC1200DriverAddOn.MyConvert.ToDouble(obj(1).ndr("CCC90").Value)
									, LC1200DriverAddOn.MyConvert.ToDouble(obj(1).ndr("CCC100").Value));
							}
							else
								PumpMethod.Method.FlowSensorSolventCalibration.SetFSSCParameters(LC1200DriverAddOn.MyConvert.ToInt32(obj(1).ndr("fsct").Value));


							switch (LC1200DriverAddOn.MyConvert.ToInt32(obj(1).ndr("fsct").Value))
							{
								case -7:
									break;
								case -6:
									break;
								case -5:
									break;
								case -4:
									break;
								case -3:
									break;
								case -2:
									break;
								case -1:
									break;
								case 0:
									break;
								case 1:   //custom
									break;
								default:
									break;
							}

							// A nonzero notreadyalways sets the ready condition mode to Ignore and
							// copies no limit. Zero selects Deviation_Set and copies the deviation
							// from notreadylimit.
							if (LC1200DriverAddOn.MyConvert.ToInt32(obj(1).ndr("notreadyalways").Value) != 0)
							{
								PumpMethod.Method.ColumnFlowReadyCondition.ColumnFlowReadyConditionMode = Agilent.LCDrivers.Pump.BusinessObjects.ColumnFlowReadyConditionModeEnum.Ignore;
							}
							else//else use limit setting.
							{
								PumpMethod.Method.ColumnFlowReadyCondition.ColumnFlowReadyConditionMode = Agilent.LCDrivers.Pump.BusinessObjects.ColumnFlowReadyConditionModeEnum.Deviation_Set;
								PumpMethod.Method.ColumnFlowReadyCondition.Deviation = LC1200DriverAddOn.MyConvert.ToDouble(obj(1).ndr("notreadylimit").Value);
							}
							// auxmainflow goes through MyConvert.ToInt32 before being widened to
							// double, so only a whole number reaches PrimaryFlowRate_DisplayValue.
							PumpMethod.Method.PrimaryFlowRate_DisplayValue = (double)LC1200DriverAddOn.MyConvert.ToInt32(obj(1).ndr("auxmainflow").Value);
							break;
						default:
							break;
					}
				}
				catch (Exception ex1)
				{
					ST.TraceError("Capillary Parameters");
					ST.TraceException(ex1);
				}

				// Rows are addressed from 1 to Rows inclusive, so a table with no rows adds no
				// instructions. Each row gets its own try, so a bad row is traced and skipped
				// while the other rows still migrate.
				Agilent.ChemStation.Util.DopFacade.Tab srcTimeTable = obj(1).tab("TimeTable");
				for (int i = 1; i <= srcTimeTable.Rows; i++)
				{
					try
					{
						// All six values are read before any instruction is created. A conversion
						// failure therefore adds nothing for that row.
						double time = LC1200DriverAddOn.MyConvert.ToDouble(srcTimeTable[i, "Time"]);
						// Flow is rounded to three decimals with Math.Round's default midpoint
						// rule. For example, 1.23456 becomes 1234.56, rounds to 1235 and divides
						// back to 1.235.
						double flow = Math.Round(LC1200DriverAddOn.MyConvert.ToDouble(srcTimeTable[i, "Flow"]) * 1000) / 1000;
						double pressure = LC1200DriverAddOn.MyConvert.ToDouble(srcTimeTable[i, "Pressure"]);
						double percentB = LC1200DriverAddOn.MyConvert.ToDouble(srcTimeTable[i, "Solv_B"]);
						double percentC = LC1200DriverAddOn.MyConvert.ToDouble(srcTimeTable[i, "Solv_C"]);
						double percentD = LC1200DriverAddOn.MyConvert.ToDouble(srcTimeTable[i, "Solv_D"]);

						// A negative flow marks a row without a flow change, while 0 is a real
						// flow and does produce an instruction. Rounding happens first, so -0.0004
						// rounds to zero and also produces an instruction. One row can yield up to
						// three instructions with the same time, added as flow, pressure, then
						// composition.
						if (flow >= 0)
						{
							// CreateInstruction is asked for a ChangeFlowType and its result is
							// cast to that type. The instruction becomes part of the table only
							// when it is added to TimetableEntry below.
							Agilent.LCDrivers.Pump.BusinessObjects.ChangeFlowType Instruction = (Agilent.LCDrivers.Pump.BusinessObjects.ChangeFlowType)PumpMethod.Method.Timetable.CreateInstruction(typeof(Agilent.LCDrivers.Pump.BusinessObjects.ChangeFlowType));
							Instruction.Time = time;
							// Same type split as the method-level flow: types 5 and 7 use
							// Flow_DisplayValue.
							switch (PumpType)
							{
								case 5:
								case 7:
									Instruction.Flow_DisplayValue = flow;
									break;
								default:
									Instruction.Flow = flow;
									break;
							}
							PumpMethod.Method.Timetable.TimetableEntry.Add(Instruction);
						}

						// A negative pressure means no change. Otherwise a pressure instruction at
						// the row's time sets the high pressure limit.
						if (pressure >= 0)
						{
							Agilent.LCDrivers.Pump.BusinessObjects.ChangePressureType Instruction = (Agilent.LCDrivers.Pump.BusinessObjects.ChangePressureType)PumpMethod.Method.Timetable.CreateInstruction(typeof(Agilent.LCDrivers.Pump.BusinessObjects.ChangePressureType));
							Instruction.Time = time;
							Instruction.HighPressureLimit = pressure;
							PumpMethod.Method.Timetable.TimetableEntry.Add(Instruction);
						}

						// One composition instruction carries all three percentages when at least
						// one of them is not negative, and the negative ones are written as 0. For
						// example, B 40, C -1 and D -1 give PercentB 40, PercentC 0 and PercentD
						// 0. A row with all three negative adds no composition entry.
						if (percentB >= 0 || percentC >= 0 || percentD >= 0)
						{
							Agilent.LCDrivers.Pump.BusinessObjects.ChangeSolventCompositionType Instruction = (Agilent.LCDrivers.Pump.BusinessObjects.ChangeSolventCompositionType)PumpMethod.Method.Timetable.CreateInstruction(typeof(Agilent.LCDrivers.Pump.BusinessObjects.ChangeSolventCompositionType));
							Instruction.Time = time;
							percentB = percentB < 0 ? 0 : percentB;
							percentC = percentC < 0 ? 0 : percentC;
							percentD = percentD < 0 ? 0 : percentD;
							Instruction.PercentB = percentB;
							Instruction.PercentC = percentC;
							Instruction.PercentD = percentD;
							PumpMethod.Method.Timetable.TimetableEntry.Add(Instruction);
						}
					}
					catch (Exception ex1)
					{
						ST.TraceError("TimeTable");
						ST.TraceException(ex1);
					}
				}

				// Each start contact is Off when its stored value converts to 0 and On for any
				// other number, negatives included. The four contacts share one try, so a failure
				// on one leaves the later contacts unset.
				try
				{
					// Ext Contacts
					PumpMethod.Method.ExtContacts.Contact1 = Convert.ToDouble(obj(1).ndr(("Contact_1")).Value) == 0 ? Agilent.LCDrivers.LCBaseBO.ExtContactsModeEnum.Off
																										 : Agilent.LCDrivers.LCBaseBO.ExtContactsModeEnum.On;

					PumpMethod.Method.ExtContacts.Contact2 = Convert.ToDouble(obj(1).ndr(("Contact_2")).Value) == 0 ? Agilent.LCDrivers.LCBaseBO.ExtContactsModeEnum.Off
																										 : Agilent.LCDrivers.LCBaseBO.ExtContactsModeEnum.On;

					PumpMethod.Method.ExtContacts.Contact3 = Convert.ToDouble(obj(1).ndr(("Contact_3")).Value) == 0 ? Agilent.LCDrivers.LCBaseBO.ExtContactsModeEnum.Off
																										 : Agilent.LCDrivers.LCBaseBO.ExtContactsModeEnum.On;

					PumpMethod.Method.ExtContacts.Contact4 = Convert.ToDouble(obj(1).ndr(("Contact_4")).Value) == 0 ? Agilent.LCDrivers.LCBaseBO.ExtContactsModeEnum.Off
																										 : Agilent.LCDrivers.LCBaseBO.ExtContactsModeEnum.On;
				}
				catch (Exception ex1)
				{
					ST.TraceError("Contacts");
					ST.TraceException(ex1);
				}

				// Rows are read from 1 to Rows like the time table, each in its own try. All five
				// values are read before any instruction is added, so a bad row contributes
				// nothing.
				Agilent.ChemStation.Util.DopFacade.Tab srcContactTable = obj(1).tab("Contact_tt");
				for (int i = 1; i <= srcContactTable.Rows; i++)
				{
					try
					{
						double time = LC1200DriverAddOn.MyConvert.ToDouble(srcContactTable[i, "Time"]);
						double contact1 = LC1200DriverAddOn.MyConvert.ToDouble(srcContactTable[i, "Contact_1"]);
						double contact2 = LC1200DriverAddOn.MyConvert.ToDouble(srcContactTable[i, "Contact_2"]);
						double contact3 = LC1200DriverAddOn.MyConvert.ToDouble(srcContactTable[i, "Contact_3"]);
						double contact4 = LC1200DriverAddOn.MyConvert.ToDouble(srcContactTable[i, "Contact_4"]);

						// In the contact table, 0 means no change and adds no entry. 1 maps to
						// Off, and every other nonzero value maps to On. Each
						// contact that changes gets its own instruction with the same time.
						if (contact1 != 0)
						{
							Agilent.LCDrivers.LCBaseBO.ChangeExternalContacts Instruction = (Agilent.LCDrivers.LCBaseBO.ChangeExternalContacts)PumpMethod.Method.Timetable.CreateInstruction(typeof(Agilent.LCDrivers.LCBaseBO.ChangeExternalContacts));
							Instruction.Time = time;
							Instruction.Contact = Agilent.LCDrivers.LCBaseBO.ExtContactsEnum.Contact1;
							if (contact1 == 1)
							{
								Instruction.ContactState = Agilent.LCDrivers.LCBaseBO.ExtContactsModeEnum.Off;
							}
							else
							{
								Instruction.ContactState = Agilent.LCDrivers.LCBaseBO.ExtContactsModeEnum.On;
							}

							PumpMethod.Method.Timetable.TimetableEntry.Add(Instruction);
						}

						if (contact2 != 0)
						{
							Agilent.LCDrivers.LCBaseBO.ChangeExternalContacts Instruction = (Agilent.LCDrivers.LCBaseBO.ChangeExternalContacts)PumpMethod.Method.Timetable.CreateInstruction(typeof(Agilent.LCDrivers.LCBaseBO.ChangeExternalContacts));
							Instruction.Time = time;
							Instruction.Contact = Agilent.LCDrivers.LCBaseBO.ExtContactsEnum.Contact2;
							if (contact2 == 1)
							{
								Instruction.ContactState = Agilent.LCDrivers.LCBaseBO.ExtContactsModeEnum.Off;
							}
							else
							{
								Instruction.ContactState = Agilent.LCDrivers.LCBaseBO.ExtContactsModeEnum.On;
							}

							PumpMethod.Method.Timetable.TimetableEntry.Add(Instruction);
						}
						if (contact3 != 0)
						{
							Agilent.LCDrivers.LCBaseBO.ChangeExternalContacts Instruction = (Agilent.LCDrivers.LCBaseBO.ChangeExternalContacts)PumpMethod.Method.Timetable.CreateInstruction(typeof(Agilent.LCDrivers.LCBaseBO.ChangeExternalContacts));
							Instruction.Time = time;
							Instruction.Contact = Agilent.LCDrivers.LCBaseBO.ExtContactsEnum.Contact3;
							if (contact3 == 1)
							{
								Instruction.ContactState = Agilent.LCDrivers.LCBaseBO.ExtContactsModeEnum.Off;
							}
							else
							{
								Instruction.ContactState = Agilent.LCDrivers.LCBaseBO.ExtContactsModeEnum.On;
							}

							PumpMethod.Method.Timetable.TimetableEntry.Add(Instruction);
						}
						if (contact4 != 0)
						{
							Agilent.LCDrivers.LCBaseBO.ChangeExternalContacts Instruction = (Agilent.LCDrivers.LCBaseBO.ChangeExternalContacts)PumpMethod.Method.Timetable.CreateInstruction(typeof(Agilent.LCDrivers.LCBaseBO.ChangeExternalContacts));
							Instruction.Time = time;
							Instruction.Contact = Agilent.LCDrivers.LCBaseBO.ExtContactsEnum.Contact4;
							if (contact4 == 1)
							{
								Instruction.ContactState = Agilent.LCDrivers.LCBaseBO.ExtContactsModeEnum.Off;
							}
							else
							{
								Instruction.ContactState = Agilent.LCDrivers.LCBaseBO.ExtContactsModeEnum.On;
							}

							PumpMethod.Method.Timetable.TimetableEntry.Add(Instruction);
						}
					}
					catch (Exception ex1)
					{
						ST.TraceError("Contacts TimeTable");
						ST.TraceException(ex1);
					}
				}

				// Serialization runs once, after every group has been attempted. Its failure is
				// the only one shown to the user and the only one that makes Migrate return false,
				// with strMigratedMethod still empty.
				try
				{
					strMigratedMethod = PumpMethod.SerializeCurrentMethod();
				}
				catch (Exception ex2)
				{
					// The message box shows the exception message and stack trace, with the
					// exception source as its caption. It blocks the calling thread until the user
					// closes it.
					string exMsg = ex2.Message + "\n" + ex2.StackTrace;
					System.Windows.Forms.MessageBox.Show(exMsg, ex2.Source);
					return false;
				}

				// Reached even when some groups failed. Those failures are visible only in the
				// trace output.
				return true;
			}
		}

		/// <summary>
		/// Static TraceSource for the class.
		/// </summary>
		protected static System.Diagnostics.TraceSource m_TraceSource = 
			new System.Diagnostics.TraceSource("IxdaVio.MethodMigration");
	}

}
