namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    using System;
    using System.Collections.Generic;

    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.Sampler.Serializer;
    using Agilent.DriverBase.DriverLibrary;
    using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;

    /// <summary>
    /// Executes autoprep (N+S+B+F) for the injection prom the main pass of the Sampler. Not available in the CommandList.
    /// </summary>
    /// <include file='SamplerServiceRootAPI.xml' path='docs/class[@name="SamplerCommand_Flexcube_AutocleanNSBF"]/*'/>
    public sealed partial class SamplerCommand_FlexcubeAutocleanNSBFType : CommandBaseType, ICommandFlexcubeAutocleanNSBF
    {
        /// <summary>
        /// GetFlexCube Flow String List
        /// </summary>
        public static List<EnumerationValue> GetFlexCubeFlowStringList(SamplerConfigBO samplerConfigBO)
        {
            // The list is built fresh on each call. The samplerConfigBO argument is not read, so
            // every caller gets the same six choices.
            List<EnumerationValue> enumerationList = new List<EnumerationValue>();
            // These are the flow choices offered, from 0.5 up to 4.0. The InitDefaults value of
            // 3.0 is one of them.
            double[] flowValues = new double[6] { 0.5, 1, 1.5, 2.0, 3.0, 4.0 };
            foreach (double i in flowValues)
            {
                double value = (double)i;
                // Convert.ToString uses the current culture, so the display text can read "0,5" on
                // some systems while the stored double stays 0.5.
                string strValue = Convert.ToString(value);
                enumerationList.Add(new EnumerationValue(strValue, value));
            }
            
            return enumerationList;
        }

        /// <summary>
        /// Executes autoprep (N+S+B+F) for the injection prom the main pass of the Sampler. Not available in the CommandList.
        /// </summary>
        ///<param name="configuration">The root configuration object. Is needed to create nested command and configuration objects (of the same root object family).</param>
        ///<remarks><para>Possible exceptions: if configuration is null a NullReferenceException is thrown.</para></remarks>
        
        public SamplerCommand_FlexcubeAutocleanNSBFType(SamplerConfig configuration)
            : base(configuration)
        {
            // Defaults are set through the property setters, so change events already fire during
            // construction.
            InitDefaults();
        }

        /// <summary>
        /// Init the defaults
        /// </summary>
        private void InitDefaults()
        {
            // Only the duration and flow values get defaults. All purge and wash flags start
            // false, so nothing is marked specified after construction.
            NeedleWash_Duration = 10;
            PurgeFlow = 3.0;
            PurgeDuration = 10;
        }

        private bool solvent1_DoPurgeField;

        private bool solvent2_DoPurgeField;

        private bool solvent3_DoPurgeField;

        private double purgeFlowField;

        private double purgeDurationField;

        private bool needleWash_DoWashField;

        private double needleWash_DurationField;

        private bool injectionValve_DoSwitchingField;

        /// <summary>
        /// Specifies if the soluvent A schould be purges radub the process. A = Solvent1
        /// </summary>

        public bool Solvent1_DoPurge
        {
            get { return solvent1_DoPurgeField; }
            set
            {
                if (solvent1_DoPurgeField != value)
                {
                    solvent1_DoPurgeField = value;
                    OnPropertyChanged("Solvent1_DoPurge");
                }
            }
        }

        /// <summary>
        /// Specifies if the soluvent A schould be purges radub the process. B = Solvent2.
        /// </summary>

        public bool Solvent2_DoPurge
        {
            get { return solvent2_DoPurgeField; }
            set
            {
                if (solvent2_DoPurgeField != value)
                {
                    solvent2_DoPurgeField = value;
                    OnPropertyChanged("Solvent2_DoPurge");
                }
            }
        }

        /// <summary>
        /// Specifies if the soluvent A schould be purges radub the process. B = Solvent3.
        /// </summary>

        public bool Solvent3_DoPurge
        {
            get { return solvent3_DoPurgeField; }
            set
            {
                if (solvent3_DoPurgeField != value)
                {
                    solvent3_DoPurgeField = value;
                    OnPropertyChanged("Solvent3_DoPurge");
                }
            }
        }

        /// <summary>
        /// Is requiring the needle wash action
        /// </summary>

        public bool NeedleWash_DoWash
        {
            get { return needleWash_DoWashField; }
            set
            {
                if (needleWash_DoWashField != value)
                {
                    needleWash_DoWashField = value;
                    OnPropertyChanged("NeedleWash_DoWash");
                }
            }
        }

        /// <summary>
        /// Needle wash duration, slot number of pumpstrokes. Only for SDSE
        /// </summary>

        public double NeedleWash_Duration
        {
            get { return needleWash_DurationField; }
            set
            {
                if (needleWash_DurationField != value)
                {
                    needleWash_DurationField = value;
                    OnPropertyChanged("NeedleWash_Duration");
                }
            }
        }

        /// <summary>
        /// Notifies the specification of the NeedleWash_Duration parameter
        /// </summary>

        public bool NeedleWash_DurationSpecified
        {
            // The wash duration counts as specified only while a needle wash is requested.
            get { return NeedleWash_DoWash; }
        }

        /// <summary>
        /// Purge flow. Specifies the flow rate for performing the solvent exchange.  Allowed range is 0.5-5 ml/min depending on the pump head.
        /// </summary>

        public double PurgeFlow
        {
            get { return purgeFlowField; }
            set
            {
                if (purgeFlowField != value)
                {
                    purgeFlowField = value;
                    OnPropertyChanged("PurgeFlow");
                }
            }
        }

        /// <summary>
        /// Notifies the specification of the Purge_Flow parameter
        /// </summary>

        public bool PurgeFlowSpecified
        {
            get
            {
                // A non-short-circuit OR over the three purge flags: the flow counts as specified
                // when at least one solvent is purged.
                return Solvent1_DoPurge | Solvent2_DoPurge | Solvent3_DoPurge;
            }
        }

        /// <summary>
        /// Purge duration. Specifies the duration for performing the solvent exchange. Value in ml per solvent (A, B, C, D)
        /// </summary>

        public double PurgeDuration
        {
            get { return purgeDurationField; }
            set
            {
                if (purgeDurationField != value)
                {
                    purgeDurationField = value;
                    OnPropertyChanged("PurgeDuration");
                }
            }
        }

        /// <summary>
        /// Notifies the specification of the Purge_Duration parameter
        /// </summary>

        public bool PurgeDurationSpecified
        {
            get
            {
                // This uses the same rule as PurgeFlowSpecified, so both values are always
                // specified together.
                return Solvent1_DoPurge | Solvent2_DoPurge | Solvent3_DoPurge;
            }
        }

        /// <summary>
        /// Specifies the unit of the parameter's value
        /// </summary>

        private string purge_Duration_UnitField;
        public string PurgeDuration_Unit
        {
            get
            {
                return purge_Duration_UnitField;
            }
            set
            {
                if (purge_Duration_UnitField != value)
                {
                    purge_Duration_UnitField = value;
                    OnPropertyChanged("PurgeDuration_Unit");
                }
            }
        }

        /// <summary>
        /// Specifies if the injection valve needs to switch or remain on same position
        /// </summary>
        public bool InjectionValve_DoSwitching
        {
            get { return injectionValve_DoSwitchingField; }
            set
            {
                if (injectionValve_DoSwitchingField != value)
                {
                    injectionValve_DoSwitchingField = value;
                    OnPropertyChanged("InjectionValve_DoSwitching");
                }
            }
        }

        private string purge_Duration_FormatStringField;
        /// <summary>
        ///  Specifies the format string of the parameter's value
        /// </summary>

        public string PurgeDuration_FormatString
        {
            get
            {
                return purge_Duration_FormatStringField;
            }
            set
            {
                if (purge_Duration_FormatStringField != value)
                {
                    purge_Duration_FormatStringField = value;
                    OnPropertyChanged("PurgeDuration_FormatString");
                }
            }
        }

        private string purge_Duration_InputMaskField;

        /// <summary>
        /// Specifies the input mask of the parameter's value
        /// </summary>

        public string PurgeDuration_InputMask
        {
            get
            {
                return purge_Duration_InputMaskField;
            }
            set
            {
                if (purge_Duration_InputMaskField != value)
                {
                    purge_Duration_InputMaskField = value;
                    OnPropertyChanged("PurgeDuration_InputMask");
                }
            }
        }

        private string purge_Flow_UnitField;

        /// <summary>
        /// Specifies the unit of the parameter's value
        /// </summary>

        public string PurgeFlow_Unit
        {
            get
            {
                return purge_Flow_UnitField;
            }
            set
            {
                if (purge_Flow_UnitField != value)
                {
                    purge_Flow_UnitField = value;
                    OnPropertyChanged("PurgeFlow_Unit");
                }
            }
        }

        private string purge_Flow_FormatStringField;

        /// <summary>
        ///  Specifies the format string of the parameter's value
        /// </summary>

        public string PurgeFlow_FormatString
        {
            get
            {
                return purge_Flow_FormatStringField;
            }
            set
            {
                if (purge_Flow_FormatStringField != value)
                {
                    purge_Flow_FormatStringField = value;
                    OnPropertyChanged("PurgeFlow_FormatString");
                }
            }
        }

        private string purge_Flow_InputMaskField;

        /// <summary>
        /// Specifies the input mask of the parameter's value
        /// </summary>

        public string PurgeFlow_InputMask
        {
            get
            {
                return purge_Flow_InputMaskField;
            }
            set
            {
                if (purge_Flow_InputMaskField != value)
                {
                    purge_Flow_InputMaskField = value;
                    OnPropertyChanged("PurgeFlow_InputMask");
                }
            }
        }

        private string needleWash_Duration_UnitField;

        /// <summary>
        /// Specifies the unit of the parameter's value
        /// </summary>

        public string NeedleWash_Duration_Unit
        {
            get
            {
                return needleWash_Duration_UnitField;
            }
            set
            {
                if (needleWash_Duration_UnitField != value)
                {
                    needleWash_Duration_UnitField = value;
                    OnPropertyChanged("NeedleWash_Duration_Unit");
                }
            }
        }

        private string needleWash_Duration_FormatStringField;

        /// <summary>
        ///  Specifies the format string of the parameter's value
        /// </summary>
  
        public string NeedleWash_Duration_FormatString
        {
            get
            {
                return needleWash_Duration_FormatStringField;
            }
            set
            {
                if (needleWash_Duration_FormatStringField != value)
                {
                    needleWash_Duration_FormatStringField = value;
                    OnPropertyChanged("NeedleWash_Duration_FormatString");
                }
            }
        }

        private string needleWash_Duration_InputMaskField;

        /// <summary>
        /// Specifies the input mask of the parameter's value
        /// </summary>

        public string NeedleWash_Duration_InputMask
        {
            get
            {
                return needleWash_Duration_InputMaskField;
            }
            set
            {
                if (needleWash_Duration_InputMaskField != value)
                {
                    needleWash_Duration_InputMaskField = value;
                    OnPropertyChanged("NeedleWash_Duration_InputMask");
                }
            }
        }

        /// <summary>
        /// Broadcast the change notifications
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // The Specified properties are computed from the flags, so a flag change must also
            // announce them. Without this, bound views would keep showing stale Specified states.
            switch (propertyName)
            {
                case "Solvent1_DoPurge":
                case "Solvent2_DoPurge":
                case "Solvent3_DoPurge":
                    {
                        // This recursive call reaches the default branch and stops, so the
                        // notification cannot loop.
                        OnPropertyChanged("PurgeFlowSpecified");
                        OnPropertyChanged("PurgeDurationSpecified");
                        break;
                    }
                case "NeedleWash_DoWash":
                    {
                        OnPropertyChanged("NeedleWash_DurationSpecified");
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// Creates the xml serializer object for the class.
        /// </summary>
        /// <returns>The created xml serializer object.</returns>
        /// <remarks>
        /// <para>Possible exceptions:</para>
        /// </remarks>

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanNSBFType();
        }

        /// <summary>
        /// Copies all members of the specified business object in this business object.
        /// </summary>
        /// <param name="src">The business object to copy the values from.</param>
        /// <remarks>
        /// <para>Possible exceptions: if src is null a NullReferenceException is thrown. 
        /// An InvalidCastException is thrown if src has a type different from the class's type.</para>
        /// </remarks>

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // A source of another type makes the "as" cast return null, and the first property
            // read then throws a NullReferenceException.
            SamplerCommand_FlexcubeAutocleanNSBFType typedSrc = src as SamplerCommand_FlexcubeAutocleanNSBFType;

            // The unit, format string and input mask properties are not copied here. Only the
            // command values and flags are transferred.
            this.Solvent1_DoPurge = typedSrc.Solvent1_DoPurge;
            this.Solvent2_DoPurge = typedSrc.Solvent2_DoPurge;
            this.Solvent3_DoPurge = typedSrc.Solvent3_DoPurge;
            this.NeedleWash_DoWash = typedSrc.NeedleWash_DoWash;
            this.NeedleWash_Duration = typedSrc.NeedleWash_Duration;
            this.PurgeFlow = typedSrc.PurgeFlow;
            this.PurgeDuration = typedSrc.PurgeDuration;
            this.InjectionValve_DoSwitching = typedSrc.InjectionValve_DoSwitching;
        }

        /// <summary>
        /// Copies all members of the specified serialized object into this business object.
        /// </summary>
        /// <param name="serObj">The serialized object to copy the values from.</param>
        /// <remarks>
        /// <para>Possible exceptions: if serObj is null a NullReferenceException is thrown. 
        /// An InvalidCastException is thrown if serObj has a type different from the className_Ser type.</para>
        /// </remarks>

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanNSBFType serializer = serObj as Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanNSBFType;

            // The flags must be set before the guarded reads below, because the Specified checks
            // depend on them.
            this.Solvent1_DoPurge = serializer.Solvent1_DoPurge;
            this.Solvent2_DoPurge = serializer.Solvent2_DoPurge;
            this.Solvent3_DoPurge = serializer.Solvent3_DoPurge;
            this.NeedleWash_DoWash = serializer.NeedleWash_DoWash;
            // Values whose Specified flag is false are not read from the XML, so the current value
            // or default is kept. For example, with no purge flag set, PurgeFlow stays 3.0.
            if (this.NeedleWash_DurationSpecified)
                this.NeedleWash_Duration = serializer.NeedleWash_Duration;
            if (this.PurgeFlowSpecified)
                this.PurgeFlow = serializer.PurgeFlow;
            if (this.PurgeDurationSpecified)
                this.PurgeDuration = serializer.PurgeDuration;
            this.InjectionValve_DoSwitching = serializer.InjectionValve_DoSwitching;
        }

        /// <summary>
        /// Copies all members of this business object into the specified serialized object.
        /// </summary>
        /// <param name="serObj">The serialized object to copy the values to.</param>
        /// <remarks>
        /// <para>Possible exceptions: if serObj is null a NullReferenceException is thrown. 
        /// An InvalidCastException is thrown if serObj has a type different from the className_Ser type.
        /// A ConstraintException is thrown if the business object contains an invalid value. You can use the Validate method 
        /// to check the business object before serialization.</para>
        /// </remarks>

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanNSBFType serializer = serObj as Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanNSBFType;

            serializer.Solvent1_DoPurge = this.Solvent1_DoPurge;

            serializer.Solvent2_DoPurge = this.Solvent2_DoPurge;

            serializer.Solvent3_DoPurge = this.Solvent3_DoPurge;

            serializer.NeedleWash_DoWash = this.NeedleWash_DoWash;

            // Values are written even when unspecified. The accompanying Specified flags decide
            // whether the XML serializer emits them.
            serializer.NeedleWash_Duration = this.NeedleWash_Duration;

            serializer.NeedleWash_DurationSpecified = this.NeedleWash_DurationSpecified;

            serializer.PurgeFlow = this.PurgeFlow;

            serializer.PurgeFlowSpecified = this.PurgeFlowSpecified;

            serializer.PurgeDuration = this.PurgeDuration;

            serializer.PurgeDurationSpecified = this.PurgeDurationSpecified;

            serializer.InjectionValve_DoSwitching = this.InjectionValve_DoSwitching;
        }
    }
}
