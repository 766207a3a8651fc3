/*
 * Holds the post-time setting of an LC method part: an off-or-set mode, a numeric value and
 * display strings for that value. PostTimeValueSpecified is derived from the mode and is true only
 * in PostTime_Set; a change notification for it is raised whenever the mode changes. Loading from
 * the serializer object maps the mode enum first, then reads the value in one of two ways
 * depending on ContainsInfrastructureData. Saving writes the mode, the value and the derived flag.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO.Resources;

namespace Agilent.LCDrivers.LCBaseBO
{
    public sealed class PostTimeParams : MethodPart, IPostTimeParams
    {
		#region Constructors

	    public PostTimeParams(LCMethodBaseType root, DataType type)
            : base(root, type)
        {
        }

        public PostTimeParams(LCMethodBaseType root, PostTimeParams lower, PostTimeParams upper, PostTimeParams fullDefault, PostTimeParams defaultData)
			: base(root, lower, upper, fullDefault, defaultData)
        {
        }

		#endregion

		#region Serialization and status check

        /// <summary>
        /// Maps from the serializer: PostTime_Set carries across, and every other serializer value
        /// falls back to PostTime_Off.
        /// </summary>
        private static PostTimeModeEnum MapPostTimeMode(Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode src)
	    {
	        switch (src)
	        {
				case Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Set:
	                return PostTimeModeEnum.PostTime_Set;
	            default:
	                return PostTimeModeEnum.PostTime_Off;
	        }
	    }

		/// <summary>
		/// Maps to the serializer, mirroring the overload above: anything but PostTime_Set is
		/// written as PostTime_Off.
		/// </summary>
		private static Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode MapPostTimeMode(PostTimeModeEnum src)
	    {
	        switch (src)
	        {
	            case PostTimeModeEnum.PostTime_Set:
					return Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Set;
	            default:
					return Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Off;
	        }
	    }

		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);

			// PostTimeValueSpecified has no field or setter, so bindings learn of its change only
			// through this extra notification. The nested call re-enters this override with a
			// different name and stops there.
			if (propertyName == "PostTimeMode")
			{
				OnPropertyChanged("PostTimeValueSpecified");
			}
		}
		#endregion

		#region Properties

        private PostTimeModeEnum m_postTimeMode;
	    public PostTimeModeEnum PostTimeMode
	    {
	        get { return m_postTimeMode; }
	        set 
            {
                if (m_postTimeMode != value)
                {
                    m_postTimeMode = value; 
                    OnPropertyChanged("PostTimeMode");
                }
            }
	    }

        private double m_postTimeValue;
	    public double PostTimeValue
	    {
	        get { return m_postTimeValue; }
	        set 
            {
                // The check uses !=, so assigning NaN raises a notification every time, because
                // NaN never equals itself.
                if (m_postTimeValue != value)
                {
                    m_postTimeValue = value; 
                    OnPropertyChanged("PostTimeValue");
                }
            }
	    }

		/// <summary>
		/// Example: with PostTimeMode at PostTime_Off this returns false even if PostTimeValue
		/// holds 5.0.
		/// </summary>
		public Boolean PostTimeValueSpecified { get { return m_postTimeMode == PostTimeModeEnum.PostTime_Set; } }

		private string m_postTimeValueUnit = null;
		[NoLimitCheck(true), IncludeIntoReport(false)]
		public string PostTimeValue_Unit
		{
			get { return m_postTimeValueUnit; }
			set
			{
				if (m_postTimeValueUnit != value)
				{
					m_postTimeValueUnit = value;
					OnPropertyChanged("PostTimeValue_Unit");
				}
			}
		}

		private string m_postTimeValueFormatString = null;
		[NoLimitCheck(true), IncludeIntoReport(false)]
		public string PostTimeValue_FormatString
		{
			get { return m_postTimeValueFormatString; }
			set
			{
				if (m_postTimeValueFormatString != value)
				{
					m_postTimeValueFormatString = value;
					OnPropertyChanged("PostTimeValue_FormatString");
				}
			}
		}

		private string m_postTimeValueInputMask = null;
		[NoLimitCheck(true), IncludeIntoReport(false)]
		public string PostTimeValue_InputMask
		{
			get { return m_postTimeValueInputMask; }
			set
			{
				if (m_postTimeValueInputMask != value)
				{
					m_postTimeValueInputMask = value;
					OnPropertyChanged("PostTimeValue_InputMask");
				}
			}
		}
		#endregion

		protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            // Only the mode and the value are copied; the unit, format string and input mask stay
            // as they were. The mode is set first, so its PostTimeValueSpecified notification is
            // raised before the value changes.
            base.OnCopyFrom(src);
            PostTimeMode = ((PostTimeParams)src).PostTimeMode;
            PostTimeValue = ((PostTimeParams)src).PostTimeValue;
        }

        protected override void OnCopyFromSerializer(object serObject)
        {
            base.OnCopyFromSerializer(serObject);

            Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams src = (Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams)serObject;

            // The mode must be set before the else branch below, because
            // this.PostTimeValueSpecified is computed from the mode just read.
            this.PostTimeMode = MapPostTimeMode(src.PostTimeMode);
            if (this.ContainsInfrastructureData)
            {
                this.PostTimeValue = BusinessObject.FromSerDouble(src.PostTimeValue, src.PostTimeValueSpecified);
	        }
            else
            {
                // Without infrastructure data, the call also receives this object's
                // Default.PostTimeValue and the specified flag derived from the new mode.
                this.PostTimeValue = BusinessObject.FromSerDouble(src.PostTimeValue, src.PostTimeValueSpecified, this.Default.PostTimeValue, this.PostTimeValueSpecified);
            }
        }

        /// <summary>
        /// The value is written even when the mode is off; in that case the specified flag sent
        /// with it is false.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            ((Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams)serObj).PostTimeMode = MapPostTimeMode(this.PostTimeMode);
			((Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams)serObj).PostTimeValue = this.PostTimeValue;
			((Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams)serObj).PostTimeValueSpecified = this.PostTimeValueSpecified;
		}

        #region Default
		[IncludeIntoReport(false), NoLimitCheck(true)]
        public PostTimeParams Default
        {
            // Casting through object compiles whatever the declared type of base.Default is, and
            // throws at run time if the default is not a PostTimeParams.
            get { return (PostTimeParams)(object)base.Default; }
        }
        #endregion
    }
}
