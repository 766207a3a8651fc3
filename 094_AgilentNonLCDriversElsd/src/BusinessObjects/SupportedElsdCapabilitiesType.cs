using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.NonLCDrivers.Elsd.BusinessObjects.Resources;
using Agilent.NonLCDrivers.Elsd.Serializer;


namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
	/// <summary>
	/// Business object type describes the device capabilities part responsible for describing/configuring the supported Elsd functions.
	/// </summary>
	public sealed class SupportedElsdCapabilitiesType : DeviceCapabilitiesPart, ISupportedElsdCapabilities
		{
			#region Fields
			/// <summary>
			/// Defaults to false until data is copied in from a source or serializer.
			/// </summary>
			private bool m_isExternalContactsBoardSupported;
			#endregion Fields

			#region Constructors

			public SupportedElsdCapabilitiesType(ElsdDeviceCapabilitiesType root)
				: base(root)
			{
		}

			#endregion Constructors

			#region Properties

			/// <summary>
			/// Gets whether the external contact block is supported.
			/// Specifies whether the ERI board is connected or not
			/// <para>Business Type: Discrete.</para>
			/// </summary>
			/// <value>
			/// <para>
			/// deviceCapabilityDiscrete - 
			/// Capability represents a discrete value. The current value of it is incorporated in this instance and must not be changed.
			/// </para>
			/// </value>
			public bool IsExternalContactsBoardSupported
			{
				get
				{
					return m_isExternalContactsBoardSupported;
				}
			// The setter is private so the value can only change through the copy methods,
			// matching the rule that this discrete capability must not be changed from outside.
			private set
				{
					if (m_isExternalContactsBoardSupported != value)
					{
						m_isExternalContactsBoardSupported = value;
						OnPropertyChanged("IsExternalContactsBoardSupported");
					}
				}
			}

			#endregion Properties

			#region CopyFrom

			/// <summary>
			/// Copy all data from source to this instance.  
			/// </summary>
			/// <param name="src">Source data object.</param>
			protected override void OnCopyFrom(IBusinessObject src)
			{
				base.OnCopyFrom(src);
				// Throws InvalidCastException if the source is another capabilities part type.
				SupportedElsdCapabilitiesType theSource = (SupportedElsdCapabilitiesType)src;
				IsExternalContactsBoardSupported = theSource.IsExternalContactsBoardSupported;
		}
			/// <summary>
			/// Copies all data in serializer to this instance.  
			/// </summary>
			/// <param name="serObj">The serializer instance to copy from.</param>
			protected override void OnCopyFromSerializer(object serObj)
			{

				System.Boolean boolValue = false;

				base.OnCopyFromSerializer(serObj);
				Agilent.NonLCDrivers.Elsd.Serializer.SupportedElsdCapabilitiesType theSerObj = (Agilent.NonLCDrivers.Elsd.Serializer.SupportedElsdCapabilitiesType)serObj;
				// Capabilities are only read from the serializer; no copy back to a serializer is
				// defined here.
				boolValue = BusinessObject.FromSerBool(theSerObj.IsExternalContactsBoardSupported);
				IsExternalContactsBoardSupported = boolValue;
		}
			#endregion CopyFrom
	}

}
