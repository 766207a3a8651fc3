/*
 * Converts a pump method for a source pump and sampler into a method for a target pump and sampler
 * by way of a simulated continuous signal. Both converter classes split the source time table into
 * composition and flow points and run a forward simulation of the source hardware into continuous
 * data. They then run a backward simulation of the target hardware on that data and copy the
 * resulting home values, stop time and time-table points into a new EmulationV1Method. EmulationV1
 * has the engine fill support-point objects that it creates itself, while EmulationV1_09 goes
 * through segment lists and lets the r09 engine return its results. An optional EmulationV1Diag
 * collects setpoint lists and the engines' forward and backward diagnostics.
 */
using Agilent.LCSystem.Emulation.Foundation;
using Agilent.LCSystem.TestAndDiagLib;
using System;
using System.Collections.Generic;

namespace Agilent.LCSystem.Emulation.Model_r1
{
    /// <summary>
    /// Converter built on ModelEngine_Pump_DistortedDelayedLTI, where the caller creates the
    /// continuous data and the target method objects and the engine fills them.
    /// </summary>
    public class EmulationV1
    {
        /// <summary>
        /// Strategy:
        /// - Emulate the Method as expeced by the pump setup parameter (Method)
        /// - Then reconstruct the setpoint curve based on this method and based on the source_module_paramater 
        ///   (Resulting in setpoint Curve)
        /// - Simulate the target System Backward   (passing the setpointcurve / using the target_module_parameter)
        ///   Resulting in the target method
        /// </summary>
        /// <param name="sourceMethod"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public static EmulationV1Method Emulate(EmulationV1Method sourceMethod, EmulationV1Parameter parameter)
        {
            // Convenience overload; a null diag skips every diagnostics step.
            return Emulate(sourceMethod, parameter, null);
        }

        /// <summary>
        /// Strategy:
        /// - Emulate the Method as expeced by the pump setup parameter (Method)
        /// - Then reconstruct the setpoint curve based on this method and based on the source_module_paramater 
        ///   (Resulting in setpoint Curve)
        /// - Simulate the target System Backward   (passing the setpointcurve / using the target_module_parameter)
        ///   Resulting in the target method
        /// </summary>
        /// <param name="sourceMethod"></param>
        /// <param name="parameter"></param>
        /// <param name="diag">Diagnostics</param>
        /// <returns></returns>
        public static EmulationV1Method Emulate(EmulationV1Method sourceMethod, EmulationV1Parameter parameter, EmulationV1Diag diag)
        {
            // Step settings: maxStepTime is used both for the continuous data and for the target
            // method, while the other two are only passed to the target method.
            double maxStepTime = 0.01;
            double maxStepTimeOptimized = 0.01;
            double stepSizeComposition_pphm = 0.001;

            // Created empty here, filled by SimulateSystemForward and then read by
            // SimulateSystemBackward; it is the only data passed between the two simulations.
            Pump_EmulData_Continuous emulationContinous = new Pump_EmulData_Continuous(maxStepTime);
            // The pump interpreter supplies the response system and the DVIP and SCDIP objects,
            // and the sampler interpreter the volume without seat, both built from descriptor
            // strings.
            PumpCharacterizationInterpreter sourcePumpInterptreter = new PumpCharacterizationInterpreter(parameter.SourcePumpDesc);
            SamplerCharacterizationInterpreter sourceSamplerInterpreter = new SamplerCharacterizationInterpreter(parameter.SourceSamplerDesc);

            Pump_EmulData_Method methodSource = new Pump_EmulData_Method();
            methodSource.StopTime = sourceMethod.StopTime;
            methodSource.TimeTableCapacity = sourceMethod.TimeTableCapacity;
            methodSource.Composition_Home = sourceMethod.CompositionB;
            methodSource.Flow_Home = sourceMethod.Flow;

            // Cleared so that the support points hold only the entries added below.
            methodSource.TTSP_Composition.Clear();
            methodSource.TTSP_Flow.Clear();


            // Entries are split by exact runtime type, keeping table order, and subclasses of
            // either type or plain TimeTableEntryBase entries are skipped. For example, Comp(0,
            // 5), Flow(0, 1), Comp(10, 95) gives composition points (0, 5) and (10, 95) and flow
            // point (0, 1).
            foreach (var element in sourceMethod.TimeTable)
            {
                Type t = element.GetType();
                if (t == typeof(TimeTableEntryComposition))
                {
                    TimeTableEntryComposition cast = (TimeTableEntryComposition)element;
                    methodSource.TTSP_Composition.Add(new TTSupportPointLinSeg(cast.Time, cast.CompositionB));
                }
                else if (t == typeof(TimeTableEntryFlow))
                {
                    TimeTableEntryFlow cast = (TimeTableEntryFlow)element;
                    methodSource.TTSP_Flow.Add(new TTSupportPointLinSeg(cast.Time, cast.Flow));
                }
            }


            // Runs after the time table is loaded, so diag records the source setpoints read back
            // from SP_Set_Items as newly constructed TTSupportPointLinSeg objects.
            if (diag != null)
            {
                diag.SP_Comp_SetPoint = new List<TTSupportPointLinSeg>();
                foreach (var item in methodSource.TTSP_Composition.SP_Set_Items)
                {

                    diag.SP_Comp_SetPoint.Add(new TTSupportPointLinSeg(item));
                }
                diag.SP_Flow_SetPoint = new List<TTSupportPointLinSeg>();
                foreach (var item in methodSource.TTSP_Flow.SP_Set_Items)
                {

                    diag.SP_Flow_SetPoint.Add(new TTSupportPointLinSeg(item));
                }
            }
            // The source context takes its inversion flag from the method, its pressure and
            // delay-volume correction from ModelParam, constant-flow assessment, and both
            // compressibilities from SourcePumpParam.
            ModelEngine_Pump_DistortedDelayedLTI_MethodContextParam emulationParamSource = new ModelEngine_Pump_DistortedDelayedLTI_MethodContextParam();
            emulationParamSource.InvertedSolventCombination = sourceMethod.InvertedSolventCombination;

            emulationParamSource.AvgPressure_bar = parameter.ModelParam.Pressure;
            emulationParamSource.DelayVolumeCorrection_ml = parameter.ModelParam.DelayVolumeOffset;

            emulationParamSource.FlowAssessmentMode = ModelEngine_Pump_DistortedDelayedLTI_MethodContextParam.FlowAssessementModes.const_Flow;

            emulationParamSource.CompressibilityA_ppm     = parameter.SourcePumpParam.Compressibility1;
            emulationParamSource.CompressibilityB_ppm     = parameter.SourcePumpParam.Compressibility2;

            // The source engine gets all three characterization objects of the source pump.
            ModelEngine_Pump_DistortedDelayedLTI emulationModellSource = new ModelEngine_Pump_DistortedDelayedLTI();
            emulationModellSource.LTIRSys = sourcePumpInterptreter.LTIResponseSys;
            emulationModellSource.DVIP = sourcePumpInterptreter.DVIP;
            emulationModellSource.SCDIP = sourcePumpInterptreter.SCDIP;


            EmulationV1SamplerParam sampler1 = parameter.SourceSamplerParam;
            // The total sampler delay volume is the configured seat volume plus the descriptor's
            // volume without seat; for example, 0.02 plus 0.1 gives 0.12.
            emulationModellSource.SamplerDelayVolumeTotal = sampler1.SeatVolume + sourceSamplerInterpreter.HydraulicVolumeWithoutSeat_ml;

            ModelEngine_Pump_DistortedDelayedLTI_Diagnostics_SimulateForward diagSF = null;
            if (diag != null) diagSF = diag.MEP_Diag_SF;
            // Fills emulationContinous with the simulated delivered data; without diag, diagSF
            // stays null.
            emulationModellSource.SimulateSystemForward(methodSource, emulationParamSource, emulationContinous, diagSF);



            EmulationV1Method method2 = new EmulationV1Method();
            PumpCharacterizationInterpreter interpreterTarget = new PumpCharacterizationInterpreter(parameter.TargetPumpDesc);
            SamplerCharacterizationInterpreter samplerInterpreterTarget = new SamplerCharacterizationInterpreter(parameter.TargetSamplerDesc);


            // Created new and passed as constructed; none of the source context values are copied
            // into it.
            ModelEngine_Pump_DistortedDelayedLTI_MethodContextParam emulationParam2 = new ModelEngine_Pump_DistortedDelayedLTI_MethodContextParam();


            // The target engine gets the response system and DVIP built from the target
            // descriptor.
            ModelEngine_Pump_DistortedDelayedLTI emulationModell2 = new ModelEngine_Pump_DistortedDelayedLTI();
            emulationModell2.LTIRSys = interpreterTarget.LTIResponseSys;
            emulationModell2.DVIP = interpreterTarget.DVIP;

            EmulationV1SamplerParam sampler2 = parameter.TargetSamplerParam;
            emulationModell2.SamplerDelayVolumeTotal = sampler2.SeatVolume + samplerInterpreterTarget.HydraulicVolumeWithoutSeat_ml;

            ModelEngine_Pump_DistortedDelayedLTI_Diagnostics_SimulateBackward diagSB = null;
            if (diag != null) diagSB = diag.MEP_Diag_SB;

            // Receives the result of the backward simulation and is created with the three step
            // settings above.
            Pump_EmulData_Method methodTarget = new Pump_EmulData_Method(maxStepTime, maxStepTimeOptimized, stepSizeComposition_pphm);

            // Reads the continuous data from the forward pass and writes the target method into
            // methodTarget.
            emulationModell2.SimulateSystemBackward(emulationContinous, emulationParam2, methodTarget, diagSB);

            method2.StopTime = methodTarget.StopTime;
            method2.TimeTableCapacity = methodTarget.TimeTableCapacity;
            method2.CompositionB = methodTarget.Composition_Home;
            method2.Flow = methodTarget.Flow_Home;

            // Each optimized composition point becomes an entry with XValue as its time and
            // ParamValueStart as its value. All composition entries are added before any flow
            // entry, so the table is grouped by kind, not sorted by time.
            List<TTSupportPointBase> methodComposition_items = methodTarget.TTSP_Composition.SP_TimeTableOptimized_Items;
            foreach (var item in methodComposition_items)
            {
                TimeTableEntryComposition entr_comp = new TimeTableEntryComposition();
                entr_comp.Time = item.XValue;
                entr_comp.CompositionB = item.ParamValueStart;
                method2.TimeTable.Add(entr_comp);
            }

            List<TTSupportPointBase> methodFlow_items = methodTarget.TTSP_Flow.SP_TimeTableOptimized_Items;

            // The explicit loop variable type casts each item, so a flow item that is not a
            // TTSupportPointLinSeg throws InvalidCastException.
            foreach (TTSupportPointLinSeg item in methodFlow_items)
            {
                TimeTableEntryFlow entry_flow = new TimeTableEntryFlow();
                entry_flow.Time = item.XValue;
                entry_flow.Flow = item.ParamValueStart;
                method2.TimeTable.Add(entry_flow);
            }

            // diag records new TTSupportPointLinSeg objects built from the same optimized items
            // that went into the time table.
            if (diag != null)
            {
                diag.SP_Comp_SetPointTarget = new List<TTSupportPointLinSeg>();
                foreach (var item in methodComposition_items)
                {
                    diag.SP_Comp_SetPointTarget.Add(new TTSupportPointLinSeg(item));
                }
                diag.SP_Flow_SetPointTarget = new List<TTSupportPointLinSeg>();
                foreach (var item in methodFlow_items)
                {
                    diag.SP_Flow_SetPointTarget.Add(new TTSupportPointLinSeg(item));
                }
            }

            return method2;
        }
    }


    /// <summary>
    /// Converter built on ModelEngine_Pump_DistortedDelayedLTI_r09, whose forward and backward
    /// simulations return their results and which takes setpoints as segment lists.
    /// </summary>
    public class EmulationV1_09
    {
        /// <summary>
        /// Strategy:
        /// - Emulate the Method as expeced by the pump setup parameter (Method)
        /// - Then reconstruct the setpoint curve based on this method and based on the source_module_paramater 
        ///   (Resulting in setpoint Curve)
        /// - Simulate the target System Backward   (passing the setpointcurve / using the target_module_parameter)
        ///   Resulting in the target method
        /// </summary>
        /// <param name="sourceMethod"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public static EmulationV1Method Emulate(EmulationV1Method sourceMethod, EmulationV1Parameter parameter)
        {
            // Convenience overload; a null diag skips every diagnostics step.
            return Emulate(sourceMethod, parameter, null);
        }

        /// <summary>
        /// Strategy:
        /// - Emulate the Method as expeced by the pump setup parameter (Method)
        /// - Then reconstruct the setpoint curve based on this method and based on the source_module_paramater 
        ///   (Resulting in setpoint Curve)
        /// - Simulate the target System Backward   (passing the setpointcurve / using the target_module_parameter)
        ///   Resulting in the target method
        /// </summary>
        /// <param name="sourceMethod"></param>
        /// <param name="parameter"></param>
        /// <param name="diag">Diagnostics</param>
        /// <returns></returns>
        public static EmulationV1Method Emulate(EmulationV1Method sourceMethod, EmulationV1Parameter parameter, EmulationV1Diag diag)
        {
            PumpCharacterizationInterpreter sourcePumpInterptreter = new PumpCharacterizationInterpreter(parameter.SourcePumpDesc);
            SamplerCharacterizationInterpreter sourceSamplerInterpreter = new SamplerCharacterizationInterpreter(parameter.SourceSamplerDesc);


            // Step size used only when the source points are turned into segments.
            double maxStepTime = 0.01;

            Pump_EmulData_Method methodSource = new Pump_EmulData_Method();

            methodSource.StopTime = sourceMethod.StopTime;
            methodSource.TimeTableCapacity = sourceMethod.TimeTableCapacity;
            methodSource.Composition_Home = sourceMethod.CompositionB;
            methodSource.Flow_Home = sourceMethod.Flow;

            // Local lists, so they can both be converted into segments and be handed to diag as
            // they are.
            List<TTSupportPointLinSeg> compSP = new List<TTSupportPointLinSeg>();
            List<TTSupportPointLinSeg> flowSP = new List<TTSupportPointLinSeg>();


            // Same split as in EmulationV1: exact type match, table order kept, other entry types
            // skipped.
            foreach (var element in sourceMethod.TimeTable)
            {
                Type t = element.GetType();
                if (t == typeof(TimeTableEntryComposition))
                {
                    TimeTableEntryComposition cast = (TimeTableEntryComposition)element;
                    compSP.Add(new TTSupportPointLinSeg(cast.Time, cast.CompositionB));
                }
                else if (t == typeof(TimeTableEntryFlow))
                {
                    TimeTableEntryFlow cast = (TimeTableEntryFlow)element;
                    flowSP.Add(new TTSupportPointLinSeg(cast.Time, cast.Flow));
                }
            }

            // Each point list becomes segments over the range from 0 to StopTime with maxStepTime,
            // and the matching home value is passed alongside the points.
            methodSource.SegsComposition = SVTTSPListConverter.TTSPLinSegListToSVLinSeg(0, methodSource.StopTime, maxStepTime, compSP, methodSource.Composition_Home);
            methodSource.SegsFlow = SVTTSPListConverter.TTSPLinSegListToSVLinSeg(0, methodSource.StopTime, maxStepTime, flowSP, methodSource.Flow_Home);

            // diag receives the same list instances that were converted, not copies.
            if (diag != null)
            {
                diag.SP_Comp_SetPoint = compSP;
                diag.SP_Flow_SetPoint = flowSP;
            }



            // Same source context settings as in EmulationV1.
            ModelEngine_Pump_DistortedDelayedLTI_MethodContextParam emulationParamSource = new ModelEngine_Pump_DistortedDelayedLTI_MethodContextParam();
            emulationParamSource.InvertedSolventCombination = sourceMethod.InvertedSolventCombination;

            emulationParamSource.AvgPressure_bar = parameter.ModelParam.Pressure;
            emulationParamSource.DelayVolumeCorrection_ml = parameter.ModelParam.DelayVolumeOffset;
            emulationParamSource.FlowAssessmentMode = ModelEngine_Pump_DistortedDelayedLTI_MethodContextParam.FlowAssessementModes.const_Flow;
            emulationParamSource.CompressibilityA_ppm = parameter.SourcePumpParam.Compressibility1;
            emulationParamSource.CompressibilityB_ppm = parameter.SourcePumpParam.Compressibility2;

            ModelEngine_Pump_DistortedDelayedLTI_r09 emulationModellSource = new ModelEngine_Pump_DistortedDelayedLTI_r09();
            emulationModellSource.LTIRSys = sourcePumpInterptreter.LTIResponseSys;
            emulationModellSource.DVIP = sourcePumpInterptreter.DVIP;
            emulationModellSource.SCDIP = sourcePumpInterptreter.SCDIP;


            EmulationV1SamplerParam sampler1 = parameter.SourceSamplerParam;
            // The total sampler delay volume is the seat volume plus the descriptor's volume
            // without seat.
            emulationModellSource.SamplerDelayVolumeTotal = sampler1.SeatVolume + sourceSamplerInterpreter.HydraulicVolumeWithoutSeat_ml;

            ModelEngine_Pump_DistortedDelayedLTI_Diagnostics_SimulateForward diagSF = null;
            if (diag != null) diagSF = diag.MEP_Diag_SF;

            // The forward pass returns the continuous data that feeds the backward pass.
            Pump_EmulData_Continuous emulationContinous = emulationModellSource.SimulateSystemForward(methodSource, emulationParamSource, diagSF);

            EmulationV1Method method2 = new EmulationV1Method();
            PumpCharacterizationInterpreter interpreterTarget = new PumpCharacterizationInterpreter(parameter.TargetPumpDesc);
            SamplerCharacterizationInterpreter samplerInterpreterTarget = new SamplerCharacterizationInterpreter(parameter.TargetSamplerDesc);

            // Created new and passed as constructed, as in EmulationV1.
            ModelEngine_Pump_DistortedDelayedLTI_MethodContextParam emulationParam2 = new ModelEngine_Pump_DistortedDelayedLTI_MethodContextParam();

            ModelEngine_Pump_DistortedDelayedLTI_r09 emulationModell2 = new ModelEngine_Pump_DistortedDelayedLTI_r09();
            emulationModell2.LTIRSys = interpreterTarget.LTIResponseSys;
            emulationModell2.DVIP = interpreterTarget.DVIP;

            EmulationV1SamplerParam sampler2 = parameter.TargetSamplerParam;
            emulationModell2.SamplerDelayVolumeTotal = sampler2.SeatVolume + samplerInterpreterTarget.HydraulicVolumeWithoutSeat_ml;

            ModelEngine_Pump_DistortedDelayedLTI_Diagnostics_SimulateBackward diagSB = null;
            if (diag != null) diagSB = diag.MEP_Diag_SB;

            // The backward pass returns the target method together with its composition and flow
            // segments.
            Pump_EmulData_Method methodTarget = emulationModell2.SimulateSystemBackward(emulationContinous, emulationParam2, diagSB);

            method2.StopTime = methodTarget.StopTime;
            method2.TimeTableCapacity = methodTarget.TimeTableCapacity;
            method2.CompositionB = methodTarget.Composition_Home;
            method2.Flow = methodTarget.Flow_Home;

            // Target segments are turned back into points over the range from 0 to the target
            // StopTime, starting from the target home value; the last argument is 0.05 here and
            // 0.001 for flow. Entries use XValue as their time and ParamValue as their value.
            List<TTSupportPointLinSeg> methodComposition_items = SVTTSPListConverter.SVToTTSPLinSegList(0, method2.StopTime, methodTarget.SegsComposition, methodTarget.Composition_Home, 0.05);

            foreach (var item in methodComposition_items)
            {
                TimeTableEntryComposition entr_comp = new TimeTableEntryComposition();
                entr_comp.Time = item.XValue;
                entr_comp.CompositionB = item.ParamValue;
                method2.TimeTable.Add(entr_comp);
            }


            List<TTSupportPointLinSeg> methodFlow_items = SVTTSPListConverter.SVToTTSPLinSegList(0, method2.StopTime, methodTarget.SegsFlow, methodTarget.Flow_Home, 0.001);

            // Flow entries follow all composition entries, as in EmulationV1.
            foreach (var item in methodFlow_items)
            {
                TimeTableEntryFlow entry_flow = new TimeTableEntryFlow();
                entry_flow.Time = item.XValue;
                entry_flow.Flow = item.ParamValue;
                method2.TimeTable.Add(entry_flow);
            }

            if (diag != null)
            {
                // diag gets the same lists that built the time table.
                diag.SP_Comp_SetPointTarget = methodComposition_items;
                diag.SP_Flow_SetPointTarget = methodFlow_items;
            }

            return method2;
        }
    }

    /// <summary>
    /// Method shape read and written by both converters; InvertedSolventCombination is only read
    /// from the source method and never set on the result.
    /// </summary>
    public class EmulationV1Method
    {
        public double Flow { get; set; }
        public double CompositionB { get; set; }
        public double StopTime { get; set; }
        public int TimeTableCapacity { get; set; }
        public bool InvertedSolventCombination { get; set; }

        /// <summary>
        /// Get-only over a list created with the object, so it is never null and callers add
        /// entries to it instead of replacing it.
        /// </summary>
        public List<TimeTableEntryBase> TimeTable
        {
            get { return m_timeTable; }
        }
        private readonly List<TimeTableEntryBase> m_timeTable = new List<TimeTableEntryBase>();
    }
    /// <summary>
    /// Base for time-table entries; the converters act only on the two subclasses below, matched by
    /// exact type.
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
    /// Input for both converters: four descriptor strings passed to the interpreter constructors,
    /// plus parameter objects for the model, the source pump and both samplers.
    /// </summary>
    public class EmulationV1Parameter
    {

        public string SourceSamplerDesc { get; set; }
        public string SourcePumpDesc { get; set; }
        public string TargetSamplerDesc { get; set; }
        public string TargetPumpDesc { get; set; }

        /// <summary>
        /// The parameter objects are created with the instance and cannot be replaced, so callers
        /// set their properties in place.
        /// </summary>
        public EmulationV1ModellParam ModelParam
        {
            get { return m_modelParam; }
        }

        public EmulationV1PumpParam SourcePumpParam
        {
            get { return m_sourcePumpParam; }
        }
        public EmulationV1SamplerParam SourceSamplerParam
        {
            get { return m_sourceSamplerParam; }
        }
        public EmulationV1SamplerParam TargetSamplerParam
        {
            get { return m_targetSamplerParam; }
        }

        private readonly EmulationV1ModellParam m_modelParam = new EmulationV1ModellParam();
        private readonly EmulationV1PumpParam m_sourcePumpParam = new EmulationV1PumpParam();
        private readonly EmulationV1SamplerParam m_sourceSamplerParam = new EmulationV1SamplerParam();
        private readonly EmulationV1SamplerParam m_targetSamplerParam = new EmulationV1SamplerParam();
    }
}
