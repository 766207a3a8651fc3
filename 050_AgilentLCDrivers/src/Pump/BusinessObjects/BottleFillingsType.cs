/*
 * Holds the fill level of one solvent bottle for a pump status model: its display name, its
 * current and maximum fill, a nested limit state, and unit, format and input-mask strings for
 * three displayed values. Every setter raises a change notification only when the value differs,
 * and the OnPropertyChanged override adds a notification for the derived percentage. The object
 * can be filled three ways: OnCopyFrom copies another instance, including the display strings,
 * while OnCopyFromSerializer and OnCopyToSerializer move only the four data members to and from
 * the serializer type.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.Serializer;
using PumpBSerializer = Agilent.LCDrivers.Pump.Serializer.BottleFillingsType;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
	/// <summary>
	/// A status part whose only child object is the bottle limit state; everything else is plain
	/// values plus display metadata.
	/// </summary>
	public sealed class BottleFillingsType : StatusPart, IBottleFillings
	{
		#region Fields

		string solventDisplayNameField;
		/// <summary>
		/// Current and maximum fill share one unit, and no percentage field is stored, because
		/// BottleFillingPercent is computed from these two fields each time it is read.
		/// </summary>
		double bottleFillingAbsoluteField;
		double bottleMaxFillingAbsoluteField;
		/// <summary>
		/// Created once in a constructor and never replaced, since the property has no setter, so
		/// copy operations write into this same instance.
		/// </summary>
		BottleSolventLimitStateType bottleSolventLimitStateField;
		/// <summary>
		/// The nine display strings from here on are copied by OnCopyFrom but never written to or
		/// read from the serializer object.
		/// </summary>
		string bottleFillingAbsolute_UnitField;
		string bottleFillingAbsolute_FormatStringField;
		string bottleFillingAbsolute_InputMaskField;
		string bottleFillingPercent_UnitField;
		string bottleFillingPercent_FormatStringField;
		string bottleFillingPercent_InputMaskField;
		string bottleMaxFillingAbsolute_UnitField;
		string bottleMaxFillingAbsolute_FormatStringField;
		string bottleMaxFillingAbsolute_InputMaskField;
		#endregion Fields

		#region Construction

		/// <summary>
		/// Creates the nested limit state for the same root and registers it through
		/// RegisterNestedObject, so the base part knows about it from the start.
		/// </summary>
		public BottleFillingsType(PumpStatus root)
			: base(root)
		{
			this.bottleSolventLimitStateField = new BottleSolventLimitStateType(root);
			this.RegisterNestedObject(this.bottleSolventLimitStateField);
		}

		/// <summary>
		/// defaultData must not be null, because its BottleSolventLimitState is read to build the
		/// nested limit state's own default.
		/// </summary>
		public BottleFillingsType(PumpStatus root, BottleFillingsType defaultData)
			: base(root, defaultData)
		{
			this.bottleSolventLimitStateField = new BottleSolventLimitStateType(root, defaultData.BottleSolventLimitState);
			this.RegisterNestedObject(this.bottleSolventLimitStateField);
		}
		#endregion Construction

		#region Properties
		public string SolventDisplayName
		{
			get { return this.solventDisplayNameField; }
			set
			{
				// C# string != compares content, so assigning an equal string, or null over null,
				// raises no event; every setter in the class follows this compare-then-notify
				// pattern.
				if (this.solventDisplayNameField != value)
				{
					this.solventDisplayNameField = value;
					OnPropertyChanged("SolventDisplayName");
				}
			}
		}
		public double BottleFillingAbsolute
		{
			get { return this.bottleFillingAbsoluteField; }
			set
			{
				// Doubles are compared with !=, so assigning NaN always counts as a change and
				// always notifies; any real change here also leads to a BottleFillingPercent
				// notification through the OnPropertyChanged override.
				if (this.bottleFillingAbsoluteField != value)
				{
					this.bottleFillingAbsoluteField = value;
					OnPropertyChanged("BottleFillingAbsolute");
				}
			}
		}

		public double BottleMaxFillingAbsolute
		{
			get { return this.bottleMaxFillingAbsoluteField; }
			set
			{
				if (this.bottleMaxFillingAbsoluteField != value)
				{
					this.bottleMaxFillingAbsoluteField = value;
					OnPropertyChanged("BottleMaxFillingAbsolute");
				}
			}
		}

		public double BottleFillingPercent
		{
			get
			{
				// When the maximum is 0 the result is 0 instead of a division result; otherwise
				// filling 250 with maximum 1000 gives 250 / 1000 * 100 = 25.
				return this.bottleMaxFillingAbsoluteField == 0 ? 0 : ((this.bottleFillingAbsoluteField / this.bottleMaxFillingAbsoluteField) * 100);
			}
		}

		public BottleSolventLimitStateType BottleSolventLimitState
		{
			get { return this.bottleSolventLimitStateField; }
		}

		/// <summary>
		/// The interface property hands out the same nested instance as the public typed property.
		/// </summary>
		IBottleSolventLimitState IBottleFillings.BottleSolventLimitState
		{
			get { return this.BottleSolventLimitState; }
		}
		#endregion

		#region For BindableChannelObserver

		/// <summary>
		/// Gets or sets the unit of the BottleFillingAbsolute.
		/// note: only for BindableChannelObserver
		/// </summary>
		/// <value>The string that represents the unit.</value>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string BottleFillingAbsolute_Unit
		{
			get
			{
				return this.bottleFillingAbsolute_UnitField;
			}
			set
			{
				if (this.bottleFillingAbsolute_UnitField != value)
				{
					this.bottleFillingAbsolute_UnitField = value;
					OnPropertyChanged("BottleFillingAbsolute_Unit");
				}
			}
		}

		/// <summary>
		/// Gets or sets the format string of the BottleFillingAbsolute.
		/// note: only for BindableChannelObserver
		/// </summary>
		/// <value>The string that represents the format string.</value>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string BottleFillingAbsolute_FormatString
		{
			get
			{
				return this.bottleFillingAbsolute_FormatStringField;
			}
			set
			{
				if (this.bottleFillingAbsolute_FormatStringField != value)
				{
					this.bottleFillingAbsolute_FormatStringField = value;
					OnPropertyChanged("BottleFillingAbsolute_FormatString");
				}
			}
		}

		/// <summary>
		/// Gets or sets the input mask of the BottleFillingAbsolute.
		/// note: only for BindableChannelObserver
		/// </summary>
		/// <value>The string that represents the input mask.</value>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string BottleFillingAbsolute_InputMask
		{
			get
			{
				return this.bottleFillingAbsolute_InputMaskField;
			}
			set
			{
				if (this.bottleFillingAbsolute_InputMaskField != value)
				{
					this.bottleFillingAbsolute_InputMaskField = value;
					OnPropertyChanged("BottleFillingAbsolute_InputMask");
				}
			}
		}

		/// <summary>
		/// Gets or sets the unit of the BottleFillingPercent.
		/// note: only for BindableChannelObserver
		/// </summary>
		/// <value>The string that represents the unit.</value>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string BottleFillingPercent_Unit
		{
			get
			{
				return this.bottleFillingPercent_UnitField;
			}
			set
			{
				if (this.bottleFillingPercent_UnitField != value)
				{
					this.bottleFillingPercent_UnitField = value;
					OnPropertyChanged("BottleFillingPercent_Unit");
				}
			}
		}

		/// <summary>
		/// Gets or sets the format string of the BottleFillingPercent.
		/// note: only for BindableChannelObserver
		/// </summary>
		/// <value>The string that represents the format string.</value>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string BottleFillingPercent_FormatString
		{
			get
			{
				return this.bottleFillingPercent_FormatStringField;
			}
			set
			{
				if (this.bottleFillingPercent_FormatStringField != value)
				{
					this.bottleFillingPercent_FormatStringField = value;
					OnPropertyChanged("BottleFillingPercent_FormatString");
				}
			}
		}

		/// <summary>
		/// Gets or sets the input mask of the BottleFillingPercent.
		/// note: only for BindableChannelObserver
		/// </summary>
		/// <value>The string that represents the input mask.</value>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string BottleFillingPercent_InputMask
		{
			get
			{
				return this.bottleFillingPercent_InputMaskField;
			}
			set
			{
				if (this.bottleFillingPercent_InputMaskField != value)
				{
					this.bottleFillingPercent_InputMaskField = value;
					OnPropertyChanged("BottleFillingPercent_InputMask");
				}
			}
		}

		/// <summary>
		/// Gets or sets the unit of the BottleMaxFillingAbsolute.
		/// note: only for BindableChannelObserver
		/// </summary>
		/// <value>The string that represents the unit.</value>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string BottleMaxFillingAbsolute_Unit
		{
			get
			{
				return this.bottleMaxFillingAbsolute_UnitField;
			}
			set
			{
				if (this.bottleMaxFillingAbsolute_UnitField != value)
				{
					this.bottleMaxFillingAbsolute_UnitField = value;
					OnPropertyChanged("BottleMaxFillingAbsolute_Unit");
				}
			}
		}

		/// <summary>
		/// Gets or sets the format string of the BottleMaxFillingAbsolute.
		/// note: only for BindableChannelObserver
		/// </summary>
		/// <value>The string that represents the format string.</value>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string BottleMaxFillingAbsolute_FormatString
		{
			get
			{
				return this.bottleMaxFillingAbsolute_FormatStringField;
			}
			set
			{
				if (this.bottleMaxFillingAbsolute_FormatStringField != value)
				{
					this.bottleMaxFillingAbsolute_FormatStringField = value;
					OnPropertyChanged("BottleMaxFillingAbsolute_FormatString");
				}
			}
		}

		/// <summary>
		/// Gets or sets the input mask of the BottleMaxFillingAbsolute.
		/// note: only for BindableChannelObserver
		/// </summary>
		/// <value>The string that represents the input mask.</value>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string BottleMaxFillingAbsolute_InputMask
		{
			get
			{
				return this.bottleMaxFillingAbsolute_InputMaskField;
			}
			set
			{
				if (this.bottleMaxFillingAbsolute_InputMaskField != value)
				{
					this.bottleMaxFillingAbsolute_InputMaskField = value;
					OnPropertyChanged("BottleMaxFillingAbsolute_InputMask");
				}
			}
		}

		/// <summary>
		/// BottleFillingPercent has no setter, so its notification must be raised here whenever
		/// either input changes; the nested call comes back into this override with a name that
		/// matches neither input, which ends the chain.
		/// </summary>
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);

			if (propertyName == "BottleFillingAbsolute"
				|| propertyName == "BottleMaxFillingAbsolute")
			{
				this.OnPropertyChanged("BottleFillingPercent");
			}
		}

		#endregion For BindableChannelObserver

		#region Overrides
		protected override object CreateSerializerObject()
		{
			return new PumpBSerializer();
		}

		/// <summary>
		/// The cast throws InvalidCastException if src is another part type. Absolute is set before
		/// maximum, so a listener may see a mixed percentage, for example new 500 against old max
		/// 1000 gives 50 before the new max is applied.
		/// </summary>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);

			BottleFillingsType typedSrc = (BottleFillingsType)src;

			BottleFillingAbsolute = typedSrc.BottleFillingAbsolute;
			BottleMaxFillingAbsolute = typedSrc.BottleMaxFillingAbsolute;
			// Copies into the existing nested object instead of swapping in the source's, so the
			// instance registered in the constructor stays in use.
			BottleSolventLimitState.CopyFrom(typedSrc.BottleSolventLimitState);
			SolventDisplayName = typedSrc.SolventDisplayName;

			BottleFillingAbsolute_FormatString = typedSrc.BottleFillingAbsolute_FormatString;
			BottleFillingAbsolute_InputMask = typedSrc.BottleFillingAbsolute_InputMask;
			BottleFillingAbsolute_Unit = typedSrc.BottleFillingAbsolute_Unit;
			BottleFillingPercent_FormatString = typedSrc.BottleFillingPercent_FormatString;
			 BottleFillingPercent_InputMask = typedSrc.BottleFillingPercent_InputMask;
			 BottleFillingPercent_Unit = typedSrc.BottleFillingPercent_Unit;
			 BottleMaxFillingAbsolute_FormatString = typedSrc.BottleMaxFillingAbsolute_FormatString;
			 BottleMaxFillingAbsolute_InputMask = typedSrc.BottleMaxFillingAbsolute_InputMask;
			 BottleMaxFillingAbsolute_Unit = typedSrc.BottleMaxFillingAbsolute_Unit;
		}

		/// <summary>
		/// Only the fill values, limit state and display name are read from the serializer; the
		/// display strings keep whatever values they already had.
		/// </summary>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			PumpBSerializer typedSerObj = (PumpBSerializer)serObj;

			this.BottleFillingAbsolute = FromSerDouble(typedSerObj.BottleFillingAbsolute);
			this.BottleMaxFillingAbsolute = FromSerDouble(typedSerObj.BottleMaxFillingAbsolute);
			// The existing nested limit state and its serializer counterpart are handed to
			// FromSerObject instead of assigning a new object.
			FromSerObject(this.BottleSolventLimitState, typedSerObj.BottleSolventLimitState);
			this.SolventDisplayName = FromSerString(typedSerObj.SolventDisplayName);
		}

		/// <summary>
		/// Writes the same four data members that OnCopyFromSerializer reads, with the limit state
		/// turned into its serializer type by ToSerObject.
		/// </summary>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			PumpBSerializer typedSerObj = (PumpBSerializer)serObj;

			typedSerObj.BottleFillingAbsolute = (double)this.BottleFillingAbsolute;
			typedSerObj.BottleMaxFillingAbsolute = (double)this.BottleMaxFillingAbsolute;
			typedSerObj.BottleSolventLimitState = ToSerObject<Agilent.LCDrivers.Pump.Serializer.BottleSolventLimitStateType>(this.BottleSolventLimitState);
			typedSerObj.SolventDisplayName = ToSerString(this.SolventDisplayName);
		}
		#endregion

	}
}
