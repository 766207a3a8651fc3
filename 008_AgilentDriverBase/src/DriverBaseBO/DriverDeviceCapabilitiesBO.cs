/*
 * Loads the device capabilities during construction. The subclass creates an empty capabilities
 * object and supplies its XML, which is deserialized into it, so DeviceCapabilities is filled once
 * construction completes.
 */
using System.Resources;

namespace Agilent.DriverBase.DriverBaseBO
{
	public abstract class DriverDeviceCapabilitiesBO<TCapabilities> : DriverBaseBO<TCapabilities> where TCapabilities : CapabilitiesBaseType
	{
		protected TCapabilities m_deviceCapabilities;
		
		protected DriverDeviceCapabilitiesBO(IBOService service)
		{
			m_deviceCapabilities = CreateCapabilities(service);
			string sCapabilitiesXml = GetDeviceCapabilitiesXmlString();
			Deserialize(m_deviceCapabilities, sCapabilitiesXml);
		}
		
		public TCapabilities DeviceCapabilities
		{
			get { return m_deviceCapabilities; }
		}

		protected abstract string GetDeviceCapabilitiesXmlString();

		protected abstract TCapabilities CreateCapabilities(IBOService service);
	}
}
