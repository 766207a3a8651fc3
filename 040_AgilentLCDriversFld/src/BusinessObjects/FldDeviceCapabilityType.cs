/*
 * Device-capability business object for this detector: it holds the supported-feature block plus
 * two spectrum lists, spectra and spectra monitor. FldConfig reads both lists when it builds its
 * spectrum traces. All three parts are registered as nested objects in the constructor. They are
 * filled either from another instance or from the serializer object, with the base class copying
 * its own members first.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;

#pragma warning disable 1591
namespace Agilent.LCDrivers.Fld.BusinessObjects
{

    public sealed class FldDeviceCapabilityType :
        LCDeviceCapabilityBaseType,
        IFldDeviceCapability
    {
        #region private Members

        private readonly SupportedFldCapabilitiesType m_supportedFldCapabilities;
        private readonly BindingListWithReadOnlyInterface<SpectrumProperties, ISpectrumProperties> m_spectra =new BindingListWithReadOnlyInterface<SpectrumProperties, ISpectrumProperties>();
        private readonly BindingListWithReadOnlyInterface<SpectrumProperties, ISpectrumProperties> m_spectraMonitor = new BindingListWithReadOnlyInterface<SpectrumProperties, ISpectrumProperties>();


        #endregion
        #region private constructor

        internal FldDeviceCapabilityType(FldDeviceCapabilities root)
            : base(root)
        {
            // Created with root rather than this, so entries inside the supported-feature block
            // resolve Root to the capabilities container.
            m_supportedFldCapabilities = new SupportedFldCapabilitiesType(root);

            RegisterNestedObjectList(m_spectra);
            RegisterNestedObjectList(m_spectraMonitor);

            // Registering the nested list and the nested object lets the base class track them
            // along with this object.
            RegisterNestedObject(m_supportedFldCapabilities);
        }

        #endregion

        /// <summary>
        /// Lets the base create a fresh instance of this derived type. It throws if root is not an
        /// FldDeviceCapabilities.
        /// </summary>
        protected override DeviceCapabilityBaseType CreateDeviceCapability(CapabilitiesBaseType root)
        {
            return new FldDeviceCapabilityType((FldDeviceCapabilities)root);
        }

        #region public members
        /// <summary>
        /// Same backing list as the read-only interface view below; edits through it are visible
        /// there.
        /// </summary>
        public BindingList<SpectrumProperties> Spectra
        {
            get { return m_spectra.InnerList; }
        }

        IReadOnlyBindingList<ISpectrumProperties> IFldDeviceCapability.Spectra
        {
            get { return m_spectra; }
        }

        public BindingList<SpectrumProperties> SpectraMonitor
        {
            get { return m_spectraMonitor.InnerList; }
        }

        IReadOnlyBindingList<ISpectrumProperties> IFldDeviceCapability.SpectraMonitor
        {
            get { return m_spectraMonitor; }
        }

        public SupportedFldCapabilitiesType SupportedFldCapabilities
        {
            get { return m_supportedFldCapabilities; }
        }

        ISupportedFldCapabilities IFldDeviceCapability.SupportedFldCapabilities
        {
            get { return SupportedFldCapabilities; }
        }
        #endregion
        #region Public NotOverridden Properties



        /// <summary>
        /// Delegates to the supported-feature block, so the value changes only when that block is
        /// copied into.
        /// </summary>
        public override bool IsExternalContactsBoardSupported
        {
            get { return SupportedFldCapabilities.IsExternalContactsBoardSupported; }
        }

   

        #endregion

        /// <summary>
        /// Element factory for ListHelper; each new spectrum entry is bound to Root.
        /// </summary>
        private SpectrumProperties CreateSpectrumProperty(Type type, int index)
        {
            return new SpectrumProperties(this.Root);
        }
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // first call parent...
            base.OnCopyFrom(src);
            // cast the IBusinessObject
            FldDeviceCapabilityType bo = (FldDeviceCapabilityType)src;
            // copy all properties


            SupportedFldCapabilities.CopyFrom(bo.SupportedFldCapabilities);

            // Both lists use the same factory; how surplus or missing entries are handled is up to
            // ListHelper.
            ListHelper.CopyFrom(Spectra, bo.Spectra, CreateSpectrumProperty);
            ListHelper.CopyFrom(SpectraMonitor, bo.SpectraMonitor, CreateSpectrumProperty);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            // first call parent...
            base.OnCopyFromSerializer(serObj);

            // cast the serObj
            global::Agilent.LCDrivers.Fld.Serializer.FldDeviceCapabilityType ser = (global::Agilent.LCDrivers.Fld.Serializer.FldDeviceCapabilityType)serObj;

     
            // The nested block is loaded through BusinessObject.FromSerObject instead of being
            // replaced, so references held by callers stay valid.
            BusinessObject.FromSerObject(SupportedFldCapabilities, ser.SupportedFldCapabilities);

            ListHelper.CopyFromSerializer(Spectra, ser.Spectra, CreateSpectrumProperty);
            ListHelper.CopyFromSerializer(SpectraMonitor, ser.SpectraMonitor, CreateSpectrumProperty);

        }
    }
}
#pragma warning restore 1591
