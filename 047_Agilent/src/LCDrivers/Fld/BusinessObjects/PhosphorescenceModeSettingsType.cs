using System;
using System.Windows.Forms;

using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
	/// <summary>
	/// BO for PhosphorescenceModeSettingsType section "PhosphorescenceModeSettings".
	/// </summary>
	public sealed class PhosphorescenceModeSettingsType : MethodPart, IPhosphorescenceModeSettings
    {
        #region members
        #region members of the Delay property
        /// <summary>
		/// Storage place for properties Delay.
		/// </summary>
		private double m_delay;
        /// <summary>
		/// Storage place for properties Delay_Unit.
		/// </summary>
		private string m_delayUnit;
		/// <summary>
		/// Storage place for properties Delay_FormatString.
		/// </summary>
		private string m_delayFormatString;
        /// <summary>
		/// Storage place for properties Delay_InputMask.
		/// </summary>
		private string m_delayInputMask;
        #endregion
        #region members of the Gate property
        /// <summary>
		/// Storage place for properties Gate.
		/// </summary>
		private double m_gate;
        /// <summary>
		/// Storage place for properties Gate_Unit.
		/// </summary>
		private string m_gateUnit;
		/// <summary>
		/// Storage place for properties Gate_FormatString.
		/// </summary>
		private string m_gateFormatString;
        /// <summary>
		/// Storage place for properties Gate_InputMask.
		/// </summary>
		private string m_gateInputMask;
        #endregion
        #endregion //members

        /// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="root">Root method.</param>
		/// <param name="type">Type of this object</param>
		public PhosphorescenceModeSettingsType(FldMethod root, DataType type)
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
        public PhosphorescenceModeSettingsType(FldMethod root, PhosphorescenceModeSettingsType lower, PhosphorescenceModeSettingsType upper, 
                                               PhosphorescenceModeSettingsType fullDefault, PhosphorescenceModeSettingsType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
		{
		}

		#region Public Interface Members
        #region Delay property
        /// <summary>
		/// Gets or sets values from Delay. It is a Double.
		/// </summary>
		public double Delay
		{
			get
			{
				return m_delay;
			}
			set
            {
				// Notification fires only on a real change, so assigning the current delay again
				// is silent. NaN compares unequal to itself, so setting NaN raises Delay every
				// time.
				if (m_delay != value)
				{
					m_delay = value;
					// This literal must stay equal to the property name. The compiler does not
					// check it, so renaming the property means updating both.
					OnPropertyChanged("Delay");
				}
			}
		}
        /// <summary>
        /// Unit, format and input mask are display data. They are left out of reports and limit
        /// checks, and they are never written to the serializer.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Delay_Unit
        {
            get
            {
                return m_delayUnit;
            }
            set
            {
                // Strings compare by value, so assigning an equal copy raises nothing. Null and an
                // empty string count as different, so switching between them raises a change.
                if (m_delayUnit != value)
                {
                    m_delayUnit = value;
                    OnPropertyChanged("Delay_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Delay_FormatString
        {
	        get
	        {
		        return m_delayFormatString;
	        }
	        set
	        {
		        if (m_delayFormatString != value)
		        {
			        m_delayFormatString = value;
			        OnPropertyChanged("Delay_FormatString");
		        }
	        }
        }
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Delay_InputMask
        {
            get
            {
                return m_delayInputMask;
            }
            set
            {
                if (m_delayInputMask != value)
                {
                    m_delayInputMask = value;
                    OnPropertyChanged("Delay_InputMask");
                }
            }
        }
        #endregion
        #region Gate property
        /// <summary>
		/// Gets or sets values from Gate. It is a Double.
		/// </summary>
		public double Gate
		{
			get
			{
				return m_gate;
			}
			set
            {
				if (m_gate != value)
				{
					m_gate = value;
					OnPropertyChanged("Gate");
				}
			}
		}
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Gate_Unit
        {
            get
            {
                return m_gateUnit;
            }
            set
            {
                if (m_gateUnit != value)
                {
                    m_gateUnit = value;
                    OnPropertyChanged("Gate_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Gate_FormatString
        {
	        get
	        {
		        return m_gateFormatString;
	        }
	        set
	        {
		        if (m_gateFormatString != value)
		        {
			        m_gateFormatString = value;
			        OnPropertyChanged("Gate_FormatString");
		        }
	        }
        }
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Gate_InputMask
        {
            get
            {
                return m_gateInputMask;
            }
            set
            {
                if (m_gateInputMask != value)
                {
                    m_gateInputMask = value;
                    OnPropertyChanged("Gate_InputMask");
                }
            }
        }
        #endregion
		#endregion 

		#region Clone stuff
		/// <summary>
		/// Creates an instance of the PhosphorescenceModeSettingsType serializer object.
		/// </summary>
		protected override object CreateSerializerObject()
		{
			// OnCopyFromSerializer and OnCopyToSerializer cast to this exact type, so any
			// serializer object passed to them must be of it.
			return new Serializer.PhosphorescenceModeSettingsType();
		}


		/// <summary>
		/// Copies the src BO into this object.
		/// </summary>
		/// <param name="src">Source</param>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			// Base state is copied first. If the cast below throws, this object is left partly
			// updated.
			base.OnCopyFrom(src);

			// Any other IBusinessObject type throws InvalidCastException here.
			PhosphorescenceModeSettingsType srcBO = (PhosphorescenceModeSettingsType)src;
            // Each assignment raises its own change event, so a listener on Delay runs while Gate
            // and the strings still hold their old values.
            Delay = srcBO.Delay;
            Gate = srcBO.Gate;
            // Only this copy carries the unit, format and mask strings, so they do not survive a
            // round trip through the serializer.
            Delay_Unit = srcBO.Delay_Unit;
            Delay_FormatString = srcBO.Delay_FormatString;
            Delay_InputMask = srcBO.Delay_InputMask;
            Gate_Unit = srcBO.Gate_Unit;
            Gate_FormatString = srcBO.Gate_FormatString;
            Gate_InputMask = srcBO.Gate_InputMask;
		}

		/// <summary>
		/// Copies an serializer object into this object.
		/// </summary>
		/// <param name="serObj">Serializer object</param>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			Serializer.PhosphorescenceModeSettingsType ser = (Serializer.PhosphorescenceModeSettingsType)serObj;
            // Values pass through FromSerDouble on the way in, but OnCopyToSerializer assigns them
            // directly on the way out.
            Delay = FromSerDouble(ser.Delay );
            Gate = FromSerDouble(ser.Gate );
		}

		/// <summary>
		/// Copies this object into a serializer object.
		/// </summary>
		/// <param name="serObj">Serializer Object</param>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			Serializer.PhosphorescenceModeSettingsType ser = (Serializer.PhosphorescenceModeSettingsType)serObj;
            ser.Delay = Delay;
            ser.Gate = Gate;
        }


		#endregion
	}
}
