/*
 * Holds the analog output settings of an LC method part: two integers, AnalogZero and AnalogAtt,
 * each with its own unit, format string and input mask strings. Every setter stores a new value
 * and raises a change notification only when the value actually differs. Copying between instances
 * carries all eight properties. The serializer overrides here carry only the two integers, so the
 * unit, format and mask strings are not saved or restored by this class. In each copy override the
 * base-class step runs first.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO.Resources;

namespace Agilent.LCDrivers.LCBaseBO
{
    public sealed class AnalogOutputType : MethodPart, IAnalogOutput
    {
        public AnalogOutputType(LCMethodBaseType root, DataType type)
            : base(root, type)
		{
		}

        /// <summary>
        /// Builds an instance linked to related instances of the same type (lower, upper, full
        /// default and default data), all passed unchanged to the MethodPart base.
        /// </summary>
        public AnalogOutputType(LCMethodBaseType root, AnalogOutputType lower, AnalogOutputType upper, AnalogOutputType fullDefault, AnalogOutputType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
		{
		}

        #region Properties

        private int m_analogZero;
		public int AnalogZero
		{
			get { return m_analogZero; }
			set
			{
				// Equal values return early, so assigning the current value raises no
				// notification.
				if (value != m_analogZero)
				{
				    m_analogZero = value;
					OnPropertyChanged("AnalogZero");
				}
			}
		}

        private int m_analogAtt;
		public int AnalogAtt
		{
			get { return m_analogAtt; }
			set
			{
				if (value != m_analogAtt)
				{
				    m_analogAtt = value;
					OnPropertyChanged("AnalogAtt");
				}
			}
		}

		/// <summary>
		/// The six string fields start as null and are not touched by this class's serializer
		/// overrides, only by the setters and OnCopyFrom.
		/// </summary>
		private string m_analogZeroUnit = null;
		[NoLimitCheck(true), IncludeIntoReport(false)]
		public string AnalogZero_Unit
		{
			get { return m_analogZeroUnit; }
			set
			{
				if (m_analogZeroUnit != value)
				{
					m_analogZeroUnit = value;
					OnPropertyChanged("AnalogZero_Unit");
				}
			}
		}

		private string m_analogZeroFormatString = null;
		[IncludeIntoReport(false), NoLimitCheck(true)]
		public string AnalogZero_FormatString
		{
			get { return m_analogZeroFormatString; }
			set
			{
				if (m_analogZeroFormatString != value)
				{
					m_analogZeroFormatString = value;
					OnPropertyChanged("AnalogZero_FormatString");
				}
			}
		}

		private string m_analogZeroInputMask = null;
		[NoLimitCheck(true), IncludeIntoReport(false)]
		public string AnalogZero_InputMask
		{
			get { return m_analogZeroInputMask; }
			set
			{
				if (m_analogZeroInputMask != value)
				{
					m_analogZeroInputMask = value;
					OnPropertyChanged("AnalogZero_InputMask");
				}
			}
		}

		private string m_analogAttUnit = null;
		[IncludeIntoReport(false), NoLimitCheck(true)]
		public string AnalogAtt_Unit
		{
			get { return m_analogAttUnit; }
			set
			{
				if (m_analogAttUnit != value)
				{
					m_analogAttUnit = value;
					OnPropertyChanged("AnalogAtt_Unit");
				}
			}
		}

		private string m_analogAttFormatString = null;
		[NoLimitCheck(true), IncludeIntoReport(false)]
		public string AnalogAtt_FormatString
		{
			get { return m_analogAttFormatString; }
			set
			{
				if (m_analogAttFormatString != value)
				{
					m_analogAttFormatString = value;
					OnPropertyChanged("AnalogAtt_FormatString");
				}
			}
		}

		private string m_analogAttInputMask = null;
		[NoLimitCheck(true), IncludeIntoReport(false)]
		public string AnalogAtt_InputMask
		{
			get { return m_analogAttInputMask; }
			set
			{
				if (m_analogAttInputMask != value)
				{
					m_analogAttInputMask = value;
					OnPropertyChanged("AnalogAtt_InputMask");
				}
			}
		}

		#endregion

		protected override object CreateSerializerObject()
		{
		    return new Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputType();
		}

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
            // The cast throws InvalidCastException if src is not an AnalogOutputType. The
            // assignments below go through the setters, so each property that changes raises its
            // own notification.
            AnalogOutputType obj = (AnalogOutputType)src;

            AnalogZero = obj.AnalogZero;
			AnalogAtt = obj.AnalogAtt;
			AnalogZero_InputMask = obj.AnalogZero_InputMask;
			AnalogZero_FormatString = obj.AnalogZero_FormatString;
			AnalogZero_Unit = obj.AnalogZero_Unit;
			AnalogAtt_InputMask = obj.AnalogAtt_InputMask;
			AnalogAtt_FormatString = obj.AnalogAtt_FormatString;
			AnalogAtt_Unit = obj.AnalogAtt_Unit;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

            Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputType src = (Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputType)serObj;
            // Only the two integers are read back; the display strings keep whatever values this
            // object already held.
            this.AnalogZero = BusinessObject.FromSerInt(src.AnalogZero);
            this.AnalogAtt = BusinessObject.FromSerInt(src.AnalogAtt);
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

            Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputType dest = (Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputType)serObj;
			dest.AnalogZero = this.AnalogZero;
			dest.AnalogAtt = this.AnalogAtt;
		}

		#region Default
		[IncludeIntoReport(false), NoLimitCheck(true)]
		public AnalogOutputType Default
		{
			// Casting through object lets the compiler accept the conversion whatever the declared
			// type of base.Default is; at run time it throws if the default is not an
			// AnalogOutputType.
			get { return (AnalogOutputType)(object)base.Default; }
		}
		#endregion
	}
}
