/*
 * Holds the stop-time setting of an LC method part: a no-limit-or-set mode, a numeric value and
 * display strings for that value. StopTimeValueSpecified is derived from the mode and is true only
 * in StopTime_Set; its change is announced again whenever the mode changes. Reading from the
 * serializer object maps the mode first and then the value, choosing the value call by
 * ContainsInfrastructureData. Writing sends the mode, the derived flag and the value.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO.Resources;

namespace Agilent.LCDrivers.LCBaseBO
{
    public sealed class StopTimeParams : MethodPart, IStopTimeParams
    {
		#region Constructors

	    public StopTimeParams(LCMethodBaseType root, DataType type)
            : base(root, type)
        {
        }

        public StopTimeParams(LCMethodBaseType root, StopTimeParams lower, StopTimeParams upper, StopTimeParams fullDefault, StopTimeParams defaultData)
			: base(root, lower, upper, fullDefault, defaultData)
        {
        }

		#endregion

		#region Serialization and status check

        /// <summary>
        /// Every serializer value other than StopTime_Set becomes StopTime_NoLimit, so any other
        /// value loads as no limit.
        /// </summary>
        private static StopTimeModeEnum MapStopTimeMode(Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum src)
	    {
	        switch (src)
	        {
				case Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_Set:
	                return StopTimeModeEnum.StopTime_Set;
	            default:
	                return StopTimeModeEnum.StopTime_NoLimit;
	        }
	    }

		/// <summary>
		/// Maps the other way: anything but StopTime_Set is written as the serializer's
		/// StopTime_NoLimit.
		/// </summary>
		private static Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum MapStopTimeMode(StopTimeModeEnum src)
	    {
	        switch (src)
	        {
	            case StopTimeModeEnum.StopTime_Set:
					return Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_Set;
	            default:
					return Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_NoLimit;
	        }
	    }

		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);

			// StopTimeValueSpecified is computed, not stored, so its change has to be raised here.
			// The inner call passes a different name and does not recurse further.
			if (propertyName == "StopTimeMode")
			{
				OnPropertyChanged("StopTimeValueSpecified");
			}
		}
		#endregion

		#region Properties

        private StopTimeModeEnum m_stopTimeMode;
	    public StopTimeModeEnum StopTimeMode
	    {
	        get { return m_stopTimeMode; }
	        set 
            {
                if (m_stopTimeMode != value)
                {
                    m_stopTimeMode = value; 
                    OnPropertyChanged("StopTimeMode");
                }
            }
	    }

        private double m_stopTimeValue;
	    public double StopTimeValue
	    {
	        get { return m_stopTimeValue; }
	        set 
            {
                // This is a double inequality, so assigning NaN always raises a notification,
                // since NaN never equals the stored value.
                if (m_stopTimeValue != value)
                {
                    m_stopTimeValue = value; 
                    OnPropertyChanged("StopTimeValue");
                }
            }
	    }

		/// <summary>
		/// Example: in StopTime_NoLimit mode this is false, so a StopTimeValue of 10.0 is saved
		/// with its specified flag false.
		/// </summary>
		public Boolean StopTimeValueSpecified { get { return m_stopTimeMode == StopTimeModeEnum.StopTime_Set; } }

		private string m_stopTimeValueUnit = null;
		[NoLimitCheck(true), IncludeIntoReport(false)]
		public string StopTimeValue_Unit
		{
			get { return m_stopTimeValueUnit; }
			set
			{
				if (m_stopTimeValueUnit != value)
				{
					m_stopTimeValueUnit = value;
					OnPropertyChanged("StopTimeValue_Unit");
				}
			}
		}

		private string m_stopTimeValueFormatString = null;
		[IncludeIntoReport(false), NoLimitCheck(true)]
		public string StopTimeValue_FormatString
		{
			get { return m_stopTimeValueFormatString; }
			set
			{
				if (m_stopTimeValueFormatString != value)
				{
					m_stopTimeValueFormatString = value;
					OnPropertyChanged("StopTimeValue_FormatString");
				}
			}
		}

		private string m_stopTimeValueInputMask = null;
		[NoLimitCheck(true), IncludeIntoReport(false)]
		public string StopTimeValue_InputMask
		{
			get { return m_stopTimeValueInputMask; }
			set
			{
				if (m_stopTimeValueInputMask != value)
				{
					m_stopTimeValueInputMask = value;
					OnPropertyChanged("StopTimeValue_InputMask");
				}
			}
		}
		#endregion

		protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Only the mode and the value are copied from src; this object's three display strings
            // are left unchanged. A src of another type throws InvalidCastException.
            StopTimeMode = ((StopTimeParams)src).StopTimeMode;
            StopTimeValue = ((StopTimeParams)src).StopTimeValue;
        }

        protected override void OnCopyFromSerializer(object serObject)
        {
            base.OnCopyFromSerializer(serObject);

            Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams src = (Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams)serObject;

            // This runs before the value is read, because the else branch passes
            // StopTimeValueSpecified, which depends on the new mode.
            this.StopTimeMode = MapStopTimeMode(src.StopTimeMode);
            if (this.ContainsInfrastructureData)
            {
                this.StopTimeValue = BusinessObject.FromSerDouble(src.StopTimeValue, src.StopTimeValueSpecified);
            }
            else
            {
                // Without infrastructure data, the call also receives this object's
                // Default.StopTimeValue and the freshly derived specified flag.
                this.StopTimeValue = BusinessObject.FromSerDouble(src.StopTimeValue, src.StopTimeValueSpecified, this.Default.StopTimeValue, this.StopTimeValueSpecified);
            }
        }

        /// <summary>
        /// Writes all three serializer members. The value is sent even in no-limit mode, paired
        /// with a false specified flag.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            ((Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams)serObj).StopTimeMode = MapStopTimeMode(this.StopTimeMode);
			((Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams)serObj).StopTimeValueSpecified = this.StopTimeValueSpecified;
			((Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams)serObj).StopTimeValue = this.StopTimeValue;
        }

        #region Default
		[IncludeIntoReport(false), NoLimitCheck(true)]
        public StopTimeParams Default
        {
            // Casting through object compiles whatever the declared type of base.Default is, and
            // throws at run time if the default is not a StopTimeParams.
            get { return (StopTimeParams)(object)base.Default; }
        }
        #endregion
    }
}
