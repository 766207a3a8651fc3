using System;
using System.Collections.Generic;
using Agilent.LCSystem.Emulation.Foundation;
using Agilent.LCSystem.Emulation.Model_r1;

namespace Agilent.LCSystem.Emulation.Model_V2
{
    /// <summary>
    /// Method Emulation based on the initial model LTI DDL (+ systematic distortions by phys. data).
    /// Variant V2 for simulation of "dwell volume shifted time tables".
    /// </summary>
    public class EmulationV2
    {
        /// <summary>
        /// Translation of all parameters from struct emulation parameter for use at forward simulation engine.
        ///  (source pump system only)
        /// </summary>
        private static void load_ContextParameters_Source(ModelEngine_Pump_DistortedDelayedLTI_MethodContextParam mep_ddlti_mcp, EmulationV2Parameter parameter)
        {
            // load physical data stag:
            mep_ddlti_mcp.AvgPressure_bar = parameter.ModelParam.Pressure;
            // The offset is added on top of the characterized delay volume, so a zero here leaves
            // the source system's delay volume as characterized.
            mep_ddlti_mcp.DelayVolumeCorrection_ml = parameter.ModelParam.DelayVolumeOffset;
            // The source side always uses this one flow assessment mode; the target context sets
            // none.
            mep_ddlti_mcp.FlowAssessmentMode = ModelEngine_Pump_DistortedDelayedLTI_MethodContextParam.FlowAssessementModes.FlowAssessmentMode_PT3000LegacyCR;
            // Both compressibilities come from the source pump parameters, not from the model
            // parameters, so only the source side reflects solvent compressibility.
            mep_ddlti_mcp.CompressibilityA_ppm = parameter.SourcePumpParam.Compressibility1;
            mep_ddlti_mcp.CompressibilityB_ppm = parameter.SourcePumpParam.Compressibility2;
        }

        /// <summary>
        /// Translation of all parameters from struct emulation parameter for use at forward simulation engine.
        /// (source pump and sampler system) 
        /// Pump (isocratic) and sampler system LTI response & delay volume data is loaded onto forward ME config.
        /// Note, that scd data is not loaded at forward simulation, and delay volumes of pump and sampler are convoluted within
        /// one system response, so that its delay volume from sampler must be registered.
        /// Flags are returned wether simulation forward data is loaded succesfully.
        /// </summary>
        /// <param name="mep_ddlti_simFwd"></param>
        /// <param name="parameter"></param>
        /// <param name="metp"></param>
        /// <param name="pumpDataLoaded"></param>
        /// <param name="samplerDataLoaded"></param>
        private static void load_CharacterizationData_Source(ModelEngine_Pump_DistortedDelayedLTI mep_ddlti_simFwd, EmulationV2Parameter parameter, ModelEngine_TraitsParameters metp, out bool pumpDataLoaded, out bool samplerDataLoaded)
        {
            // load resting data stag: pump       
            pumpDataLoaded = false;
            // load source system response data from characterization by name, if parameterized description is not to be used
            if (!string.IsNullOrEmpty(parameter.SourcePumpDesc))
            {
                // parameterisation of interpolation grid region
                SCDSupportPointParameter sspp_LowLimit = new SCDSupportPointParameter(parameter.EngineIPParam_LimitsLow.Pressure,
                    parameter.EngineIPParam_LimitsLow.Flow,
                    parameter.EngineIPParam_LimitsLow.Compressibility1,
                    parameter.EngineIPParam_LimitsLow.Compressibility2);
                // The low and high limits bound the interpolation grid of the source
                // characterization; the target side passes default support points instead.
                SCDSupportPointParameter sspp_HightLimit = new SCDSupportPointParameter(parameter.EngineIPParam_LimitsHigh.Pressure,
                    parameter.EngineIPParam_LimitsHigh.Flow,
                    parameter.EngineIPParam_LimitsHigh.Compressibility1,
                    parameter.EngineIPParam_LimitsHigh.Compressibility2);
                // interpretation of systemic data
                PumpCharacterizationInterpreter pci_source = new PumpCharacterizationInterpreter(
                    parameter.SourcePumpDesc, sspp_LowLimit, sspp_HightLimit, metp);

                // for forward simulation (source system), LTI response is set up
                mep_ddlti_simFwd.LTIRSys = pci_source.LTIResponseSys;

                // physical delay volume is loaded only to diagnostic master mode forward pass:
                // it is not needed to load them again for every submodel of each module, since basically all DVIP
                // interpolator points are intended to describe the system robust in the whole relevant domain x element
                // R^3. It is referenced to parent submodel for default case:
                // (replaced by DVIP specific flow and pressure dependencies of DDLTI)
                mep_ddlti_simFwd.DVIP = pci_source.DVIP;
                // SCDIP is loaded only for the source; the target keeps its default because SCD
                // deviations there are handled as a setpoint shift.
                mep_ddlti_simFwd.SCDIP = pci_source.SCDIP;
                // data load success flag
                pumpDataLoaded = true;
            }
            else if (parameter.SourceSystemDescUseParametricDesc && parameter.SourcePumpParametricDesc != null)
            {
                // use of funcitonal utiliy for MEP creation by simple parameterized descriptions
                mep_ddlti_simFwd.LTIRSys = parameter.SourcePumpParametricDesc.GetMPPLTIRS();

                // no physical delay time and scd data is loaded (as standard behaviour for submodels), since the parameterization
                // does not follow the approach to be described by "uninfluenced real physical data" :
                mep_ddlti_simFwd.DVIP = null;
                // Both interpolators are cleared explicitly so a parametric description never runs
                // with physical data left from an earlier load.
                mep_ddlti_simFwd.SCDIP = null;
                // data load success flag
                pumpDataLoaded = true;
            }

            // load resting data stag: sampler
            samplerDataLoaded = false;
            // next, initialize the default sampler dwell volume to be located in source system for module 
            // default behaviour (no overridden characterization available):        
            mep_ddlti_simFwd.SamplerDelayVolumeTotal = parameter.SourceSamplerParam.SeatVolume;

            // load source system delay volume data from characterization by name (overriding default)
            if (!string.IsNullOrEmpty(parameter.SourceSamplerDesc))
            {
                // interpretation of systemic data: Sampler
                SamplerCharacterizationInterpreter sci_source = new SamplerCharacterizationInterpreter(
                    parameter.SourceSamplerDesc);
                // The hydraulic volume excludes the seat, so it is added to the seat volume rather
                // than replacing it; the seat is never counted twice.
                mep_ddlti_simFwd.SamplerDelayVolumeTotal += sci_source.HydraulicVolumeWithoutSeat_ml;
                // data load success flag
                samplerDataLoaded = true;
            }
        }

        #region Method context parameters

        /// <summary>
        /// Translation of all parameters from struct emulation parameter for use at inverse simulation engine.
        /// (target pump only) 
        /// </summary>
        private static void load_ContextParameters_Target(ModelEngine_Pump_DistortedDelayedLTI_MethodContextParam mep_ddlti_mcp, EmulationV2Parameter parameter)
        {
            // Initializing method: for optimization, physical data need not to be set. Optimizer works with the transition element characteristics in default per definition.
        }

        /// <summary>
        /// Translation of all parameters from struct emulation parameter for use at inverse simulation engine.
        /// </summary>
        private static void load_CharacterizationData_Target(ModelEngine_Pump_DistortedDelayedLTI mep_ddlti_simBwd, EmulationV2Parameter parameter, ModelEngine_TraitsParameters metp, out bool pumpDataLoaded, out bool samplerDataLoaded)
        {
            // load resting data stg.: pump   
            pumpDataLoaded = false;

            // load target system response data from characterization by name
            if (!string.IsNullOrEmpty(parameter.TargetPumpDesc))
            {
                // (optimizer works with the transition element characteristics in default of all device types per definition, therefore nominal interpolator limits need not to be considered)
                // interpretation of systematic data
                PumpCharacterizationInterpreter pci_target = new PumpCharacterizationInterpreter(
                    parameter.TargetPumpDesc, new SCDSupportPointParameter(), new SCDSupportPointParameter(), metp);

                // for backward simulation (target system), LTI response is set up
                mep_ddlti_simBwd.LTIRSys = pci_target.LTIResponseSys;

                // physical delay volume is loaded only to diagnostic master mode forward pass:
                // it is not needed to load them again for every submodel of each module, since basically all DVIP
                // interpolator points are intended to describe the system robust in the whole relevant domain
                // x element R^3. It is referenced to parent submodel for default case:
                // (replaced by DVIP specific flow and pressure dependencies of DDLTI)
                mep_ddlti_simBwd.DVIP = pci_target.DVIP;
                // SCD not required since SCD deviations are dealt as targeted setpoint shift at this stage.
                // data load success flag
                pumpDataLoaded = true;

                // parameter side deviations also fall short
            }

            // load resting data stg.: sampler            
            samplerDataLoaded = false;
            // next, initialize the default sampler dwell volume -to be located in target system- for module 
            // default behaviour without characterization override file:
            mep_ddlti_simBwd.SamplerDelayVolumeTotal = parameter.TargetSamplerParam.SeatVolume;

            // load delay volume target system data from characterization by name (overridable default)
            if (!string.IsNullOrEmpty(parameter.TargetSamplerDesc))
            {
                // interpretation of systematic data: Sampler
                SamplerCharacterizationInterpreter sci_target = new SamplerCharacterizationInterpreter(
                    parameter.TargetSamplerDesc);
                // Same rule as the source: total sampler volume is the seat volume plus the
                // characterized hydraulic volume without seat.
                mep_ddlti_simBwd.SamplerDelayVolumeTotal += sci_target.HydraulicVolumeWithoutSeat_ml;
                // data load success flag
                samplerDataLoaded = true;
            }
        }
        #endregion

        /// <summary>
        /// Emulation of method for isocratic pump of liquid chromatographc systems with given
        /// system cpabilities covering at least (source of method):
        /// pump an sampler and (target system)
        /// pump only.
        /// </summary>
        public static EmulationV2Status Emulate(EmulationV2Method sourceMethod, EmulationV2Parameter parameter, out EmulationV1Method targetMethod)
        {
            // Passing null for diagnostics skips every diagnostic copy and passes null diagnostics
            // to both engines.
            return Emulate(sourceMethod, parameter, out targetMethod, null);
        }

        /// <summary>
        /// Emulation of method for isocratic pump of liquid chromatographc systems with given
        /// system cpabilities covering at least (source of method):
        /// pump an sampler and (target system)
        /// pump only.
        /// Available diagnostics are returned.
        /// </summary>
        public static EmulationV2Status Emulate(EmulationV2Method sourceMethod, EmulationV2Parameter parameter, out EmulationV1Method targetMethod, EmulationV2Diag diag)
        {
            #region Construction of simulation engines and setup of parameters for streamlined processing

            // The status carries the forward reports; backward reports are appended to the same
            // report set later.
            EmulationV2Status ret = new EmulationV2Status();

            // target method datastructure instanciation
            targetMethod = new EmulationV1Method();

            // simulation model engine settings ...if this wing of software becomes ever more sophisticated and complicated, engine or parameter management must be disentangled: this was an initial effort approach for a model family
            ModelEngine_TraitsParameters metp = new ModelEngine_TraitsParameters(ModelEngine_TraitsSupport.ModelTraits.Model_LTI_MachineLearning_DistortedDelay_1);

            // data sampling grid resolutions:
            // sampling grid for diagnostic convoluted emulation curve of pump - it is invariant of flow and function value range due to its purpose; it must resolve desired system response distortions fineley, but must not be too wasteful to memory
            double simSamplingGrid_Time = 1.0 / 100.0;  // [min]
            // sampling grid for setpoint function definition converter - it must be fine enough to allow efficient use of osptimization deltat grid in the order of 1 sec lability during optimization
            double reSamplingGrid_SPValue = 1.0 / 100.0; // composition [%B] & flow [ml/min]
            // sampling grid for optimized method time table: it must be fine enough to keep regularity of optimized transition due to rounding down due to online system pressure changes(in a good range; only greatest scenario cases will cross new setpoint boundarieds in different orders due to pressure compressibility errors, in most cases the time table will be scaled along the new target compositions equally)
            double reSamplingGrid_TimeTable = 1.0 / 1000.0; // [min]

            // bulk volume source (forward simulation)
            Pump_EmulData_Continuous pedc_system_f = new Pump_EmulData_Continuous(simSamplingGrid_Time);

            // conversion of source method datastructure to implement support base (augmenting bulk data) for simulation, we'll see, how this naming conventions prove feasible...
            Pump_EmulData_Method pedm_source = new Pump_EmulData_Method();

            // The source time table must be translated before the diagnostics copy, because the
            // copy reads the support points this call fills.
            translate_MethodTT_to_TTSPModel(sourceMethod, pedm_source);

            // temporary diagnostics
            if (diag != null)
            {
                // Each support point is copied into a new linear segment point, so the diagnostics
                // list holds its own items.
                diag.SP_Comp_SetPoint = new List<TTSupportPointLinSeg>();
                foreach (TTSupportPointBase tt in pedm_source.TTSP_Composition.SP_Set_Items)
                {
                    diag.SP_Comp_SetPoint.Add(new TTSupportPointLinSeg(tt));
                }
                diag.SP_Flow_SetPoint = new List<TTSupportPointLinSeg>();
                foreach (TTSupportPointBase tt in pedm_source.TTSP_Flow.SP_Set_Items)
                {
                    diag.SP_Flow_SetPoint.Add(new TTSupportPointLinSeg(tt));
                }
            }

            #endregion

            #region Convolution of source system response

            // instance preparation of type method context, parameterize for main mode and load physical data to method context
            ModelEngine_Pump_DistortedDelayedLTI_MethodContextParam mep_ddlti_simFwd_mcp = new ModelEngine_Pump_DistortedDelayedLTI_MethodContextParam();
            // Only the source context carries the inverted solvent flag; the target context is
            // left at its default.
            mep_ddlti_simFwd_mcp.InvertedSolventCombination = sourceMethod.InvertedSolventCombination;
            load_ContextParameters_Source(mep_ddlti_simFwd_mcp, parameter);

            // instance creation of type convoluting LTI simulator (the core "LTI Response Convoluting System" - "Engine model").
            ModelEngine_Pump_DistortedDelayedLTI mep_ddlti_simFwd = new ModelEngine_Pump_DistortedDelayedLTI();
            // Forward and backward engines share the same traits characteristics, so both simulate
            // with one model family.
            mep_ddlti_simFwd.Characteristics = metp.Characteristics;

            // load systemic data (if error is to be thrown, here after load flags are evaluated; resources can trot along this way, no shortcut Deallocator quick release is done, although memory wasting will occur, but exception of parameter error will stop procedure, how this memory addresse stack (isn't there only address stack sum, garbage collection might handle this when calculational heap is eaten up in order to keep a stready workflow?)
            bool pumpDataLoaded, samplerDataLoaded; // no significance in forward simulation, info for backward

            // The load flags are not checked here: with no pump description and no parametric
            // description, the forward engine runs without a loaded LTI response.
            load_CharacterizationData_Source(mep_ddlti_simFwd, parameter, metp, out pumpDataLoaded, out samplerDataLoaded);

            // source method convolution by forward system model
            // Final export: use diagnostics flages for what would be interesting:
            ModelEngine_Pump_DistortedDelayedLTI_Diagnostics_SimulateForward mep_Diag_SF = null;
            if (diag != null)
            {
                mep_Diag_SF = diag.MEP_Diag_SF;
            }
            // The forward pass fills pedc_system_f, which is the only input the backward pass gets
            // from the source side.
            ret.MESR = mep_ddlti_simFwd.SimulateSystemForward(pedm_source, mep_ddlti_simFwd_mcp, pedc_system_f, mep_Diag_SF);

            #endregion

            #region Optimizing convolution of target system response        

            // instance preparation of type with target method context data loadup
            ModelEngine_Pump_DistortedDelayedLTI_MethodContextParam mep_ddlti_target_mcp = new ModelEngine_Pump_DistortedDelayedLTI_MethodContextParam();
            // This call sets nothing, so the target context keeps its defaults, such as pressure
            // and compressibility.
            load_ContextParameters_Target(mep_ddlti_target_mcp, parameter);

            // instance creation with inverse direciton system parameterization
            ModelEngine_Pump_DistortedDelayedLTI mep_ddlti_simBwd = new ModelEngine_Pump_DistortedDelayedLTI();
            mep_ddlti_simBwd.Characteristics = metp.Characteristics;
            // The flags from the source load are overwritten here and are not evaluated
            // afterwards.
            load_CharacterizationData_Target(mep_ddlti_simBwd, parameter, metp, out pumpDataLoaded, out samplerDataLoaded);

            // target method convolution by backward model
            // Final export: use diagnostics
            ModelEngine_Pump_DistortedDelayedLTI_Diagnostics_SimulateBackward mep_Diag_SB = null;
            if (diag != null)
            {
                mep_Diag_SB = diag.MEP_Diag_SB;
            }

            // Target method instance (remember that method written back into vessel classes make most sense, though 
            // must ensure integer data format, not to stagger with numerical optimization precision: method being
            // is now, IF NOT ALREADY DONE, it must be robustified against non-physical system response implementations
            // (as after first release slight non mathematical framework has been pushed to misaligned production sets)
            Pump_EmulData_Method pedm_target = new Pump_EmulData_Method(simSamplingGrid_Time, reSamplingGrid_SPValue, reSamplingGrid_TimeTable);

            // conversion is required for diagnostic specialization, but is duplicative per se. Though method data declaration is located in model design dimension specific section directory, its data vessel is integer specific to the method comain, which  should design more explicit by "level separation", the questiopn remains whether cs is the right environment for it. Leave it working here, otherwise side effects will distract from essential backward ME evaluations.
            ret.MESR.AddReports(mep_ddlti_simBwd.SimulateSystemBackward(pedc_system_f, mep_ddlti_target_mcp, pedm_target, mep_Diag_SB));

            #endregion

            #region Creation of method output
            // method conversion to V1 method term
            targetMethod.StopTime = pedm_target.StopTime;
            // Capacity, home composition and home flow are taken from the optimized method, not
            // copied from the source method.
            targetMethod.TimeTableCapacity = pedm_target.TimeTableCapacity;
            targetMethod.CompositionB = pedm_target.Composition_Home;
            targetMethod.Flow = pedm_target.Flow_Home;
            // Composition entries are added before flow entries, so the output time table is
            // grouped by kind and is not sorted by time overall.
            List<TTSupportPointBase> combList = pedm_target.TTSP_Composition.SP_TimeTableOptimized_Items;

            foreach (TTSupportPointBase tt in combList)
            {
                TimeTableEntryComposition teco = new TimeTableEntryComposition();
                teco.Time = tt.XValue;
                // Each entry uses the start value of its support point as the setpoint reached at
                // that time.
                teco.CompositionB = tt.ParamValueStart;
                targetMethod.TimeTable.Add(teco);
            }

            List<TTSupportPointBase> flowList = pedm_target.TTSP_Flow.SP_TimeTableOptimized_Items;

            // Here the loop variable is the linear segment type, so every optimized flow point
            // must be a TTSupportPointLinSeg or the cast throws.
            foreach (TTSupportPointLinSeg tt in flowList)
            {
                TimeTableEntryFlow tefl = new TimeTableEntryFlow();
                tefl.Time = tt.XValue;
                tefl.Flow = tt.ParamValueStart;
                targetMethod.TimeTable.Add(tefl);
            }

            // diagnostics for dbg
            if (diag != null)
            {
                // The target diagnostics use the same lists that were written into the target
                // method, so both show identical points.
                diag.SP_Comp_SetPointTarget = new List<TTSupportPointLinSeg>();
                foreach (TTSupportPointBase tt in combList)
                {
                    diag.SP_Comp_SetPointTarget.Add(new TTSupportPointLinSeg(tt));
                }
                diag.SP_Flow_SetPointTarget = new List<TTSupportPointLinSeg>();
                foreach (TTSupportPointBase tt in flowList)
                {
                    diag.SP_Flow_SetPointTarget.Add(new TTSupportPointLinSeg(tt));
                }
            }
            #endregion

            return ret;
        }


        /// <summary>
        /// Evaluates the preview of nominal (i.e. model support point interpolator data) total dwell volume of the systems.
        /// I.e. the optimizer will use the full interpolator range to convolute system parameterized response LTI quasi-stationary state.
        /// It is noteworthy that performance of parameterized virtual system devices may vary,
        /// as neither hydraulic system resistance leading to dwelltime variation, nor ageing issue data are taken into account in this preview.
        /// Hydraulic system resistance preview values need to be requested for pump modules under observation on demand.
        /// Parameterized virtual sampler systems dont care about pressure level at all, as modelling design allow constant in volume.
        /// </summary>
        public static void GetNominalTotalDwellVolumeOfSystems(EmulationV2Parameter parameter, out double sourceNominalTotalDwellVolume_ml, out double targetNominalTotalDwellVolume_ml)
        {
            #region Construction of simulation engine
            // simulation model engine settings
            ModelEngine_TraitsParameters metp = new ModelEngine_TraitsParameters(ModelEngine_TraitsSupport.ModelTraits.Model_LTI_MachineLearning_DistortedDelay_1);
            // Zero means "not available": a system whose pump data is not loaded reports zero
            // dwell volume.
            sourceNominalTotalDwellVolume_ml = 0.0;
            targetNominalTotalDwellVolume_ml = 0.0;
            #endregion

            #region instance loadup source system
            // source pump system data loadup to forward engine
            ModelEngine_Pump_DistortedDelayedLTI_MethodContextParam mep_ddlti_simFwd_mcp = new ModelEngine_Pump_DistortedDelayedLTI_MethodContextParam();
            load_ContextParameters_Source(mep_ddlti_simFwd_mcp, parameter);
            // forward simulation engine
            ModelEngine_Pump_DistortedDelayedLTI mep_ddlti_simFwd = new ModelEngine_Pump_DistortedDelayedLTI();
            mep_ddlti_simFwd.Characteristics = metp.Characteristics;
            bool pumpDataLoaded, samplerDataLoaded; // no significance in forward simulation, info for backward
            load_CharacterizationData_Source(mep_ddlti_simFwd, parameter, metp, out pumpDataLoaded, out samplerDataLoaded);
            // Only the pump flag gates the preview; sampler data alone does not produce a dwell
            // volume.
            if (pumpDataLoaded)
            {
                // Passed by ref, so the engine writes over the zero default.
                mep_ddlti_simFwd.PreviewNominalTotalDwellVolume_Simulation(mep_ddlti_simFwd_mcp, ref sourceNominalTotalDwellVolume_ml);
            }
            #endregion

            #region instance loadup target system
            ModelEngine_Pump_DistortedDelayedLTI_MethodContextParam mep_ddlti_simBwd_mcp = new ModelEngine_Pump_DistortedDelayedLTI_MethodContextParam();
            // The target context is empty, so the target preview runs with default pressure and
            // compressibility.
            load_ContextParameters_Target(mep_ddlti_simBwd_mcp, parameter);
            // foward simulation engine --misuse for backwards preview of SystemCaracterization load does not work out anymore--
            ModelEngine_Pump_DistortedDelayedLTI mep_ddlti_simBwd = new ModelEngine_Pump_DistortedDelayedLTI();
            mep_ddlti_simBwd.Characteristics = metp.Characteristics;
            // target method convolution by backward model
            load_CharacterizationData_Target(mep_ddlti_simBwd, parameter, metp, out pumpDataLoaded, out samplerDataLoaded);
            // The target pump loads only from TargetPumpDesc; without it the target preview stays
            // zero even when a sampler is characterized.
            if (pumpDataLoaded)
            {
                mep_ddlti_simBwd.PreviewNominalTotalDwellVolume_Simulation(mep_ddlti_simBwd_mcp, ref targetNominalTotalDwellVolume_ml);
            }
            #endregion
        }


        /// <summary>
        /// Evaluates the preview of both, composition and flow method time table set point curves.
        /// </summary>
        public static void GetMethodTTSetPointPreviewCurves(
            // inputs
            EmulationV2Method sourceMethod,
            double compositionSamplingGrid,
            // outputs
            out double[] curveData_SPComp_t,
            out double[] curveData_SPComp_Y,
            double flowSamplingGrid,
            // outputs
            out double[] curveData_SPFlow_t,
            out double[] curveData_SPFlow_Y
            )
        {
            // conversion of source method datastructure to implement support base (augmenting bulk data) for simulation, we'll see, how this naming conventions prove feasible...
            Pump_EmulData_Method pedm_source = new Pump_EmulData_Method();
            // The preview uses the same translation as Emulate, so preview curves and the
            // simulation input share one set of support points.
            translate_MethodTT_to_TTSPModel(sourceMethod, pedm_source);

            // finalize the segments to set up splines segments
            pedm_source.TTSP_Composition.InitConditionExplicitSPXValue = 0.0; // defines internal time offset
            // The stop time closes the last segment; without it the segment vector ends at the
            // last time table entry.
            pedm_source.TTSP_Composition.StopXValue = pedm_source.StopTime;
            SegmentVector SegsComposition =
              pedm_source.TTSP_Composition.GetSegVRepresentation_AllSegTypes();
            // The segment vector is kept on the method object as well as used below.
            pedm_source.SegsComposition = SegsComposition; // assign to data model for all coming functional steps, if working at all and code should survive, even if to be outvoted at some per release point

            // ... and flow
            pedm_source.TTSP_Flow.InitConditionExplicitSPXValue = 0.0; // defines internal time offset
            pedm_source.TTSP_Flow.StopXValue = pedm_source.StopTime;
            SegmentVector SegsFlow =
              pedm_source.TTSP_Flow.GetSegVRepresentation_AllSegTypes();
            pedm_source.SegsFlow = SegsFlow; // assign to data model for all coming functional steps, if working at all and code should survive, even if to be outvoted at some per release point

            #region Converting segment vector approximation from/to exact splines.
            // The initial condition gives the value at t=0, which is the first curve point even
            // when there are no segments.
            translate_SegV_to_ApproxCurves(SegsComposition, pedm_source.TTSP_Composition.InitialCondition, pedm_source.TTSP_Composition.StopXValue,
              compositionSamplingGrid, out curveData_SPComp_t, out curveData_SPComp_Y);

            //... and flow
            translate_SegV_to_ApproxCurves(SegsFlow, pedm_source.TTSP_Flow.InitialCondition, pedm_source.TTSP_Flow.StopXValue,
              flowSamplingGrid, out curveData_SPFlow_t, out curveData_SPFlow_Y);
            #endregion
        }

        /// <summary>
        /// Conversion of exact splines segment vector to equidistant approximation polyline.
        /// </summary>
        private static void translate_SegV_to_ApproxCurves(SegmentVector sv_exact,
        double valueInitialCondition, double stopTime, double valueSamplingGrid, out double[] curveData_t, out double[] curveData_Y)
        {
            // extend data, that segment vector describe time tables stop time:
            double yFinal = valueInitialCondition;  // in case 0 elements remain in segment vector
            // With no segments, xFinal stays 0, so one constant segment from 0 to the stop time at
            // the initial value is appended.
            double xFinal = 0.0; // breaks time scale
            // Count - 1 is -1 for an empty vector; the null check below covers that case.
            SegmentCharacteristics sc_end = sv_exact.GetSegmentCharacteristics(sv_exact.Count - 1);
            if (null != sc_end)
            {
                // The last sample is used, not the segment end, so the appended constant continues
                // from the actually sampled value.
                yFinal = sc_end.YLastSample;
                xFinal = sc_end.XLastSample;
            }
            // if not, append a segment to the last sample of the last time scale available, if last segment is not theoretical time stamp
            if (xFinal < stopTime)
            {
                // const segment downstairs
                sv_exact.AppendSegment(new SegmentConst(sv_exact.XDelta, stopTime - xFinal, yFinal));
            }

            // all segments have been established to be represented by functions, generate approximation curve with a consistent sampling
            SegmentVector sv_appro = new SegmentVector(sv_exact.XOffset, sv_exact.XDelta);
            List<SegmentBase> segments = sv_exact.Segments;
            for (int i = 0; i < segments.Count; i++)
            {
                SegmentBase seg_e = segments[i];
                // optimize away linear splines - they are required to be passed to segment generator as they are (boundary condition considerations for splines yield to break down in error)
                Type type = seg_e.GetType();

                // Constant and linear segments are passed through unchanged, since approximating
                // them adds nothing and spline boundary handling fails on them.
                if ((type == typeof(SegmentConst)) || (type == typeof(SegmentLinear)))
                {
                    sv_appro.AppendSegment(seg_e);
                    continue;
                }

                // generate samples to input into SegmentGenerator in the first step
                int seglen = seg_e.Count;
                // The curve segment is sampled over its own length on the vector's grid before it
                // is reduced.
                double[] data = new double[seglen];
                seg_e.GenerateYValues(data, 0);

                // inital error criteria setting method - for this case the pump isocratic set point curve only, simply same for both dimensions
                // segment generation initialized with basic error setting can be tuned later
                SegmentGenerator segGen = new SegmentGenerator();
                // One grid value serves both as the allowed absolute error and as the rounding
                // step, so the error never has to be finer than the value grid.
                segGen.AbsErrorInit = valueSamplingGrid;
                // Absolute error is the only stopping criterion, so flat curves end up as few
                // segments.
                segGen.StoppingCriteriaMode = SegmentGenerator.StoppingCriterias.AbsoluteError;  // flat source/free (wantless) origin curves will remain, no multi target in SP model
                segGen.Algorithm.IsYValueRounding = true; // all setpoint values are processed in funzioni level gridded
                // Values are rounded to the grid, e.g. with a grid of 0.01 a value of 35.237
                // becomes 35.24.
                segGen.Algorithm.YValueRoundingResolution = valueSamplingGrid;

                // generate reduced boundary lined & approximated segments of resapproximated spline
                SegGenOptimizationResult res = segGen.Generate(data, 0, seglen);

                // add to approximated profile segmentvector for pass to ME optimization engine for next time
                List<SegmentBase> segments2 = res.SegGenResBase.Segments.Segments;
                int cnt2 = segments2.Count;
                for (int j = 0; j < cnt2; j++)
                {
                    // The generated segments are appended in order, so the approximation keeps the
                    // time order of the exact vector.
                    sv_appro.AppendSegment(segments2[j]);
                } // for j (segments2 = segments of currect subject segGenRes)
            } // for i (segments = objects of sv_exact)   

            // simulation engine preview carrier redefinition
            int cardinal = 1 + 2 * sv_appro.Count;
            curveData_t = new double[cardinal];
            curveData_Y = new double[cardinal];

            // The leading point fixes the curve at t=0 with the initial value, even if the first
            // segment starts later.
            curveData_t[0] = 0.0;
            curveData_Y[0] = valueInitialCondition;
            for (int i = 0; i < sv_appro.Count; i++)
            {
                int idx = 1 + 2 * i;
                Agilent.LCSystem.Emulation.Foundation.SegmentCharacteristics sc = sv_appro.GetSegmentCharacteristics(i);

                // Start and end are stored per segment, so joining segments give two points at the
                // same time, which draws steps as vertical lines.
                curveData_t[idx] = sc.XStart;
                curveData_Y[idx] = sc.YStart;
                curveData_t[idx + 1] = sc.XEnd;
                curveData_Y[idx + 1] = sc.YEnd;
            }
        }

        /// <summary>
        /// Method conversions to accomplish common method descriptor being Flow and Composition designated 
        /// by arbitrarily addressable container of subsequent timetable entries.
        /// Method translation is performed from V1 type method setpoint curve description to splines
        /// approximation representation datastructures in order use readily available implementation 
        /// code basis even for V1 method destination.
        /// </summary>
        private static void translate_MethodTT_to_TTSPModel(EmulationV2Method sourceMethod, Pump_EmulData_Method pedm_source)
        {
            // method composition descriptor instance preparation split into segment classes of determined sort
            // "global" method starts at t=0...method filters to ME internal time offset notation ...it never has been told and need not to know about absolute time going on somewhere else...
            pedm_source.StopTime = sourceMethod.StopTime;
            // The home values become the initial conditions of the two support point tracks.
            pedm_source.TimeTableCapacity = sourceMethod.TimeTableCapacity;
            pedm_source.Composition_Home = sourceMethod.CompositionB;
            pedm_source.Flow_Home = sourceMethod.Flow;

            // Flow setpoints are convoluted apart:
            pedm_source.TTSP_Flow.Clear();
            // Flow entries keep their own time and value; they do not depend on the composition
            // entries around them.
            pedm_source.TTSP_Flow.InitialCondition = pedm_source.Flow_Home;
            // Composition and curve entries are set aside so they can be chained in a second pass
            // after all flow entries are removed.
            List<TimeTableEntryBase> methodTT_Composition = new List<TimeTableEntryBase>();
            foreach (TimeTableEntryBase entry in sourceMethod.TimeTable)
            {
                Type type = entry.GetType();

                // The exact type is compared, so subclasses of the flow entry type are treated as
                // composition entries.
                if (type == typeof(TimeTableEntryFlow))
                {
                    TimeTableEntryFlow ttef = (TimeTableEntryFlow)entry;
                    pedm_source.TTSP_Flow.Add(
                      new TTSupportPointLinSeg(ttef.Time, ttef.Flow)
                    );
                    continue;
                }

                // Every other entry type is kept here, but only the three composition types are
                // used below; any other type is dropped.
                methodTT_Composition.Add(entry); // work off at second stage
            }
            // Composition setpoint entries make for ITimeTablePersistence interface implementation...
            pedm_source.TTSP_Composition.Clear();
            pedm_source.TTSP_Composition.InitialCondition = pedm_source.Composition_Home;

            int cnt;
            cnt = methodTT_Composition.Count;

            double lastx = 0.0;
            // Each support point is written one entry late: it holds the previous entry's time and
            // value, and the entry's own type decides the segment shape leading up to it.
            double lasty = pedm_source.TTSP_Composition.InitialCondition; // start at give composition home value
                                                                          // no theoretical input check because of asserts in called adder
                                                                          // project support point initial conditions to time table and 
                                                                          // convolute segment vector hassle
            for (int i = 0; i < cnt; i++)
            {
                TimeTableEntryBase entry = methodTT_Composition[i];
                Type type = entry.GetType();

                if (type == typeof(TimeTableEntryComposition))
                {
                    TimeTableEntryComposition ttec = (TimeTableEntryComposition)entry;
                    // The first added point is always (0, home composition), so the track starts
                    // at t=0 even if the first entry is later.
                    pedm_source.TTSP_Composition.Add(new TTSupportPointLinSeg(lastx, lasty));
                    lastx = ttec.Time;
                    lasty = ttec.CompositionB;
                }
                else if (type == typeof(TimeTableEntryComposition_Curve_TypeWA))
                {
                    TimeTableEntryComposition_Curve_TypeWA ttec = (TimeTableEntryComposition_Curve_TypeWA)entry;
                    pedm_source.TTSP_Composition.Add(
                          new TTSupportPointCurveSeg_TypeWA(lastx, lasty, ttec.CurveNumber));
                    lastx = ttec.Time;
                    // For curve entries the curve start value is carried forward, not a final
                    // composition.
                    lasty = ttec.CompositionB_CurveStart;
                }
                else if (type == typeof(TimeTableEntryComposition_Curve_TypeSL))
                {
                    TimeTableEntryComposition_Curve_TypeSL ttec = (TimeTableEntryComposition_Curve_TypeSL)entry;
                    pedm_source.TTSP_Composition.Add(
                          new TTSupportPointCurveSeg_TypeSL(lastx, lasty, ttec.CurveNumber));
                    lastx = ttec.Time;
                    lasty = ttec.CompositionB_CurveStart;
                }
            } // for i  

            // close all method setpoint data track with last time table composition setpoint
            pedm_source.TTSP_Composition.Add(
                          new TTSupportPointLinSeg(lastx, lasty));
        }
    }
}
