/*
 * Models one VWD device capability node: a supported-capabilities part, a diagnostics part and two
 * lists of spectrum properties. The constructor creates both parts on the same root and registers
 * them. They are readonly, so the two copy routines update them in place through CopyFrom or
 * BusinessObject.FromSerObject rather than replacing them. The spectrum lists are filled through
 * ListHelper, with CreateSpectrumProperty as the entry factory. Public properties give out the
 * mutable inner BindingLists, while IVwdDeviceCapability sees read-only views of the same data.
 */
using System;
using System.ComponentModel;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    public sealed class VwdDeviceCapabilityType : Agilent.LCDrivers.LCBaseBO.LCDeviceCapabilityBaseType, IVwdDeviceCapability
    {
		/// <summary>
		/// Inner list of the m_spectra wrapper; entries added here also appear through
		/// IVwdDeviceCapability.Spectra.
		/// </summary>
		public System.ComponentModel.BindingList<Agilent.DriverBase.DriverBaseBO.SpectrumProperties> Spectra
		{
			get { return m_spectra.InnerList; }
		}

		public System.ComponentModel.BindingList<Agilent.DriverBase.DriverBaseBO.SpectrumProperties> SpectraMonitor
		{
			get { return m_spectraMonitor.InnerList; }
		}

		/// <summary>
		/// Each wrapper holds a mutable SpectrumProperties list and exposes it as a read-only
		/// ISpectrumProperties list; both start empty until a copy routine or a caller fills them.
		/// </summary>
		private readonly Agilent.DriverBase.DriverLibrary.BindingListWithReadOnlyInterface<Agilent.DriverBase.DriverBaseBO.SpectrumProperties, Agilent.DriverBase.DriverBaseBO.ISpectrumProperties>
			m_spectra = new Agilent.DriverBase.DriverLibrary.BindingListWithReadOnlyInterface<Agilent.DriverBase.DriverBaseBO.SpectrumProperties, Agilent.DriverBase.DriverBaseBO.ISpectrumProperties>();
		private readonly Agilent.DriverBase.DriverLibrary.BindingListWithReadOnlyInterface<Agilent.DriverBase.DriverBaseBO.SpectrumProperties, Agilent.DriverBase.DriverBaseBO.ISpectrumProperties>
			m_spectraMonitor = new Agilent.DriverBase.DriverLibrary.BindingListWithReadOnlyInterface<Agilent.DriverBase.DriverBaseBO.SpectrumProperties, Agilent.DriverBase.DriverBaseBO.ISpectrumProperties>();


		private readonly SupportedVwdCapabilitiesType
            m_supportedVwdCapabilities;

        private readonly VwdDiagnosticsType
            m_diagnosticsField;

        #region Serializeable properties (part of XML-schema)

        /// <summary>
        /// Holds information on this device's supported capabilities, e.g. what optional hardware is installed.
        /// </summary>
        public SupportedVwdCapabilitiesType SupportedVwdCapabilities
        {
            get { return m_supportedVwdCapabilities; }
        }

        /// <summary>
        /// This property allows to retrieve the hardware's diagnostic 
        /// limits.
        /// </summary>
        public VwdDiagnosticsType Diagnostics
        {
            get { return m_diagnosticsField; }
        }

        #endregion

        #region Non-Serializeable properties (NOT part of XML-schema)

		Agilent.DriverBase.DriverLibrary.IReadOnlyBindingList<Agilent.DriverBase.DriverBaseBO.ISpectrumProperties> IVwdDeviceCapability.Spectra
		{
			get { return m_spectra; }
		}

		Agilent.DriverBase.DriverLibrary.IReadOnlyBindingList<Agilent.DriverBase.DriverBaseBO.ISpectrumProperties> IVwdDeviceCapability.SpectraMonitor
		{
			get { return m_spectraMonitor; }
		}

		IVwdDiagnostics IVwdDeviceCapability.Diagnostics
        {
            get { return Diagnostics; }
        }

        /// <summary>
        /// Hardware-specific capabilities
        /// </summary>
        ISupportedVwdCapabilities IVwdDeviceCapability.SupportedVwdCapabilities
        {
            get { return SupportedVwdCapabilities; }
        }

        /// <summary>
        /// returns if the external contacts board is included in that device.
        /// </summary>
        public override bool IsExternalContactsBoardSupported
        {
            get
            {
                return SupportedVwdCapabilities.IsExternalContactsBoardSupported;
            }
        }

        #endregion

		/// <summary>
		/// Entry factory for ListHelper on both spectrum lists; each new entry is bound to this
		/// node's root, whatever type and index are passed.
		/// </summary>
		private Agilent.DriverBase.DriverBaseBO.SpectrumProperties CreateSpectrumProperty(Type type, Int32 index)
		{
			return new Agilent.DriverBase.DriverBaseBO.SpectrumProperties(Root);
		}

		#region internal implementation

		/// <summary>
		/// construction of rooted instance
		/// </summary>
		internal VwdDeviceCapabilityType(VwdDeviceCapabilities root)
            : base(root)
        {
            m_supportedVwdCapabilities = new SupportedVwdCapabilitiesType(root);
            m_diagnosticsField = new VwdDiagnosticsType(root);

            // Both parts have to exist by this point, because the readonly fields cannot be
            // assigned later and the copy routines call straight into them.
            RegisterNestedObject(m_supportedVwdCapabilities);
            RegisterNestedObject(m_diagnosticsField);
        }

        #endregion

        #region overrides

        /// <summary>
        /// Makes a fresh, empty node on the given root; the cast throws InvalidCastException unless
        /// root is a VwdDeviceCapabilities.
        /// </summary>
        protected override DriverBase.DriverBaseBO.DeviceCapabilityBaseType CreateDeviceCapability(
            DriverBase.DriverBaseBO.CapabilitiesBaseType root)
        {
            return new VwdDeviceCapabilityType((VwdDeviceCapabilities) root);
        }

        /// <summary>
        /// Base state is copied first, then the nested parts in place, then both spectrum lists.
        /// src must be a VwdDeviceCapabilityType, or the cast throws.
        /// </summary>
        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);

            var other = (VwdDeviceCapabilityType) src;

            SupportedVwdCapabilities.CopyFrom(((VwdDeviceCapabilityType) src).SupportedVwdCapabilities);

			Agilent.DriverBase.DriverBaseBO.ListHelper.CopyFrom(Spectra, other.Spectra, CreateSpectrumProperty);
			Agilent.DriverBase.DriverBaseBO.ListHelper.CopyFrom(SpectraMonitor, other.SpectraMonitor, CreateSpectrumProperty);

			Diagnostics.CopyFrom(((VwdDeviceCapabilityType) src).Diagnostics);
        }


        /// <summary>
        /// Mirrors OnCopyFrom for the serializer class of the same name: the nested parts load from
        /// its matching members through FromSerObject, and the spectrum lists load through
        /// ListHelper.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            var other = (global::Agilent.LCDrivers.Vwd.Serializer.VwdDeviceCapabilityType) serObj;

            Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerObject(SupportedVwdCapabilities,
                ((global::Agilent.LCDrivers.Vwd.Serializer.VwdDeviceCapabilityType)serObj).SupportedVwdCapabilities);
            Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerObject(Diagnostics,
                ((global::Agilent.LCDrivers.Vwd.Serializer.VwdDeviceCapabilityType)serObj).Diagnostics);

			Agilent.DriverBase.DriverBaseBO.ListHelper.CopyFromSerializer(Spectra, other.Spectra, CreateSpectrumProperty);
			Agilent.DriverBase.DriverBaseBO.ListHelper.CopyFromSerializer(SpectraMonitor, other.SpectraMonitor, CreateSpectrumProperty);
		}

        [DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        public VwdDeviceCapabilities Root
        {
            // Narrows the base root to the VWD root type that the constructor received.
            get { return (VwdDeviceCapabilities) base.Root; }
        }

        #endregion
    }
}
