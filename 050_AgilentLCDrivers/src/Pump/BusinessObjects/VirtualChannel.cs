/*
 * Models one solvent channel entry of a pump method. It holds the physical channel, the virtual
 * channel that channel maps to, a nested extended solvent part, a display name, and stock and
 * final concentrations with a concentration mode. Whether the virtual channel is one of the
 * additive members decides IsAdditive, and IsAdditive in turn sets the three Specified flags; each
 * Nullable wrapper returns null while its flag is false. Changing the virtual channel, or the
 * Parameter of the extended solvent part, notifies Root.QuickMix.Setup, so the root must provide
 * that setup before those setters run. Serializer transfer maps enums in both directions and reads
 * the values either as plain data or against defaults, depending on ContainsInfrastructureData.
 */
using System;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
	// This is a partly artificial aggregation of the information in the schema components
	// - SolventApType
	// - ExtendedSolventMapType
	// - QuickMixType.SolventApMixtureType
	// Keeping them separate would not make too much sense
	// and would for example force the UI to handle non-physically sensible situations
	// while sorting out the data coming from the schema into VirtualChannels.
	// Additionally, the schema is a bit irregular sometimes.
	public sealed class VirtualChannel : MethodPart, IVirtualChannel
	{
		/// <summary>The pump method this part belongs to.</summary>
		[NoLimitCheck(true), IncludeIntoReport(false)]
		new public PumpMethod Root { get { return (PumpMethod)base.Root; } }


		#region Constructors

		public VirtualChannel(PumpMethod root, DataType type)
			: base(root, type)
		{
			// The nested part is registered with the base and subscribed to before Init, so
			// description updates caused by its Parameter changes are caught from the start.
			m_extendedSolventType = new MethodExtendedSolvent(root, type);
			RegisterNestedObject(m_extendedSolventType);
			m_extendedSolventType.PropertyChanged += ExtendedSolventType_PropertyChanged;
			Init();
		}

		public VirtualChannel(PumpMethod root, VirtualChannel lower, VirtualChannel upper, VirtualChannel fullDefault, VirtualChannel defaultValue)
			: base(root, lower, upper, fullDefault, defaultValue)
		{
			// All four limit objects must be non-null, because their ExtendedSolventType parts are
			// read to build the nested part's own limits.
			m_extendedSolventType = new MethodExtendedSolvent(root, lower.ExtendedSolventType, upper.ExtendedSolventType, fullDefault.ExtendedSolventType, defaultValue.ExtendedSolventType);
			RegisterNestedObject(m_extendedSolventType);
			m_extendedSolventType.PropertyChanged += ExtendedSolventType_PropertyChanged;
			Init();
		}

		private void Init()
		{
			// Init does not derive IsAdditive from the channel; it only copies the current
			// IsAdditive into the three Specified flags.
			UpdateStockConcentrationSpecified();
			UpdateFinalConcentrationSpecified();
			UpdateConcentrationModeSpecified();
		}

		#endregion Constructors

		#region Serializer helpers

		/// <summary>
		/// Converts the serializer's concentration mode to the business enum. Only Percent and Mol
		/// are known; any other value throws ArgumentException.
		/// </summary>
		private static ConcentrationMode MapConcentrationMode(Serializer.ConcentrationMode src)
		{
			ConcentrationMode response;
			switch(src)
			{
				case Serializer.ConcentrationMode.Percent:
					response = ConcentrationMode.Percent;
					break;
				case Serializer.ConcentrationMode.Mol:
					response = ConcentrationMode.Mol;
					break;
				default:
					// coverity[dead_error_begin : FALSE]
					throw new ArgumentException(string.Format("Enum value {0} not supported", src));
			}
			return response;
		}

		/// <summary>
		/// Reverse of the overload above, with the same two values and the same exception for
		/// anything else.
		/// </summary>
		private static Serializer.ConcentrationMode MapConcentrationMode(ConcentrationMode src)
		{
			Serializer.ConcentrationMode response;
			switch (src)
			{
				case ConcentrationMode.Percent:
					response = Serializer.ConcentrationMode.Percent;
					break;
				case ConcentrationMode.Mol:
					response = Serializer.ConcentrationMode.Mol;
					break;
				default:
					// coverity[dead_error_begin : FALSE]
					throw new ArgumentException(string.Format("Enum value {0} not supported", src));
			}
			return response;
		}

		#endregion Serializer helpers

		#region Properties
		
		public SolventChannelEnum Channel
		{
			get { return m_channel; }

			set
			{
				if(m_channel != value)
				{
					m_channel = value;
					OnPropertyChanged("Channel");
				}
			}
		}
		private SolventChannelEnum m_channel;

		public VirtualChannelEnum VirtualSolventChannel
		{
			get { return m_virtualSolventChannel; }

			set
			{
				if(m_virtualSolventChannel != value)
				{
					m_virtualSolventChannel = value;
					// IsAdditive and the Specified flags are brought up to date before the
					// quick-mix setup is told and before this property's own event fires. Example:
					// changing Solvent2 to Solvent2Additive makes IsAdditive true and turns all
					// three flags true.
					UpdateIsAdditive();
					Root.QuickMix.Setup.UpdateExtendedSolventTypes(null);
					OnPropertyChanged("VirtualSolventChannel");
				}
			}
		}
		private VirtualChannelEnum m_virtualSolventChannel;

		private void UpdateIsAdditive()
		{
			// Only the four additive members count as additive; NotUsed, the plain solvent members
			// and any other value give false.
			switch (VirtualSolventChannel)
			{
				case VirtualChannelEnum.Solvent1Additive:
				case VirtualChannelEnum.Solvent2Additive:
				case VirtualChannelEnum.Solvent3Additive:
				case VirtualChannelEnum.Solvent4Additive:
					IsAdditive = true;
					break;
				default:
					IsAdditive = false;
					break;
			}
		}

		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public bool IsAdditive
		{
			get { return m_isAdditive; }
			private set
			{
				if (m_isAdditive != value)
				{
					m_isAdditive = value;
					// The three flags are derived from IsAdditive alone, so they always change
					// together.
					UpdateStockConcentrationSpecified();
					UpdateFinalConcentrationSpecified();
					UpdateConcentrationModeSpecified();
					OnPropertyChanged("IsAdditive");
				}
			}
		}
		private bool m_isAdditive;

		public MethodExtendedSolvent ExtendedSolventType
		{
			get { return m_extendedSolventType; }
		}
		private readonly MethodExtendedSolvent m_extendedSolventType;

		IMethodExtendedSolvent IVirtualChannel.ExtendedSolventType
		{
			get { return m_extendedSolventType; }
		}

		private void UpdateExtendedSolventTypeDescription()
		{
			// Mirrors the nested part's Parameter into a local string; its setter then informs the
			// setup.
			ExtendedSolventTypeDescription = ExtendedSolventType.Parameter;
		}

		public string ExtendedSolventTypeDescription
		{
			get { return m_extendedSolventTypeDescription; }

			private set
			{
				if (m_extendedSolventTypeDescription != value)
				{
					m_extendedSolventTypeDescription = value;
					// Unlike the VirtualSolventChannel setter, which passes null, this passes the
					// nested part itself to the setup.
					Root.QuickMix.Setup.UpdateExtendedSolventTypes(ExtendedSolventType);
					OnPropertyChanged("ExtendedSolventTypeDescription");
				}
			}
		}
		private string m_extendedSolventTypeDescription;

		public string Name
		{
			get { return m_name; }

			set
			{
				if(m_name != value)
				{
					m_name = value;
					OnPropertyChanged("Name");
				}
			}
		}
		private string m_name;

		public double StockConcentration
		{
			get { return m_stockConcentration; }

			set
			{
				if(m_stockConcentration != value)
				{
					m_stockConcentration = value;
					// Both names are raised because the Nullable wrapper reads this value, so
					// bindings to either one refresh.
					OnPropertyChanged("StockConcentration");
					OnPropertyChanged("StockConcentrationNullable");
				}
			}
		}
		private double m_stockConcentration;

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public double? StockConcentrationNullable
		{
			get
			{
				// Returns null while the value is not specified, even if a number is stored.
				// Example: a non-additive channel holding 5.0 reads null here.
				return StockConcentrationSpecified ?
					(double?)StockConcentration : null;
			}

			set
			{
				if (value != null) // partially set entities always rejected
				{
					// A non-null value is stored even when the flag is false; in that case the
					// getter keeps returning null.
					StockConcentration = (double)value;
				}
			}
		}

		public bool StockConcentrationSpecified
		{
			get { return m_stockConcentrationSpecified; }

			private set
			{
				if (m_stockConcentrationSpecified != value)
				{
					m_stockConcentrationSpecified = value;
					OnPropertyChanged("StockConcentrationSpecified");
					OnPropertyChanged("StockConcentrationNullable");
				}
			}
		}
		private bool m_stockConcentrationSpecified;

		private void UpdateStockConcentrationSpecified()
		{
			// A stock concentration applies only to additive channels.
			StockConcentrationSpecified = IsAdditive;
		}

		public double FinalConcentration
		{
			get { return m_finalConcentration; }

			set
			{
				if(m_finalConcentration != value)
				{
					m_finalConcentration = value;
					OnPropertyChanged("FinalConcentration");
					OnPropertyChanged("FinalConcentrationNullable");
				}
			}
		}
		private double m_finalConcentration;

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public double? FinalConcentrationNullable
		{
			get
			{
				// Same rule as StockConcentrationNullable: null unless the channel is additive.
				return FinalConcentrationSpecified ?
					(double?)FinalConcentration : null;
			}

			set
			{
				if (value != null) // partially set entities always rejected
				{
					FinalConcentration = (double)value;
				}
			}
		}

		public bool FinalConcentrationSpecified
		{
			get { return m_finalConcentrationSpecified; }

			private set
			{
				if (m_finalConcentrationSpecified != value)
				{
					m_finalConcentrationSpecified = value;
					OnPropertyChanged("FinalConcentrationSpecified");
					OnPropertyChanged("FinalConcentrationNullable");
				}
			}
		}
		private bool m_finalConcentrationSpecified;

		private void UpdateFinalConcentrationSpecified()
		{
			// A final concentration applies only to additive channels.
			FinalConcentrationSpecified = IsAdditive;
		}

		public ConcentrationMode ConcentrationMode
		{
			get { return m_concentrationMode; }

			set
			{
				if(m_concentrationMode != value)
				{
					m_concentrationMode = value;
					OnPropertyChanged("ConcentrationMode");
					OnPropertyChanged("ConcentrationModeNullable");
				}
			}
		}
		private ConcentrationMode m_concentrationMode;

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public ConcentrationMode? ConcentrationModeNullable
		{
			get
			{
				// Null unless the channel is additive, whatever mode is stored.
				return ConcentrationModeSpecified ?
					(ConcentrationMode?)ConcentrationMode : null;
			}

			set
			{
				if (value != null) // partially set entities always rejected
				{
					ConcentrationMode = (ConcentrationMode)value;
				}
			}
		}

		public bool ConcentrationModeSpecified
		{
			get { return m_concentrationModeSpecified; }

			private set
			{
				if (m_concentrationModeSpecified != value)
				{
					m_concentrationModeSpecified = value;
					OnPropertyChanged("ConcentrationModeSpecified");
					OnPropertyChanged("ConcentrationModeNullable");
				}
			}
		}
		private bool m_concentrationModeSpecified;

		private void UpdateConcentrationModeSpecified()
		{
			// A concentration mode applies only to additive channels.
			ConcentrationModeSpecified = IsAdditive;
		}

		#endregion Properties

		#region Events

		private void ExtendedSolventType_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Only Parameter changes matter here; other property changes of the nested part are
			// ignored.
			if (e.PropertyName == "Parameter")
				UpdateExtendedSolventTypeDescription();
		}

		#endregion Events

		#region IVirtualChannel Members

		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string StockConcentration_FormatString
		{
			// This and the following five formatting values are copied by OnCopyFrom, but they are
			// neither read from nor written to the serializer object.
			get { return m_stockConcentrationFormatString; }

			set
			{
				if (m_stockConcentrationFormatString != value)
				{
					m_stockConcentrationFormatString = value;
					OnPropertyChanged("StockConcentration_FormatString");
				}
			}
		}
		private string m_stockConcentrationFormatString;

		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string StockConcentration_InputMask
		{
			get { return m_stockConcentrationInputMask; }

			set
			{
				if (m_stockConcentrationInputMask != value)
				{
					m_stockConcentrationInputMask = value;
					OnPropertyChanged("StockConcentration_InputMask");
				}
			}
		}
		private string m_stockConcentrationInputMask;

		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string StockConcentration_Unit
		{
			get { return m_stockConcentrationUnit; }

			set
			{
				if (m_stockConcentrationUnit != value)
				{
					m_stockConcentrationUnit = value;
					OnPropertyChanged("StockConcentration_Unit");
				}
			}
		}
		private string m_stockConcentrationUnit;

		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string FinalConcentration_FormatString
		{
			get { return m_finalConcentrationFormatString; }

			set
			{
				if (m_finalConcentrationFormatString != value)
				{
					m_finalConcentrationFormatString = value;
					OnPropertyChanged("FinalConcentration_FormatString");
				}
			}
		}
		private string m_finalConcentrationFormatString;

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string FinalConcentration_InputMask
		{
			get { return m_finalConcentrationInputMask; }

			set
			{
				if (m_finalConcentrationInputMask != value)
				{
					m_finalConcentrationInputMask = value;
					OnPropertyChanged("FinalConcentration_InputMask");
				}
			}
		}
		private string m_finalConcentrationInputMask;

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string FinalConcentration_Unit
		{
			get { return m_finalConcentrationUnit; }

			set
			{
				if (m_finalConcentrationUnit != value)
				{
					m_finalConcentrationUnit = value;
					OnPropertyChanged("FinalConcentration_Unit");
				}
			}
		}
		private string m_finalConcentrationUnit;

		#endregion IVirtualChannel Members

		#region Serializer

		protected override object CreateSerializerObject()
		{
			return new Serializer.VirtualChannelType();
		}

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			VirtualChannel srcTyped = (VirtualChannel)src;

			Channel = srcTyped.Channel;
			// Copied before the concentrations so that IsAdditive and the Specified flags, which
			// are not copied themselves, are already derived from the source's channel. This copy
			// also notifies the quick-mix setup.
			VirtualSolventChannel = srcTyped.VirtualSolventChannel;
			// The nested part is filled in place, because its field is readonly; its registration
			// and event subscription stay with the same instance.
			ExtendedSolventType.CopyFrom(srcTyped.ExtendedSolventType);
			Name = srcTyped.Name;
			StockConcentration = srcTyped.StockConcentration;
			FinalConcentration = srcTyped.FinalConcentration;
			ConcentrationMode = srcTyped.ConcentrationMode;

			StockConcentration_FormatString = srcTyped.StockConcentration_FormatString;
			StockConcentration_InputMask = srcTyped.StockConcentration_InputMask;
			StockConcentration_Unit = srcTyped.StockConcentration_Unit;
			FinalConcentration_FormatString = srcTyped.FinalConcentration_FormatString;
			FinalConcentration_InputMask = srcTyped.FinalConcentration_InputMask;
			FinalConcentration_Unit = srcTyped.FinalConcentration_Unit;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			Serializer.VirtualChannelType ser = (Serializer.VirtualChannelType)serObj;
			Channel = Helper.MapSolventChannel(FromSerEnum<Serializer.SolventChannelEnum>(ser.Channel));
			// VirtualSolventChannel is set here, before the concentration values, so the Specified
			// flags passed in the else branch already match the deserialized channel.
			VirtualSolventChannel = Helper.MapVirtualChannel(FromSerEnum<Serializer.VirtualChannelEnum>(ser.VirtualSolventChannel));
			// Fills the existing nested instance instead of creating a new one.
			FromSerObject(ExtendedSolventType, ser.ExtendedSolventType);

		    if (ContainsInfrastructureData)
		    {
				StockConcentration =
					FromSerDouble(ser.StockConcentration, ser.StockConcentrationSpecified);
		        FinalConcentration =
					FromSerDouble(ser.FinalConcentration, ser.FinalConcentrationSpecified);
				// MapConcentrationMode runs on the serializer field before its Specified flag is
				// considered, so an unsupported value there throws even when the mode is not
				// specified.
				ConcentrationMode =
					FromSerEnum(MapConcentrationMode(ser.ConcentrationMode), ser.ConcentrationModeSpecified);
                // For infrastructure data, the stored name is treated as a resource key and
                // replaced by the text PumpMethodResources holds for it; ResourceManager.GetString
                // returns null for a key it does not know.
                Name = PumpMethodResources.ResourceManager.GetString(FromSerString(ser.Name));
            }
		    else
		    {
                Name = FromSerString(ser.Name);
			    // Along with the serialized value and its flag, this passes the full default's
			    // value and this channel's current Specified flag.
			    StockConcentration =
					FromSerDouble(ser.StockConcentration, ser.StockConcentrationSpecified,
						((VirtualChannel) FullDefault).StockConcentration, StockConcentrationSpecified);
			    FinalConcentration = 
					FromSerDouble(ser.FinalConcentration, ser.FinalConcentrationSpecified,
						((VirtualChannel) FullDefault).FinalConcentration, FinalConcentrationSpecified);
				ConcentrationMode =
					FromSerEnum(MapConcentrationMode(ser.ConcentrationMode), ser.ConcentrationModeSpecified,
						((VirtualChannel) FullDefault).ConcentrationMode, ConcentrationModeSpecified);
            }

		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			Serializer.VirtualChannelType ser = (Serializer.VirtualChannelType) serObj;
			ser.Channel = Helper.MapSolventChannel(Channel);
			ser.VirtualSolventChannel = Helper.MapVirtualChannel(VirtualSolventChannel);
			ser.ExtendedSolventType = ToSerObject<Serializer.ExtendedSolventType>(ExtendedSolventType);
			ser.Name = ToSerString(Name);
			// The raw values are written together with the derived flags, so a non-additive
			// channel still writes its numbers but marks them as not specified.
			ser.StockConcentration = StockConcentration;
			ser.StockConcentrationSpecified = StockConcentrationSpecified;
			ser.FinalConcentration = FinalConcentration;
			ser.FinalConcentrationSpecified = FinalConcentrationSpecified;
			ser.ConcentrationMode = MapConcentrationMode(ConcentrationMode);
			ser.ConcentrationModeSpecified = ConcentrationModeSpecified;
		}

		#endregion Serializer

		#region Error handling

		protected override string OnGetError(string propertyName)
		{
            // The description has no check of its own; its error text comes from the child objects
            // through DataErrorInfoFunc.
            if (propertyName == "ExtendedSolventTypeDescription")
            {
                return DataErrorInfoFunc.GetChildErrorInfo(this);
            }

			// Each Nullable name is redirected to its underlying property, so an error reported
			// for StockConcentration also shows on the wrapper that a UI binds to.
			if (propertyName == "StockConcentrationNullable")
			{
				return OnGetError("StockConcentration");
			}

			if (propertyName == "FinalConcentrationNullable")
			{
				return OnGetError("FinalConcentration");
			}

			if(propertyName == "ConcentrationModeNullable")
			{
				return OnGetError("ConcentrationMode");
			}

            return base.OnGetError(propertyName);
		}

		#endregion Error handling

		#region Implementation

		// Returns the virtual channel of master for sub, and itself if its already the master
		internal VirtualChannelEnum GetMasterVirtualChannel()
		{
			// Example: Solvent3Additive and Solvent3 both give Solvent3; NotUsed and any value
			// outside the listed cases give NotUsed.
			VirtualChannelEnum response;
			switch (VirtualSolventChannel)
			{
				case VirtualChannelEnum.Solvent1:
				case VirtualChannelEnum.Solvent1Additive:
					response = VirtualChannelEnum.Solvent1;
					break;

				case VirtualChannelEnum.Solvent2:
				case VirtualChannelEnum.Solvent2Additive:
					response = VirtualChannelEnum.Solvent2;
					break;

				case VirtualChannelEnum.Solvent3:
				case VirtualChannelEnum.Solvent3Additive:
					response = VirtualChannelEnum.Solvent3;
					break;

				case VirtualChannelEnum.Solvent4:
				case VirtualChannelEnum.Solvent4Additive:
					response = VirtualChannelEnum.Solvent4;
					break;

				case VirtualChannelEnum.NotUsed:
					response = VirtualChannelEnum.NotUsed;
					break;
				default:
					response = VirtualChannelEnum.NotUsed;
					break;
			}

			return response;
		}

		#endregion Implementation
	}
}
