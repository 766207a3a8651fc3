/*
 * Describes the UID's device-specific capabilities: one nested SupportedUIDCapabilities object and
 * two lists, the possible analog-out sources and the supported ERI modes. Each list is a
 * BindingListWithReadOnlyInterface. The public properties expose its editable InnerList, while the
 * explicit IUIDDeviceCapability properties expose read-only views typed by interface. Copying from
 * another instance or from a serializer object fills the nested object in place and rebuilds the
 * list contents through ListHelper. The private factory methods supply new elements bound to the
 * same root.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.UID.Serializer;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
	public sealed class UIDDeviceCapabilityType : LCDeviceCapabilityBaseType, IUIDDeviceCapability
	{
		#region Constructor
		internal UIDDeviceCapabilityType(UIDDeviceCapabilities root)
			:
			base(root)
		{
            // The nested object and both lists are created once, here, and then registered with
            // the base.
            m_supportedUIDCapabilities = new SupportedUIDCapabilitiesType(root);
            m_possibleAnalogOutSources = new BindingListWithReadOnlyInterface<PossibleAnalogOutSourceType, IPossibleAnalogOutSource>();
            m_supportedERIModes = new BindingListWithReadOnlyInterface<SupportedERIModeType, ISupportedERIMode>();
            
            RegisterNestedObject(m_supportedUIDCapabilities);
            RegisterNestedObjectList(m_possibleAnalogOutSources);
            RegisterNestedObjectList(m_supportedERIModes);
        }
		#endregion

		#region Public Properties
		/// <summary>
		/// Gets the Device specific capabilities
		/// </summary>
		/// <value>The Device specific capabilities</value>
		public SupportedUIDCapabilitiesType SupportedUIDCapabilities
		{
            get { return m_supportedUIDCapabilities; }
		}
        ISupportedUIDCapabilities IUIDDeviceCapability.SupportedUIDCapabilities
        {
            get { return SupportedUIDCapabilities; }
        }
		/// <summary>
		/// UID never reports support for an external contacts board, whatever data has been loaded.
		/// </summary>
		public override bool IsExternalContactsBoardSupported
		{
			get { return (false); }
		}
        public BindingList<PossibleAnalogOutSourceType> PossibleAnalogOutSources
		{
			// The caller gets the concrete BindingList and can edit it. Interface users get only
			// the read-only wrapper.
			get { return (m_possibleAnalogOutSources.InnerList); }
		}
        IReadOnlyBindingList<IPossibleAnalogOutSource> IUIDDeviceCapability.PossibleAnalogOutSources
        {
            get { return m_possibleAnalogOutSources; }
        }
        public BindingList<SupportedERIModeType> SupportedERIModes
        {
            get { return m_supportedERIModes.InnerList; }
        }
        IReadOnlyBindingList<ISupportedERIMode> IUIDDeviceCapability.SupportedERIModes
        {
            get { return m_supportedERIModes; }
        }
		#endregion

		#region Private Methods
		/// <summary>
		/// The (Type, int) signature matches what ListHelper expects. Both arguments are ignored,
		/// and each call returns a new element that shares this capability's Root.
		/// </summary>
		private PossibleAnalogOutSourceType CreatePossibleAnalogOutSource(System.Type type, int index)
		{
			return (new PossibleAnalogOutSourceType(Root));
		}
		private SupportedERIModeType CreateSupportedERIMode(System.Type type, int index)
		{
			return (new SupportedERIModeType(Root));
		}
		#endregion

		#region Interface Methods
		protected override DeviceCapabilityBaseType CreateDeviceCapability(CapabilitiesBaseType root)
		{
			// root must be a UIDDeviceCapabilities, or the cast throws InvalidCastException.
			return (new UIDDeviceCapabilityType((UIDDeviceCapabilities)root));
		}

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);

            UIDDeviceCapabilityType typedSrc = (UIDDeviceCapabilityType)src;

			// The base part is copied first, then the nested capabilities in place, then the
			// lists, which ListHelper fills with elements made by the factory methods.
			SupportedUIDCapabilities.CopyFrom(typedSrc.SupportedUIDCapabilities);
			ListHelper.CopyFrom<PossibleAnalogOutSourceType>(PossibleAnalogOutSources, typedSrc.PossibleAnalogOutSources, CreatePossibleAnalogOutSource);
			ListHelper.CopyFrom<SupportedERIModeType>(SupportedERIModes, typedSrc.SupportedERIModes, CreateSupportedERIMode);
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			Serializer.UIDDeviceCapabilityType typedSrc = (Serializer.UIDDeviceCapabilityType)serObj;

			BusinessObject.FromSerObject(SupportedUIDCapabilities, typedSrc.SupportedUIDCapabilities);
			// The serializer lists are converted into the existing BindingLists, and the factory
			// methods create any target elements that are needed.
			ListHelper.CopyFromSerializer<PossibleAnalogOutSourceType>(PossibleAnalogOutSources, typedSrc.PossibleAnalogOutSources, CreatePossibleAnalogOutSource);
			ListHelper.CopyFromSerializer<SupportedERIModeType>(SupportedERIModes, typedSrc.SupportedERIModes, CreateSupportedERIMode);
		}
		#endregion

		#region Class helpers

		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]		
        public UIDDeviceCapabilities Root
		{
			get { return (UIDDeviceCapabilities)(base.Root); }
		}
		#endregion

		#region Private fields
        private readonly SupportedUIDCapabilitiesType m_supportedUIDCapabilities;
        private readonly BindingListWithReadOnlyInterface<PossibleAnalogOutSourceType, IPossibleAnalogOutSource> m_possibleAnalogOutSources;
        private readonly BindingListWithReadOnlyInterface<SupportedERIModeType, ISupportedERIMode> m_supportedERIModes;
		#endregion
	}
}
