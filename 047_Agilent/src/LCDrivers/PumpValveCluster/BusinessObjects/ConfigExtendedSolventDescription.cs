/*
 * Describes a solvent premix as a type Definition plus a percentage and the format string, input
 * mask and unit used to display that percentage. A pure definition makes the percent unspecified.
 * Outside infrastructure data Percent then reads as 100, and the stored value is reset to 100 when
 * IsPure changes to pure. Only Definition and Percent go through the serializer object. The three
 * display strings arrive through CopyFrom and CopyFromPumpMethod.
 */
namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    using System.ComponentModel;

    using Agilent.DriverBase.DriverBaseBO;

    using Agilent.LCDrivers.PumpValveCluster.Serializer;
    using Agilent.LCDrivers.Pump.BusinessObjects;

    public sealed class ConfigExtendedSolventDescription : 
        ConfigPart, 
        IConfigExtendedSolventDescription
    {
        /// <summary>
        /// Created once with the default's definition as its own default. It is never replaced, so
        /// the constructor's subscription stays valid.
        /// </summary>
        private readonly ConfigExtendedSolventTypeDefinition m_definition;

        private double m_percent;
        private string m_percentFormatString;
        private string m_percentInputMask;
        private string m_percentUnit;

        public ConfigExtendedSolventDescription(bool isInfrastructure, PumpValveClusterConfig root, ConfigExtendedSolventDescription defaultValue)
            : base(isInfrastructure, root, defaultValue)
        {
            m_definition = new ConfigExtendedSolventTypeDefinition(isInfrastructure, root, defaultValue != null ? defaultValue.Definition : null);
            RegisterNestedObject(m_definition);
            m_definition.PropertyChanged += new PropertyChangedEventHandler(definition_PropertyChanged);
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck]
        public ConfigExtendedSolventTypeDefinition Definition
        {
            get
            {
                return m_definition;
            }
        }

        IConfigExtendedSolventTypeDefinition IConfigExtendedSolventDescription.Definition
        {
            get
            {
                return Definition;
            }
        }

        [IncludeIntoReport(false)]
        public double Percent
        {
            get
            {
                // Example: Definition.IsPure true, not infrastructure data, stored value 40 gives
                // 100.0. Infrastructure data always returns the stored value.
                if (!PercentSpecified && !ContainsInfrastructureData) return 100.0;
                return m_percent;
            }
            set
            {
                // The comparison uses the stored field, not the getter. Assigning 100 while the
                // field holds 40 on a pure definition therefore still stores 100 and raises
                // Percent.
                if (value != m_percent)
                {
                    m_percent = value;
                    OnPropertyChanged("Percent");
                }
            }
        }

        public bool PercentSpecified
        {
            get
            {
                // Derived from the definition, so it has no field or setter. Its change event is
                // raised by definition_PropertyChanged.
                return !Definition.IsPure;
            }
        }

        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string Percent_FormatString
        {
            get
            {
                return m_percentFormatString;
            }
            set
            {
                if (m_percentFormatString != value)
                {
                    m_percentFormatString = value;
                    OnPropertyChanged("Percent_FormatString");
                }
            }
        }

        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string Percent_InputMask
        {
            get
            {
                return m_percentInputMask;
            }
            set
            {
                if (m_percentInputMask != value)
                {
                    m_percentInputMask = value;
                    OnPropertyChanged("Percent_InputMask");
                }
            }
        }

        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string Percent_Unit
        {
            get
            {
                return m_percentUnit;
            }
            set
            {
                if (m_percentUnit != value)
                {
                    m_percentUnit = value;
                    OnPropertyChanged("Percent_Unit");
                }
            }
        }

        void definition_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsPure")
            {
                // Sets the stored value to 100 so it agrees with what the getter reports. It then
                // announces PercentSpecified, which has no setter of its own to raise it.
                if (!PercentSpecified && !ContainsInfrastructureData)
                {
                    Percent = 100.0;
                }
                OnPropertyChanged("PercentSpecified");
            }
        }

        #region ConfigPart members

        protected override object CreateSerializerObject()
        {
            return new ConfigExtendedSolventDescriptionType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            ConfigExtendedSolventDescription source = (ConfigExtendedSolventDescription)src;

            // Definition is copied first because an IsPure change can reset Percent to 100;
            // copying Percent afterwards keeps the source's value. source.Percent goes through the
            // getter, so a pure source outside infrastructure data yields 100.
            this.Definition.CopyFrom(source.Definition);
            this.Percent = source.Percent;
            this.Percent_FormatString = source.Percent_FormatString;
            this.Percent_InputMask = source.Percent_InputMask;
            this.Percent_Unit = source.Percent_Unit;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            ConfigExtendedSolventDescriptionType src = (ConfigExtendedSolventDescriptionType)serObj;

            // Definition before Percent, for the same reason as in OnCopyFrom.
            BusinessObject.FromSerObject(Definition, src.Definition);
            this.Percent = BusinessObject.FromSerDouble(src.Percent);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            ConfigExtendedSolventDescriptionType dest = (ConfigExtendedSolventDescriptionType)serObj;
            dest.Definition = BusinessObject.ToSerObject<ConfigExtendedSolventTypeDefinitionType>(this.Definition);
            // Written through the getter, so a pure definition outside infrastructure data is
            // saved as 100. The display strings are not written.
            dest.Percent = this.Percent;
        }
        #endregion

        internal void CopyFromPumpMethod(MethodExtendedSolventDescription src)
        {
            // Definition first, as in OnCopyFrom. All four percent values, including the display
            // strings, come from the pump method.
            this.Definition.CopyFromPumpMethod(src.Definition);
            this.Percent = src.Percent;
            this.Percent_FormatString = src.Percent_FormatString;
            this.Percent_InputMask = src.Percent_InputMask;
            this.Percent_Unit = src.Percent_Unit;
        }
    }
}
