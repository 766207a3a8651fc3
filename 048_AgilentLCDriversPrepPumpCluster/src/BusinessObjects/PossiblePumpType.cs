/*
 * Describes one pump module type that a cluster may contain, as a single ModuleType string. The
 * value is set only when state is copied from another instance or loaded from a serializer object,
 * so callers outside the class see it as read-only. Setting it raises a ModuleType change
 * notification only when the new value differs from the stored one.
 */
using System;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
	/// <summary>
	/// Holds the capabilities of the PossiblePumpType.
    /// </summary>
    public sealed class PossiblePumpType : DeviceCapabilitiesPart, IPossiblePumpType
    {

        private string m_moduleType;
        #region Constructor
        /// <param name="capabilities">Owning <see cref="IDeviceCapabilities" /> instance.</param>
		public PossiblePumpType(PrepPumpClusterCapabilities capabilities) : base(capabilities)
		{
		}
        #endregion // end of Constructor


		#region Business Object Properties


		/// <summary>
        /// Module Type of PossiblePumpType
        /// </summary>
        public string ModuleType
        {
            get { return m_moduleType; }
            private set
            {
                if (m_moduleType != value)
                {
                    m_moduleType = value;
                    OnPropertyChanged("ModuleType");
                }
            }
        }

		#endregion // end of Business Object Properties


		#region Business Object Properties Change Events


        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
			
		}
		
		#endregion


        #region Serializer and Data Binding Support

		protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// The cast assumes src is a PossiblePumpType; any other business object type makes it
			// throw InvalidCastException.
			PossiblePumpType srcCfg = (PossiblePumpType)src;
			ModuleType = srcCfg.ModuleType;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			Serializer.PossiblePumpType ser = (Serializer.PossiblePumpType)serObj;
			// The serialized text passes through FromSerString before reaching the private setter,
			// so loaded data goes through the same change check and notification.
			ModuleType = BusinessObject.FromSerString(ser.ModuleType);
		}

		#endregion
    } // end of  PossiblePumpType
}
