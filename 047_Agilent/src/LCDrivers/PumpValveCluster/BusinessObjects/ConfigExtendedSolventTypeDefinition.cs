/*
 * Identifies a solvent type by Name, IsPure, CRC and a list of stripe strings. It keeps that type
 * in step with the solvent type catalogue reached through the root's
 * ExtendedSolventTypeDefinitionsService. CopyFrom and the serializer read look the incoming name
 * and CRC up in the catalogue and take the catalogue entry when one is found. Otherwise they copy
 * the fields directly and, for a named type, append a new entry built from them. Setting Name
 * outside infrastructure data replaces every field with a catalogue entry. The copy methods write
 * fields directly and raise change events afterwards, only for the scalar properties that changed.
 */
namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    using System.Collections.Generic;
    using System.ComponentModel;

    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.PumpValveCluster.Serializer;
    using Agilent.LCDrivers.Pump.BusinessObjects;

    public sealed class ConfigExtendedSolventTypeDefinition :
        ConfigPart,
        IConfigExtendedSolventTypeDefinition, IExtendedSolventTypeDefinition
    {
        /// <summary>
        /// Registered with the base as a nested scalar list. It is readonly, so bindings and the
        /// registration stay on one instance, and copies change its contents instead of replacing
        /// it.
        /// </summary>
        private readonly BindingList<string> m_solventStripes = new BindingList<string>();

        private string m_name;
        private bool m_isPure;
        private int m_cRC;

        public ConfigExtendedSolventTypeDefinition(bool isInfrastructure, PumpValveClusterConfig root, ConfigExtendedSolventTypeDefinition defaultValue)
            : base(isInfrastructure, root, defaultValue)
        {
            RegisterNestedScalarList(m_solventStripes);
        }

        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string Name
        {
            get
            {
                return m_name;
            }
            set
            {
                if (value != m_name)
                {
                    m_name = value;

                    // Outside infrastructure data the name selects a catalogue entry: the one
                    // FindSolventType returns, or the first entry when none matches. That entry's
                    // name, purity, CRC and stripes replace the current ones, so the final Name
                    // can differ from the assigned value. Index 0 requires the catalogue to hold
                    // at least one entry.
                    if (!ContainsInfrastructureData)
                    {
                        ExtendedSolventTypeDefinition st = ((PumpValveClusterConfig)this.Root).ExtendedSolventTypeDefinitionsService.SolventTypes.FindSolventType(value);
                        if (st != null)
                        {
                            CopyFromExtendedSolventTypeDefinition(st);
                        }
                        else
                        {
                            CopyFromExtendedSolventTypeDefinition(((PumpValveClusterConfig)this.Root).ExtendedSolventTypeDefinitionsService.SolventTypes.ExtendedSolventTypeArray[0]);
                        }
                    }

                    // Raised even when the catalogue copy above has already raised Name for a
                    // differing entry name.
                    OnPropertyChanged("Name");
                }
            }
        }

        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public bool IsPure
        {
            get
            {
                return m_isPure;
            }
            set
            {
                if (value != m_isPure)
                {
                    m_isPure = value;
                    OnPropertyChanged("IsPure");
                }
            }
        }

        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public int CRC
        {
            get
            {
                return m_cRC;
            }
            set
            {
                if (value != m_cRC)
                {
                    m_cRC = value;
                    OnPropertyChanged("CRC");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck]
        public BindingList<string> SolventStripes
        {
            get
            {
                return m_solventStripes;
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck]
        IEnumerable<string> IExtendedSolventTypeDefinition.SolventStripes
        {
            get
            {
                return m_solventStripes;
            }
        }

        internal void AddToExtendedSolventTypeDefinitions()
        {
            // Builds a separate catalogue entry with its own copy of the stripes, so later edits
            // here do not alter it. Nothing here checks for an existing entry, so callers look the
            // name and CRC up first.
            ExtendedSolventTypeDefinition st = new ExtendedSolventTypeDefinition();
            st.CRC = CRC;
            st.IsPure = IsPure;
            st.Name = Name;

            foreach (string strip in this.SolventStripes)
            {
                st.SolventStripes.Add(strip);
            }

            ((PumpValveClusterConfig)this.Root).ExtendedSolventTypeDefinitionsService.SolventTypes.ExtendedSolventTypeArray.Add(st);
        }

        #region ConfigPart members

        protected override object CreateSerializerObject()
        {
            return new ConfigExtendedSolventTypeDefinitionType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            ConfigExtendedSolventTypeDefinition source = (ConfigExtendedSolventTypeDefinition)src;

            // A catalogue match on name and CRC wins over the source's own fields. The catalogue's
            // purity and stripes are taken, and nothing is registered.
            ExtendedSolventTypeDefinition definitions = ((PumpValveClusterConfig)this.Root).ExtendedSolventTypeDefinitionsService.SolventTypes.FindSolventType(source.Name, source.CRC);
            if (definitions != null)
            {
                CopyFromExtendedSolventTypeDefinition(definitions);
                return;
            }

            // The change flags are taken before the fields are overwritten. The fields are set
            // directly, which bypasses the Name setter's catalogue lookup that could replace the
            // name.
            bool n1Changed = this.m_name != source.m_name;
            bool n2Changed = !(this.m_isPure == source.m_isPure);
            bool n3Changed = !(this.m_cRC == source.m_cRC);

            this.m_name = source.m_name;
            this.m_isPure = source.m_isPure;
            this.m_cRC = source.m_cRC;
            ListHelper.Copy(this.m_solventStripes, source.SolventStripes);

            // Only named definitions are registered. The lookup above found no entry, so this adds
            // a new one.
            if (!string.IsNullOrEmpty(source.Name))
            {
                AddToExtendedSolventTypeDefinitions();
            }

            // Events follow all assignments, so listeners such as the description's IsPure handler
            // see a complete definition.
            if (n1Changed)
            {
                OnPropertyChanged("Name");
            }
            if (n2Changed)
            {
                OnPropertyChanged("IsPure");
            }
            if (n3Changed)
            {
                OnPropertyChanged("CRC");
            }
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            ConfigExtendedSolventTypeDefinitionType src = (ConfigExtendedSolventTypeDefinitionType)serObj;

            // Same flow as OnCopyFrom, with the serializer's values converted by the FromSer
            // helpers before comparison and assignment.
            ExtendedSolventTypeDefinition definitions = ((PumpValveClusterConfig)this.Root).ExtendedSolventTypeDefinitionsService.SolventTypes.FindSolventType(src.Name, src.CRC);
            if (definitions != null)
            {
                CopyFromExtendedSolventTypeDefinition(definitions);
                return;
            }

            bool n1Changed = this.m_name != BusinessObject.FromSerString(src.Name);
            bool n2Changed = !(this.m_isPure == BusinessObject.FromSerBool(src.IsPure));
            bool n3Changed = !(this.m_cRC == BusinessObject.FromSerInt(src.CRC));

            this.m_name = BusinessObject.FromSerString(src.Name);
            this.m_isPure = BusinessObject.FromSerBool(src.IsPure);
            this.m_cRC = BusinessObject.FromSerInt(src.CRC);
            ListHelper.Copy(this.m_solventStripes, src.SolventStripes);

            if (!string.IsNullOrEmpty(src.Name))
            {
                AddToExtendedSolventTypeDefinitions();
            }

            if (n1Changed)
            {
                OnPropertyChanged("Name");
            }
            if (n2Changed)
            {
                OnPropertyChanged("IsPure");
            }
            if (n3Changed)
            {
                OnPropertyChanged("CRC");
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            ConfigExtendedSolventTypeDefinitionType dest = (ConfigExtendedSolventTypeDefinitionType)serObj;
            dest.Name = BusinessObject.ToSerString(this.Name);
            dest.IsPure = this.IsPure;
            dest.CRC = this.CRC;

            // A new list on each call keeps the serializer object from sharing this object's
            // BindingList.
            dest.SolventStripes = new List<string>();
            ListHelper.Copy(dest.SolventStripes, this.SolventStripes);
        }

        #endregion

        /// <summary>
        /// Used by the Name setter and the catalogue-match branches. It overwrites every field from
        /// the given definition and registers nothing in the catalogue.
        /// </summary>
        public void CopyFromExtendedSolventTypeDefinition(IExtendedSolventTypeDefinition src)
        {
            bool n1Changed = this.m_name != src.Name;
            bool n2Changed = !(this.m_isPure == src.IsPure);
            bool n3Changed = !(this.m_cRC == src.CRC);

            this.m_name = src.Name;
            this.m_isPure = src.IsPure;
            this.m_cRC = src.CRC;
            // The stripes are cleared and refilled with object-changed events suspended. The
            // finally block resumes the events even if enumerating the source throws.
            SuspendObjectChangedEvents();
            try
            {
                this.SolventStripes.Clear();
                foreach (string str in src.SolventStripes)
                {
                    this.SolventStripes.Add(str);
                }
            }
            finally
            {
                ResumeObjectChangedEvents();
            }

            if (n1Changed)
            {
                OnPropertyChanged("Name");
            }
            if (n2Changed)
            {
                OnPropertyChanged("IsPure");
            }
            if (n3Changed)
            {
                OnPropertyChanged("CRC");
            }
        }

        /// <summary>
        /// Copies a pump method's definition as it stands; a named definition unknown to the
        /// catalogue is registered there.
        /// </summary>
        internal void CopyFromPumpMethod(MethodExtendedSolventTypeDefinition src)
        {
            bool n1Changed = this.m_name != src.Name;
            bool n2Changed = !(this.m_isPure == src.IsPure);
            bool n3Changed = !(this.m_cRC == src.CRC);

            this.m_name = src.Name;
            this.m_isPure = src.IsPure;
            this.m_cRC = src.CRC;
            ListHelper.Copy(this.m_solventStripes, src.SolventStripes);

            // The lookup prevents adding the same name and CRC twice. A second copy of a
            // definition already appended finds that entry and adds nothing.
            if (!string.IsNullOrEmpty(this.m_name) && ((PumpValveClusterConfig)this.Root).ExtendedSolventTypeDefinitionsService.SolventTypes.FindSolventType(this.m_name, this.m_cRC) == null)
            {
                AddToExtendedSolventTypeDefinitions();
            }

            if (n1Changed)
            {
                OnPropertyChanged("Name");
            }
            if (n2Changed)
            {
                OnPropertyChanged("IsPure");
            }
            if (n3Changed)
            {
                OnPropertyChanged("CRC");
            }
        }
    }
}
