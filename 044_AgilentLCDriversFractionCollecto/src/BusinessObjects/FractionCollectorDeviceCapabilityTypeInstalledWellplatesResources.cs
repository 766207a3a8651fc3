using Agilent.DriverBase.DriverBaseBO;
using Ser=Agilent.LCDrivers.FractionCollector.Serializer;  // Serializer type

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{	
	/// <summary>FractionCollectorDeviceCapabilityTypeInstalledWellplatesResources specifies the device capabilities of the instaled Wellplates Resources for a capabilities file for a generic FC</summary>
	public sealed class FractionCollectorDeviceCapabilityTypeInstalledWellplatesResources : DeviceCapabilitiesPart
	{
		#region Public members
		public FractionCollectorDeviceCapabilityTypeInstalledWellplatesResources(FractionCollectorDeviceCapabilities root)
			: base(root)
		{
		}
		#endregion
		
		#region Internal members
		/// <summary>
		/// Read-only to callers; it is filled only by copying from another object or from the
		/// serializer.
		/// </summary>
		public string InstalledWellplatesDriverItems
		{
			get { return m_installedWellplatesDriverItems; }
			private set
			{
				if (m_installedWellplatesDriverItems != value)
				{
					m_installedWellplatesDriverItems = value;
					OnPropertyChanged("InstalledWellplatesDriverItems");
				}
			}
		} 
		
		string m_installedWellplatesDriverItems;
		#endregion
		
		#region DeviceCapabilitiesPart members
		/// <summary>Copy from another business object.</summary>
		/// <remarks>All modifiable members are copied.</remarks>
		protected override void OnCopyFrom(IBusinessObject src)
		{			
			base.OnCopyFrom(src);
			// The cast throws if src is another business-object type.
			FractionCollectorDeviceCapabilityTypeInstalledWellplatesResources fraction = (FractionCollectorDeviceCapabilityTypeInstalledWellplatesResources)src;
			InstalledWellplatesDriverItems = fraction.InstalledWellplatesDriverItems;
		}

		/// <summary>Copy from a serializer object.</summary>
		/// <param name="serObj">The serializer object to copy from.</param>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			
			Ser.FractionCollectorDeviceCapabilityTypeInstalledWellplatesResources ser = ((Ser.FractionCollectorDeviceCapabilityTypeInstalledWellplatesResources)serObj);
			// Serializer strings pass through FromSerString, the same base-class conversion the
			// other parts use.
			InstalledWellplatesDriverItems = FromSerString(ser.InstalledWellplatesDriverItems);
		}
		#endregion	
	}
}
