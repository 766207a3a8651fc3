/*
 * Loads the device's full capability list from an XML string that the subclass supplies, then
 * selects the one entry whose module type matches on request. The constructor fills
 * DeviceCapabilities once, and InitializeCurrentDeviceCapabilities must then run before Current
 * holds a value. The explicit IDeviceCapabilitiesBO members expose the same data through the base
 * types.
 */
using System;
using Agilent.DriverBase.BaseTypes;
using Agilent.DriverBase.SharedObjects;
using Agilent.Shared.CustomEnterpriseLogging;
namespace Agilent.DriverBase.BaseObjects
{
    /// <summary>
    /// Base class used for all Device Capabilties BO's
    /// </summary>
    public abstract class DriverDeviceCapabilitiesBO<TCapabilities, TCurrentCapability> : DriverBaseBO<TCapabilities>, IDeviceCapabilitiesBO
        where TCapabilities : CapabilitiesBaseType, new()
        where TCurrentCapability : DeviceCapabilityBaseType
    {
        #region protected abstract methodensi

        /// <summary>
        /// Subclasses return the XML for the whole capability list; the constructor calls this
        /// before any derived constructor body has run.
        /// </summary>
        protected abstract string GetDeviceCapabilitiesXmlString();

        #endregion

        #region constructors

        public DriverDeviceCapabilitiesBO()
            : base()
        {
            string xmlString = GetDeviceCapabilitiesXmlString();
            m_DeviceCapabilities = (TCapabilities)Deserialize(xmlString); 
        }

        #endregion

        #region public props

        protected TCapabilities m_DeviceCapabilities = null;

        public TCapabilities DeviceCapabilities
        {
            get { return m_DeviceCapabilities; }
        }

        protected TCurrentCapability m_CurrentDeviceCapability = null;
        /// <summary>
        /// This field will hold a deviceCapability element.
        /// </summary>
        public TCurrentCapability Current
        {
            get { return m_CurrentDeviceCapability; }
        }

        /// <summary>
        /// This field will hold the moduleType selected by the user.
        /// </summary>
        private string m_ModuleType = string.Empty;

        #endregion

        #region public logic

        protected void InitializeCurrentDeviceCapabilities(string moduleType)
        {
            m_ModuleType = moduleType;
            // Clearing first means a failed lookup leaves Current null instead of keeping the
            // earlier module's entry.
            m_CurrentDeviceCapability = null;

            // The search is linear and stops at the first match, so if module types repeat, the
            // earlier entry wins.
            for (int i = 0; i < m_DeviceCapabilities.DeviceCapability.Count; i++)
            {
                // A null moduleType fails here with a NullReferenceException; a non-null one
                // matches only when CompareTo returns 0.
                if (m_ModuleType.CompareTo(m_DeviceCapabilities.DeviceCapability[i].ModuleType) == 0)
                {
                    m_CurrentDeviceCapability = (TCurrentCapability)m_DeviceCapabilities.DeviceCapability[i];
                    break;
                }
            }

            if (m_CurrentDeviceCapability == null)
            {
                throw new RCDriverException("ModuleType not listed in Device Capabilities ! (move message to resources)");
            }

        }
        #endregion

        #region IDeviceCapabilitiesBO

        /// <summary>
        /// Lets callers that only hold the interface, such as the config BO, reach the protected
        /// initializer.
        /// </summary>
        void IDeviceCapabilitiesBO.InitializeCurrentDeviceCapabilities(string moduleType)
        {
            InitializeCurrentDeviceCapabilities(moduleType);
        }

        CapabilitiesBaseType IDeviceCapabilitiesBO.DeviceCapabilities
        {
            get { return DeviceCapabilities as CapabilitiesBaseType; }
        }

        DeviceCapabilityBaseType IDeviceCapabilitiesBO.Current
        {
            get { return Current as DeviceCapabilityBaseType; }
        }

        #endregion
    }
}
