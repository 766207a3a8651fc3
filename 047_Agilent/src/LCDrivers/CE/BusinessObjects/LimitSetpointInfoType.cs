namespace Agilent.LCDrivers.CE.BusinessObjects
{
	using Agilent.DriverBase.DriverBaseBO;

	#region class LimitSetpointInfoType

	/// <summary>
	/// contains the Value while Limits are in the format documented in ILimitSetpointInfo
	/// </summary>
	public abstract class LimitSetpointInfoType : StatusPart, ILimitSetpointInfo
	{
		#region fields

		/// <summary>
		/// Value, MethodLimit and SystemLimit are the only members that go to and from the
		/// serializer form. The nine unit, format string and input mask strings below move only
		/// through OnCopyFrom.
		/// </summary>
		private double valueField;

		private double methodLimitField;

		private double systemLimitField;

		/// <summary>
		/// Each of the three doubles has its own unit, format string and input mask. These strings
		/// stay null until something sets them.
		/// </summary>
		private string value_UnitField;
		private string value_FormatStringField;
		private string value_InputMaskField;
		private string methodLimit_UnitField;
		private string methodLimit_FormatStringField;
		private string methodLimit_InputMaskField;
		private string systemLimit_UnitField;
		private string systemLimit_FormatStringField;
		private string systemLimit_InputMaskField;

		#endregion

		#region constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="LimitSetpointInfoType" /> class.
		/// </summary>
		/// <param name="root">Parameter for any type that is defining a property of type LimitSetpointInfoType.(f.ex. if this type (LimitSetpointInfoType) is used by Flow (FlowType), this parameter would be this type (FlowType)).</param>
		public LimitSetpointInfoType(CEStatus root)
			:base(root)
		{
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="LimitSetpointInfoType" /> class.
		/// </summary>
		/// <param name="root">Parameter for any type that is defining a property of type LimitSetpointInfoType.(f.ex. if this type (LimitSetpointInfoType) is used by Flow (FlowType), this parameter would be this type (FlowType)).</param>
		/// <param name="defaultData">The default data.</param>
		public LimitSetpointInfoType(CEStatus root, LimitSetpointInfoType defaultData)
			:base(root, defaultData)
		{
		}
		#endregion

		#region properties

		/// <summary>
		/// The value in the format specified in ILimitSetpointInfo 
		/// </summary>
		public double Value
		{
			get
			{
				return this.valueField;
			}
			set
			{
				// The event fires only on a real change, so setting the same number twice raises
				// PropertyChanged once. double.NaN never equals itself, so assigning NaN raises
				// the event on every assignment.
				if (this.valueField != value)
				{
					this.valueField = value;
					this.OnPropertyChanged("Value");
				}
			}
		}

		/// <summary>
		/// method limit in the format specified in ILimitSetpointInfo 
		/// </summary>
		public double MethodLimit
		{
			get
			{
				return this.methodLimitField;
			}
			set
			{
				if (this.methodLimitField != value)
				{
					this.methodLimitField = value;
					this.OnPropertyChanged("MethodLimit");
				}
			}
		}

		/// <summary>
		/// gets or sets the system limit
		/// </summary>
		public double SystemLimit
		{
			get
			{
				return this.systemLimitField;
			}
			set
			{
				if (this.systemLimitField != value)
				{
					this.systemLimitField = value;
					this.OnPropertyChanged("SystemLimit");
				}
			}
		}

		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Value_Unit {
			get {
				return this.value_UnitField;
			}
			set {
				// String != compares contents. Null and an empty string count as different, so
				// switching between them raises a change.
				if ((this.value_UnitField != value)) {
					this.value_UnitField = value;
					this.OnPropertyChanged("Value_Unit");
				}
			}
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Value_FormatString {
			get {
				return this.value_FormatStringField;
			}
			set {
				if ((this.value_FormatStringField != value)) {
					this.value_FormatStringField = value;
					this.OnPropertyChanged("Value_FormatString");
				}
			}
		}
		
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Value_InputMask {
			get {
				return this.value_InputMaskField;
			}
			set {
				if ((this.value_InputMaskField != value)) {
					this.value_InputMaskField = value;
					this.OnPropertyChanged("Value_InputMask");
				}
			}
		}
		
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string MethodLimit_Unit {
			get {
				return this.methodLimit_UnitField;
			}
			set {
				if ((this.methodLimit_UnitField != value)) {
					this.methodLimit_UnitField = value;
					this.OnPropertyChanged("MethodLimit_Unit");
				}
			}
		}
		
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string MethodLimit_FormatString {
			get {
				return this.methodLimit_FormatStringField;
			}
			set {
				if ((this.methodLimit_FormatStringField != value)) {
					this.methodLimit_FormatStringField = value;
					this.OnPropertyChanged("MethodLimit_FormatString");
				}
			}
		}
		
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string MethodLimit_InputMask {
			get {
				return this.methodLimit_InputMaskField;
			}
			set {
				if ((this.methodLimit_InputMaskField != value)) {
					this.methodLimit_InputMaskField = value;
					this.OnPropertyChanged("MethodLimit_InputMask");
				}
			}
		}
		
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string SystemLimit_Unit {
			get {
				return this.systemLimit_UnitField;
			}
			set {
				if ((this.systemLimit_UnitField != value)) {
					this.systemLimit_UnitField = value;
					this.OnPropertyChanged("SystemLimit_Unit");
				}
			}
		}
		
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string SystemLimit_FormatString {
			get {
				return this.systemLimit_FormatStringField;
			}
			set {
				if ((this.systemLimit_FormatStringField != value)) {
					this.systemLimit_FormatStringField = value;
					this.OnPropertyChanged("SystemLimit_FormatString");
				}
			}
		}
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string SystemLimit_InputMask {
			get {
				return this.systemLimit_InputMaskField;
			}
			set {
				if ((this.systemLimit_InputMaskField != value)) {
					this.systemLimit_InputMaskField = value;
					this.OnPropertyChanged("SystemLimit_InputMask");
				}
			}
		}
		#endregion

		#region Copy Stuff

		/// <summary>
		/// Called when copy-ing one LimitSetpointInfoType instance to another.
		/// </summary>
		/// <param name="src">The source LimitSetpointInfoType instance.</param>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);

			// The cast throws InvalidCastException when src is not a LimitSetpointInfoType. Every
			// value goes through its setter, so each property that differs raises its own change
			// event in this order.
			LimitSetpointInfoType s = (LimitSetpointInfoType)src;
			this.Value = s.Value;
			this.MethodLimit = s.MethodLimit;
			this.SystemLimit = s.SystemLimit;
			this.Value_Unit = s.Value_Unit;
			this.Value_FormatString = s.Value_FormatString;
			this.Value_InputMask = s.Value_InputMask;
			this.MethodLimit_Unit = s.MethodLimit_Unit;
			this.MethodLimit_FormatString = s.MethodLimit_FormatString;
			this.MethodLimit_InputMask = s.MethodLimit_InputMask;
			this.SystemLimit_Unit = s.SystemLimit_Unit;
			this.SystemLimit_FormatString = s.SystemLimit_FormatString;
			this.SystemLimit_InputMask = s.SystemLimit_InputMask;
		}

		/// <summary>
		/// Called when the LimitSetpointInfoType instance is being copied from the serializer object specified as a parameter.
		/// </summary>
		/// <param name="serObj">The target serializer object.</param>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			// The cast throws unless serObj is a Serializer.LimitSetpointInfoType or derives from
			// it. Each subclass must therefore create a matching serializer object in
			// CreateSerializerObject.
			Serializer.LimitSetpointInfoType ser = (Serializer.LimitSetpointInfoType)serObj;

			// Only the three numbers are read back. Units, format strings and input masks keep
			// whatever this instance already holds.
			Value = FromSerDouble(ser.Value);
			MethodLimit = FromSerDouble(ser.MethodLimit);
			SystemLimit = FromSerDouble(ser.SystemLimit);
		}

		/// <summary>
		/// Called when the LimitSetpointInfoType instance is being copied to the serializer object.
		/// </summary>
		/// <param name="serObj">The target serializer object.</param>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			Serializer.LimitSetpointInfoType ser = (Serializer.LimitSetpointInfoType)serObj;

			// The metadata strings are not written, so a round trip through the serializer keeps
			// only the three values.
			ser.Value = this.Value;
			ser.MethodLimit = this.MethodLimit;
			ser.SystemLimit = this.SystemLimit;
		}
		#endregion
	}

	#endregion
}
