using System;
using System.Windows.Forms;

using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
	/// <summary>
	/// BO for FldScanType section "FldScan".
	/// </summary>
	public sealed class FldScanType : MethodPart, IFldScan
    {
        #region members
        #region members of the WavelengthFrom property
        /// <summary>
		/// Storage place for properties WavelengthFrom.
		/// </summary>
		private int m_wavelengthFrom;
        /// <summary>
		/// Storage place for properties WavelengthFrom_Unit.
		/// </summary>
		private string m_wavelengthFromUnit;
		/// <summary>
		/// Storage place for properties WavelengthFrom_FormatString.
		/// </summary>
		private string m_wavelengthFromFormatString;
        /// <summary>
		/// Storage place for properties WavelengthFrom_InputMask.
		/// </summary>
		private string m_wavelengthFromInputMask;
        #endregion
        #region members of the WavelengthTo property
        /// <summary>
		/// Storage place for properties WavelengthTo.
		/// </summary>
		private int m_wavelengthTo;
        /// <summary>
		/// Storage place for properties WavelengthTo_Unit.
		/// </summary>
		private string m_wavelengthToUnit;
		/// <summary>
		/// Storage place for properties WavelengthTo_FormatString.
		/// </summary>
		private string m_wavelengthToFormatString;
        /// <summary>
		/// Storage place for properties WavelengthTo_InputMask.
		/// </summary>
		private string m_wavelengthToInputMask;
        #endregion
        #region members of the WavelengthStep property
        /// <summary>
		/// Storage place for properties WavelengthStep.
		/// </summary>
		private int m_wavelengthStep;
        /// <summary>
		/// Storage place for properties WavelengthStep_Unit.
		/// </summary>
		private string m_wavelengthStepUnit;
		/// <summary>
		/// Storage place for properties WavelengthStep_FormatString.
		/// </summary>
		private string m_wavelengthStepFormatString;
        /// <summary>
		/// Storage place for properties WavelengthStep_InputMask.
		/// </summary>
		private string m_wavelengthStepInputMask;
        #endregion
        #endregion //members

        /// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="root">Root method.</param>
		/// <param name="type">Type of this object</param>
		public FldScanType(FldMethod root, DataType type)
            : base(root, type)
		{
		}

		/// <summary>
		/// Constructor for full equipped BusinessObject. It contains lower and upper 
		/// limits and default and full defauld data as well.
		/// </summary>
		/// <param name="root">Root method.</param>
		/// <param name="lower">Lower limit BO</param>
		/// <param name="upper">Upper limit BO</param>
		/// <param name="fullDefault">Full default BO</param>
		/// <param name="defaultData">Default BO</param>
        public FldScanType(FldMethod root, FldScanType lower, FldScanType upper, 
                                               FldScanType fullDefault, FldScanType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
		{
		}

		#region Public Interface Members
        #region WavelengthFrom property
        /// <summary>
		/// Gets or sets values from WavelengthFrom. It is a Int32.
		/// </summary>
		public int WavelengthFrom
		{
			get
			{
				return m_wavelengthFrom;
			}
			set
            {
				// Integer comparison, so only an actual change raises WavelengthFrom. This setter
				// enforces no ordering against WavelengthTo or WavelengthStep.
				if (m_wavelengthFrom != value)
				{
					m_wavelengthFrom = value;
					// The literal must equal the property name. It reaches listeners and the base
					// without any compiler check.
					OnPropertyChanged("WavelengthFrom");
				}
			}
		}
        /// <summary>
        /// Display data for WavelengthFrom. It is left out of reports and limit checks, and it is
        /// not written to the serializer.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string WavelengthFrom_Unit
        {
            get
            {
                return m_wavelengthFromUnit;
            }
            set
            {
                // Strings compare by value. Null and empty are distinct, so switching between them
                // raises a change.
                if (m_wavelengthFromUnit != value)
                {
                    m_wavelengthFromUnit = value;
                    OnPropertyChanged("WavelengthFrom_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string WavelengthFrom_FormatString
        {
	        get
	        {
		        return m_wavelengthFromFormatString;
	        }
	        set
	        {
		        if (m_wavelengthFromFormatString != value)
		        {
			        m_wavelengthFromFormatString = value;
			        OnPropertyChanged("WavelengthFrom_FormatString");
		        }
	        }
        }
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string WavelengthFrom_InputMask
        {
            get
            {
                return m_wavelengthFromInputMask;
            }
            set
            {
                if (m_wavelengthFromInputMask != value)
                {
                    m_wavelengthFromInputMask = value;
                    OnPropertyChanged("WavelengthFrom_InputMask");
                }
            }
        }
        #endregion
        #region WavelengthTo property
        /// <summary>
		/// Gets or sets values from WavelengthTo. It is a Int32.
		/// </summary>
		public int WavelengthTo
		{
			get
			{
				return m_wavelengthTo;
			}
			set
            {
				// The event fires as soon as WavelengthTo changes. A listener that relates the
				// range ends can see the new To together with the old From during an update.
				if (m_wavelengthTo != value)
				{
					m_wavelengthTo = value;
					OnPropertyChanged("WavelengthTo");
				}
			}
		}
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string WavelengthTo_Unit
        {
            get
            {
                return m_wavelengthToUnit;
            }
            set
            {
                if (m_wavelengthToUnit != value)
                {
                    m_wavelengthToUnit = value;
                    OnPropertyChanged("WavelengthTo_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string WavelengthTo_FormatString
        {
	        get
	        {
		        return m_wavelengthToFormatString;
	        }
	        set
	        {
		        if (m_wavelengthToFormatString != value)
		        {
			        m_wavelengthToFormatString = value;
			        OnPropertyChanged("WavelengthTo_FormatString");
		        }
	        }
        }
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string WavelengthTo_InputMask
        {
            get
            {
                return m_wavelengthToInputMask;
            }
            set
            {
                if (m_wavelengthToInputMask != value)
                {
                    m_wavelengthToInputMask = value;
                    OnPropertyChanged("WavelengthTo_InputMask");
                }
            }
        }
        #endregion
        #region WavelengthStep property
        /// <summary>
		/// Gets or sets values from WavelengthStep. It is a Int32.
		/// </summary>
		public int WavelengthStep
		{
			get
			{
				return m_wavelengthStep;
			}
			set
            {
				// Any int value is stored as given. The only filter is the equality check that
				// suppresses repeat notifications.
				if (m_wavelengthStep != value)
				{
					m_wavelengthStep = value;
					OnPropertyChanged("WavelengthStep");
				}
			}
		}
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string WavelengthStep_Unit
        {
            get
            {
                return m_wavelengthStepUnit;
            }
            set
            {
                if (m_wavelengthStepUnit != value)
                {
                    m_wavelengthStepUnit = value;
                    OnPropertyChanged("WavelengthStep_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string WavelengthStep_FormatString
        {
	        get
	        {
		        return m_wavelengthStepFormatString;
	        }
	        set
	        {
		        if (m_wavelengthStepFormatString != value)
		        {
			        m_wavelengthStepFormatString = value;
			        OnPropertyChanged("WavelengthStep_FormatString");
		        }
	        }
        }
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string WavelengthStep_InputMask
        {
            get
            {
                return m_wavelengthStepInputMask;
            }
            set
            {
                if (m_wavelengthStepInputMask != value)
                {
                    m_wavelengthStepInputMask = value;
                    OnPropertyChanged("WavelengthStep_InputMask");
                }
            }
        }
        #endregion
		#endregion 

		#region Clone stuff
		/// <summary>
		/// Creates an instance of the FldScanType serializer object.
		/// </summary>
		protected override object CreateSerializerObject()
		{
			// The serializer overrides cast to this exact type, so objects passed to them must be
			// created here or be of the same type.
			return new Serializer.FldScanType();
		}


		/// <summary>
		/// Copies the src BO into this object.
		/// </summary>
		/// <param name="src">Source</param>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			// Base state is copied first. A source of another type then throws at the cast, with
			// the base part already copied.
			base.OnCopyFrom(src);

			FldScanType srcBO = (FldScanType)src;
            // The three numbers are copied before their strings, each raising its own event.
            // Listeners on WavelengthFrom therefore run while the unit, format and mask strings
            // still hold the old state.
            WavelengthFrom = srcBO.WavelengthFrom;
            WavelengthTo = srcBO.WavelengthTo;
            WavelengthStep = srcBO.WavelengthStep;
            // These nine strings are carried only by this copy and never reach the serializer.
            WavelengthFrom_Unit = srcBO.WavelengthFrom_Unit;
            WavelengthFrom_FormatString = srcBO.WavelengthFrom_FormatString;
            WavelengthFrom_InputMask = srcBO.WavelengthFrom_InputMask;
            WavelengthTo_Unit = srcBO.WavelengthTo_Unit;
            WavelengthTo_FormatString = srcBO.WavelengthTo_FormatString;
            WavelengthTo_InputMask = srcBO.WavelengthTo_InputMask;
            WavelengthStep_Unit = srcBO.WavelengthStep_Unit;
            WavelengthStep_FormatString = srcBO.WavelengthStep_FormatString;
            WavelengthStep_InputMask = srcBO.WavelengthStep_InputMask;
		}

		/// <summary>
		/// Copies an serializer object into this object.
		/// </summary>
		/// <param name="serObj">Serializer object</param>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			Serializer.FldScanType ser = (Serializer.FldScanType)serObj;
            // Values are read through FromSerInt but written back directly. WavelengthFrom is set
            // before WavelengthTo, so listeners can see a mixed range in between.
            WavelengthFrom = FromSerInt(ser.WavelengthFrom );
            WavelengthTo = FromSerInt(ser.WavelengthTo );
            WavelengthStep = FromSerInt(ser.WavelengthStep );
		}

		/// <summary>
		/// Copies this object into a serializer object.
		/// </summary>
		/// <param name="serObj">Serializer Object</param>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			Serializer.FldScanType ser = (Serializer.FldScanType)serObj;
            // Only the three numbers are stored. Unit, format and mask strings are not part of the
            // serialized form.
            ser.WavelengthFrom = WavelengthFrom;
            ser.WavelengthTo = WavelengthTo;
            ser.WavelengthStep = WavelengthStep;
        }


		#endregion
	}
}
