/*
 * Exposes one capability flag, IsExternalContactsBoardSupported. Because its setter is private, it
 * changes only by copying from another instance or from Serializer.SupportedElsdCapabilitiesType.
 */
using System.Diagnostics.CodeAnalysis;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
	public sealed class SupportedElsdCapabilitiesType : DeviceCapabilitiesPart, ISupportedElsdCapabilities
	{
		public bool IsExternalContactsBoardSupported
		{
			get
			{
				return m_isExternalContactsBoardSupported;
			}
			private set
			{
				if (m_isExternalContactsBoardSupported != value)
				{
					m_isExternalContactsBoardSupported = value;
					OnPropertyChanged("IsExternalContactsBoardSupported");
				}
			}
		}

		#region Member variables

		private bool m_isExternalContactsBoardSupported;

		#endregion

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			SupportedElsdCapabilitiesType source = (SupportedElsdCapabilitiesType)src;
			// Assigns through the private setter, so a copy that changes the flag raises the
			// IsExternalContactsBoardSupported notification.
			IsExternalContactsBoardSupported = source.IsExternalContactsBoardSupported;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			Serializer.SupportedElsdCapabilitiesType src = (Serializer.SupportedElsdCapabilitiesType) serObj;
			IsExternalContactsBoardSupported = FromSerBool( src.IsExternalContactsBoardSupported );
		}
		/// <summary>
		/// ElsdDeviceCapabilityType calls this constructor with its own root, tying the part to
		/// that capabilities object.
		/// </summary>
		public SupportedElsdCapabilitiesType( ElsdDeviceCapabilitiesType root ) : base( root ){}
	}
}
