/*
 * Holds one solvent type setting of a pump valve cluster configuration: an ID, a name, a list of
 * compress values and a nested thermal expansion object. Setting the name, or copying from another
 * object or from a serializer object, looks the name up in the root's solvent type definitions. If
 * the name is found, the ID, compress values and thermal expansion come from that definition.
 * Otherwise the source's own values are kept, and a non-empty name is appended to the root's
 * definition list so that later lookups find it. The list and the thermal expansion are registered
 * with the base class, which handles them as nested parts.
 */
namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
	#region Using namespaces...

	using Agilent.DriverBase.DriverBaseBO;
	using System;
	using System.ComponentModel;
	using System.Collections.Generic;
	using Pbo = Agilent.LCDrivers.Pump.BusinessObjects;
    	using Pser = Agilent.LCDrivers.PumpValveCluster.Serializer;
	#endregion

	/// <summary>
	/// Business object for solvent types definition
	/// </summary>
    public sealed class ConfigSolventTypeDefinitionType : ConfigPart, IConfigSolventTypeDefinition
	{
		#region Constructor

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="isInfrastructure">true if infrastructure default values should be used</param>
		/// <param name="root">Root object</param>
		/// <param name="defaultValue">Object with default values</param>
		public ConfigSolventTypeDefinitionType(bool isInfrastructure, PumpValveClusterConfig root, ConfigSolventTypeDefinitionType defaultValue) 
        : base(isInfrastructure, root, defaultValue) 
		{ 
			// Built before registration, with the default object's thermal expansion as its
			// default, or null when no default object is given.
			m_thermalExpansion = new ConfigThermalExpansionType(isInfrastructure, root, 
				(defaultValue == null ? null : defaultValue.ThermalExpansion));

			// The registered instances must stay the same ones, so both fields are readonly and
			// are only copied into, never replaced.
			RegisterNestedScalarList(m_compressValues);
			RegisterNestedObject(m_thermalExpansion);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Hides the base Root with a typed view; the cast throws if the root is not a
		/// PumpValveClusterConfig.
		/// </summary>
		private new PumpValveClusterConfig Root
		{
			get { return (PumpValveClusterConfig)base.Root; }
		}

		[NoLimitCheck(true),
		IncludeIntoReport(false)]
		public int SolventTypeID
		{
			get 
            {
                return m_solventTypeID; 
            }

			// The setter is private, so the ID changes only through the copy methods; it notifies
			// only on an actual change.
			private set 
            {
				if (value != m_solventTypeID)
				{
					m_solventTypeID = value;
					OnPropertyChanged("SolventTypeID");
				}
			}
		}

		public string SolventName
		{
			get { return m_solventName; }

			set
			{
				if (value != m_solventName)
				{
                    m_solventName = value;

                    // Infrastructure data keeps the name as set. Otherwise the definition's values
                    // are copied in, including its name, so an unknown name is replaced by the
                    // name of the first entry in SolventTypeArray. That fallback needs the array
                    // to have at least one entry.
                    if (!ContainsInfrastructureData)
                    {
                        Pbo.SolventTypeDefinitionType solvDef =
                            this.Root.SolventTypeDefinitionsService.SolventTypes.FindSolventType(value);

                        // We want to copy parameters from SolventsTypeDefinition 
                        if (solvDef != null)
                            CopyFromSolventTypeDefinition(solvDef);
                        else
                            CopyFromSolventTypeDefinition(
                                this.Root.SolventTypeDefinitionsService.SolventTypes.SolventTypeArray[0]);
                    }
					OnPropertyChanged("SolventName");
				}
			}
		}

		[IncludeIntoReport(false),
		NoLimitCheck(true)]
		public BindingList<int> CompressValues
		{
			get 
            {
                return m_compressValues; 
            }
		}

        /// <summary>
        /// The iterator hands interface callers only an enumeration of the live list, not the
        /// BindingList itself.
        /// </summary>
        IEnumerable<int> IConfigSolventTypeDefinition.CompressValues
        {
            get { foreach (var item in this.CompressValues)
                      yield return item; }
        }

		[NoLimitCheck(true),
		 IncludeIntoReport(false)]
		public ConfigThermalExpansionType ThermalExpansion
		{ 
			get 
            {
                return m_thermalExpansion; 
            } 
		}

        /// <summary>
        /// For IConfigSolventTypeDefinition implementation.
        /// </summary>
        IConfigThermalExpansion IConfigSolventTypeDefinition.ThermalExpansion
        {
            get 
            { 
                return this.ThermalExpansion; 
            }
        }

		[NoLimitCheck(true)]
		public bool IsUserDefinedType
		{
			// An ID of -1 marks a user-defined type, for example -1 gives true and 3 gives false.
			get { return SolventTypeID == -1; }
		}

		#endregion

		#region Overrides

		/// <summary>
		/// The base class fills this object when writing to the serializer.
		/// </summary>
		protected override object CreateSerializerObject()
		{
			return (new Pser.ConfigSolventTypeType());
		}

		/// <summary>
		/// Copies parameters from the input object
		/// </summary>
		/// <param name="src">The input object</param>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);

			// The cast throws if the source is a different business object type.
			ConfigSolventTypeDefinitionType ss = (ConfigSolventTypeDefinitionType) src;

            // The lookup runs against this object's own root, using the source's name.
            Pbo.SolventTypeDefinitionType solvDef =
                this.Root.SolventTypeDefinitionsService.SolventTypes.FindSolventType(ss.SolventName);

            if (solvDef != null)
                CopyFromSolventTypeDefinition(solvDef);
            else
            {
                // Fields are written directly rather than through the SolventName setter, which
                // would run the lookup and fallback again.
                m_solventTypeID = ss.SolventTypeID;
                m_solventName = ss.SolventName;
                OnPropertyChanged("SolventName");

                ListHelper.Copy(m_compressValues, ss.CompressValues);

                m_thermalExpansion.CopyFrom(ss.ThermalExpansion);

                // A null or empty name is never added. After a non-empty unknown name is added,
                // the next copy with that name finds it and takes the first branch instead.
                if (!String.IsNullOrEmpty(ss.SolventName))
                    AddToSolventTypeDefinitions();

                OnPropertyChanged("SolventTypeID");
                OnPropertyChanged("SolventName");
            }
        }

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

            Pser.ConfigSolventTypeType ss = (Pser.ConfigSolventTypeType) serObj;

            Pbo.SolventTypeDefinitionType solvDef =
                this.Root.SolventTypeDefinitionsService.SolventTypes.FindSolventType(ss.SolventName);

            // We want to copy parameters from SolventsTypeDefinition 
            if (solvDef != null)
                CopyFromSolventTypeDefinition(solvDef);
            else
            {
                m_solventTypeID = ss.SolventTypeID;
                m_solventName = ss.SolventName;

                ListHelper.Copy(m_compressValues, ss.CompressValues);

                // Fills the existing thermal expansion instance from its serializer counterpart,
                // so the registered object is kept.
                BusinessObject.FromSerObject(m_thermalExpansion, ss.ThermalExpansion);

                if (!String.IsNullOrEmpty(ss.SolventName))
                    AddToSolventTypeDefinitions();

                OnPropertyChanged("SolventTypeID");
                OnPropertyChanged("SolventName");
            }
        }

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

            Pser.ConfigSolventTypeType ser = (Pser.ConfigSolventTypeType) serObj;

			ser.SolventTypeID = this.SolventTypeID;
			// The name goes through ToSerString rather than being assigned as is.
			ser.SolventName = BusinessObject.ToSerString(this.SolventName);

			ser.CompressValues = ListHelper.CopyToSerializer(this.CompressValues);
			ser.ThermalExpansion = BusinessObject.ToSerObject<Pser.ConfigThermalExpansionType>(this.ThermalExpansion);
		}
		#endregion

        #region Public Methods

        /// <summary>
        /// The ID goes through its setter, so it notifies only if it changed. The name is set on
        /// the field with an explicit notification, which skips the setter's lookup. The three
        /// thermal expansion values are copied into the existing nested object rather than
        /// replacing it.
        /// </summary>
        public void CopyFromSolventTypeDefinition(Pbo.ISolventTypeDefinition src)
        {
            SolventTypeID = src.SolventTypeID;
            m_solventName = src.SolventName;
            OnPropertyChanged("SolventName");

            ListHelper.Copy(CompressValues, src.CompressValues);
            ThermalExpansion.FRO = src.ThermalExpansion.FRO;
            ThermalExpansion.FDEL = src.ThermalExpansion.FDEL;
            ThermalExpansion.FDR = src.ThermalExpansion.FDR;
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Same steps as CopyFromSolventTypeDefinition, applied to a pump method's solvent type.
        /// </summary>
        internal void CopyFromPumpMethod(Pbo.MethodSolventTypeDefinitionType src)
        {
            SolventTypeID = src.SolventTypeID;
            m_solventName = src.SolventName;
            OnPropertyChanged("SolventName");

            ListHelper.Copy(CompressValues, src.CompressValues);
            ThermalExpansion.FRO = src.ThermalExpansion.FRO;
            ThermalExpansion.FDEL = src.ThermalExpansion.FDEL;
            ThermalExpansion.FDR = src.ThermalExpansion.FDR;
        }

        /// <summary>
        /// Builds a new definition from the current values and appends it. Nothing checks for an
        /// existing entry, so each call adds another one.
        /// </summary>
        internal void AddToSolventTypeDefinitions()
        {
            Pbo.SolventTypeDefinitionType solvType = new Pbo.SolventTypeDefinitionType();
            solvType.SolventName = this.SolventName;
            solvType.SolventTypeID = this.SolventTypeID;
            solvType.ThermalExpansion.FDEL = this.ThermalExpansion.FDEL;
            solvType.ThermalExpansion.FDR = this.ThermalExpansion.FDR;
            solvType.ThermalExpansion.FRO = this.ThermalExpansion.FRO;
            ListHelper.Copy(solvType.CompressValues, this.CompressValues);

            this.Root.SolventTypeDefinitionsService.SolventTypes.SolventTypeArray.Add(solvType);
        }

        #endregion 

        #region Private data

        /// <summary>
        /// Notifications from this list reach bindings, and it is copied into by ListHelper.Copy
        /// rather than reassigned.
        /// </summary>
        private readonly BindingList<int> m_compressValues = new BindingList<int>();

        private int m_solventTypeID;
        private string m_solventName;
        private readonly ConfigThermalExpansionType m_thermalExpansion;

        #endregion 
    }
}
