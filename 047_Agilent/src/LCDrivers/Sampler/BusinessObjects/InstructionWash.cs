namespace Agilent.LCDrivers.Sampler.BusinessObjects {
	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.LCDrivers.LCBaseBO;
	using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
	using ser = Agilent.LCDrivers.Sampler.Serializer;
	using System;


	/// <summary>
	/// Business object for Wash.
	/// </summary>
	public sealed class InstructionWash : PretreatmentInstrBaseType, IPTWash {
		#region Class variables

		private WashSourceEnum m_washSource;
		private int m_cycles;
		private double m_time;
		private readonly SamplerPositionType m_samplerPosition;
		private readonly OffsetType m_offset;

		// Properties to be displayed in the parameter string showing the displayed unit for the parameter,
		// the format control string, and the input mask.
		private string m_timeUnit;
		private string m_timeFormatString;
		private string m_timeInputMask;

		#endregion

		#region Constructor to create a new instance

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="root">The <see cref="SamplerPretreatment"/> the instance belongs to.</param>
		/// <param name="type">Data type mode the instance is used in; user or defualts.</param>
		public InstructionWash(SamplerPretreatment root, PretreatmentPart.DataType type) : base(root, type) {
			// The nested objects are created with the same root and data type as this instance and
			// registered so the base class handles them together with this object.
			m_samplerPosition = new SamplerPositionType(root, type);
			m_offset = new OffsetType(root, type);
			RegisterNestedObject(m_samplerPosition);
			RegisterNestedObject(m_offset);
		}

		#endregion

		#region Constructor to create an instance filled from lower, upper, defaults, and method

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="root">The <see cref="SamplerPretreatment"/> the instance belongs to.</param>
		/// <param name="lower">The lower boundaries <see cref="BusinessObject"/> for the limit check.</param>
		/// <param name="upper">The upper boundaries <see cref="BusinessObject"/> for the limit check.</param>
		/// <param name="fullDefault">The full default <see cref="BusinessObject"/> values.</param>
		/// <param name="defaultData">The method <see cref="BusinessObject"/> default/start values.</param>
		public InstructionWash(SamplerPretreatment root, InstructionWash lower, InstructionWash upper, InstructionWash fullDefault, InstructionWash defaultData) :
			base(root, lower, upper, fullDefault, defaultData) {
			// Each nested object is built from the matching nested part of the lower, upper and
			// default instances; a null argument throws NullReferenceException here.
			m_samplerPosition = new SamplerPositionType(root, lower.SamplerPosition, upper.SamplerPosition, fullDefault.SamplerPosition, defaultData.SamplerPosition);
			m_offset = new OffsetType(root, lower.Offset, upper.Offset, fullDefault.Offset, defaultData.Offset);
			RegisterNestedObject(m_samplerPosition);
			RegisterNestedObject(m_offset);
		}

		#endregion

		#region Static methods

		/// <summary>
		/// Mapping of different serializer enumeration values.
		/// </summary>
		/// <param name="src">The serializer source value.</param>
		/// <returns>The proper source value.</returns>
		static WashSourceEnum MapSource(ser.WashSourceEnum src) {

			switch (src) {
				case ser.WashSourceEnum.WashSource_FlushPort: return WashSourceEnum.WashSource_FlushPort;
				case ser.WashSourceEnum.WashSource_Seat: return WashSourceEnum.WashSource_Seat;
				case ser.WashSourceEnum.WashSource_AsMethod: return WashSourceEnum.WashSource_AsMethod;
				case ser.WashSourceEnum.WashSource_Location: return WashSourceEnum.WashSource_Location;
				default: throw new Exception("Invalid WashSource '" + src + "'");
			}
		}

		/// <summary>
		/// Mapping of different serializer enumeration values.
		/// </summary>
		/// <param name="src">The serializer source value.</param>
		/// <returns>The proper source value.</returns>
		static ser.WashSourceEnum MapSource(WashSourceEnum src) {
			switch (src) {
				case WashSourceEnum.WashSource_FlushPort: return ser.WashSourceEnum.WashSource_FlushPort;
				case WashSourceEnum.WashSource_Seat: return ser.WashSourceEnum.WashSource_Seat;
				case WashSourceEnum.WashSource_AsMethod: return ser.WashSourceEnum.WashSource_AsMethod;
				case WashSourceEnum.WashSource_Location: return ser.WashSourceEnum.WashSource_Location;
				default: throw new Exception("Invalid WashSource '" + src + "'");
			}
		}

		#endregion

		#region General access methods

		/// <summary>
		/// Property <c>"Cycles"</c>.
		/// </summary>
		public int Cycles {
			get { return m_cycles; }
			set {
				if (m_cycles != value) {
					m_cycles = value;
					OnPropertyChanged("Cycles");
				}
			}
		}

		/// <summary>
		/// Showing wheter this instance's <see cref="Cycles"/> is used or not.
		/// </summary>
		public bool CyclesSpecified {
			get {
				switch (WashSource) {

					case WashSourceEnum.WashSource_Location: {
							return true;
						}
					case WashSourceEnum.WashSource_FlushPort:
					case WashSourceEnum.WashSource_Seat:
					case WashSourceEnum.WashSource_AsMethod: {
							return false;
						}
					default: throw new Exception("Invalid WashSource '" + WashSource + "'");

				}
			}
		}

		/// <summary>
		/// Property <c>"Time"</c>.
		/// </summary>
		public double Time {
			get { return m_time; }
			set {
				if (m_time != value) {
					m_time = value;
					OnPropertyChanged("Time");
				}
			}
		}

		/// <summary>
		/// Showing wheter this instance's <see cref="Time"/> is used or not.
		/// </summary>
		public bool TimeSpecified {
			get {
				switch (WashSource) {
					case WashSourceEnum.WashSource_FlushPort:
					case WashSourceEnum.WashSource_Seat: {
							return true;
						}
					case WashSourceEnum.WashSource_AsMethod:
					case WashSourceEnum.WashSource_Location: {
							return false;
						}
					default: throw new Exception("Invalid WashSource '" + WashSource + "'");
				}
			}
		}

		/// <summary>
		/// Property <c>"WashSource"</c>.
		/// </summary>
		public WashSourceEnum WashSource {
			get { return m_washSource; }
			set {
				if (m_washSource != value) {
					m_washSource = value;
					OnPropertyChanged("WashSource");
				}
			}
		}

		/// <summary>
		/// The sampler position business object.
		/// </summary>
		public SamplerPositionType SamplerPosition {
			get { return m_samplerPosition; }
		}

		/// <summary>
		/// The sampler position business object.
		/// </summary>
		ISamplerPosition IPTWash.SamplerPosition {
			get { return SamplerPosition; }
		}

		/// <summary>
		/// Showing wheter this instance's <see cref="SamplerPosition"/> is used or not.
		/// </summary>
		public bool SamplerPositionSpecified {
			get {
				switch (WashSource) {
					case WashSourceEnum.WashSource_Location: {
							return true;
						}
					case WashSourceEnum.WashSource_FlushPort:
					case WashSourceEnum.WashSource_Seat:
					case WashSourceEnum.WashSource_AsMethod: {
							return false;
						}
					default: throw new Exception("Invalid WashSource '" + WashSource + "'");
				}
			}
		}

		/// <summary>
		/// The offset business object.
		/// </summary>
		public OffsetType Offset {
			get { return m_offset; }
		}

		/// <summary>
		/// The offset business object.
		/// </summary>
		IOffset IPTWash.Offset {
			get { return Offset; }
		}

		/// <summary>
		/// Showing wheter this instance's <see cref="Offset"/> is used or not.
		/// </summary>
		public bool OffsetSpecified {
			get {
				switch (WashSource) {
					case WashSourceEnum.WashSource_Seat: {
							return true;
						}
					case WashSourceEnum.WashSource_FlushPort:
					case WashSourceEnum.WashSource_AsMethod:
					case WashSourceEnum.WashSource_Location: {
							return false;
						}
					default: throw new Exception("Invalid WashSource '" + WashSource + "'");
				}
			}
		}

		/// <summary>
		/// Property <c>"Time_Unit"</c>.
		/// </summary>
#pragma warning disable 1591		// Disable warning XML comment not exists
		[IncludeIntoReport(false), NoLimitCheck(true)]
#pragma warning restore 1591		// Enable warning XML comment not exists
		public string Time_Unit {
			get { return m_timeUnit; }
			set {
				if (m_timeUnit != value) {
					m_timeUnit = value;
					OnPropertyChanged("Time_Unit");
				}
			}
		}

		/// <summary>
		///	Property <c>"Time_FormatString"</c>.
		/// </summary>
#pragma warning disable 1591		// Disable warning XML comment not exists
		[IncludeIntoReport(false), NoLimitCheck(true)]
#pragma warning restore 1591		// Enable warning XML comment not exists
		public string Time_FormatString {
			get { return m_timeFormatString; }
			set {
				if (m_timeFormatString != value) {
					m_timeFormatString = value;
					OnPropertyChanged("Time_FormatString");
				}
			}
		}

		/// <summary>
		/// Gets/sets the input mask that shall be used when editing data containing in this bo
		/// </summary>
#pragma warning disable 1591		// Disable warning XML comment not exists
		[IncludeIntoReport(false), NoLimitCheck(true)]
#pragma warning restore 1591		// Enable warning XML comment not exists
		public string Time_InputMask {
			get { return m_timeInputMask; }
			set {
				if (m_timeInputMask != value) {
					m_timeInputMask = value;
					OnPropertyChanged("Time_InputMask");
				}
			}
		}

		#endregion

		#region Overriden methods

		/// <summary>
		/// Raises the <see cref="BusinessObject.PropertyChanged"/> event for the derived classes.
		/// Calculates all affecting properties.
		/// </summary>
		/// <param name="propertyName">The name of the property that has changed.</param>
		/// <seealso cref="BusinessObject.OnPropertyChanged(string)"/>
		protected override void OnPropertyChanged(string propertyName) {
			base.OnPropertyChanged(propertyName);

			// A change of WashSource alters which values apply, so notifications for all four
			// Specified properties are raised after it; the other property names only get the base
			// notification.
			switch (propertyName) {

				case "WashSource":
					OnPropertyChanged("CyclesSpecified");
					OnPropertyChanged("TimeSpecified");
					OnPropertyChanged("SamplerPositionSpecified");
					OnPropertyChanged("OffsetSpecified");
					break;
			}
		}

		/// <summary>
		/// Creates an empty <see cref="T:Serializer.InstructionWash"/> object (must implement in derived classes)
		/// </summary>
		/// <returns>A newly created <see cref="T:Serializer.InstructionWash"/> object</returns>
		protected override object CreateSerializerObject() { return new ser.InstructionWash(); }

		/// <summary>
		/// Copies all serialized member data from another <see cref="InstructionWash"/>
		/// specified in base class to this instance
		/// </summary>
		/// <param name="src">Source instance</param>
		protected override void OnCopyFrom(IBusinessObject src) {
			base.OnCopyFrom(src);
			// Cycles and Time are assigned before WashSource; each setter raises its own change
			// notification, and the WashSource setter then triggers the Specified notifications
			// once the source matches src.
			Cycles = ((InstructionWash)src).Cycles;
			Time = ((InstructionWash)src).Time;
			WashSource = ((InstructionWash)src).WashSource;
			// Nested objects are copied in place because SamplerPosition and Offset are readonly
			// and were registered as nested objects in the constructor.
			SamplerPosition.CopyFrom(((InstructionWash)src).SamplerPosition);
			Offset.CopyFrom(((InstructionWash)src).Offset);
		}

		/// <summary>
		/// Copies all serialized member data from serializer object member
		/// specified in this base class.
		/// Specialized Business objects must override this method, and 
		/// may use <see cref="BusinessObject.FromSerEnum{T}(Enum, bool)"/>, <see cref="BusinessObject.FromSerBool(bool, bool)"/>, <see cref="BusinessObject.FromSerDouble(double, bool)"/>
		/// <see cref="BusinessObject.FromSerInt(int, bool)"/>, <see cref="BusinessObject.FromSerObject"/>
		/// for the conversion.
		/// If <see cref="BusinessObject.MayCopyFromDefault"/> is <c>false</c> then all sub objects (configuration and user data), if any, should use
		/// <see cref="PropertyGrouping.FromSer(PropertyGrouping)"/> for the conversion, otherwise if <see cref="ContainsInfrastructureData"/> is <c>true</c> (when 
		/// retrieving configuration, pretretment templates or methods) null must be provided otherwise <see cref="PropertyGrouping.FromSer(PropertyGrouping,PropertyGrouping)"/> (third parameter is null)
		/// </summary>
		/// <param name="serObj"> The serializer object containing all relevant data.</param>
		protected override void OnCopyFromSerializer(object serObj) {
			base.OnCopyFromSerializer(serObj);
			// The cast throws InvalidCastException when the base hands in anything but a
			// serializer InstructionWash; the source is mapped first because the Specified getters
			// used below depend on it.
			var serWash = (ser.InstructionWash)(serObj);
			// WashSource is set before the scalars so that CyclesSpecified, TimeSpecified,
			// SamplerPositionSpecified and OffsetSpecified in the default branch reflect the
			// stored source, not the previous one.
			WashSource = MapSource(FromSerEnum<ser.WashSourceEnum>(serWash.WashSource, serWash.WashSourceSpecified));

			if (ContainsInfrastructureData) {			// from file/method-> scalar data must not copied from default
				Cycles = FromSerInt(serWash.Cycles, serWash.CyclesSpecified);
				FromSerObject(SamplerPosition, serWash.SamplerPosition);
				// Time and Offset are only read from the stored data when the device capability
				// reports IsHipAls; otherwise they keep their current values. Cycles and
				// SamplerPosition are read either way.
				if (((SamplerDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedSamplerCapabilities.IsHipAls) {										// no offset or reference in case of CTC
					Time = FromSerDouble(serWash.Time, serWash.TimeSpecified);
					FromSerObject(Offset, serWash.Offset);
				}
			}
			else {														// from configuration -> default data might be used for scalar and parameter data
				// Each value may fall back to the FullDefault instance, and the Specified flag of
				// the current source is passed along; FullDefault must therefore be an
				// InstructionWash, or the cast throws.
				Cycles = FromSerInt(serWash.Cycles, serWash.CyclesSpecified, ((InstructionWash)FullDefault).Cycles, CyclesSpecified);
				Time = FromSerDouble(serWash.Time, serWash.TimeSpecified, ((InstructionWash)FullDefault).Time, TimeSpecified);
				FromSerObject(SamplerPosition, serWash.SamplerPosition, ((InstructionWash)FullDefault).SamplerPosition, SamplerPositionSpecified);
				FromSerObject(Offset, serWash.Offset, ((InstructionWash)FullDefault).Offset, OffsetSpecified);
			}
		}

		/// <summary>
		/// Copies all serialized data to the corresponding serializer object's member provided
		/// as an argument specified in base class.
		/// Specialized Business objects must override this method, and may use <see cref="BusinessObject.FromSerEnum{T}(Enum, bool)"/>, 
		/// <see cref="BusinessObject.ToSerBool(bool, bool, out bool)"/>, <see cref="BusinessObject.ToSerDouble(double, bool, out double)"/>,
		/// <see cref="BusinessObject.ToSerInt(int, bool, out int)"/>, <see cref="BusinessObject.ToSerObject{T}(BusinessObject, bool)"/>
		/// for the conversion.
		/// </summary>
		/// <param name="serObj"><see cref="M:Serializer.InstructionWash"/> object to be filled with data.</param>
		protected override void OnCopyToSerializer(object serObj) {
			// Means this instance MUST be "initialized" for serialization (casting of value necessary)
			base.OnCopyToSerializer(serObj);
			((ser.InstructionWash)serObj).CyclesSpecified = CyclesSpecified;
			((ser.InstructionWash)serObj).Cycles = Cycles;
			((ser.InstructionWash)serObj).TimeSpecified = TimeSpecified;
			((ser.InstructionWash)serObj).Time = Time;
			((ser.InstructionWash)serObj).WashSource = MapSource(WashSource);
			((ser.InstructionWash)serObj).WashSourceSpecified = true;
			((ser.InstructionWash)serObj).SamplerPosition = ToSerObject<ser.SamplerPositionType>(SamplerPosition, SamplerPositionSpecified);
			((ser.InstructionWash)serObj).Offset = ToSerObject<ser.OffsetType>(Offset, OffsetSpecified);
		}

		/// <summary>
		/// Property <see cref="BusinessObject.Parameter"/>: In this parameter string BOs will be replaced.
		/// </summary>
		protected override string GetParameter() {
			// Stays empty when the source is WashSource_Location without a sampler position, or
			// when the source matches no case.
			string par = "";

			switch (WashSource) {
				case WashSourceEnum.WashSource_Seat: {
						// The seat text has four forms: with or without a time, combined with
						// either the default-offset wording or an explicit offset value and unit.
						if (TimeSpecified) {
							if (OffsetSpecified) {
								// An offset in Offset_Default mode uses the default wording and
								// leaves the offset value out of the text.
								if (Offset.OffsetMode == OffsetEnum.Offset_Default) {
									par = string.Format(SamplerPretreatmentResources.PT_InstructionWash_Parameter_WashSource_Seat_Time_OffsetDefault, Time, Time_Unit);

								}
								else {
									par = string.Format(SamplerPretreatmentResources.PT_InstructionWash_Parameter_WashSource_Seat_Time_Offset, Time, Time_Unit, Offset.OffsetValue, Offset.OffsetValue_Unit);
								}
							}
							else {
								par = string.Format(SamplerPretreatmentResources.PT_InstructionWash_Parameter_WashSource_Seat_Time_OffsetDefault, Time, Time_Unit);
							}
						}
						else {
							if (OffsetSpecified) {
								if (Offset.OffsetMode == OffsetEnum.Offset_Default) {
									par = SamplerPretreatmentResources.PT_InstructionWash_Parameter_WashSource_Seat_OffsetDefault;

								}
								else {
									par = string.Format(SamplerPretreatmentResources.PT_InstructionWash_Parameter_WashSource_Seat_Offset, Offset.OffsetValue, Offset.OffsetValue_Unit);
								}
							}
							else {
								par = SamplerPretreatmentResources.PT_InstructionWash_Parameter_WashSource_Seat_OffsetDefault;
							}
						}
					}
					break;
				case WashSourceEnum.WashSource_AsMethod: {
						par = SamplerPretreatmentResources.PT_InstructionWash_Parameter_WashSource_AsMethod;

					}
					break;
				case WashSourceEnum.WashSource_FlushPort: {
						if (TimeSpecified) {
							par = string.Format(SamplerPretreatmentResources.PT_InstructionWash_Parameter_WashSource_FlushPort_Time, Time, Time_Unit);
						}
						else {
							// string.Format is called with no arguments here, so the resource text
							// must not contain format placeholders.
							par = string.Format(SamplerPretreatmentResources.PT_InstructionWash_Parameter_WashSource_FlushPort);
						}
					}
					break;
				case WashSourceEnum.WashSource_Location: {
						if (SamplerPositionSpecified) {
							// The location text shows the position's UI string followed by the
							// cycle count.
							par = string.Format(SamplerPretreatmentResources.PT_InstructionWash_Parameter_WashSource_Location, SamplerPosition.UILocationString, Cycles);
						}
					}
					break;
			}

			return par;
		}

		#endregion
	}
}
