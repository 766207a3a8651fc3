using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
using Agilent.LCDrivers.Sampler.Serializer;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
	/// <summary>
	/// Contains NSBF settings
	/// </summary>
	public sealed class NSBFSettingsType : MethodPart, INSBFSettings
	{
		#region Properties
		
		/// <summary>
		/// Backing store of the Solvent1_DoPurge property.
		/// </summary>
		private bool m_solvent1DoPurge;

		/// <summary>
		/// Backing store of the Solvent2_DoPurge property.
		/// </summary>
		private bool m_solvent2DoPurge;

		/// <summary>
		/// Backing store of the Solvent3_DoPurge property.
		/// </summary>
		private bool m_solvent3DoPurge;

		/// <summary>
		/// Backing store of the PurgeFlow property.
		/// </summary>
		private double m_purgeFlow;

		/// <summary>
		/// Backing store of the PurgeDuration property.
		/// </summary>
		private double m_purgeDuration;

		/// <summary>
		/// Backing store of the PurgeDuration_Unit property.
		/// </summary>
		private string m_purgeDurationUnit;

		/// <summary>
		/// Backing store of the PurgeDuration_FormatString property.
		/// </summary>
		private string m_purgeDurationFormatString;

		/// <summary>
		/// Backing store of the PurgeDuration_InputMask property.
		/// </summary>
		private string m_purgeDurationInputMask;

		/// <summary>
		/// Backing store of the PurgeFlow_Unit property.
		/// </summary>
		private string m_purgeFlowUnit;

		/// <summary>
		/// Backing store of the PurgeFlow_FormatString property.
		/// </summary>
		private string m_purgeFlowFormatString;

		/// <summary>
		/// Backing store of the PurgeFlow_InputMask property.
		/// </summary>
		private string m_purgeFlowInputMask;

		#endregion // Properties

		/// <summary>
		/// Creates a new instance of the NSBFSettingsType class.
		/// </summary>
		/// <param name="root">
		/// The root business object.
		/// </param>
		/// <param name="type">
		/// Data type this object should represent.
		/// </param>
		internal NSBFSettingsType(SamplerMethod root, DataType type)
			: base(root, type)
		{
		}

		/// <summary>
		/// Creates a new instance of the NSBFSettingsType class.
		/// </summary>
		/// <param name="root">
		/// The root business object.
		/// </param>
		/// <param name="lower">
		/// Lower border for every property in this object.
		/// </param>
		/// <param name="upper">
		/// Upper border for every property in this object.
		/// </param>
		/// <param name="fullDefault">
		/// Full default for every property in this object.
		/// </param>
		/// <param name="defaultData">
		/// Default for every property in this object.
		/// </param>
		internal NSBFSettingsType(
			SamplerMethod root,
			NSBFSettingsType lower,
			NSBFSettingsType upper,
			NSBFSettingsType fullDefault,
			NSBFSettingsType defaultData)
			: base(root, lower, upper, fullDefault, defaultData)
		{
		}

		#region Properties

		/// <summary>
		/// Options.NSBFSettings.Solvent1.DoPurge
		/// </summary>
		public bool Solvent1_DoPurge
		{
			get { return m_solvent1DoPurge; }
			set
			{
				if (m_solvent1DoPurge != value)
				{
					m_solvent1DoPurge = value;
					OnPropertyChanged("Solvent1_DoPurge");
				}
			}
		}

		/// <summary>
		/// Options.NSBFSettings.Solvent2.DoPurge
		/// </summary>
		public bool Solvent2_DoPurge
		{
			get { return m_solvent2DoPurge; }
			set
			{
				if (m_solvent2DoPurge != value)
				{
					m_solvent2DoPurge = value;
					OnPropertyChanged("Solvent2_DoPurge");
				}
			}
		}

		/// <summary>
		/// Options.NSBFSettings.Solvent3.DoPurge
		/// </summary>
		public bool Solvent3_DoPurge
		{
			get { return m_solvent3DoPurge; }
			set
			{
				if (m_solvent3DoPurge != value)
				{
					m_solvent3DoPurge = value;
					OnPropertyChanged("Solvent3_DoPurge");
				}
			}
		}

		/// <summary>
		/// Options.NSBFSettings.PurgeFlow
		/// </summary>
		public double PurgeFlow
		{
			get { return m_purgeFlow; }
			set
			{
				// Exact double comparison is used, so any bit-level difference counts as a change
				// and raises PropertyChanged.
				if (m_purgeFlow != value)
				{
					m_purgeFlow = value;
					OnPropertyChanged("PurgeFlow");
				}
			}
		}

		/// <summary>
		/// Options.NSBFSettings.PurgeDuration
		/// </summary>
		public double PurgeDuration
		{
			get { return m_purgeDuration; }
			set
			{
				// Exact double comparison is used here too; no range check happens in the setter,
				// since limits are applied elsewhere via the lower and upper objects.
				if (m_purgeDuration != value)
				{
					m_purgeDuration = value;
					OnPropertyChanged("PurgeDuration");
				}
			}
		}

		/// <summary>
		/// Options.NSBFSettings.PurgeDuration.Unit
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string PurgeDuration_Unit
		{
			// This and the other string metadata properties are excluded from limit checks and
			// reports by their attributes, as they describe how values are shown, not method
			// settings.
			get { return m_purgeDurationUnit; }
			set
			{
				if (m_purgeDurationUnit != value)
				{
					m_purgeDurationUnit = value;
					OnPropertyChanged("PurgeDuration_Unit");
				}
			}
		}

		/// <summary>
		/// Options.NSBFSettings.PurgeDuration.FormatString
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string PurgeDuration_FormatString
		{
			get { return m_purgeDurationFormatString; }
			set
			{
				if (m_purgeDurationFormatString != value)
				{
					m_purgeDurationFormatString = value;
					OnPropertyChanged("PurgeDuration_FormatString");
				}
			}
		}

		/// <summary>
		/// Options.NSBFSettings.PurgeDuration.InputMask
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string PurgeDuration_InputMask
		{
			get { return m_purgeDurationInputMask; }
			set
			{
				if (m_purgeDurationInputMask != value)
				{
					m_purgeDurationInputMask = value;
					OnPropertyChanged("PurgeDuration_InputMask");
				}
			}
		}

		/// <summary>
		/// Options.NSBFSettings.PurgeFlow.Unit
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string PurgeFlow_Unit
		{
			get { return m_purgeFlowUnit; }
			set
			{
				if (m_purgeFlowUnit != value)
				{
					m_purgeFlowUnit = value;
					OnPropertyChanged("PurgeFlow_Unit");
				}
			}
		}

		/// <summary>
		/// Options.NSBFSettings.PurgeFlow.FormatString
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string PurgeFlow_FormatString
		{
			get { return m_purgeFlowFormatString; }
			set
			{
				if (m_purgeFlowFormatString != value)
				{
					m_purgeFlowFormatString = value;
					OnPropertyChanged("PurgeFlow_FormatString");
				}
			}
		}

		/// <summary>
		/// Options.NSBFSettings.PurgeFlow.InputMask
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string PurgeFlow_InputMask
		{
			get { return m_purgeFlowInputMask; }
			set
			{
				if (m_purgeFlowInputMask != value)
				{
					m_purgeFlowInputMask = value;
					OnPropertyChanged("PurgeFlow_InputMask");
				}
			}
		}

		#endregion

		#region [Serialization methods]
		/// <inheritdoc/>
		protected override object CreateSerializerObject()
		{
			// Serialization creates a fresh serializer object each time; the copy methods below
			// fill it.
			return new Serializer.NSBFSettingsType();
		}

		/// <inheritdoc/>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			// Only the five purge values are copied; the unit, format string and input mask
			// properties are left unchanged by this copy.
			base.OnCopyFrom(src);

			NSBFSettingsType temp = (NSBFSettingsType)src;
			Solvent1_DoPurge = temp.Solvent1_DoPurge;
			Solvent2_DoPurge = temp.Solvent2_DoPurge;
			Solvent3_DoPurge = temp.Solvent3_DoPurge;
			PurgeFlow        = temp.PurgeFlow;
			PurgeDuration    = temp.PurgeDuration;
		}

		/// <inheritdoc/>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			// The cast assumes the matching serializer type and throws an InvalidCastException on
			// any other object.
			Serializer.NSBFSettingsType temp = (Serializer.NSBFSettingsType)serObj;
			// Unit, format string and input mask are not read from the serialized data, so they
			// keep whatever values this object already has.
			Solvent1_DoPurge = temp.Solvent1_DoPurge;
			Solvent2_DoPurge = temp.Solvent2_DoPurge;
			Solvent3_DoPurge = temp.Solvent3_DoPurge;
			PurgeFlow        = temp.PurgeFlow;
			PurgeDuration    = temp.PurgeDuration;
		}

		/// <inheritdoc/>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			Serializer.NSBFSettingsType temp = (Serializer.NSBFSettingsType)serObj;
			// Only the purge values are written; display metadata such as units and input masks is
			// not part of the serialized form.
			temp.Solvent1_DoPurge = Solvent1_DoPurge;
			temp.Solvent2_DoPurge = Solvent2_DoPurge;
			temp.Solvent3_DoPurge = Solvent3_DoPurge;
			temp.PurgeFlow        = PurgeFlow;
			temp.PurgeDuration    = PurgeDuration;
		}
		#endregion [Serialization methods]
	}
}
