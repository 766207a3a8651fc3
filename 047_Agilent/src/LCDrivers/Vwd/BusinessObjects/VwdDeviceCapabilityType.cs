/*
 * Vwd capability node under a VwdDeviceCapabilities root that groups two nested parts,
 * SupportedVwdCapabilitiesType and VwdDiagnosticsType, with two lists of supported spectra. Both
 * parts are built in the constructor against the root passed in and registered with the base.
 * Their fields are readonly, so copies fill the existing parts instead of replacing them.
 * Interface members expose the same objects through interface types, and the external-contacts
 * flag is read from the supported-capabilities part.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using System.ComponentModel;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// Vwd device capabilities
    /// </summary>
    public sealed class VwdDeviceCapabilityType : LCDeviceCapabilityBaseType, IVwdDeviceCapability
    {
        /// <summary>
        /// Constructor
        /// </summary>
        internal VwdDeviceCapabilityType(VwdDeviceCapabilities root)
            : base(root)
        {
            // Both parts are built against the root passed in here, so they share it with this
            // node.
            m_supportedVwdCapabilities = new SupportedVwdCapabilitiesType(root);
            m_diagnosticsField = new VwdDiagnosticsType(root);

            RegisterNestedObject(m_supportedVwdCapabilities);
            RegisterNestedObject(m_diagnosticsField);
        }

        /// <summary>
        /// create method
        /// </summary>
        protected override DeviceCapabilityBaseType CreateDeviceCapability(CapabilitiesBaseType root)
        {
            // Builds a new capability for the given root; the cast throws InvalidCastException
            // unless root is a VwdDeviceCapabilities.
            return (new VwdDeviceCapabilityType((VwdDeviceCapabilities)root));
        }

        /// <summary>
        /// Spectra and SpectraMonitor each expose one list two ways: InnerList as an editable
        /// BindingList on the class, and the wrapper as IReadOnlyBindingList through
        /// IVwdDeviceCapability.
        /// </summary>
        BindingListWithReadOnlyInterface<SpectrumProperties, ISpectrumProperties> m_spectra = new BindingListWithReadOnlyInterface<SpectrumProperties, ISpectrumProperties>();
        /// <summary>
        /// Supported Spectra
        /// </summary>
        public BindingList<SpectrumProperties> Spectra { get { return (m_spectra.InnerList); } }
        IReadOnlyBindingList<ISpectrumProperties> IVwdDeviceCapability.Spectra { get { return (m_spectra); } }


        BindingListWithReadOnlyInterface<SpectrumProperties, ISpectrumProperties> m_spectraMonitor = new BindingListWithReadOnlyInterface<SpectrumProperties, ISpectrumProperties>();
        /// <summary>
        /// Supported spectra for Monitor-Mode
        /// </summary>
        public BindingList<SpectrumProperties> SpectraMonitor { get { return (m_spectraMonitor.InnerList); } }
        IReadOnlyBindingList<ISpectrumProperties> IVwdDeviceCapability.SpectraMonitor { get { return (m_spectraMonitor); } }



        private readonly SupportedVwdCapabilitiesType m_supportedVwdCapabilities;

        /// <summary>
        /// SupportedVwdCapabilities
        /// </summary>
        public SupportedVwdCapabilitiesType SupportedVwdCapabilities
        {
            get { return m_supportedVwdCapabilities; }
        }

        IVwdDiagnostics IVwdDeviceCapability.Diagnostics { get { return (this.Diagnostics); } }

        ISupportedVwdCapabilities IVwdDeviceCapability.SupportedVwdCapabilities { get { return (this.SupportedVwdCapabilities); } }

        /// <summary>
        /// External contacts board supported
        /// </summary>
        public override bool IsExternalContactsBoardSupported
        {
            // Overrides the base flag by reading the nested part, so its value changes only when
            // SupportedVwdCapabilities is copied into.
            get { return this.SupportedVwdCapabilities.IsExternalContactsBoardSupported; }
        }


        private readonly VwdDiagnosticsType m_diagnosticsField;
        /// <summary>
        /// diagnostic settings supported by the device
        /// </summary>
        public VwdDiagnosticsType Diagnostics
        {
            get { return m_diagnosticsField; }
        }

        /// <summary>
        /// This is the ListHelper factory for both spectra lists. The type and index arguments are
        /// ignored, and each call returns a new SpectrumProperties on this node's root.
        /// </summary>
        private SpectrumProperties CreateSpectrumProperty(Type type, Int32 index)
        {
            return (new SpectrumProperties(this.Root));
        }

        /// <summary>
        /// Nested parts are copied in place with their own CopyFrom, because their fields are
        /// readonly. A src of another type makes the cast throw InvalidCastException.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            VwdDeviceCapabilityType srcObj = ((VwdDeviceCapabilityType)src);

            this.SupportedVwdCapabilities.CopyFrom(((VwdDeviceCapabilityType)src).SupportedVwdCapabilities);
            ListHelper.CopyFrom(this.Spectra, srcObj.Spectra, CreateSpectrumProperty);
            ListHelper.CopyFrom(this.SpectraMonitor, srcObj.SpectraMonitor, CreateSpectrumProperty);
            this.Diagnostics.CopyFrom(((VwdDeviceCapabilityType)src).Diagnostics);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // FromSerObject fills the existing nested parts from their serializer counterparts.
            // The two spectra lists are then copied with CreateSpectrumProperty as the factory.
            Serializer.VwdDeviceCapabilityType serVwdCap = (Serializer.VwdDeviceCapabilityType)serObj;

            BusinessObject.FromSerObject(this.SupportedVwdCapabilities, ((Serializer.VwdDeviceCapabilityType)serObj).SupportedVwdCapabilities); 
            BusinessObject.FromSerObject(this.Diagnostics, ((Serializer.VwdDeviceCapabilityType)serObj).Diagnostics); 

            ListHelper.CopyFromSerializer(this.Spectra, serVwdCap.Spectra, CreateSpectrumProperty);
            ListHelper.CopyFromSerializer(this.SpectraMonitor, serVwdCap.SpectraMonitor, CreateSpectrumProperty);
        }

        /// <summary>
        /// Access to root object
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new VwdDeviceCapabilities Root
        {
            get
            {
                // Typed view of the base root; the cast throws InvalidCastException if the base
                // root is another type.
                return ((VwdDeviceCapabilities)base.Root);
            }
        }
    }
}
