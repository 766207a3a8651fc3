/*
 * Converts a pump method written for one pump and sampler setup into a method meant to behave the
 * same on another setup. Emulate turns the source timetable into model support points, simulates
 * the source system forward, and then runs a second engine built for the target pump and sampler
 * backward to get new set points. The same pumpModelData instance is passed to both simulations,
 * and apart from it only the status reports pass from the forward step to the backward step. The
 * remaining classes hold the method, the settings, the result status and optional diagnostics that
 * go in and out of Emulate.
 */
using System;
using System.Collections.Generic;
using Agilent.LCSystem.Emulation.Foundation;

namespace Agilent.LCSystem.Emulation.Model_r1
{
	#region Classes

	#region Main class with accompagnied parameter classes

	/// <summary>
	/// Stateless entry point: every object Emulate uses is built inside the call, so separate calls
	/// share nothing.
	/// </summary>
	public class EmulationV1
	{

		/// <summary>
		/// Converts a given method from one configuration (source parameter) into an other one (target parameter) 
		/// </summary>
		/// <param name="sourceMethod">A pump method.</param>
		/// <param name="parameter">Conversion parameter regarding to source settings, the target settings and the model parameter.</param>
		/// <param name="targetMethod">The target method after conversion. </param>
		/// <returns>If the conversion was successful.</returns>
		public static EmulationV1Status Emulate( 
			EmulationV1Method sourceMethod,
			EmulationV1Parameter parameter,
			out EmulationV1Method targetMethod)
		{
			// Passing null skips every diagnostic branch below, so the forward and backward
			// engines also receive null diagnostics.
			return Emulate(sourceMethod, parameter, out targetMethod, null);
		}

		/// <summary>
		/// Converts a given method from one configuration (source parameter) into an other one (target parameter) 
		/// </summary>
		/// <param name="sourceMethod">A pump method.</param>
		/// <param name="parameter">Conversion parameter regarding to source settings, the target settings and the model parameter.</param>
		/// <param name="targetMethod">The target method after conversion. </param>
		/// <param name="diag">Diagnostics for analyzing emulation</param>
		/// <returns>If the conversion was successful.</returns>
		public static EmulationV1Status Emulate( 
			EmulationV1Method sourceMethod,
			EmulationV1Parameter parameter,
			out EmulationV1Method targetMethod,
			EmulationV1Diag      diag)
		{
		
			// create output structure
			EmulationV1Status resultType = new EmulationV1Status();
			// The out parameter is assigned before any work, so callers get an empty method object
			// that is filled in near the end.
			targetMethod = new EmulationV1Method();
			

			// ***********************************************
			//    create source variables
			// ***********************************************
			ModelEngine_TraitsParameters traits = new ModelEngine_TraitsParameters(
				ModelEngine_TraitsSupport.ModelTraits.Unknown);
			
			// The two minimum gaps and the step size reach the model only through pumpModelData
			// (composition gap only) and resultMethod (all three).
			double tt_SP_Comp_deltaTime = 0.010; // smallest possible time gap between two consecutive set point entries for a composition phase
			double tt_SP_Flow_deltaTime = 0.010; // smallest possible time gap between two consecutive set point entries for a flow phase
			double grossSimulationStepSize = 1.0e-3;
			
			Pump_EmulData_Continuous       pumpModelData = new Pump_EmulData_Continuous(tt_SP_Comp_deltaTime);
			// Both interpreters get fresh default SCDSupportPointParameter objects, and the same
			// traits instance, built with Unknown, is also used for the target pump.
			PumpCharacterizationInterpreter sourcePump   = new PumpCharacterizationInterpreter(parameter.SourcePumpDesc, new SCDSupportPointParameter(), new SCDSupportPointParameter(), traits);
			SamplerCharacterizationInterpreter sourceSampler = new SamplerCharacterizationInterpreter(parameter.SourceSamplerDesc);
			
			// The base Flow and CompositionB become the model's home values, which apply before
			// any timetable entry.
			Pump_EmulData_Method sourceMethodForModel = new Pump_EmulData_Method();
			
			sourceMethodForModel.StopTime              = sourceMethod.StopTime;
			sourceMethodForModel.TimeTableCapacity     = sourceMethod.TimeTableCapacity;
			sourceMethodForModel.Composition_Home      = sourceMethod.CompositionB;
			sourceMethodForModel.Flow_Home             = sourceMethod.Flow;

			// Both support point lists are cleared so the model sees only the entries added by the
			// loop below.
			sourceMethodForModel.TTSP_Composition.Clear();
			sourceMethodForModel.TTSP_Flow.Clear();
			
			// Matching uses the exact runtime type, so a plain TimeTableEntryBase or any further
			// subclass is skipped, and entries keep their timetable order within each list.
			foreach(TimeTableEntryBase tte in sourceMethod.TimeTable)
			{
				Type t = tte.GetType();
				if(t == typeof(TimeTableEntryComposition))
				{
					TimeTableEntryComposition it = (TimeTableEntryComposition)tte;
					sourceMethodForModel.TTSP_Composition.Add( new TTSupportPointLinSeg(it.Time, it.CompositionB));
				}
				else if(t == typeof(TimeTableEntryFlow))
				{
					TimeTableEntryFlow it = (TimeTableEntryFlow)tte;
					sourceMethodForModel.TTSP_Flow.Add( new TTSupportPointLinSeg(it.Time, it.Flow));
				}
			}
			
			// The diagnostic lists are filled from SP_Set_Items only after the loop has added
			// every point, so they show what the model was given.
			if(diag != null)
			{
				diag.SP_Comp_SetPoint = new List<TTSupportPointLinSeg>();
				foreach(var spt in sourceMethodForModel.TTSP_Composition.SP_Set_Items)
				{
					diag.SP_Comp_SetPoint.Add(new TTSupportPointLinSeg(spt));
				}
				diag.SP_Flow_SetPoint = new List<TTSupportPointLinSeg>();
				foreach(var spt in sourceMethodForModel.TTSP_Flow.SP_Set_Items)
				{
					diag.SP_Flow_SetPoint.Add(new TTSupportPointLinSeg(spt));
				}
			}
			
			// A volume despite its name: seat volume plus the sampler's hydraulic volume without
			// seat, e.g. 0.5 + 1.2 gives 1.7 ml for SamplerDelayVolumeTotal.
			var sourceTimeDelay = parameter.SourceSamplerParam.SeatVolume + sourceSampler.HydraulicVolumeWithoutSeat_ml;
			
			// ***********************************************
			//    create model variables
			// ***********************************************
			ModelEngine_Pump_DistortedDelayedLTI_MethodContextParam mecParam = 
				new ModelEngine_Pump_DistortedDelayedLTI_MethodContextParam();

			// The forward context uses the source pump compressibilities, the model pressure and
			// the delay volume offset.
			mecParam.InvertedSolventCombination = sourceMethod.InvertedSolventCombination;
			mecParam.AvgPressure_bar = parameter.ModelParam.Pressure;
			mecParam.DelayVolumeCorrection_ml = parameter.ModelParam.DelayVolumeOffset;
			mecParam.FlowAssessmentMode = ModelEngine_Pump_DistortedDelayedLTI_MethodContextParam.FlowAssessementModes.UseParamComposition;
			mecParam.CompressibilityA_ppm =parameter.SourcePumpParam.Compressibility1; 
			mecParam.CompressibilityB_ppm = parameter.SourcePumpParam.Compressibility2;

			// The source engine is wired with the response system and the DVIP and SCDIP outputs
			// of the source pump interpreter.
			var modelEngine = new ModelEngine_Pump_DistortedDelayedLTI();
			modelEngine.Characteristics = traits.Characteristics;
			modelEngine.LTIRSys = sourcePump.LTIResponseSys;
			modelEngine.DVIP = sourcePump.DVIP;			
			modelEngine.SCDIP = sourcePump.SCDIP;      
			modelEngine.SamplerDelayVolumeTotal = sourceTimeDelay;

			// ***********************************************
			//    run forward simulation
			// ***********************************************
			ModelEngine_Pump_DistortedDelayedLTI_Diagnostics_SimulateForward forwardDiag = null;
			if(diag != null) {forwardDiag = diag.MEP_Diag_SF;}
            // Assigning MESR replaces the empty report list made by the EmulationV1Status
            // constructor with the forward simulation's reports.
            resultType.MESR = modelEngine.SimulateSystemForward(sourceMethodForModel, mecParam, pumpModelData, forwardDiag);

			// ***********************************************
			//    create target model variables
			// ***********************************************
			PumpCharacterizationInterpreter targetPump = new PumpCharacterizationInterpreter(parameter.TargetPumpDesc, new SCDSupportPointParameter(), new SCDSupportPointParameter(), traits);
			SamplerCharacterizationInterpreter targetSampler = new SamplerCharacterizationInterpreter(parameter.TargetSamplerDesc);

			// Same volume sum as for the source, using the target seat volume and target sampler
			// description.
			var targetTimeDelay = parameter.TargetSamplerParam.SeatVolume + targetSampler.HydraulicVolumeWithoutSeat_ml;
			
			mecParam = new ModelEngine_Pump_DistortedDelayedLTI_MethodContextParam();
			
			var modelEngineTargetPump = new ModelEngine_Pump_DistortedDelayedLTI();
			modelEngineTargetPump.Characteristics = traits.Characteristics;
			modelEngineTargetPump.LTIRSys = targetPump.LTIResponseSys;
			modelEngineTargetPump.DVIP = targetPump.DVIP;
			modelEngineTargetPump.SamplerDelayVolumeTotal = targetTimeDelay;

			
			// ***********************************************
			//    run backward simulation (= conversion)
			// ***********************************************
			ModelEngine_Pump_DistortedDelayedLTI_Diagnostics_SimulateBackward backwardDiag = null;
			if(diag !=null) {backwardDiag = diag.MEP_Diag_SB;}
			var resultMethod = new Pump_EmulData_Method(tt_SP_Comp_deltaTime, tt_SP_Flow_deltaTime, grossSimulationStepSize);
			// Backward reports are appended to the forward ones, so the returned status holds both
			// runs' reports in order.
			resultType.MESR.AddReports(modelEngineTargetPump.SimulateSystemBackward(pumpModelData, mecParam, resultMethod, backwardDiag));
			
			
			// Header values come from resultMethod as produced by the backward simulation, not
			// from the source method.
			targetMethod.StopTime = resultMethod.StopTime;
			targetMethod.TimeTableCapacity = resultMethod.TimeTableCapacity;
			targetMethod.CompositionB = resultMethod.Composition_Home;
			targetMethod.Flow = resultMethod.Flow_Home;

			
			// The output timetable is built from the optimized items, all composition entries
			// first and then all flow entries, so it is grouped by kind and not merged by time.
			var compositionList = resultMethod.TTSP_Composition.SP_TimeTableOptimized_Items;
			foreach(TTSupportPointBase temp in compositionList)
			{
				TimeTableEntryComposition tet = new TimeTableEntryComposition();
				// Each entry takes the point's XValue as time and its ParamValueStart as the set
				// value.
				tet.Time = temp.XValue;
				tet.CompositionB = temp.ParamValueStart;
				targetMethod.TimeTable.Add(tet);
			}
			
			var flowList = resultMethod.TTSP_Flow.SP_TimeTableOptimized_Items;
			foreach(TTSupportPointLinSeg temp in flowList)
			{
				TimeTableEntryFlow tef = new TimeTableEntryFlow();
				tef.Time = temp.XValue;
				tef.Flow = temp.ParamValueStart;
				targetMethod.TimeTable.Add(tef);
			}
			
			// Target diagnostics are built from the same optimized lists that fill the output
			// timetable, so they match the returned entries.
			if(diag != null)
			{
				diag.SP_Comp_SetPointTarget = new List<TTSupportPointLinSeg>();
				foreach(var spt in compositionList)
				{
					diag.SP_Comp_SetPointTarget.Add(new TTSupportPointLinSeg(spt));
				}
				diag.SP_Flow_SetPointTarget = new List<TTSupportPointLinSeg>();
				foreach(var spt in flowList)
				{
					diag.SP_Flow_SetPointTarget.Add(new TTSupportPointLinSeg(spt));
				}
			}
			
			return resultType;
		}
	}

	#endregion


	/// <summary>
	/// A timetable that mixes composition and flow entries; only exact TimeTableEntryComposition
	/// and TimeTableEntryFlow instances are read by Emulate.
	/// </summary>
	public class EmulationV1Method
	{
		public double Flow         { get; set; }
		public double CompositionB { get; set; }
		public double StopTime        { get; set; }

		public int TimeTableCapacity { get; set; }


		public bool InvertedSolventCombination { get; set; }

		private readonly List<TimeTableEntryBase> m_timeTable = new List<TimeTableEntryBase>();

		/// <summary>
		/// Get-only over a readonly list: callers fill it in place, and it is never null.
		/// </summary>
		public List<TimeTableEntryBase> TimeTable { get { return m_timeTable; } }
	}

	/// <summary>
	/// Base type whose runtime type decides how Emulate reads an entry.
	/// </summary>
	public class TimeTableEntryBase
	{
		public double Time { get; set; }
	}

	public class TimeTableEntryComposition : TimeTableEntryBase
	{
		public double CompositionB { get; set; }
	}

	public class TimeTableEntryFlow : TimeTableEntryBase
	{
		public double Flow { get; set; }
	}


	/// <summary>
	/// The four description strings are handed to the interpreter constructors; the nested
	/// parameter objects are created with the instance and cannot be replaced, only changed.
	/// </summary>
	public class EmulationV1Parameter
	{
		public String SourceSamplerDesc { get; set; }
		public String SourcePumpDesc { get; set; }
		public String TargetSamplerDesc { get; set; }
		public String TargetPumpDesc { get; set; }

		private readonly EmulationV1ModellParam  m_modelParam = new EmulationV1ModellParam();
		public EmulationV1ModellParam  ModelParam { get { return m_modelParam; } }

		private readonly EmulationV1PumpParam    m_sourcePumpParam = new EmulationV1PumpParam();
		public EmulationV1PumpParam    SourcePumpParam { get { return m_sourcePumpParam; } }

		private readonly EmulationV1SamplerParam m_sourceSamplerParam = new EmulationV1SamplerParam();
		public EmulationV1SamplerParam SourceSamplerParam { get { return m_sourceSamplerParam; } }

		private readonly EmulationV1SamplerParam m_targetSamplerParam = new EmulationV1SamplerParam();
		public EmulationV1SamplerParam TargetSamplerParam { get { return m_targetSamplerParam; } }
	}

	public class EmulationV1SamplerParam
	{
		/// <summary>
		/// Added to the sampler's hydraulic volume without seat to form the total sampler delay
		/// volume.
		/// </summary>
		public double SeatVolume { get; set; }
	}

	public class EmulationV1PumpParam
	{
		/// <summary>
		/// Read as the A and B compressibility in ppm for the forward run.
		/// </summary>
		public double Compressibility1 { get; set; }
		public double Compressibility2 { get; set; }
	}

	public class EmulationV1ModellParam
	{
		/// <summary>
		/// Passed to the forward run as the delay volume correction in ml.
		/// </summary>
		public double DelayVolumeOffset { get;  set; }
		public double Pressure { get; set; }  
		public string Solvent1 { get; set; }
		public string Solvent2 { get; set; }
	}

	public class EmulationV1Status
	{
		/// <summary>
		/// Public field set to a new report list here, then replaced by Emulate with the forward
		/// reports.
		/// </summary>
		public ModelEngine_StatusReports MESR;

		public EmulationV1Status()
		{
			MESR = new ModelEngine_StatusReports();
		}
	}

	/// <summary>
	/// Pass one to Emulate to collect diagnostics; the four lists stay null until Emulate assigns
	/// them.
	/// </summary>
	public class EmulationV1Diag
	{
		public List<TTSupportPointLinSeg> SP_Comp_SetPoint;
		public List<TTSupportPointLinSeg> SP_Flow_SetPoint;
		public List<TTSupportPointLinSeg> SP_Comp_SetPointTarget;
		public List<TTSupportPointLinSeg> SP_Flow_SetPointTarget;
		/// <summary>
		/// Created with the diag object and handed to the forward simulation, which receives this
		/// same instance.
		/// </summary>
		private readonly ModelEngine_Pump_DistortedDelayedLTI_Diagnostics_SimulateForward mMEP_Diag_SF = new ModelEngine_Pump_DistortedDelayedLTI_Diagnostics_SimulateForward();
		public ModelEngine_Pump_DistortedDelayedLTI_Diagnostics_SimulateForward MEP_Diag_SF
		{
		    get
		    {
		        return mMEP_Diag_SF;
		    }
		}

		/// <summary>
		/// Created with the diag object and handed to the backward simulation the same way.
		/// </summary>
		private readonly ModelEngine_Pump_DistortedDelayedLTI_Diagnostics_SimulateBackward mMEP_Diag_SB = new ModelEngine_Pump_DistortedDelayedLTI_Diagnostics_SimulateBackward();
		public ModelEngine_Pump_DistortedDelayedLTI_Diagnostics_SimulateBackward MEP_Diag_SB
		{
		    get
		    {
		        return mMEP_Diag_SB;
		    }
		}
	}
	
	#endregion
}
