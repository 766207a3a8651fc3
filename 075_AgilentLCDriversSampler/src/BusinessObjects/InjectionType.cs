/*
 * Holds the injection settings of a sampler method: mode, volume with its display strings, and two
 * nested parts, needle wash and overfill, which are registered as nested objects so the base class
 * handles them together with this object. Whether overfill applies follows the configured device's
 * fixed-loop capability, which is re-read at construction and on each config change. The volume is
 * enabled unless overfill applies with a loop filling other than partial loop, and this is
 * refreshed whenever the overfill part raises ObjectChanged. A private validity flag records
 * whether the held overfill data is meaningful; the consistency check compares it with
 * OverfillSpecified, and adaptation reconciles the two.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
using Agilent.LCDrivers.Sampler.Serializer;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
	/// <summary>
	/// <para />Business Object of InjectionType.
	///</summary>
    public sealed class InjectionType : MethodPart, IInjection
	{
		private InjectionModeEnum m_injectionMode;
		private double m_injectionVolume;
        private bool m_injectionVolumeEnabled;
        private readonly NeedleWashType m_needleWash;
        private string m_injectionVolumeUnit;
        private string m_injectionVolumeFormatString;
        private string m_injectionVolumeInputMask;
        private readonly OverfillType m_overfill;
		/// <summary>
		/// True when the held overfill data belongs to the method; OverfillSpecified says whether
		/// the configuration calls for it, and a mismatch between the two is what the config check
		/// reports.
		/// </summary>
		private bool m_overfillValid;
		private bool m_overfillSpecified;

		/// <summary>
		/// Nested parts share this object's root and data type; the handler is attached before the
		/// update calls so later overfill edits keep InjectionVolumeEnabled current.
		/// </summary>
		internal InjectionType(SamplerMethod root, MethodPart.DataType type) : base(root, type)		
		{
			m_needleWash = new NeedleWashType(root, type);
			m_overfill = new OverfillType( root, type );

			RegisterNestedObject(m_needleWash);
			RegisterNestedObject(m_overfill);

			Overfill.ObjectChanged += Overfill_ObjectChanged;
			// OverfillSpecified must be set first because UpdateInjectionVolumeEnabled reads it.
			UpdateOverfillSpecified();
		    UpdateInjectionVolumeEnabled();
		}

		/// <summary>
		/// Each nested part is built from the matching nested parts of the four bounds and defaults
		/// objects, so none of them may be null here.
		/// </summary>
		internal InjectionType( SamplerMethod root, 
			                    InjectionType lower, InjectionType upper, InjectionType fullDefault, InjectionType defaultData)
			: base( root, lower, upper, fullDefault, defaultData )
		{
			m_needleWash = new NeedleWashType( root, lower.NeedleWash, upper.NeedleWash, fullDefault.NeedleWash, defaultData.NeedleWash );
			m_overfill = new OverfillType( root, lower.Overfill, upper.Overfill, fullDefault.Overfill, defaultData.Overfill );

			RegisterNestedObject(m_needleWash);
			RegisterNestedObject(m_overfill);

			Overfill.ObjectChanged += Overfill_ObjectChanged;
			UpdateOverfillSpecified();
		    UpdateInjectionVolumeEnabled();
		}

		/// <summary>
		/// <para />Define sampling mode
		///</summary>
		public InjectionModeEnum InjectionMode
		{
			get
			{
				return m_injectionMode;
			}
			set
			{
				if ( m_injectionMode != value )
				{
					m_injectionMode = value;
					OnPropertyChanged("InjectionMode");
				}
			}
		}

		/// <summary>
		/// <para />Injection volume in microliters
		///</summary>
		public double InjectionVolume
		{
			get
			{
				return m_injectionVolume;
			}
			set
			{
				if ( m_injectionVolume != value )
				{
					m_injectionVolume = value;
					OnPropertyChanged("InjectionVolume");
				}
			}
		}

        /// <summary>
        /// With fixed loop supported and LoopFilling not PartialLoop the volume is disabled;
        /// without fixed-loop support it is enabled whatever the overfill part holds.
        /// </summary>
        private void UpdateInjectionVolumeEnabled()
        {
            if (OverfillSpecified)
            {
                InjectionVolumeEnabled = Overfill.LoopFilling == LoopFillingEnum.PartialLoop;
            }
            else
            {
                InjectionVolumeEnabled = true;
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public bool InjectionVolumeEnabled
        {
            get { return m_injectionVolumeEnabled; }
            // Only the update method sets this, so the flag cannot drift from the overfill and
            // capability state.
            private set
            {
                if (m_injectionVolumeEnabled != value)
                {
                    m_injectionVolumeEnabled = value;
                    OnPropertyChanged("InjectionVolumeEnabled");
                }
            }
        }

		/// <summary>
		/// <para />Nested business object NeedleWash.
		///</summary>
		public NeedleWashType NeedleWash
		{
			get
			{
				return m_needleWash;
			}
		}

		INeedleWash IInjection.NeedleWash
		{
			get { return NeedleWash; }
		}

		/// <summary>
		/// <para />Describes, whether or not the data member NeedleWash is specified.
		/// <para />&lt;br&gt;Related method parameters:&lt;ul&gt;&lt;li&gt;NDLWASH &lt;/li&gt;&lt;/ul&gt;
		///</summary>
		///<remarks>For infrastructure use only.</remarks>
		public bool NeedleWashSpecified
		{
            // Derived from the mode, so its change notice is raised from the OnPropertyChanged
            // override rather than from a setter.
            get { return InjectionMode == InjectionModeEnum.NeedleWash; }
		}

        /// <summary>
        /// <para />UNIT of InjectionVolume
        ///</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string InjectionVolume_Unit
        {
            get
            {
                return m_injectionVolumeUnit;
            }
            set
            {
                if (m_injectionVolumeUnit != value)
                {
                    m_injectionVolumeUnit = value;
                    OnPropertyChanged("InjectionVolume_Unit");
                }
            }
        }

        /// <summary>
        /// <para />FormatString of InjectionVolume
        ///</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string InjectionVolume_FormatString
        {
            get
            {
                return m_injectionVolumeFormatString;
            }
            set
            {
                if (m_injectionVolumeFormatString != value)
                {
                    m_injectionVolumeFormatString = value;
                    OnPropertyChanged("InjectionVolume_FormatString");
                }
            }
        }

        /// <summary>
        /// <para />InputMask of InjectionVolume
        ///</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string InjectionVolume_InputMask
        {
            get
            {
                return m_injectionVolumeInputMask;
            }
            set
            {
                if (m_injectionVolumeInputMask != value)
                {
                    m_injectionVolumeInputMask = value;
                    OnPropertyChanged("InjectionVolume_InputMask");
                }
            }
        }

        /// <summary>
		/// <para />Nested business object Overfill.
		///</summary>
		public OverfillType Overfill
		{
			get
			{
				return m_overfill;
			}
		}

		IOverfill IInjection.Overfill
		{
			get { return Overfill; }
		}

		private void UpdateOverfillSpecified()
		{
			// Assumes the configuration's device capability is a SamplerDeviceCapabilityType; any
			// other type makes the cast throw.
			OverfillSpecified = ((SamplerDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedSamplerCapabilities.IsFixedLoopSupported;
		}

		/// <summary>
		/// <para />Describes, whether or not the data member Overfill.LoopFilling is specified
		///</summary>
		///<remarks>For infrastructure use only.</remarks>
		public bool OverfillSpecified
		{
			get
			{
				return m_overfillSpecified;
			}
			private set
			{
				if ( m_overfillSpecified != value )
				{
					m_overfillSpecified = value;
					OnPropertyChanged( "OverfillSpecified" );
				}
			}
		}

		private void Overfill_ObjectChanged( object sender, EventArgs e )
		{
			UpdateInjectionVolumeEnabled();
		}

		/// <summary>
		/// Same order as in the constructors: capability first, then the enabled flag that depends
		/// on it.
		/// </summary>
		protected override void OnConfigChange()
		{
			base.OnConfigChange();
			UpdateOverfillSpecified();
			UpdateInjectionVolumeEnabled();
		}

		protected override bool IgnoreDuringConfigConsistencyCheck( MethodPart nestedObject )
		{
			if ( nestedObject == Overfill )
			{
				// do not perform in-depth check if m_overfillValid == false or OverfillSpecified == false
				return !m_overfillValid || !OverfillSpecified;
			}
			else
			{
				// Every other nested part, including needle wash, follows the base rule.
				return base.IgnoreDuringConfigConsistencyCheck( nestedObject );
			}
		}

		/// <summary>
		/// Checks IN.20009 - IN.20011
		/// </summary>
		/// <param name="inconsistencies">List of inconsistencies</param>
		/// <returns>Strongest resolution</returns>
		protected override ResolutionEnum OnIsConsistentWithConfig( IList<BOValidationError> inconsistencies )
		{
			ResolutionEnum ret = base.OnIsConsistentWithConfig( inconsistencies );
			
			// Both helpers get the same pair of flags; the missing case is graded RequiredChange
			// and the unnecessary case OptionalChange, and either may raise ret through the ref
			// parameter.
			CheckIfMissing( "Overfill", SamplerMethodResources.Property_Injection_Overfill, OverfillSpecified, m_overfillValid, inconsistencies, ref ret, ResolutionEnum.RequiredChange );			
			CheckIfUnnecessary( "Overfill", SamplerMethodResources.Property_Injection_Overfill, OverfillSpecified, m_overfillValid, inconsistencies, ref ret, ResolutionEnum.OptionalChange );

			return ret;
		}

		protected override void OnAdaptToConfig()
		{
			base.OnAdaptToConfig();

			// When overfill becomes required but holds no valid data, it is filled from the root's
			// full default; when it is no longer required only the flag is cleared and the old
			// values stay in place.
			if ( OverfillSpecified && !m_overfillValid )
			{
				Overfill.CopyFrom( ((SamplerMethod)Root.FullDefault).Injection.Overfill );
				m_overfillValid = true;
			}
			else if ( !OverfillSpecified && m_overfillValid )
			{
				m_overfillValid = false;
			}
		}

		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);

			// A mode change also changes NeedleWashSpecified; the nested call does not loop
			// because that name matches no case.
			switch (propertyName)
			{
				case "InjectionMode":
					OnPropertyChanged("NeedleWashSpecified");
					break;
			}
		}

		protected override object CreateSerializerObject()
		{
			return new Serializer.InjectionType();
		}

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// The source must be an InjectionType, or the cast throws; the validity flag is copied
			// directly because it has no setter.
			InjectionMode = ((InjectionType)src).InjectionMode;
			InjectionVolume = ((InjectionType)src).InjectionVolume ;
			NeedleWash.CopyFrom(((InjectionType)src).NeedleWash);
			Overfill.CopyFrom(((InjectionType)src).Overfill);
			m_overfillValid = ((InjectionType)src).m_overfillValid;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			// The mode is set before the nested parts so that NeedleWashSpecified below reflects
			// the loaded mode.
			InjectionMode = InjectionModeHelper.MapMode( ((Serializer.InjectionType)serObj).InjectionMode );
			InjectionVolume = ((Serializer.InjectionType)serObj).InjectionVolume;
			// Overfill data counts as valid exactly when the serialized object carries an Overfill
			// element.
			m_overfillValid = ((Serializer.InjectionType)serObj).Overfill != null;

			// With infrastructure data the needle wash is always read and overfill only when the
			// device supports it; otherwise both fall back to the full default, gated by
			// NeedleWashSpecified and by the validity flag.
			if (ContainsInfrastructureData)
			{
				BusinessObject.FromSerObject( NeedleWash, ((Serializer.InjectionType)serObj).NeedleWash );
				
				if (OverfillSpecified)
					BusinessObject.FromSerObject( Overfill, ((Serializer.InjectionType)serObj).Overfill );
			}
			else
			{
				BusinessObject.FromSerObject(NeedleWash, ((Serializer.InjectionType)serObj).NeedleWash, ((InjectionType)FullDefault).NeedleWash, NeedleWashSpecified);
				BusinessObject.FromSerObject(Overfill, ((Serializer.InjectionType)serObj).Overfill, ((InjectionType)FullDefault).Overfill, m_overfillValid);
			}
		}

		/// <summary>
		/// Nested parts are written only when specified; overfill is gated by OverfillSpecified,
		/// not by the validity flag.
		/// </summary>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			((Serializer.InjectionType)serObj).InjectionMode = InjectionModeHelper.MapMode( InjectionMode );
			((Serializer.InjectionType)serObj).InjectionVolume = InjectionVolume;
			((Serializer.InjectionType)serObj).NeedleWash = BusinessObject.ToSerObject<Serializer.NeedleWashType>(NeedleWash, NeedleWashSpecified);
			((Serializer.InjectionType)serObj).Overfill = BusinessObject.ToSerObject< Serializer.OverfillType >(Overfill, OverfillSpecified);
		}
	}
}
