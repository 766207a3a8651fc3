/*
 * Holds the needle wash settings of an injection: location, wash vial position, wash time, wash
 * cycles, and the unit, format and mask strings used for display. Which values apply depends on
 * the location and on whether the configured device is a HiP ALS, a capability copied into a
 * private flag at construction and on each config change. WashCyclesSpecified is stored and
 * recomputed when either input changes, while the position and time flags are computed on each
 * read. A validity flag for the cycle count is compared with WashCyclesSpecified in the config
 * check and reconciled on adaptation. The flush-the-seat location is always reported as
 * inconsistent and is turned into flush port on adaptation. Serialization maps the location
 * between the business and serializer enums and fills values from the full default when the loaded
 * data has no infrastructure content.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
using Agilent.LCDrivers.Sampler.Serializer;
namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
	/// <summary>
	/// <para />Business Object of NeedleWashType.
	///</summary>
	public sealed class NeedleWashType : MethodPart, INeedleWash
	{
		private NeedleWashLocationEnum m_needleWashLocation; 
		private string m_washPosition; 
		private double m_washTime;
		private int m_washCycles;
		/// <summary>
		/// True when the held cycle count belongs to the method; compared with WashCyclesSpecified
		/// to detect missing or unneeded cycles.
		/// </summary>
		private bool m_washCyclesValid;
		private string m_washTimeUnit;
		private string m_washTimeFormatString;
		private string m_washTimeInputMask;
		private string m_washCyclesUnit;
		private string m_washCyclesFormatString;
		private string m_washCyclesInputMask;
		/// <summary>
		/// Copy of the device's HiP ALS capability, refreshed from the configuration rather than
		/// set by users.
		/// </summary>
		private bool m_isHipAls;
		/// <summary>
		/// Backing field for the stored cycles flag; it changes only through
		/// UpdateWashCyclesSpecified.
		/// </summary>
		private bool m_washCyclesSpecified;

		/// <summary>
		/// The explicit update covers the case where IsHipAls keeps its default value, so its
		/// setter never runs and never recomputes the cycles flag.
		/// </summary>
		private void Init()
		{
			UpdateConfigBackingFields();
			UpdateWashCyclesSpecified();
		}

		internal NeedleWashType(SamplerMethod root, MethodPart.DataType type)
			: base(root, type)
		{
			Init();
		}

		internal NeedleWashType(SamplerMethod root, NeedleWashType lower, NeedleWashType upper, NeedleWashType fullDefault, NeedleWashType defaultData)
			: base(root, lower, upper, fullDefault, defaultData)
		{
			Init();
		}

		/// <summary>
		/// Together with the overload below this forms the round trip between serializer and
		/// business enums; the three known values map by name.
		/// </summary>
		private static NeedleWashLocationEnum MapWashLocation(Serializer.NeedleWashLocationEnum src)
		{
			switch (src)
			{
				case Serializer.NeedleWashLocationEnum.WashVial:
					return NeedleWashLocationEnum.WashVial;
				case Serializer.NeedleWashLocationEnum.FlushPort:
					return NeedleWashLocationEnum.FlushPort;
				case Serializer.NeedleWashLocationEnum.FlushTheSeat:
					return NeedleWashLocationEnum.FlushTheSeat;
				default:
					// Invalid case; default to wash vial
					return NeedleWashLocationEnum.WashVial;
			}
		}

		private static Serializer.NeedleWashLocationEnum MapWashLocation(NeedleWashLocationEnum src)
		{
			switch (src)
			{
				case NeedleWashLocationEnum.WashVial:
					return Serializer.NeedleWashLocationEnum.WashVial;
				case NeedleWashLocationEnum.FlushPort:
					return Serializer.NeedleWashLocationEnum.FlushPort;
				case NeedleWashLocationEnum.FlushTheSeat:
					return Serializer.NeedleWashLocationEnum.FlushTheSeat;
				default:
					// Invalid case; default to wash vial
					return Serializer.NeedleWashLocationEnum.WashVial;
			}
		}

		private void UpdateConfigBackingFields()
		{
			// Assumes the root configuration is a SamplerConfig; any other type makes the cast
			// throw.
			SamplerConfig config = (SamplerConfig)Root.Configuration;
			IsHipAls = config.DeviceCapability.SupportedSamplerCapabilities.IsHipAls;
		}

		/// <summary>
		/// Re-reading the capability recomputes WashCyclesSpecified only when the HiP ALS value
		/// actually changes.
		/// </summary>
		protected override void OnConfigChange()
		{
			base.OnConfigChange();
			UpdateConfigBackingFields();
		}

		/// <remarks>For infrastructure use only.</remarks>
		private bool IsHipAls
		{
			get
			{
				return m_isHipAls;
			}
			// No change notice is raised for this private flag itself; its only effect is to
			// recompute the cycles flag.
			set
			{
				if (m_isHipAls != value)
				{
					m_isHipAls = value;
					UpdateWashCyclesSpecified();
				}
			}
		}

		/// <summary>
		/// <para />Location of the sample syringe when the needle wash is performed
		///</summary>
		public NeedleWashLocationEnum NeedleWashLocation
		{
			get
			{
				return m_needleWashLocation;
			}
			// The change notice also notifies the three derived location flags through the
			// OnPropertyChanged override; the cycles flag is then recomputed.
			set
			{
				if (m_needleWashLocation != value)
				{
					m_needleWashLocation = value;
					OnPropertyChanged("NeedleWashLocation");
					UpdateWashCyclesSpecified();
				}
			}
		}

		/// <summary>
		/// <para />Vial position for washing needle
		///</summary>
		public string WashPosition
		{
			get
			{
				return m_washPosition;
			}
			set
			{
				if ( m_washPosition != value )
				{
					m_washPosition = value;
					OnPropertyChanged("WashPosition");
				}
			}
		}

		/// <summary>
		/// <para />Describes, whether or not the data member WashPosition is specified.
		/// <para />&lt;br&gt;Related method parameters:&lt;ul&gt;&lt;li&gt;WASHVPOS&lt;/li&gt;&lt;/ul&gt;
		///</summary>
		///<remarks>For infrastructure use only.</remarks>
		public bool WashPositionSpecified
		{
			// For any location exactly one of WashPositionSpecified and WashTimeSpecified is true:
			// wash vial uses a position, every other location a time.
			get { return NeedleWashLocation == NeedleWashLocationEnum.WashVial; }
		}

		/// <summary>
		/// <para />Duration for the needle wash:
		/// &lt;ul&gt;&lt;li&gt;in minutes for flush port.&lt;/li&gt;
		/// &lt;li&gt;in seconds for flush the seat&lt;/li&gt;&lt;/ul&gt;
		///</summary>
		public double WashTime
		{
			get
			{
				return m_washTime;
			}
			set
			{
				if ( m_washTime != value )
				{
					m_washTime = value;
					OnPropertyChanged("WashTime");
				}
			}
		}

		/// <summary>
		/// <para />Duration for the needle wash
		///</summary>		
		///<remarks>For infrastructure use only.</remarks>
		public bool WashTimeSpecified
		{
			get { return NeedleWashLocation != NeedleWashLocationEnum.WashVial ; }
		}

		/// <summary>
		/// <para />Number of cycles of the needle wash; only for HiP ALS (only for WashVial)
		///</summary>
		public int WashCycles
		{
			get
			{
				return m_washCycles;
			}
			set
			{
				if (m_washCycles != value)
				{
					m_washCycles = value;
					OnPropertyChanged("WashCycles");
				}
			}
		}

		/// <summary>
		/// Example: a HiP ALS with WashVial gives true, a HiP ALS with FlushPort gives false, and a
		/// device that is not a HiP ALS gives false for every location.
		/// </summary>
		private void UpdateWashCyclesSpecified()
		{
			WashCyclesSpecified = IsHipAls && NeedleWashLocation == NeedleWashLocationEnum.WashVial;
		}

		/// <remarks>For infrastructure use only.</remarks>
		public bool WashCyclesSpecified
		{
			get
			{
				return m_washCyclesSpecified;
			}
			private set
			{
				if (m_washCyclesSpecified != value)
				{
					m_washCyclesSpecified = value;
					OnPropertyChanged("WashCyclesSpecified");
				}
			}
		}

        /// <summary>
        /// <para />UNIT of WashTime
        ///</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string WashTime_Unit
        {
            get
            {
                return m_washTimeUnit;
            }
            set
            {
                if (m_washTimeUnit != value)
                {
                    m_washTimeUnit = value;
                    OnPropertyChanged("WashTime_Unit");
                }
            }
        }

        /// <summary>
        /// <para />FormatString of WashTime
        ///</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string WashTime_FormatString
        {
            get
            {
                return m_washTimeFormatString;
            }
            set
            {
                if (m_washTimeFormatString != value)
                {
                    m_washTimeFormatString = value;
                    OnPropertyChanged("WashTime_FormatString");
                }
            }
        }

        /// <summary>
        /// <para />InputMask of WashTime
        ///</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string WashTime_InputMask
        {
            get
            {
                return m_washTimeInputMask;
            }
            set
            {
                if (m_washTimeInputMask != value)
                {
                    m_washTimeInputMask = value;
                    OnPropertyChanged("WashTime_InputMask");
                }
            }
        }

        /// <summary>
        /// <para />UNIT of WashCycles
        ///</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string WashCycles_Unit
        {
            get
            {
                return m_washCyclesUnit;
            }
            set
            {
                if (m_washCyclesUnit != value)
                {
                    m_washCyclesUnit = value;
                    OnPropertyChanged("WashCycles_Unit");
                }
            }
        }

        /// <summary>
        /// <para />FormatString of WashCycles
        ///</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string WashCycles_FormatString
        {
            get
            {
                return m_washCyclesFormatString;
            }
            set
            {
                if (m_washCyclesFormatString != value)
                {
                    m_washCyclesFormatString = value;
                    OnPropertyChanged("WashCycles_FormatString");
                }
            }
        }

        /// <summary>
        /// <para />InputMask of WashCycles
        ///</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string WashCycles_InputMask
        {
            get
            {
                return m_washCyclesInputMask;
            }
            set
            {
                if (m_washCyclesInputMask != value)
                {
                    m_washCyclesInputMask = value;
                    OnPropertyChanged("WashCycles_InputMask");
                }
            }
        }

		/// <summary>
		/// <para />UI-Element WashPosition
		///</summary>		
		[NoLimitCheck( true )]
		public string UIWashPosition
		{
			get
			{
			    // Converts the stored intermediate form to a locations string for display and
			    // falls back to the raw value when conversion yields nothing; a null or empty
			    // position reads as an empty string.
			    if (!string.IsNullOrEmpty(WashPosition))
			    {
			        string ret = SamplerConfig.IntermediateToLocationsString(WashPosition);
			        return string.IsNullOrEmpty(ret) ? WashPosition : ret;
			    }
			    return string.Empty;
			}
			set
			{
			    // This mirrors the getter: input that cannot be converted is stored as typed, and
			    // null or empty input stores an empty string.
			    if (!string.IsNullOrEmpty(value))
			    {
			        string ret = SamplerConfig.LocationsStringToIntermediate(value);
			        WashPosition = string.IsNullOrEmpty(ret) ? value : ret;
			    }
			    else
			    {
			        WashPosition = string.Empty;
			    }
			}
		}

		/// <summary>
		/// <para />Describes, whether UI-element WashPosition is specified.
		///</summary>		
		///<remarks>For infrastructure use only.</remarks>
		public bool UIWashPositionSpecified
		{
			// Follows WashPositionSpecified, and is notified together with it when the location
			// changes.
			get { return WashPositionSpecified; }
		}

		/// <summary>
		/// Update changes of dependent properties
		/// </summary>
		/// <param name="propertyName">Name of the changed propery</param>
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			// Derived flags and the UI position have no setters of their own, so their notices are
			// raised here; the nested calls end because those names match neither branch.
			if (propertyName == "NeedleWashLocation")
			{
				OnPropertyChanged("UIWashPositionSpecified");
				OnPropertyChanged("WashPositionSpecified");
				OnPropertyChanged("WashTimeSpecified");
			}
			else if (propertyName == "WashPosition")
			{
				OnPropertyChanged("UIWashPosition");
			}
		}


		/// <summary>
		/// Checks IN.20030 - IN.20037
		/// </summary>
		/// <param name="inconsistencies">List of inconsistencies</param>
		/// <returns>Strongest resolution</returns>
		protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
		{
			ResolutionEnum ret = base.OnIsConsistentWithConfig(inconsistencies);

			// The cycle count is checked the same way as overfill in the injection part: missing
			// is graded RequiredChange and unnecessary OptionalChange.
			CheckIfMissing("WashCycles", SamplerMethodResources.Property_Injection_NeedleWash_WashCycles, WashCyclesSpecified, m_washCyclesValid, inconsistencies, ref ret, ResolutionEnum.RequiredChange);
			CheckIfUnnecessary("WashCycles", SamplerMethodResources.Property_Injection_NeedleWash_WashCycles, WashCyclesSpecified, m_washCyclesValid, inconsistencies, ref ret, ResolutionEnum.OptionalChange);

			// Flush the seat is reported on every check regardless of device, and the resolution
			// is raised to at least RequiredChange, relying on stronger resolutions comparing
			// greater.
			if (NeedleWashLocation == NeedleWashLocationEnum.FlushTheSeat) 
			{
				inconsistencies.Add(new BOValidationError("NeedleWashLocation", 
					null,
					null,
					string.Format(SamplerMethodResources.MethodVerificationError_UnsupportedNeedleWashLocation, SamplerMethodResources.Enum_NeedleWashLocationEnum_FlushTheSeat),
					this, Root));
				if(ret < ResolutionEnum.RequiredChange)
				    ret = ResolutionEnum.RequiredChange;
			}
			
			return ret;
		}

		protected override void OnAdaptToConfig()
		{
			base.OnAdaptToConfig();

			// A newly required cycle count takes the full default's value; one that is no longer
			// required only loses its validity flag.
			if (WashCyclesSpecified && !m_washCyclesValid)
			{
                WashCycles = ((NeedleWashType)FullDefault).WashCycles;
				m_washCyclesValid = true;
			}
			else if (!WashCyclesSpecified && m_washCyclesValid)
			{
				m_washCyclesValid = false;
			}

			// Replacing flush the seat with flush port leaves WashCyclesSpecified false, since
			// neither is wash vial, so this step may run after the cycle reconciliation.
			if (NeedleWashLocation == NeedleWashLocationEnum.FlushTheSeat)
			{
				NeedleWashLocation = NeedleWashLocationEnum.FlushPort;
			}
		}

		protected override object CreateSerializerObject()
		{
			return new Serializer.NeedleWashType();
		}

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// The location is copied first so that the derived flags match the source before the
			// values arrive; the source must be a NeedleWashType, or the cast throws.
			NeedleWashLocation = ((NeedleWashType)src).NeedleWashLocation;
			WashPosition = ((NeedleWashType)src).WashPosition;
			WashTime = ((NeedleWashType)src).WashTime;
			WashCycles = ((NeedleWashType)src).WashCycles;
			m_washCyclesValid = ((NeedleWashType)src).m_washCyclesValid;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			// Only a HiP ALS keeps the stored location, read through FromSerEnum with its
			// specified flag; any other device gets wash vial regardless of the file.
			if ( ((SamplerDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedSamplerCapabilities.IsHipAls )
			{
				NeedleWashLocation = 
					BusinessObject.FromSerEnum<NeedleWashLocationEnum>(MapWashLocation(((Serializer.NeedleWashType) serObj).NeedleWashLocation),
					                                                   ((Serializer.NeedleWashType) serObj).NeedleWashLocationSpecified);
			}
			else // not a HiP ALS...force to wash vial
			{
				NeedleWashLocation = NeedleWashLocationEnum.WashVial;
			}

			// Cycle data counts as valid exactly when the serialized object marks WashCycles as
			// specified.
			m_washCyclesValid = ((Serializer.NeedleWashType)serObj).WashCyclesSpecified;
			// The location is already set, so WashPositionSpecified and WashTimeSpecified below
			// reflect the loaded location; with infrastructure data cycles are read only on a HiP
			// ALS.
			if (ContainsInfrastructureData)
			{
				WashPosition = BusinessObject.FromSerString(((Serializer.NeedleWashType)serObj).WashPosition);
				WashTime = BusinessObject.FromSerDouble(((Serializer.NeedleWashType)serObj).WashTime,((Serializer.NeedleWashType)serObj).WashTimeSpecified);
				if ( ((SamplerDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedSamplerCapabilities.IsHipAls )
					WashCycles = BusinessObject.FromSerInt(((Serializer.NeedleWashType)serObj).WashCycles,((Serializer.NeedleWashType)serObj).WashCyclesSpecified);
			}
			else
			{
				// Without infrastructure data each value falls back to the full default's value,
				// gated by its specified flag; cycles are gated by the validity flag.
				WashPosition = BusinessObject.FromSerString(((Serializer.NeedleWashType)serObj).WashPosition,((NeedleWashType)FullDefault).WashPosition,WashPositionSpecified);
				WashTime = BusinessObject.FromSerDouble(((Serializer.NeedleWashType)serObj).WashTime, ((Serializer.NeedleWashType)serObj).WashTimeSpecified, ((NeedleWashType)FullDefault).WashTime, WashTimeSpecified);
				WashCycles = BusinessObject.FromSerInt(((Serializer.NeedleWashType)serObj).WashCycles, ((Serializer.NeedleWashType)serObj).WashCyclesSpecified, ((NeedleWashType)FullDefault).WashCycles, m_washCyclesValid);
			}
		}

		/// <summary>
		/// The location is always marked specified; time and cycles are written with their raw
		/// values plus specified flags, while the position is passed through ToSerString gated by
		/// WashPositionSpecified.
		/// </summary>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			((Serializer.NeedleWashType)serObj).NeedleWashLocation = MapWashLocation(NeedleWashLocation);
			((Serializer.NeedleWashType)serObj).NeedleWashLocationSpecified = true;
			((Serializer.NeedleWashType)serObj).WashPosition = BusinessObject.ToSerString(WashPosition,WashPositionSpecified);
			((Serializer.NeedleWashType)serObj).WashTimeSpecified = WashTimeSpecified;
			((Serializer.NeedleWashType)serObj).WashTime = WashTime;
			((Serializer.NeedleWashType)serObj).WashCyclesSpecified = WashCyclesSpecified;
			((Serializer.NeedleWashType)serObj).WashCycles = WashCycles;
		}
	}
}
