/*
 * Holds the overlapped-injection settings of a sampler method: the on/off switch, the start mode
 * and the wait time. It uses the configuration's dual-loop capability to decide which of the last
 * two are in force. Whenever OverlapEnabled, OverlapStartMode or IsDualLoop changes, the two
 * Specified flags are recomputed, and those flags decide what is written to the serializer object
 * and what the consistency check expects. A second pair of flags records whether loaded or copied
 * data actually carried each value. OnIsConsistentWithConfig compares the two pairs, and
 * OnAdaptToConfig brings them back into line, filling an absent value from FullDefault.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{

    public sealed class OverlappedInjectionType : DriverBase.DriverBaseBO.MethodPart, IOverlappedInjection
    {

        /*
         * Property declarations
         */
        private bool m_overlapEnabled;
        /// <summary>
        /// Derived and never set directly. It is true only when overlap is enabled on a single-loop
        /// sampler; see UpdateOverlapStartModeSpecified.
        /// </summary>
        private bool m_overlapStartModeSpecified;
        private OverlapStartModeEnum m_overlapStartMode;
        private double m_waitTime;
        /// <summary>
        /// Derived and never set directly. It is true when overlap is enabled and, on a single-loop
        /// sampler, the start mode is not WhenSampleIsFlushedOut; see UpdateWaitTimeSpecified.
        /// </summary>
        private bool m_waitTimeSpecified;
        private string m_waitTimeUnit;
        private string m_waitTimeFormatString;
        private string m_waitTimeInputMask;

        /// <summary>
        /// Says whether the held start mode came from data, while m_overlapStartModeSpecified says
        /// whether it is needed now. It is taken from the serializer's OverlapStartModeSpecified on
        /// load, copied raw in OnCopyFrom and brought back in line in OnAdaptToConfig.
        /// </summary>
        private bool m_overlapStartModeValid; // HighThroughput visible
        /// <summary>
        /// Plays the same role as m_overlapStartModeValid, but for WaitTime.
        /// </summary>
        private bool m_waitTimeValid; // HighThroughput visible

        /// <summary>
        /// Mirrors the configuration's dual-loop capability. It is refreshed in both constructors
        /// and on every configuration change.
        /// </summary>
        private bool m_isDualLoop;
        /*
         * Constructors
         * 
         * The 'configtype' members are updated here because they are needed for correct functionality
         * when a method is loaded or newly created.
         */
        internal OverlappedInjectionType(SamplerMethod root, DataType type)
            :
            base(root, type)
        {
            // Reads IsDualLoop from the configuration so that the Specified flags match the
            // instrument as soon as the object exists, whether the method is new or being loaded.
            UpdateConfigBackingFields();
        }
        internal OverlappedInjectionType(SamplerMethod root, OverlappedInjectionType lower, OverlappedInjectionType upper, OverlappedInjectionType fullDefault,
            OverlappedInjectionType defaultData)
            :
                base(root, lower, upper, fullDefault, defaultData)
        {
            UpdateConfigBackingFields();
        }
    
        private void UpdateConfigBackingFields()
        {
            // The cast requires the root's configuration to be a SamplerConfig; any other type
            // throws InvalidCastException.
            SamplerConfig cfg = (SamplerConfig)Root.Configuration;
            this.IsDualLoop = cfg.DeviceCapability.SupportedSamplerCapabilities.IsDualLoop;
        }

        /// <summary>
        /// Re-reading the capability after the base handling means a switch between single- and
        /// dual-loop hardware recomputes both Specified flags through the IsDualLoop setter.
        /// </summary>
        protected override void OnConfigChange()
        {
            base.OnConfigChange();
            UpdateConfigBackingFields();
        }

       
        protected override DriverBase.DriverBaseBO.ResolutionEnum OnIsConsistentWithConfig(System.Collections.Generic.IList<DriverBase.DriverBaseBO.BOValidationError> inconsistencies)
        {
            // Starts from the base result. Each check below receives the inconsistencies list and
            // may update res through the ref parameter.
            DriverBase.DriverBaseBO.ResolutionEnum res = base.OnIsConsistentWithConfig(inconsistencies);

            // Each property is checked twice with the same pair of flags: whether it is needed now
            // (Specified) and whether the data held it (Valid). The missing check is given Repair
            // as its resolution, and the unnecessary check is given Deactivate.
            CheckIfMissing("OverlapStartMode", Resources.SamplerMethodResources.Property_HighThroughput_OverlappedInjection_OverlapStartMode, this.OverlapStartModeSpecified, m_overlapStartModeValid,
                inconsistencies, ref res, DriverBase.DriverBaseBO.ResolutionEnum.Repair);
                    
            CheckIfUnnecessary("OverlapStartMode", Resources.SamplerMethodResources.Property_HighThroughput_OverlappedInjection_OverlapStartMode, this.OverlapStartModeSpecified, m_overlapStartModeValid,
                inconsistencies, ref res, DriverBase.DriverBaseBO.ResolutionEnum.Deactivate);

            // Runs the same pair of checks for WaitTime with its own flags.
            CheckIfMissing("WaitTime", Resources.SamplerMethodResources.Property_HighThroughput_OverlappedInjection_WaitTime, this.WaitTimeSpecified, m_waitTimeValid,
                inconsistencies, ref res, DriverBase.DriverBaseBO.ResolutionEnum.Repair);

            CheckIfUnnecessary("WaitTime", Resources.SamplerMethodResources.Property_HighThroughput_OverlappedInjection_WaitTime, this.WaitTimeSpecified, m_waitTimeValid,
                inconsistencies, ref res, DriverBase.DriverBaseBO.ResolutionEnum.Deactivate);


            return res;
        }

        protected override void OnAdaptToConfig()
        {
            base.OnAdaptToConfig();

            // The start-mode block runs first because assigning OverlapStartMode can change
            // WaitTimeSpecified, which the wait-time block below then reads.
            if (this.OverlapStartModeSpecified == true &&
                m_overlapStartModeValid == false)
            {
                // Needed but not present in the data, so the value is taken from FullDefault and
                // the validity flag is set, making the two flags agree again.
                this.OverlapStartMode = ((OverlappedInjectionType)FullDefault).OverlapStartMode;
                m_overlapStartModeValid = true;
            }
            else if (this.OverlapStartModeSpecified == false &&
                m_overlapStartModeValid == true)
            {
                // Present but no longer needed, so only the flag is cleared; the stored start mode
                // stays in place.
                m_overlapStartModeValid = false;
            }

            if (this.WaitTimeSpecified == true &&
                m_waitTimeValid == false)
            {
                // Example: on a single-loop sampler, enabled, a file saved with
                // WhenSampleIsFlushedOut has m_waitTimeValid false. If the mode is then changed to
                // AfterPeriodOfTime, WaitTimeSpecified becomes true, so the default wait time is
                // filled in here.
                this.WaitTime = ((OverlappedInjectionType)FullDefault).WaitTime;
                m_waitTimeValid = true;
            }
            else if (this.WaitTimeSpecified == false &&
                m_waitTimeValid == true)
            {
                // Only the flag is cleared; the stored wait time stays in place.
                m_waitTimeValid = false;
            }

        }
        /*
         * Mapping of serializer enums
         */
        private static OverlapStartModeEnum MapOverlapStartMode(Agilent.LCDrivers.Sampler.Serializer.OverlapStartModeEnum src)
        {
            // Any serializer value not listed, including OverlapInjectionCycle itself, becomes
            // OverlapInjectionCycle.
            switch (src)
            {
                case Serializer.OverlapStartModeEnum.WhenSampleIsFlushedOut:
                    return OverlapStartModeEnum.WhenSampleIsFlushedOut;
                case Serializer.OverlapStartModeEnum.AfterPeriodOfTime:
                    return OverlapStartModeEnum.AfterPeriodOfTime;
                case Serializer.OverlapStartModeEnum.PrefetchVial:
                    return OverlapStartModeEnum.PrefetchVial;
                default:
                    return OverlapStartModeEnum.OverlapInjectionCycle;
            }
        }

        /// <summary>
        /// This is the reverse mapping. Its default branch likewise sends every other value to
        /// OverlapInjectionCycle, so the four named modes round-trip through both overloads.
        /// </summary>
        private static Agilent.LCDrivers.Sampler.Serializer.OverlapStartModeEnum MapOverlapStartMode(OverlapStartModeEnum src)
        {
            switch (src)
            {
                case OverlapStartModeEnum.WhenSampleIsFlushedOut:
                    return Serializer.OverlapStartModeEnum.WhenSampleIsFlushedOut;
                case OverlapStartModeEnum.AfterPeriodOfTime:
                    return Serializer.OverlapStartModeEnum.AfterPeriodOfTime;
                case OverlapStartModeEnum.PrefetchVial:
                    return Serializer.OverlapStartModeEnum.PrefetchVial;
                default:
                    return
                        Agilent.LCDrivers.Sampler.Serializer.OverlapStartModeEnum.OverlapInjectionCycle;
            }

        }


        /*
         * Property wrappers
         */
    
        ///<summary>
        ///High Throughput Mode
        ///If overlapping injection is enabled (Enabled), the sampler device overlaps the injection trayectory with the analysis of the previous sample.
        ///</summary>
        public
        bool
        OverlapEnabled
        {
            get { return m_overlapEnabled; }
            set
            {
                // Only a real change notifies and recomputes; both Specified flags depend on
                // OverlapEnabled.
                if (m_overlapEnabled != value)
                {
                    m_overlapEnabled = value;
                    OnPropertyChanged("OverlapEnabled");
                    // The order of these two calls does not matter, because each one reads only
                    // OverlapEnabled, OverlapStartMode and IsDualLoop, and writes none of them.
                    UpdateOverlapStartModeSpecified();
                    UpdateWaitTimeSpecified();
                }
            }
        }

        ///<summary>
        ///Injection Start Method Mode
        ///In Overlap Injection Cycle, the injection can start after a flush out step of the current injection.
        ///In When Sample Is Flushed Out, the new injection can start after previous sample has been flushed out. WaitTime is not used in this case.
        ///In After Period Of Time, the injection starts a certain amount of time (known as wait time)after the previous injection. At the end of a run, the sampler will wait this amount of time before ending.
        ///In Prefetch Vial mode, the next injection is fetched and prepared before the start of the analysis. In this case, in addition to a completed data file, an injection report of the injected sample is generated.
        ///</summary>
        public
        OverlapStartModeEnum
        OverlapStartMode
        {
            get { return m_overlapStartMode; }
            set
            {
                if (m_overlapStartMode != value)
                {
                    m_overlapStartMode = value;
                    OnPropertyChanged("OverlapStartMode");
                    // Only WaitTimeSpecified depends on the start mode, so
                    // OverlapStartModeSpecified is not recomputed here.
                    UpdateWaitTimeSpecified();
                }
            }
        }

        public bool OverlapStartModeSpecified
        {
            get { return m_overlapStartModeSpecified; }
            // The private setter means only UpdateOverlapStartModeSpecified changes this flag.
            private set
            {
                if (m_overlapStartModeSpecified != value)
                {
                    m_overlapStartModeSpecified = value;
                    OnPropertyChanged("OverlapStartModeSpecified");
                }
            }
        }

        private void UpdateOverlapStartModeSpecified()
        {
            // On a dual-loop sampler the start mode is never in force, whatever OverlapEnabled is.
            if (this.IsDualLoop)
            {
                this.OverlapStartModeSpecified = false;
            }
            else
            {
                this.OverlapStartModeSpecified = this.OverlapEnabled;
            }
        }

        ///<summary>
        ///Wait Time to start next analysis in overlap or wait time before the end of the run
        ///</summary>
        public
        double
        WaitTime
        {
            get { return m_waitTime; }
            set
            {
                // The comparison is an exact double comparison, and no range is enforced in this
                // setter.
                if (m_waitTime != value)
                {
                    m_waitTime = value;
                    OnPropertyChanged("WaitTime");
                }
            }
        }

        public bool WaitTimeSpecified
        {
            get { return m_waitTimeSpecified; }
            private set
            {
                if (m_waitTimeSpecified != value)
                {
                    m_waitTimeSpecified = value;
                    OnPropertyChanged("WaitTimeSpecified");
                }
            }
        }

        private void UpdateWaitTimeSpecified()
        {
            if (this.IsDualLoop)
            {
                // On a dual-loop sampler the wait time follows OverlapEnabled alone, whatever the
                // start mode.
                this.WaitTimeSpecified = this.OverlapEnabled;
            }
            else
            {
                // Example on a single-loop sampler: enabled with AfterPeriodOfTime or PrefetchVial
                // gives true, enabled with WhenSampleIsFlushedOut gives false, and disabled gives
                // false for any mode.
                this.WaitTimeSpecified = (this.OverlapEnabled == true && this.OverlapStartMode != OverlapStartModeEnum.WhenSampleIsFlushedOut);
            }
        }

        ///<summary>
        ///Is Dual Loop supported
        ///</summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public bool IsDualLoop
        {
            get { return m_isDualLoop; }
            set
            {
                if (m_isDualLoop != value)
                {
                    // Changing the capability recomputes both flags. For example, going dual-loop
                    // with overlap enabled turns the start mode off and leaves the wait time on,
                    // whatever the mode.
                    m_isDualLoop = value;
                    OnPropertyChanged("IsDualLoop");

                    //Enabled and Specified Conditions:
                    UpdateOverlapStartModeSpecified();
                    UpdateWaitTimeSpecified();
                }
            }
        }

        /*
         *  Unit members
         */
    
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string WaitTime_Unit
        {
            get { return m_waitTimeUnit; }
            set
            {
                if (m_waitTimeUnit != value)
                {
                    m_waitTimeUnit = value;
                    OnPropertyChanged("WaitTime_Unit");
                }
            }
        }
        /// <summary>
        /// These three display strings are not touched by OnCopyFrom or by the serializer methods
        /// of this class.
        /// </summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
               public string WaitTime_FormatString
        {
            get { return m_waitTimeFormatString; }
            set
            {
                if (m_waitTimeFormatString != value)
                {
                    m_waitTimeFormatString = value;
                    OnPropertyChanged("WaitTime_FormatString");
                }
            }
        }
        [IncludeIntoReport(false), NoLimitCheck(true)]
              public string WaitTime_InputMask
        {
            get { return m_waitTimeInputMask; }
            set
            {
                if (m_waitTimeInputMask != value)
                {
                    m_waitTimeInputMask = value;
                    OnPropertyChanged("WaitTime_InputMask");
                }
            }
        }

        /*
         * CreateSerializerObject
         * Return an object of the serializer type.
         */
        protected override object CreateSerializerObject()
        {

            // Returns a new serializer-side instance; OnCopyToSerializer and OnCopyFromSerializer
            // cast their argument to this same type.
            return new Serializer.OverlappedInjectionType();
        }

        /*
         * OnCopyFrom
         * Base class performes basic copying of properties.
         */
        protected override void OnCopyFrom(DriverBase.DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // OverlapEnabled is copied before OverlapStartMode so that each setter recomputes the
            // Specified flags. The flags themselves are not copied; they are derived from this
            // object's own IsDualLoop.
            this.OverlapEnabled = ((OverlappedInjectionType)src).OverlapEnabled;
            this.OverlapStartMode = ((OverlappedInjectionType)src).OverlapStartMode;
            this.WaitTime = ((OverlappedInjectionType)src).WaitTime;

            // The validity flags are copied raw, with no recomputation, so the target reports the
            // same data presence as the source.
            this.m_overlapStartModeValid = ((OverlappedInjectionType)src).m_overlapStartModeValid;
            this.m_waitTimeValid = ((OverlappedInjectionType)src).m_waitTimeValid;
        }

       

        /*
         * OnCopyFromSerializer
         * Include mapping of serializer-enums
         */
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            //Backing fields whether Property from ser is as expected
            m_overlapStartModeValid = ((Agilent.LCDrivers.Sampler.Serializer.OverlappedInjectionType)serObj).OverlapStartModeSpecified;
            // Both validity flags are captured before any setter runs, because the else branch
            // below passes them on together with the FullDefault values.
            m_waitTimeValid = ((Agilent.LCDrivers.Sampler.Serializer.OverlappedInjectionType)serObj).WaitTimeSpecified;

            //Enabled and Specified Conditions:
            this.OverlapEnabled = ((Agilent.LCDrivers.Sampler.Serializer.OverlappedInjectionType)serObj).OverlapEnabled;
            // OverlapEnabled has already been set, so both Specified flags reflect the loaded
            // switch. Store/restore data passes only the serialized value and its flag; other data
            // also passes the FullDefault value and the validity flag.
            if(this.ContainsInfrastructureData)
                {
                // Store restore
                    this.OverlapStartMode = FromSerEnum(MapOverlapStartMode(((Agilent.LCDrivers.Sampler.Serializer.OverlappedInjectionType)serObj).OverlapStartMode),((Agilent.LCDrivers.Sampler.Serializer.OverlappedInjectionType)serObj).OverlapStartModeSpecified);
                    this.WaitTime = FromSerDouble(((Agilent.LCDrivers.Sampler.Serializer.OverlappedInjectionType)serObj).WaitTime,((Agilent.LCDrivers.Sampler.Serializer.OverlappedInjectionType)serObj).WaitTimeSpecified);
                }
                else
                {
           // Assigning OverlapStartMode here also recomputes WaitTimeSpecified from the loaded
           // mode.
           this.OverlapStartMode = FromSerEnum(MapOverlapStartMode(((Agilent.LCDrivers.Sampler.Serializer.OverlappedInjectionType)serObj).OverlapStartMode), ((Agilent.LCDrivers.Sampler.Serializer.OverlappedInjectionType)serObj).OverlapStartModeSpecified, ((OverlappedInjectionType)FullDefault).OverlapStartMode, m_overlapStartModeValid);
            this.WaitTime = FromSerDouble(((Agilent.LCDrivers.Sampler.Serializer.OverlappedInjectionType)serObj).WaitTime, ((Agilent.LCDrivers.Sampler.Serializer.OverlappedInjectionType)serObj).WaitTimeSpecified, ((OverlappedInjectionType)FullDefault).WaitTime, m_waitTimeValid);
        }
        }





        /*
         * OnCopyToSerializer
         * Include mapping of serializer-enums
         */
        protected override void OnCopyToSerializer(object serObj)
        {
            // Writes the current Specified flags rather than the validity flags. For example, on a
            // dual-loop sampler the start mode is written with OverlapStartModeSpecified false,
            // even though a value is held.
            base.OnCopyToSerializer(serObj);
            ((Agilent.LCDrivers.Sampler.Serializer.OverlappedInjectionType)serObj).OverlapEnabled = this.OverlapEnabled;

            ((Agilent.LCDrivers.Sampler.Serializer.OverlappedInjectionType)serObj).OverlapStartModeSpecified = this.OverlapStartModeSpecified;
            ((Agilent.LCDrivers.Sampler.Serializer.OverlappedInjectionType)serObj).OverlapStartMode =
                MapOverlapStartMode(this.OverlapStartMode);

            ((Agilent.LCDrivers.Sampler.Serializer.OverlappedInjectionType)serObj).WaitTimeSpecified = this.WaitTimeSpecified;
            ((Agilent.LCDrivers.Sampler.Serializer.OverlappedInjectionType)serObj).WaitTime = this.WaitTime;
        }

       
        }
}
