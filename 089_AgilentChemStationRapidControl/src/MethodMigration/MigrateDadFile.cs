/*
 * Converts a DAD detector method held in a register file, read through the RegFile base class,
 * into a serialized DadMethodBO. Migrate first deserializes the current configuration XML into a
 * DadConfigBO and builds a method object from its Config. It then copies values section by section
 * from named items of the register object obj(1) and from its two timetables. Each section runs in
 * its own try block, so a missing or unparsable item is reported through the scope tracer, fields
 * set before the failure stay set, and the migration goes on with the next section. The filled
 * method is serialized into the ref string at the end, and only a failure there makes Migrate
 * return false.
 */
using System;
using System.Windows.Forms;
using System.Security.Principal;
using Agilent.ChemStation.Util.DopFacade;

using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.LCDrivers.Dad.BusinessObjects;
using Agilent.ChemStation.RapidControl.MethodConverter;
using Agilent.ChemStation.RapidControl.LC1200DriverAddOn;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.ChemStation.RapidControl.MethodMigration
{
	/// <summary>
	/// All input comes from the register object that the RegFile base exposes as obj(1), so an
	/// instance must be built from the file to be migrated before Migrate is called.
	/// </summary>
	internal class MigrateDadFile : RegFile
	{
		/// <summary>
		/// Hands the argument straight to RegFile; no other state is prepared here, so every read
		/// of the file's contents happens later inside Migrate.
		/// </summary>
		public MigrateDadFile(string RegFile)
			: base(RegFile)
		{
		}

		#region private/protected

		/// <summary>
		/// Static, so every instance shares one trace source; the ScopeTracer created in Migrate
		/// writes its errors and exceptions to it.
		/// </summary>
		protected static System.Diagnostics.TraceSource m_TraceSource = new System.Diagnostics.TraceSource("IxdaVio.MethodMigration");

		#endregion


		/// <summary>
		/// Returns true with the serialized method in strMigratedMethod when serialization
		/// succeeds, and false after showing the exception in a message box when it fails. Once the
		/// method object exists, auxTracesConverted holds three slots for the items K, L and M; a
		/// slot stays null if its item could not be read. Exceptions from reading the configuration
		/// XML or fetching either timetable are not caught and leave the method.
		/// </summary>
		public bool Migrate(string strConfigXML, ref string strMigratedMethod, out IAuxTraceStorage[] auxTracesConverted)
		{
			// The tracer is disposed when the using block ends, on both return paths and when an
			// exception escapes.
			using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, this.GetType().Name + "::" + System.Reflection.MethodBase.GetCurrentMethod().Name))
			{

				// Cleared first, so on a false return or an exception that escapes the caller gets
				// an empty string rather than its own input.
				strMigratedMethod = "";
				auxTracesConverted = null;

				// create DadConfigBO
				DadConfigBO configBO  = ConfigBOFactory.DadConfigBO();
				// Must come before the method object is created, because the method factory is
				// given configBO.Config; the ModuleType test for signals F to H reads the same
				// configuration.
				configBO.DeserializeCurrentConfig(strConfigXML);
				
				// create DadMethodBO
				DadMethodBO methodBO  = MethodBOFactory.DadMethodBO(configBO.Config);
				
				// store traces
				auxTracesConverted = new AuxTraceStorageHelper[3];
				try
				{
					// Each auxiliary trace has its own try, so one unreadable item does not stop
					// the other two. Only a value of exactly 1 turns storage on; 0, 2 or any other
					// number gives false.
					if (Convert.ToInt32(this.obj(1).ndr("StoreSignalK").Value) == 1)
						auxTracesConverted[0] = new AuxTraceStorageHelper(0, true);
					else
						auxTracesConverted[0] = new AuxTraceStorageHelper(0, false);
				}
				catch (Exception exc)
				{
					// Logged when the StoreSignalK item fails, so the log shows which slot of
					// auxTracesConverted was left null.
					tracer.TraceError("AuxTraces - Board Temperature");
					tracer.TraceException(exc);
				}
				try
				{
					if (Convert.ToInt32(this.obj(1).ndr("StoreSignalL").Value) == 1)
						auxTracesConverted[1] = new AuxTraceStorageHelper(1, true);
					else
						auxTracesConverted[1] = new AuxTraceStorageHelper(1, false);
				}
				catch (Exception exc)
				{
					tracer.TraceError("AuxTraces - Optical Unit Temperature");
					tracer.TraceException(exc);
				}
				try
				{
					if (Convert.ToInt32(this.obj(1).ndr("StoreSignalM").Value) == 1)
						auxTracesConverted[2] = new AuxTraceStorageHelper(2, true);
					else
						auxTracesConverted[2] = new AuxTraceStorageHelper(2, false);
				}
				catch (Exception exc)
				{
					tracer.TraceError("AuxTraces - UV Lamp Anode Voltage");
					tracer.TraceException(exc);
				}
				
				// Stoptime
				try
				{
					if (Convert.ToDouble(this.obj(1).ndr("Stoptime").Value) == 0)
						methodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.STOPTIME_AUTO;
					else if (Convert.ToDouble(this.obj(1).ndr("Stoptime").Value) == -1)
						methodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.STOPTIME_AUTO;
					else
					{
						methodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.STOPTIME_TIMED;
						methodBO.Method.StopTime.StopTimeValue = MyConvert.ToDouble(this.obj(1).ndr("Stoptime").Value);
					}
					// Checked after the mode is chosen, so StoptimeAsPump equal to 1 overrides a
					// timed stop time; only the mode goes back to AUTO and StopTimeValue keeps
					// what was set above.
					if (Convert.ToDouble(this.obj(1).ndr("StoptimeAsPump").Value) == 1)
						methodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.STOPTIME_AUTO;
				}
				catch (Exception exc)
				{
					tracer.TraceError("Stoptime");
					tracer.TraceException(exc);
				}


				// Posttime
				try
				{
					// Zero turns post time off and leaves PostTimeValue untouched; any other
					// value, a negative one included, becomes a timed post time with that value.
					if (Convert.ToDouble(this.obj(1).ndr("Posttime").Value) == 0)
						methodBO.Method.PostTime.PostTimeMode = PostTimeModeEnum.POSTTIME_OFF;
					else
					{
						methodBO.Method.PostTime.PostTimeMode = PostTimeModeEnum.POSTTIME_TIMED;
						methodBO.Method.PostTime.PostTimeValue = MyConvert.ToDouble(this.obj(1).ndr("Posttime").Value);
					}
				}
				catch (Exception exc)
				{
					tracer.TraceError("Posttime");
					tracer.TraceException(exc);
				}

				// SignalA
				try
				{
					// Signals A to E fill slots 0 to 4 of the method's signal array. UseSignal and
					// UseReference become true for any non-zero value, so 2 enables a signal just
					// like 1. A failure partway through leaves the earlier properties of the slot
					// set and the later ones unchanged.
					methodBO.Method.Signals.Signal[0].ID					= SignalIDEnum.ID_SIGNAL_A;
					methodBO.Method.Signals.Signal[0].UseSignal				= MyConvert.ToDouble(this.obj(1).ndr("StoreSignalA").Value) == 0 ? false : true;
					methodBO.Method.Signals.Signal[0].Wavelength			= MyConvert.ToDouble(this.obj(1).ndr("SampleAWl").Value);
					methodBO.Method.Signals.Signal[0].Bandwidth				= MyConvert.ToDouble(this.obj(1).ndr("SampleABw").Value);
					methodBO.Method.Signals.Signal[0].UseReference			= MyConvert.ToDouble(this.obj(1).ndr("ReferenceAOn").Value) == 0 ? false : true;
					methodBO.Method.Signals.Signal[0].RefWavelength			= MyConvert.ToDouble(this.obj(1).ndr("ReferenceAWl").Value);
					methodBO.Method.Signals.Signal[0].RefBandwidth			= MyConvert.ToDouble(this.obj(1).ndr("ReferenceABw").Value);
					
				}
				catch (Exception exc)
				{
					tracer.TraceError("SignalA");
					tracer.TraceException(exc);
				}

				// SignalB
				try
				{
					// Same mapping as signal A, reading the items lettered B into slot 1; C, D and
					// E follow into slots 2, 3 and 4.
					methodBO.Method.Signals.Signal[1].ID					= SignalIDEnum.ID_SIGNAL_B;
					methodBO.Method.Signals.Signal[1].UseSignal				= MyConvert.ToDouble(this.obj(1).ndr("StoreSignalB").Value) == 0 ? false : true;
					methodBO.Method.Signals.Signal[1].Wavelength			= MyConvert.ToDouble(this.obj(1).ndr("SampleBWl").Value);
					methodBO.Method.Signals.Signal[1].Bandwidth				= MyConvert.ToDouble(this.obj(1).ndr("SampleBBw").Value);
					methodBO.Method.Signals.Signal[1].UseReference			= MyConvert.ToDouble(this.obj(1).ndr("ReferenceBOn").Value) == 0 ? false : true;
					methodBO.Method.Signals.Signal[1].RefWavelength			= MyConvert.ToDouble(this.obj(1).ndr("ReferenceBWl").Value);
					methodBO.Method.Signals.Signal[1].RefBandwidth			= MyConvert.ToDouble(this.obj(1).ndr("ReferenceBBw").Value);
				}
				catch (Exception exc)
				{
					tracer.TraceError("SignalB");
					tracer.TraceException(exc);
				}

				// SignalC
				try
				{
					methodBO.Method.Signals.Signal[2].ID					= SignalIDEnum.ID_SIGNAL_C;
					methodBO.Method.Signals.Signal[2].UseSignal				= MyConvert.ToDouble(this.obj(1).ndr("StoreSignalC").Value) == 0 ? false : true;
					methodBO.Method.Signals.Signal[2].Wavelength			= MyConvert.ToDouble(this.obj(1).ndr("SampleCWl").Value);
					methodBO.Method.Signals.Signal[2].Bandwidth				= MyConvert.ToDouble(this.obj(1).ndr("SampleCBw").Value);
					methodBO.Method.Signals.Signal[2].UseReference			= MyConvert.ToDouble(this.obj(1).ndr("ReferenceCOn").Value) == 0 ? false : true;
					methodBO.Method.Signals.Signal[2].RefWavelength			= MyConvert.ToDouble(this.obj(1).ndr("ReferenceCWl").Value);
					methodBO.Method.Signals.Signal[2].RefBandwidth			= MyConvert.ToDouble(this.obj(1).ndr("ReferenceCBw").Value);
				}
				catch (Exception exc)
				{
					tracer.TraceError("SignalC");
					tracer.TraceException(exc);
				}

				// SignalD
				try
				{
					methodBO.Method.Signals.Signal[3].ID					= SignalIDEnum.ID_SIGNAL_D;
					methodBO.Method.Signals.Signal[3].UseSignal				= MyConvert.ToDouble(this.obj(1).ndr("StoreSignalD").Value) == 0 ? false : true;
					methodBO.Method.Signals.Signal[3].Wavelength			= MyConvert.ToDouble(this.obj(1).ndr("SampleDWl").Value);
					methodBO.Method.Signals.Signal[3].Bandwidth				= MyConvert.ToDouble(this.obj(1).ndr("SampleDBw").Value);
					methodBO.Method.Signals.Signal[3].UseReference			= MyConvert.ToDouble(this.obj(1).ndr("ReferenceDOn").Value) == 0 ? false : true;
					methodBO.Method.Signals.Signal[3].RefWavelength			= MyConvert.ToDouble(this.obj(1).ndr("ReferenceDWl").Value);
					methodBO.Method.Signals.Signal[3].RefBandwidth			= MyConvert.ToDouble(this.obj(1).ndr("ReferenceDBw").Value);
				}
				catch (Exception exc)
				{
					tracer.TraceError("SignalD");
					tracer.TraceException(exc);
				}

				// SignalE
				try
				{
					methodBO.Method.Signals.Signal[4].ID					= SignalIDEnum.ID_SIGNAL_E;
					methodBO.Method.Signals.Signal[4].UseSignal				= MyConvert.ToDouble(this.obj(1).ndr("StoreSignalE").Value) == 0 ? false : true;
					methodBO.Method.Signals.Signal[4].Wavelength			= MyConvert.ToDouble(this.obj(1).ndr("SampleEWl").Value);
					methodBO.Method.Signals.Signal[4].Bandwidth				= MyConvert.ToDouble(this.obj(1).ndr("SampleEBw").Value);
					methodBO.Method.Signals.Signal[4].UseReference			= MyConvert.ToDouble(this.obj(1).ndr("ReferenceEOn").Value) == 0 ? false : true;
					methodBO.Method.Signals.Signal[4].RefWavelength			= MyConvert.ToDouble(this.obj(1).ndr("ReferenceEWl").Value);
					methodBO.Method.Signals.Signal[4].RefBandwidth			= MyConvert.ToDouble(this.obj(1).ndr("ReferenceEBw").Value);
				}
				catch (Exception exc)
				{
					tracer.TraceError("SignalE");
					tracer.TraceException(exc);
				}

				// Signals F to H are not assigned for modules G1315A/B and G1365A/B
				if (configBO.Config.DeviceCapability.ModuleType!="G1315A" && 
					configBO.Config.DeviceCapability.ModuleType!="G1315B" && 
					configBO.Config.DeviceCapability.ModuleType!="G1365A" && 
					configBO.Config.DeviceCapability.ModuleType!="G1365B")
				{ 
					// SignalF
					try
					{
						// Slots 5 to 7 are written only when the configured ModuleType is none of
						// the four listed above; for those four the F, G and H items are never
						// read and the slots keep their factory state.
						methodBO.Method.Signals.Signal[5].ID					= SignalIDEnum.ID_SIGNAL_F;
						methodBO.Method.Signals.Signal[5].UseSignal				= MyConvert.ToDouble(this.obj(1).ndr("StoreSignalF").Value) == 0 ? false : true;
						methodBO.Method.Signals.Signal[5].Wavelength			= MyConvert.ToDouble(this.obj(1).ndr("SampleFWl").Value);
						methodBO.Method.Signals.Signal[5].Bandwidth				= MyConvert.ToDouble(this.obj(1).ndr("SampleFBw").Value);
						methodBO.Method.Signals.Signal[5].UseReference			= MyConvert.ToDouble(this.obj(1).ndr("ReferenceFOn").Value) == 0 ? false : true;
						methodBO.Method.Signals.Signal[5].RefWavelength			= MyConvert.ToDouble(this.obj(1).ndr("ReferenceFWl").Value);
						methodBO.Method.Signals.Signal[5].RefBandwidth			= MyConvert.ToDouble(this.obj(1).ndr("ReferenceFBw").Value);
					}
					catch (Exception exc)
					{
						tracer.TraceError("SignalF");
						tracer.TraceException(exc);
					}

					// SignalG
					try
					{
						methodBO.Method.Signals.Signal[6].ID					= SignalIDEnum.ID_SIGNAL_G;
						methodBO.Method.Signals.Signal[6].UseSignal				= MyConvert.ToDouble(this.obj(1).ndr("StoreSignalG").Value) == 0 ? false : true;
						methodBO.Method.Signals.Signal[6].Wavelength			= MyConvert.ToDouble(this.obj(1).ndr("SampleGWl").Value);
						methodBO.Method.Signals.Signal[6].Bandwidth				= MyConvert.ToDouble(this.obj(1).ndr("SampleGBw").Value);
						methodBO.Method.Signals.Signal[6].UseReference			= MyConvert.ToDouble(this.obj(1).ndr("ReferenceGOn").Value) == 0 ? false : true;
						methodBO.Method.Signals.Signal[6].RefWavelength			= MyConvert.ToDouble(this.obj(1).ndr("ReferenceGWl").Value);
						methodBO.Method.Signals.Signal[6].RefBandwidth			= MyConvert.ToDouble(this.obj(1).ndr("ReferenceGBw").Value);
					}
					catch (Exception exc)
					{
						tracer.TraceError("SignalG");
						tracer.TraceException(exc);
					}

					// SignalH
					try
					{
						methodBO.Method.Signals.Signal[7].ID					= SignalIDEnum.ID_SIGNAL_H;
						methodBO.Method.Signals.Signal[7].UseSignal				= MyConvert.ToDouble(this.obj(1).ndr("StoreSignalH").Value) == 0 ? false : true;
						methodBO.Method.Signals.Signal[7].Wavelength			= MyConvert.ToDouble(this.obj(1).ndr("SampleHWl").Value);
						methodBO.Method.Signals.Signal[7].Bandwidth				= MyConvert.ToDouble(this.obj(1).ndr("SampleHBw").Value);
						methodBO.Method.Signals.Signal[7].UseReference			= MyConvert.ToDouble(this.obj(1).ndr("ReferenceHOn").Value) == 0 ? false : true;
						methodBO.Method.Signals.Signal[7].RefWavelength			= MyConvert.ToDouble(this.obj(1).ndr("ReferenceHWl").Value);
						methodBO.Method.Signals.Signal[7].RefBandwidth			= MyConvert.ToDouble(this.obj(1).ndr("ReferenceHBw").Value);
					}
					catch (Exception exc)
					{
						tracer.TraceError("SignalH");
						tracer.TraceException(exc);
					}
				}

				// Spectra
				try
				{

					// Method-level StoreSpectra codes run 0 to 5 and map in order onto the
					// acquisition modes; a negative value or one above 5 falls back to no
					// acquisition. A failure in the conversion skips the range, step and threshold
					// lines below.
					switch (Convert.ToInt32(this.obj(1).ndr("StoreSpectra").Value))
					{
						case 0	:	methodBO.Method.SpectraAcquisition.SpectraAcqMode = SpectraAcqModeEnum.SpectraAcqMode_AQ_NONE;
							break;
						case 1	:	methodBO.Method.SpectraAcquisition.SpectraAcqMode = SpectraAcqModeEnum.SpecAcq_ApexBaseline;
							break;
						case 2	:	methodBO.Method.SpectraAcquisition.SpectraAcqMode = SpectraAcqModeEnum.SpecAcq_ApexSlopesBaseline;
							break;
						case 3	:	methodBO.Method.SpectraAcquisition.SpectraAcqMode = SpectraAcqModeEnum.SpecAcq_AllInPeak;
							break;
						case 4	:	methodBO.Method.SpectraAcquisition.SpectraAcqMode = SpectraAcqModeEnum.SpecAcq_Every_2ndSpectrum;
							break;
						case 5	:	methodBO.Method.SpectraAcquisition.SpectraAcqMode = SpectraAcqModeEnum.SpecAcq_All;
							break;
						default	:	methodBO.Method.SpectraAcquisition.SpectraAcqMode = SpectraAcqModeEnum.SpectraAcqMode_AQ_NONE;
							break;
					}
					// Range, step and threshold are copied as they stand even when the chosen mode
					// is no acquisition.
					methodBO.Method.SpectraAcquisition.SpectraRangeFrom			= MyConvert.ToDouble(this.obj(1).ndr("RangeFrom").Value);
					methodBO.Method.SpectraAcquisition.SpectraRangeTo			= MyConvert.ToDouble(this.obj(1).ndr("RangeTo").Value);
					methodBO.Method.SpectraAcquisition.SpectraStep				= MyConvert.ToDouble(this.obj(1).ndr("RangeStep").Value);
					methodBO.Method.SpectraAcquisition.SpectraThreshold			= MyConvert.ToDouble(this.obj(1).ndr("Threshold").Value);

				}
				catch (Exception exc)
				{
					tracer.TraceError("Spectra");
					tracer.TraceException(exc);
				}

				// Peakwidth
				try
				{
					// Peakwidth and Slit are copied as raw integer codes; unlike the timetable
					// below, no mapping to PeakDetectorPeakwidthEnum is done here.
					methodBO.Method.Peakwidth = MyConvert.ToInt32(this.obj(1).ndr("Peakwidth").Value);
				}
				catch (Exception exc)
				{
					tracer.TraceError("Peakwidth");
					tracer.TraceException(exc);
				}

				// Slitwidth
				try
				{
					
					methodBO.Method.Slitwidth = MyConvert.ToInt32(this.obj(1).ndr("Slit").Value);
				}
				catch (Exception exc)
				{
					tracer.TraceError("Slitwidth");
					tracer.TraceException(exc);
				}

				// Headroom
				try
				{
					// Traced under the label PrepareMode, the object that holds Headroom, not
					// under Headroom itself.
					methodBO.Method.PrepareMode.Headroom						= MyConvert.ToInt32(this.obj(1).ndr("Headroom").Value);
				}
				catch (Exception exc)
				{
					tracer.TraceError("PrepareMode");
					tracer.TraceException(exc);
				}
			
				// PrepareAutomation
				try
				{
					// Only exactly 1 enables a balance; 0, 2 and other values give false, unlike
					// the non-zero test used for the signal flags.
					methodBO.Method.PrepareAutomation.DoPostRunBalance			= MyConvert.ToInt32(this.obj(1).ndr("PostRunBalance").Value) == 1 ? true : false;
					methodBO.Method.PrepareAutomation.DoPrepRunBalance			= MyConvert.ToInt32(this.obj(1).ndr("PreRunBalance").Value) == 1 ? true : false;
				}
				catch (Exception exc)
				{
					tracer.TraceError("PrepareAutomation");
					tracer.TraceException(exc);
				}

				// UVLampRequired
				try
				{
					// Same exactly-1 rule as the balance flags: UVLamp 1 requires the lamp, any
					// other value does not.
					methodBO.Method.UVLampRequired								= MyConvert.ToInt32(this.obj(1).ndr("UVLamp").Value) == 1 ? true : false;
				}
				catch (Exception exc)
				{
					tracer.TraceError("UVLampRequired");
					tracer.TraceException(exc);
				}
				// VISLampRequired
				try
				{
					// Read in its own try, so an unreadable UVLamp item does not stop this flag
					// from being set.
					methodBO.Method.VISLampRequired								= MyConvert.ToInt32(this.obj(1).ndr("VisLamp").Value) == 1 ? true : false;
				}
				catch (Exception exc)
				{
					tracer.TraceError("VISLampRequired");
					tracer.TraceException(exc);
				}

				// AnalogOutput1
				try
				{
					// Attenuation and zero offset are copied as integers; a failure on Analog1Att
					// leaves Analog1Zero unread and unchanged.
					methodBO.Method.AnalogOutput1.AnalogAtt						= MyConvert.ToInt32(this.obj(1).ndr("Analog1Att").Value);
					methodBO.Method.AnalogOutput1.AnalogZero					= MyConvert.ToInt32(this.obj(1).ndr("Analog1Zero").Value);
				}
				catch (Exception exc)
				{
					tracer.TraceError("AnalogOutput1");
					tracer.TraceException(exc);
				}

				// AnalogOutput2
				try
				{
					// Second output, handled apart from the first so either can fail alone.
					methodBO.Method.AnalogOutput2.AnalogAtt						= MyConvert.ToInt32(this.obj(1).ndr("Analog2Att").Value);
					methodBO.Method.AnalogOutput2.AnalogZero					= MyConvert.ToInt32(this.obj(1).ndr("Analog2Zero").Value);
				}
				catch (Exception exc)
				{
					tracer.TraceError("AnalogOutput2");
					tracer.TraceException(exc);
				}

				// TimeTable
				Tab tabTimeTable = this.obj(1).tab("TimeTable");

				// Shared as the loop counter of both timetable loops; each loop resets it to 1.
				int iRow=0;
				// Rows are 1-based and Rows itself is included, so a table with 3 rows visits 1, 2
				// and 3 and an empty table adds nothing. Each row can append up to five
				// instructions, in the order signal, balance, threshold, peakwidth, spectra mode,
				// all stamped with the row's Time.
				for (iRow=1; iRow<=tabTimeTable.Rows; iRow++)
				{
					try
					{
						// All seven columns are read before anything is added, so a bad value in
						// any of them skips the whole row through the outer catch.
						double	dblTime			= MyConvert.ToDouble(tabTimeTable[iRow, "Time"]);
						int		intSignal		= MyConvert.ToInt32	(tabTimeTable[iRow, "Signal"]);
						double	dblSampleWl		= MyConvert.ToDouble(tabTimeTable[iRow, "SampleWl"]);
						double	dblSampleBw		= MyConvert.ToDouble(tabTimeTable[iRow, "SampleBw"]);
						double	dblReferenceWl	= MyConvert.ToDouble(tabTimeTable[iRow, "ReferenceWl"]);
						double	dblReferenceBw	= MyConvert.ToDouble(tabTimeTable[iRow, "ReferenceBw"]);
						int		intBalance		= MyConvert.ToInt32	(tabTimeTable[iRow, "Balance"]);

						// A Signal value of 0 or below means the row changes no signal. Values 1
						// to 8 map to signals A to H; a positive value above 8 still adds the
						// instruction, but no ID is assigned to it here.
						if (intSignal > 0)
						{
							ChangeSignal chngSignal = (ChangeSignal)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeSignal));
							chngSignal.Time = dblTime; 
							if (intSignal == 1)
								chngSignal.Signal.ID		= SignalIDEnum.ID_SIGNAL_A; 
							if (intSignal == 2)
								chngSignal.Signal.ID		= SignalIDEnum.ID_SIGNAL_B; 
							if (intSignal == 3)
								chngSignal.Signal.ID		= SignalIDEnum.ID_SIGNAL_C; 
							if (intSignal == 4)
								chngSignal.Signal.ID		= SignalIDEnum.ID_SIGNAL_D; 
							if (intSignal == 5)
								chngSignal.Signal.ID		= SignalIDEnum.ID_SIGNAL_E; 
							if (intSignal == 6)
								chngSignal.Signal.ID		= SignalIDEnum.ID_SIGNAL_F; 
							if (intSignal == 7)
								chngSignal.Signal.ID		= SignalIDEnum.ID_SIGNAL_G; 
							if (intSignal == 8)
								chngSignal.Signal.ID		= SignalIDEnum.ID_SIGNAL_H; 
							// Every timetable signal change is stored as enabled, whatever the
							// method-level StoreSignal item said.
							chngSignal.Signal.UseSignal		= true; 
							chngSignal.Signal.Wavelength	= dblSampleWl; 
							chngSignal.Signal.Bandwidth		= dblSampleBw; 
							// The reference is used only when its wavelength is positive; e.g.
							// ReferenceWl 0 turns it off and the row's ReferenceBw is ignored.
							if (dblReferenceWl > 0)
							{
								chngSignal.Signal.UseReference	= true;
								chngSignal.Signal.RefWavelength	= dblReferenceWl; 
								chngSignal.Signal.RefBandwidth	= dblReferenceBw; 
							}
							else
								chngSignal.Signal.UseReference	= false;

							methodBO.Method.Timetable.TimetableEntry.Add(chngSignal);
						}
						
						// Any positive Balance adds a balance instruction at the row's time; 0 or
						// below adds none.
						if (intBalance > 0)
						{
							ChangeBalance chngBalance = (ChangeBalance)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeBalance));
							chngBalance.Time = dblTime; 
							chngBalance.DoBalance	= true; 

							methodBO.Method.Timetable.TimetableEntry.Add(chngBalance);
						}

						// some M9002 methods not migrated due to "DopResult object is not a collection"
						double	    dblThreshold;
						int			intPeakwidth;
						int			intStoreSpectra;
						// These three columns are read in their own try. If any fails, continue
						// skips threshold, peakwidth and spectra for this row only, while the
						// signal and balance instructions already added from it stay in the
						// timetable.
						try
						{
							dblThreshold		= MyConvert.ToDouble(tabTimeTable[iRow, "Threshold"]);
							intPeakwidth		= MyConvert.ToInt32	(tabTimeTable[iRow, "Peakwidth"]);
							intStoreSpectra		= MyConvert.ToInt32	(tabTimeTable[iRow, "StoreSpectra"]);
						}
						catch
						{
							continue;// go to next entry of the ChemStation timetable
						}

						// A threshold of 0 or below means no threshold change at this time.
						if (dblThreshold > 0)
						{
							ChangeThreshold chngSpectra = (ChangeThreshold)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeThreshold));
							chngSpectra.Time = dblTime; 
							chngSpectra.Threshold	= dblThreshold; 

							methodBO.Method.Timetable.TimetableEntry.Add(chngSpectra);
						}

						// Codes 1 to 4 map to the four peakwidth enum values; a code above 4 still
						// adds the instruction without setting PeakdetectorPeakwidth.
						if (intPeakwidth > 0)
						{
							ChangePeakDetectorPeakwidth chngPeakwidth = (ChangePeakDetectorPeakwidth)methodBO.Method.Timetable.CreateInstruction(typeof(ChangePeakDetectorPeakwidth));
							chngPeakwidth.Time = dblTime;
							if (intPeakwidth == 1)
								chngPeakwidth.PeakdetectorPeakwidth	= PeakDetectorPeakwidthEnum.PEAKWIDTH_0_0625_MIN; 
							if (intPeakwidth == 2)
								chngPeakwidth.PeakdetectorPeakwidth	= PeakDetectorPeakwidthEnum.PEAKWIDTH_0_25_MIN; 
							if (intPeakwidth == 3)
								chngPeakwidth.PeakdetectorPeakwidth	= PeakDetectorPeakwidthEnum.PEAKWIDTH_0_5_MIN; 
							if (intPeakwidth == 4)
								chngPeakwidth.PeakdetectorPeakwidth	= PeakDetectorPeakwidthEnum.PEAKWIDTH_GT_0_5_MIN; 
							methodBO.Method.Timetable.TimetableEntry.Add(chngPeakwidth);
						}

						// Timetable spectra codes are shifted by one from the method-level
						// StoreSpectra: here 0 means no change, 1 selects no acquisition and 6
						// selects all spectra. So a row value of 3 gives ApexSlopesBaseline, while
						// a method value of 3 gives AllInPeak; values above 6 fall back to no
						// acquisition.
						if (intStoreSpectra > 0)
						{
							ChangeSpectraAcqMode chngSpectra = (ChangeSpectraAcqMode)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeSpectraAcqMode));
							chngSpectra.Time = dblTime; 
							switch (intStoreSpectra)
							{
								case 1 :	chngSpectra.SpectraAcqMode		= SpectraAcqModeEnum.SpectraAcqMode_AQ_NONE	; 
									break; 
								case 2 :	chngSpectra.SpectraAcqMode		= SpectraAcqModeEnum.SpecAcq_ApexBaseline	; 
									break; 
								case 3 :	chngSpectra.SpectraAcqMode		= SpectraAcqModeEnum.SpecAcq_ApexSlopesBaseline	; 
									break; 
								case 4 :	chngSpectra.SpectraAcqMode		= SpectraAcqModeEnum.SpecAcq_AllInPeak	; 
									break; 
								case 5 :	chngSpectra.SpectraAcqMode		= SpectraAcqModeEnum.SpecAcq_Every_2ndSpectrum; 
									break; 
								case 6 :	chngSpectra.SpectraAcqMode		= SpectraAcqModeEnum.SpecAcq_All; 
									break; 
								default	:	chngSpectra.SpectraAcqMode		= SpectraAcqModeEnum.SpectraAcqMode_AQ_NONE	; 
									break; 
							}
							methodBO.Method.Timetable.TimetableEntry.Add(chngSpectra);
						}
					}
					catch (Exception exc)
					{
						// The failing row is traced and the loop moves on to the next one;
						// instructions this row added before the failure stay in the timetable.
						tracer.TraceError("TimeTable");
						tracer.TraceException(exc);
					}
				}

				// Contacts
				try
				{
					// 0 = Off, 1 = On
					methodBO.Method.ExtContacts.Contact1						= Convert.ToDouble(this.obj(1).ndr("Contact_1").Value) == 0 ? ExtContactsModeEnum.EXTMODE_Off : ExtContactsModeEnum.EXTMODE_On;
					// The four contacts share one try and are set in order, so a bad Contact_2
					// item leaves contacts 2 to 4 unchanged. Any non-zero value, not only 1, gives
					// On.
					methodBO.Method.ExtContacts.Contact2						= Convert.ToDouble(this.obj(1).ndr("Contact_2").Value) == 0 ? ExtContactsModeEnum.EXTMODE_Off : ExtContactsModeEnum.EXTMODE_On;
					methodBO.Method.ExtContacts.Contact3						= Convert.ToDouble(this.obj(1).ndr("Contact_3").Value) == 0 ? ExtContactsModeEnum.EXTMODE_Off : ExtContactsModeEnum.EXTMODE_On;
					methodBO.Method.ExtContacts.Contact4						= Convert.ToDouble(this.obj(1).ndr("Contact_4").Value) == 0 ? ExtContactsModeEnum.EXTMODE_Off : ExtContactsModeEnum.EXTMODE_On;
				}
				catch (Exception exc)
				{
					tracer.TraceError("Contacts");
					tracer.TraceException(exc);
				}

				// Contacts TimeTable
				Tab tabContactsTimeTable = this.obj(1).tab("Contact_tt");

				// As with the main timetable, the table is fetched outside any try, so a missing
				// Contact_tt ends Migrate with an exception. Its instructions are added after
				// every entry from the main timetable, in row order.
				for (iRow=1; iRow<=tabContactsTimeTable.Rows; iRow++)
				{
					try
					{
						// Timetable contact codes differ from the method-level ones: 0 means no
						// change, 1 switches the contact Off and any other non-zero value switches
						// it On, e.g. 2 gives On.
						double	dblTime			= MyConvert.ToDouble(tabContactsTimeTable[iRow, "Time"]);
						double	dblContact1		= MyConvert.ToDouble(tabContactsTimeTable[iRow, "Contact_1"]);
						double	dblContact2		= MyConvert.ToDouble(tabContactsTimeTable[iRow, "Contact_2"]);
						double	dblContact3		= MyConvert.ToDouble(tabContactsTimeTable[iRow, "Contact_3"]);
						double	dblContact4		= MyConvert.ToDouble(tabContactsTimeTable[iRow, "Contact_4"]);

						// One instruction is made per contact that changes, so a row with all four
						// set adds four instructions at the same time.
						if (dblContact1 != 0)
						{
							ChangeExternalContacts cntc = (ChangeExternalContacts)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeExternalContacts));
							cntc.Time = dblTime; 
							// Each block differs only in the contact it names and the column it
							// tests.
							cntc.Contact = ExtContactsEnum.EXT_Contact_1; 
							if (dblContact1 == 1)
								cntc.ContactState = ExtContactsModeEnum.EXTMODE_Off; 
							else
								cntc.ContactState = ExtContactsModeEnum.EXTMODE_On; 
							methodBO.Method.Timetable.TimetableEntry.Add(cntc);
						}
						
						if (dblContact2 != 0)
						{
							ChangeExternalContacts cntc = (ChangeExternalContacts)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeExternalContacts));
							cntc.Time = dblTime; 
							cntc.Contact = ExtContactsEnum.EXT_Contact_2; 
							if (dblContact2 == 1)
								cntc.ContactState = ExtContactsModeEnum.EXTMODE_Off; 
							else
								cntc.ContactState = ExtContactsModeEnum.EXTMODE_On; 
							methodBO.Method.Timetable.TimetableEntry.Add(cntc);
						}

						if (dblContact3 != 0)
						{
							ChangeExternalContacts cntc = (ChangeExternalContacts)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeExternalContacts));
							cntc.Time = dblTime; 
							cntc.Contact = ExtContactsEnum.EXT_Contact_3; 
							if (dblContact3 == 1)
								cntc.ContactState = ExtContactsModeEnum.EXTMODE_Off; 
							else
								cntc.ContactState = ExtContactsModeEnum.EXTMODE_On; 
							methodBO.Method.Timetable.TimetableEntry.Add(cntc);
						}

						if (dblContact4 != 0)
						{
							ChangeExternalContacts cntc = (ChangeExternalContacts)methodBO.Method.Timetable.CreateInstruction(typeof(ChangeExternalContacts));
							cntc.Time = dblTime; 
							cntc.Contact = ExtContactsEnum.EXT_Contact_4; 
							if (dblContact4 == 1)
								cntc.ContactState = ExtContactsModeEnum.EXTMODE_Off; 
							else
								cntc.ContactState = ExtContactsModeEnum.EXTMODE_On; 
							methodBO.Method.Timetable.TimetableEntry.Add(cntc);
						}
					}
					catch (Exception exc)
					{
						// A failing row is traced and skipped; contact instructions it added
						// before the failure stay.
						tracer.TraceError("Contacts TimeTable");
						tracer.TraceException(exc);
					}
				}


				// create serialized DadMethodBO
				try
				{
					// Serialization is the only step whose failure changes the result: true is
					// returned here even when earlier sections were only traced as errors.
					strMigratedMethod = methodBO.SerializeCurrentMethod();
					return true;
				}
				catch (Exception exc)
				{
					// Shows the message and stack trace in a modal box titled with the exception
					// source, which blocks until dismissed; strMigratedMethod stays empty.
					string strMessage = exc.Message + "\n" + exc.StackTrace;
					MessageBox.Show (strMessage, exc.Source);
				
					return false;
				}
			}
		}//end of Migrate
	}
}
