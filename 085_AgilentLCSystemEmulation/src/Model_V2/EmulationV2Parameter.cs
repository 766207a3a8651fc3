using System;

namespace Agilent.LCSystem.Emulation.Model_V2
{
    /// <summary>
    /// Parameters of the pump method emulation: source pump characteristics, target pump characteristics,
    /// additional source module characteristics (sampler system dwell volume, virtual standard
    /// module parameterizations (Constant Volume CV)), delay volume and pressure.
    /// Source sampler suc dwell volume from system configuration file can be overriden by falling back to (global standard module)
    /// characterization data.
    /// </summary>
    public class EmulationV2Parameter
    {
        #region Descriptive functional utility classes

        // pump parameteric description
        public EmulationV2PumpParametricDescriptionBase SourcePumpParametricDesc = null;

        #endregion

        #region Overwriteable source and target system characterization selections

        /// <summary>
        /// Characterisction picker for sampler module, overrides preview for system fingerprints data
        /// </summary>
        public string SourceSamplerDesc
        {
            // A non-empty name adds the characterized hydraulic volume to the seat volume; empty
            // or null keeps the seat volume only.
            get;
            set;
        }

        /// <summary>
        /// Characterisction picker for pump module, overrides overlay for  system fingerprints data
        /// </summary>
        public string SourcePumpDesc
        {
            // A non-empty name takes priority over the parametric description, even when that is
            // selected.
            get;
            set;
        }

        /// <summary>
        /// Selects the parameterized description for the source pump module instead of system fingerprints data
        /// </summary>
        public bool SourceSystemDescUseParametricDesc
        {
            // Has an effect only when SourcePumpDesc is empty and SourcePumpParametricDesc is not
            // null.
            get;
            set;
        }

        /// <summary>
        /// Characterisction picker for sampler module, overrides preview for system fingerprints data
        /// </summary>
        public String TargetSamplerDesc
        {
            // Same rule as the source: the characterized hydraulic volume is added to the target
            // seat volume.
            get;
            set;
        }

        /// <summary>
        /// Characterisction picker for pump module, overrides preview for system fingerprints data
        /// </summary>
        public String TargetPumpDesc
        {
            // Empty or null leaves the target pump without an LTI response, and its dwell volume
            // preview stays zero.
            get;
            set;
        }
        #endregion

        #region Model parameter bulk infos

        /// <summary>
        /// Pump engine spline interpolator limits
        /// </summary>
        public EmulationV2EngineInterpolatorParams EngineIPParam_LimitsLow
        {
            get
            {
                // Used only for the source characterization's interpolation grid; the target uses
                // default limits.
                return m_engineIPParam_LimitsLow;
            }
        }
        public EmulationV2EngineInterpolatorParams EngineIPParam_LimitsHigh
        {
            get
            {
                return m_engineIPParam_LimitsHigh;
            }
        }
        /// <summary>
        /// Both limit objects are created once and changed in place by callers.
        /// </summary>
        private readonly EmulationV2EngineInterpolatorParams m_engineIPParam_LimitsLow = new EmulationV2EngineInterpolatorParams();
        private readonly EmulationV2EngineInterpolatorParams m_engineIPParam_LimitsHigh = new EmulationV2EngineInterpolatorParams();

        /// <summary>
        /// Pump model parameter for modelization of "physical expectations"
        /// </summary>
        public EmulationV2ModellParam ModelParam
        {
            get
            {
                // Supplies pressure and delay volume offset for the source context only.
                return m_modelParam;
            }
        }
        private readonly EmulationV2ModellParam m_modelParam = new EmulationV2ModellParam();

        /// <summary>
        /// Source pump module parameter for modelization of impairments and Solvent delivery hassles
        /// </summary>
        public EmulationV2PumpParam SourcePumpParam
        {
            get
            {
                return m_sourcePumpParam;
            }
        }
        private readonly EmulationV2PumpParam m_sourcePumpParam = new EmulationV2PumpParam();

        /// <summary>
        /// Source sampler module parameter for modelization of system induced delay volumina of std. Sampler
        /// </summary>
        public EmulationV2SamplerParam SourceSamplerParam
        {
            get
            {
                return m_sourceSamplerParam;
            }
        }
        private readonly EmulationV2SamplerParam m_sourceSamplerParam = new EmulationV2SamplerParam();

        /// <summary>
        /// Target sampler module parameter for modelization of system induced delay volumina of virtual (or actual real physical) Sampler
        /// </summary>
        public EmulationV2SamplerParam TargetSamplerParam
        {
            get
            {
                return m_targetSamplerParam;
            }
        }
        private readonly EmulationV2SamplerParam m_targetSamplerParam = new EmulationV2SamplerParam();
        #endregion
    }
}
