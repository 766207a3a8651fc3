using System;

using Agilent.DriverBase.SharedObjects;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
	/// <summary>
	/// Implementation of the Change Flow instruction
	/// </summary>
	public sealed class ChangeFlowType : TimeTableEntryBaseType, ITTChangeFlow
	{
		#region --- construction ---
        /// <summary>
        /// Constructor used by the driver itself
        /// </summary>
        /// <param name="root">the root of the Pump Method</param>
        /// <param name="type">the business data type</param>
        public ChangeFlowType(PumpValveClusterMethod root, MethodPart.DataType type)
			: base(root, type)
		{
		}

        /// <summary>
        /// Creation of this instruction through method part mechanisms
        /// </summary>
        /// <param name="root">the root of the Pump Method</param>
        /// <param name="lower">lower limit of this business object instance</param>
        /// <param name="upper">upper limit of this business object instance</param>
        /// <param name="fullDefault">full default of this business object instance</param>
        /// <param name="defaultData">default of this business object instance</param>
		public ChangeFlowType(PumpValveClusterMethod root, ChangeFlowType lower, ChangeFlowType upper, ChangeFlowType fullDefault, ChangeFlowType defaultData)
			: base(root, lower, upper, fullDefault, defaultData)
		{
		}
		#endregion

        #region --- properties ---
        private Double m_flow;
        /// <summary>
        /// Get/Set the Pump Flow in ml/min
        /// </summary>
        public Double Flow
		{
			get { return m_flow; }
			set
			{
				// Exact double comparison: assigning the same value raises no notification. NaN
				// never equals itself, so assigning NaN always raises one.
				if (m_flow != value)
				{
					m_flow = value;
					OnPropertyChanged("Flow");
				}
			}
		}

        private String m_flowUnit;
        /// <summary>
        /// Get/Set the unit of the Pump Flow
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public String Flow_Unit
        {
            get { return m_flowUnit; }
            set
            {
                // String inequality compares content, so the same text raises nothing. Changing
                // between null and "" counts as a change.
                if (m_flowUnit != value)
                {
                    m_flowUnit = value;
                    OnPropertyChanged("Flow_Unit");
                }
            }
        }

        private String m_flowFormatString;
        /// <summary>
        /// Get/Set the format string of the Pump Flow
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public String Flow_FormatString
        {
            get { return m_flowFormatString; }
            set
            {
                if (m_flowFormatString != value)
                {
                    m_flowFormatString = value;
                    OnPropertyChanged("Flow_FormatString");
                }
            }
        }

        private String m_flowInputMask;
        /// <summary>
        /// Get/Set the InputMask for the Pump Flow field
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public String Flow_InputMask
        {
            get { return m_flowInputMask; }
            set
            {
                if (m_flowInputMask != value)
                {
                    m_flowInputMask = value;
                    OnPropertyChanged("Flow_InputMask");
                }
            }
        }

		#endregion

		#region --- methods ---
		/// <summary>
		/// The string that is displayed in graph editors
		/// </summary>
		/// <returns>the display string of this instruction</returns>
		protected override string GetParameter()
		{
			// Flow fills placeholder {0} and the unit fills {1} of the resource format.
			return String.Format(PumpValveClusterMethodResources.TT_ChangeFlowType_Parameter, Flow, Flow_Unit);
		}
		
		/// <summary>
		/// Create a serializer instance
		/// </summary>
		/// <returns>the serializer instance</returns>
		protected override object CreateSerializerObject()
		{
			// Must stay the same type that OnCopyFromSerializer and OnCopyToSerializer cast to.
			return new Serializer.ChangeFlowType();
		}

		/// <summary>
		/// Copy overrides
		/// </summary>
		/// <param name="src">the source to copy from</param>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			// The base part is copied first. The cast throws if src is not a ChangeFlowType.
			base.OnCopyFrom(src);
			ChangeFlowType source = (ChangeFlowType)src;
			// Each setter raises its own change notification, but only for values that actually
			// differ.
			Flow = source.Flow;
            Flow_FormatString = source.Flow_FormatString;
            Flow_InputMask = source.Flow_InputMask;
            Flow_Unit = source.Flow_Unit;
		}

		/// <summary>
		/// Copy from the serializer to the business object
		/// </summary>
		/// <param name="serObj">the serializer instance</param>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			Serializer.ChangeFlowType changeFlowType = (Serializer.ChangeFlowType)serObj;
			// Only Flow is restored from the serializer. Unit, format string and input mask are
			// not stored and keep their current values.
			Flow = FromSerDouble(changeFlowType.Flow);
		}

		/// <summary>
		/// Copy from the business object to the serializer
		/// </summary>
		/// <param name="serObj">the serializer instance</param>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			Serializer.ChangeFlowType changeFlowType = (Serializer.ChangeFlowType)serObj;
			// The value is written as is, with no counterpart to FromSerDouble.
			changeFlowType.Flow = Flow;
		}

		/// <summary>
		/// CopyFrom knowing the source is a pump method
		/// </summary>
		/// <param name="source">the source business object to copy from</param>
		internal void CopyFromPumpMethod(Pump.BusinessObjects.ChangeFlowType source)
		{
			// Only time and flow exist on the pump entry. Display metadata is left untouched.
			Time = source.Time;
			Flow = source.Flow;
		}

		/// <summary>
		/// CopyFrom knowing the target is a pump method
		/// </summary>
		/// <param name="dest">the target business object to copy to</param>
		internal void CopyToPumpMethod(Pump.BusinessObjects.ChangeFlowType dest)
		{
			// The destination's unit and format settings are not changed.
			dest.Time = Time;
			dest.Flow = Flow;
		}
		#endregion
	}
}
