using System;

using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    /// <summary>
    /// For each property value, check that the configuration
    /// file schema inherits from the current instrument driver RootDadDeviceCapabilityType.
    /// That is, this type is not allowed to contain fewer properties and the types for each value should be the same.
    /// You may add new properties to this type (since this type inherits from the current instrument driver).
    /// 
    /// This type implements the interface IDadDeviceCapability.
    /// </summary>
    public sealed class DadDeviceCapabilityType : LCDeviceCapabilityBaseType, IDadDeviceCapability
    {
        /// <summary>
        /// Nested objects and lists are created once and registered with the base class; the
        /// readonly fields keep the same instances for the object's whole life, and copies fill
        /// them in place.
        /// </summary>
        private readonly SupportedDadCapabilitiesType m_supportedDadCapabilities;
        private readonly DadDiagnosticsType m_diagnosticsField;

        private readonly BindingListWithReadOnlyInterface<SpectrumProperties, ISpectrumProperties> m_spectra =
                new BindingListWithReadOnlyInterface<SpectrumProperties, ISpectrumProperties>();

        private readonly BindingListWithReadOnlyInterface<SpectrumProperties, ISpectrumProperties> m_spectraMonitor =
                new BindingListWithReadOnlyInterface<SpectrumProperties, ISpectrumProperties>();

        /// <summary>
        /// Both nested parts share the same root as this object; registration makes the base class
        /// treat them as children of this object.
        /// </summary>
        internal DadDeviceCapabilityType(DadDeviceCapabilities root) : base(root)
        {
            this.m_supportedDadCapabilities = new SupportedDadCapabilitiesType(root);
            this.m_diagnosticsField = new DadDiagnosticsType(root);

            this.RegisterNestedObjectList(m_spectra);
            this.RegisterNestedObjectList(m_spectraMonitor);
            this.RegisterNestedObject(m_supportedDadCapabilities);
            this.RegisterNestedObject(m_diagnosticsField);
        }

        /// <summary>
        /// Must return new DadDeviceCapabilityType(...). Required for BO copy to work.
        /// </summary>
        protected override DeviceCapabilityBaseType CreateDeviceCapability(CapabilitiesBaseType root)
        {
            return new DadDeviceCapabilityType((DadDeviceCapabilities) root);
        }

        /// <summary>
        /// Holds information about the cell signals supported by this device.
        /// </summary>
        public System.ComponentModel.BindingList<SpectrumProperties> Spectra
        {
            get { return this.m_spectra.InnerList; }
        }

        /// <summary>
        /// Explicit interface members expose read-only wrappers, while the public properties return
        /// the editable inner lists.
        /// </summary>
        IReadOnlyBindingList<ISpectrumProperties> IDadDeviceCapability.Spectra
        {
            get { return this.m_spectra; }
        }

        /// <summary>
        /// Holds information about the 3D signals supported by this device.
        /// </summary>
        public System.ComponentModel.BindingList<SpectrumProperties> SpectraMonitor
        {
            get { return this.m_spectraMonitor.InnerList; }
        }

        IReadOnlyBindingList<ISpectrumProperties> IDadDeviceCapability.SpectraMonitor
        {
            get { return this.m_spectraMonitor; }
        }

        /// <summary>
        /// Holds device specific information about the DAD module.
        /// </summary>
        public SupportedDadCapabilitiesType SupportedDadCapabilities
        {
            get { return this.m_supportedDadCapabilities; }
        }

        IDadDiagnostics IDadDeviceCapability.Diagnostics
        {
            get { return this.Diagnostics; }
        }

        public DadDiagnosticsType Diagnostics
        {
            get { return this.m_diagnosticsField; }
        }

        ISupportedDadCapabilities IDadDeviceCapability.SupportedDadCapabilities
        {
            get { return this.SupportedDadCapabilities; }
        }

        /// <summary>
        /// Diagnostic capabilities of this device.
        /// </summary>
        public IDadDiagnostics DiagnosticCapabilities
        {
            get { return this.Diagnostics; }
        }

        /// <summary>
        /// The number of signals supported by this device.
        /// </summary>
        public int NumberOfSignalsSupported
        {
            // Counts chromatogram traces from the base class, not the Spectra lists.
            get { return this.ChromTraces.Count; }
        }

        /// <summary>
        /// Indicates whether an external contacts board is supported.
        /// </summary>
        public override bool IsExternalContactsBoardSupported
        {
            get { return this.SupportedDadCapabilities.IsExternalContactsBoardSupported; }
        }

        /// <summary>
        /// Indicates whether signal normalizing is supported.
        /// </summary>
        public bool IsSignalNormalizationSupported
        {
            get { return this.SupportedDadCapabilities.IsSignalNormalizationSupported; }
        }

        /// <summary>
        /// Factory for new list entries during copying; the type and index arguments are ignored,
        /// and every entry shares this object's root.
        /// </summary>
        private SpectrumProperties CreateSpectrumProperty(Type type, int index)
        {
            return new SpectrumProperties(this.Root);
        }

        /// <summary>
        /// Copies the base data first and then the nested parts. The nested objects are updated in
        /// place rather than replaced, so existing bindings to them stay valid.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            DadDeviceCapabilityType rhs = (DadDeviceCapabilityType) src;
            SupportedDadCapabilities.CopyFrom(rhs.SupportedDadCapabilities);
            ListHelper.CopyFrom(Spectra, rhs.Spectra, CreateSpectrumProperty);
            ListHelper.CopyFrom(SpectraMonitor, rhs.SpectraMonitor, CreateSpectrumProperty);
            Diagnostics.CopyFrom(rhs.Diagnostics);
        }

        /// <summary>
        /// Uses the same order as OnCopyFrom; the cast throws if the serializer object is of a
        /// different type.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.DadDeviceCapabilityType src = (Serializer.DadDeviceCapabilityType) serObj;
            SupportedDadCapabilities.FromSerializer(src.SupportedDadCapabilities);
            ListHelper.CopyFromSerializer(Spectra, src.Spectra, CreateSpectrumProperty);
            ListHelper.CopyFromSerializer(SpectraMonitor, src.SpectraMonitor, CreateSpectrumProperty);
            Diagnostics.FromSerializer(src.Diagnostics);
        }
    }
}
