/*
 * Holds the status of one solvent element for a pump: its channel, user names for channels 1 and
 * 2, the selected channel, a used flag and a percentage, plus unit, format and input-mask strings
 * for the percentage. Each setter raises a change notification only when the value differs.
 * OnCopyFrom copies every data member and display string from another instance. The two serializer
 * overrides move only the data members, with both channel enums converted through Helper mapping
 * calls in each direction.
 */
using Agilent.DriverBase.DriverBaseBO;

using SSerialzer = Agilent.LCDrivers.Pump.Serializer.SolventElementType;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
	/// <summary>
	/// Has no nested objects and no derived values, so each property maps straight to its own
	/// field.
	/// </summary>
	public sealed class StatusSolventElementType : StatusPart, IStatusSolventElement
	{
		#region Fields

		SolventChannelEnum channelField;
		string channel1UserNameField;
		string channel2UserNameField;
		SelectedSolventChannelEnum selectedSolventChannelField;
		bool usedField;
		double percentageField;
		string percentage_UnitField;
		string percentage_FormatStringField;
		string percentage_InputMaskField;
		#endregion Fields

		#region Construction

		/// <summary>
		/// Initializes a new instance of the StatusSolventElementType class
		/// </summary>
		public StatusSolventElementType(PumpStatus root)
			: base(root)
		{
		}

		public StatusSolventElementType(PumpStatus root, StatusSolventElementType defaultData)
			: base(root)
		{
		}
		#endregion Construction

		#region Properties
		public SolventChannelEnum Channel
		{
			get { return this.channelField; }
			set
			{
				// Enum values are compared by value, so assigning the current channel raises
				// nothing; the same check-then-notify pattern is used by all setters below.
				if (this.channelField != value)
				{
					this.channelField = value;
					OnPropertyChanged("Channel");
				}
			}
		}
		public string Channel1UserName
		{
			get { return this.channel1UserNameField; }
			set
			{
				if (this.channel1UserNameField != value)
				{
					this.channel1UserNameField = value;
					OnPropertyChanged("Channel1UserName");
				}
			}
		}

		public string Channel2UserName
		{
			get { return this.channel2UserNameField; }
			set
			{
				if (this.channel2UserNameField != value)
				{
					this.channel2UserNameField = value;
					OnPropertyChanged("Channel2UserName");
				}
			}
		}

		public SelectedSolventChannelEnum SelectedSolventChannel
		{
			get { return this.selectedSolventChannelField; }
			set
			{
				if (this.selectedSolventChannelField != value)
				{
					this.selectedSolventChannelField = value;
					OnPropertyChanged("SelectedSolventChannel");
				}
			}
		}

		public bool Used
		{
			get { return this.usedField; }
			set
			{
				if (this.usedField != value)
				{
					this.usedField = value;
					OnPropertyChanged("Used");
				}
			}
		}

		public double Percentage
		{
			get { return this.percentageField; }
			set
			{
				// Percentage is stored as given and not computed from other members, so nothing
				// else is notified when it changes.
				if (this.percentageField != value)
				{
					this.percentageField = value;
					OnPropertyChanged("Percentage");
				}
			}
		}
		#endregion

		#region For BindableChannelObserver

		/// <summary>
		/// Gets or sets the unit of the Percentage.
		/// note: only for BindableChannelObserver
		/// </summary>
		/// <value>The string that represents the unit.</value>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Percentage_Unit
		{
			get
			{
				return this.percentage_UnitField;
			}
			set
			{
				if (this.percentage_UnitField != value)
				{
					this.percentage_UnitField = value;
					OnPropertyChanged("Percentage_Unit");
				}
			}
		}

		/// <summary>
		/// Gets or sets the format string of the Percentage.
		/// note: only for BindableChannelObserver
		/// </summary>
		/// <value>The string that represents the format string.</value>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Percentage_FormatString
		{
			get
			{
				return this.percentage_FormatStringField;
			}
			set
			{
				if (this.percentage_FormatStringField != value)
				{
					this.percentage_FormatStringField = value;
					OnPropertyChanged("Percentage_FormatString");
				}
			}
		}

		/// <summary>
		/// Gets or sets the input mask of the Percentage.
		/// note: only for BindableChannelObserver
		/// </summary>
		/// <value>The string that represents the input mask.</value>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Percentage_InputMask
		{
			get
			{
				return this.percentage_InputMaskField;
			}
			set
			{
				if (this.percentage_InputMaskField != value)
				{
					this.percentage_InputMaskField = value;
					OnPropertyChanged("Percentage_InputMask");
				}
			}
		}

		#endregion For BindableChannelObserver

		#region Overrides
		protected override object CreateSerializerObject()
		{
			return new SSerialzer();
		}

		/// <summary>
		/// The cast throws InvalidCastException when src is not this type; all six data members and
		/// the three percentage display strings are copied, each raising its own notification if it
		/// changed.
		/// </summary>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);

			StatusSolventElementType typedSrc = (StatusSolventElementType)src;

			Channel = typedSrc.Channel;
			Channel1UserName = typedSrc.Channel1UserName;
			Channel2UserName = typedSrc.Channel2UserName;
			Percentage = typedSrc.Percentage;
			SelectedSolventChannel = typedSrc.SelectedSolventChannel;
			Used = typedSrc.Used;

			Percentage_FormatString = typedSrc.Percentage_FormatString;
			Percentage_InputMask = typedSrc.Percentage_InputMask;
			Percentage_Unit = typedSrc.Percentage_Unit;
		}

		/// <summary>
		/// Enum values from the serializer go through Helper.MapSolventChannel or
		/// Helper.MapSelectedSolventChannel before FromSerEnum, so serializer and business enums
		/// need not share values; the display strings are not read and keep their current contents.
		/// </summary>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			SSerialzer typedSerObj = (SSerialzer)serObj;

			this.Channel = FromSerEnum<SolventChannelEnum>(Helper.MapSolventChannel(typedSerObj.Channel));
			this.Percentage = FromSerDouble(typedSerObj.Percentage);
			this.SelectedSolventChannel = FromSerEnum<SelectedSolventChannelEnum>(Helper.MapSelectedSolventChannel(typedSerObj.SelectedSolventChannel));
			this.Used = FromSerBool(typedSerObj.Used);

			this.Channel1UserName = FromSerString(typedSerObj.Channel1UserName);
			this.Channel2UserName = FromSerString(typedSerObj.Channel2UserName);
		}

		/// <summary>
		/// Sends the same six data members back, calling the Helper mapping methods with business
		/// enums here, and assigns the used flag directly without a conversion helper.
		/// </summary>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			SSerialzer typedSerObj = (SSerialzer)serObj;

			typedSerObj.Channel = Helper.MapSolventChannel(this.Channel);
			typedSerObj.Channel1UserName = ToSerString(this.Channel1UserName);
			typedSerObj.Channel2UserName = ToSerString(this.Channel2UserName);
			typedSerObj.Percentage = (double)this.Percentage;
			typedSerObj.SelectedSolventChannel = Helper.MapSelectedSolventChannel(this.SelectedSolventChannel);
			typedSerObj.Used = this.Used;
		}
		#endregion
	}
}
