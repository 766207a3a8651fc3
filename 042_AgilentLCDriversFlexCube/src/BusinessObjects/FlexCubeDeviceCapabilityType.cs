using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.FlexCube.BusinessObjects.Resources;
namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
	/// <summary>
	/// Business object for Flexcube Device capability.
	/// </summary>
	public sealed class FlexCubeDeviceCapabilityType : LCDeviceCapabilityBaseType, IFlexCubeDeviceCapability
	{
		#region Fields
		private readonly SupportedFlexCubeCapabilitiesType m_supportedFlexCubeCapabilities;
		#endregion Fields

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="FlexCubeDeviceCapabilityType"/> class.
		/// </summary>
		/// <param name="root">Root object.</param>
		internal FlexCubeDeviceCapabilityType(FlexCubeDeviceCapabilities root)
			: base(root)
		{
			// The nested capabilities share this object's root and are registered so they count
			// among this object's nested objects. Registration happens once, here, so the field is
			// readonly.
			m_supportedFlexCubeCapabilities = new SupportedFlexCubeCapabilitiesType(root);
			RegisterNestedObject(m_supportedFlexCubeCapabilities);
		}
		#endregion Constructors

        #region Methods
		/// <summary>
		/// Creates the capability device.
		/// </summary>
		/// <param name="root">Root object.</param>
		/// <returns><see cref="DeviceCapabilityBaseType"/> capability device object.</returns>
		protected override DeviceCapabilityBaseType CreateDeviceCapability(CapabilitiesBaseType root)
		{
			// This is the factory the base class calls. The cast throws InvalidCastException if
			// the root is not a FlexCubeDeviceCapabilities.
			return new FlexCubeDeviceCapabilityType((FlexCubeDeviceCapabilities)root);
		}
		#endregion Methods

		#region Properties

		/// <summary>
		/// Gets the supported FlexCube capabilities object.
		/// </summary>
		/// <value>The supported FlexCube capabilities object.</value>
		public SupportedFlexCubeCapabilitiesType SupportedFlexCubeCapabilities
		{
			get
			{
				return m_supportedFlexCubeCapabilities;
			}
		}

		/// <summary>
		/// Gets the  supported FlexCube capabilities of the Device.
		/// </summary>
		/// <value> The supported FlexCube capabilities.</value>
		ISupportedFlexCubeCapabilities IFlexCubeDeviceCapability.SupportedFlexCubeCapabilities
		{
			get
			{
				return SupportedFlexCubeCapabilities;
			}
		}

		/// <summary>
		/// Gets whether external contacts board is supported
		/// </summary>
		/// <seealso cref="IDeviceCapabilitiesPart.IsExternalContactsBoardSupported"/>
		/// <value><see langword="true"/> if external contacts board is supported</value>
		public override bool IsExternalContactsBoardSupported
		{
			get
			{
				// This module never reports an external contacts board, whatever the stored
				// capabilities say.
				return false;
			}
		}

		#endregion
		#region Base class overrides

		/// <summary>
		/// CopyFrom() template method.
		/// Derived classes are suppossed to implement CopyFrom() behavior to
		/// copy data members from given object.
		/// </summary>
		/// <param name="src">source object to copy FROM</param>
		/// <remarks>OnCopyFrom() problem from base class BusinessObject.</remarks>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			// Base members are copied first, then the FlexCube part. The cast throws if src is not
			// a FlexCubeDeviceCapabilityType.
			base.OnCopyFrom(src);

			var source = (FlexCubeDeviceCapabilityType)src;

			// Copies into the existing nested object instead of replacing it, so the instance
			// registered in the constructor stays the one in use.
			SupportedFlexCubeCapabilities.CopyFrom(source.SupportedFlexCubeCapabilities);
		}

		/// <summary>
		/// Called when [copy from serializer]. OnCopyFromSerializer() template method.
		/// </summary>
		/// <param name="serObj">The serialized business object.</param>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			var serFlexCubeCap = (Serializer.FlexCubeDeviceCapabilityType)serObj;

			// serObj must be a Serializer.FlexCubeDeviceCapabilityType, otherwise the cast throws.
			FromSerObject(SupportedFlexCubeCapabilities, ((Serializer.FlexCubeDeviceCapabilityType)serObj).SupportedFlexCubeCapabilities);
		}
		#endregion

        #region Properties

		/// <summary>
		/// Gets the root.
		/// </summary>
		/// <value>The root.</value>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public new FlexCubeDeviceCapabilities Root
		{
			get
			{
				// Root is always created as a FlexCubeDeviceCapabilities (see the constructor), so
				// this cast holds for objects built through it.
				return (FlexCubeDeviceCapabilities)base.Root;
			}
		}
        #endregion
	}
}
