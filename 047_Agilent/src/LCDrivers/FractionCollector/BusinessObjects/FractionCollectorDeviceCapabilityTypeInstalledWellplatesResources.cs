/*
 * Holds one string of installed wellplate driver items inside the fraction collector capabilities
 * tree. The value is filled only by copying from another instance or from its serializer
 * counterpart.
 */
namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	using Ser = Agilent.LCDrivers.FractionCollector.Serializer;

	public sealed class FractionCollectorDeviceCapabilityTypeInstalledWellplatesResources : Agilent.DriverBase.DriverBaseBO.DeviceCapabilitiesPart
	{
		public FractionCollectorDeviceCapabilityTypeInstalledWellplatesResources(FractionCollectorDeviceCapabilities root)
		: base(root)
		{
		}

		private string m_installedWellplatesDriverItems;
		public string InstalledWellplatesDriverItems
		{
			get
			{
				return this.m_installedWellplatesDriverItems;
			}
			// Private, so the value changes only through the two copy methods below, and assigning
			// an equal value raises no change notification.
			private set
			{
				if (this.m_installedWellplatesDriverItems != value)
				{
					this.m_installedWellplatesDriverItems = value;
					this.OnPropertyChanged("InstalledWellplatesDriverItems");
				}
			}
		}
		protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// Reads the source's backing field directly; the cast throws InvalidCastException if
			// src is some other business object type.
			this.InstalledWellplatesDriverItems = ((FractionCollectorDeviceCapabilityTypeInstalledWellplatesResources)src).m_installedWellplatesDriverItems;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			Ser.FractionCollectorDeviceCapabilityTypeInstalledWellplatesResources src = (Ser.FractionCollectorDeviceCapabilityTypeInstalledWellplatesResources)serObj;
			this.InstalledWellplatesDriverItems = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerString(src.InstalledWellplatesDriverItems);
		}
	}
}
