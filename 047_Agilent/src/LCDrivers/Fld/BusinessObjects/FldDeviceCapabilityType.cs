/*
 * Holds the FLD detector's capability data: two spectrum lists and a nested part describing
 * supported features. Each is exposed as an editable list or object on the class and as a
 * read-only view through IFldDeviceCapability. The constructor builds the part and registers all
 * three nested objects with the base. Data arrives either from another object of this type or from
 * the serializer model. Both copy paths run the base copy first, then fill the part, the spectra
 * and the monitor spectra, in that order.
 */
using System;
using System.ComponentModel;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using ModelSerializer = Agilent.LCDrivers.Fld.Serializer;


namespace Agilent.LCDrivers.Fld.BusinessObjects 
{
    public sealed class FldDeviceCapabilityType : 
        LCDeviceCapabilityBaseType, 
        IFldDeviceCapability
    {
        private readonly SupportedFldCapabilitiesType m_supportedFldCapabilities;

        /// <summary>
        /// holds all FLD device spectra
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<SpectrumProperties, ISpectrumProperties> m_spectra
            = new BindingListWithReadOnlyInterface<SpectrumProperties, ISpectrumProperties>();

        /// <summary>
        /// holds all FLD device spectra Monitor
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<SpectrumProperties, ISpectrumProperties> m_spectraMonitor
            = new BindingListWithReadOnlyInterface<SpectrumProperties, ISpectrumProperties>();

        internal FldDeviceCapabilityType(FldDeviceCapabilities root) :
            base(root)
        {
            // The part is built on the same root as this object, so both belong to one
            // capabilities tree.
            m_supportedFldCapabilities = new SupportedFldCapabilitiesType(root);
            RegisterNestedObjectList(m_spectra);
            RegisterNestedObjectList(m_spectraMonitor);
            RegisterNestedObject(m_supportedFldCapabilities);
        }
       
        protected override DeviceCapabilityBaseType CreateDeviceCapability(CapabilitiesBaseType root)
        {
            // The cast means any root other than FldDeviceCapabilities throws InvalidCastException
            // here.
            return new FldDeviceCapabilityType((FldDeviceCapabilities)root);
        }

        #region IFldDevice
        public BindingList<SpectrumProperties> Spectra
        {
            get { return m_spectra.InnerList; }
        }

        /// <summary>
        /// The explicit implementation returns the wrapper itself, so callers using the interface
        /// get a read-only view, while the public property above hands out the editable inner list.
        /// </summary>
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
            get{ return SupportedFldCapabilities; }
        }

        public override bool IsExternalContactsBoardSupported
        {
            get
            {
                // Forwards to the nested part, so the value only changes when that part is copied
                // into.
                return SupportedFldCapabilities.IsExternalContactsBoardSupported;
            }
        }

        #region Copy methods for the F,E model data (business object)

        private SpectrumProperties CreateSpectrumProperty(Type type, int index)
        {
            // Entry factory for the list copy helpers; it ignores the type and index it receives
            // and always builds a new entry on this object's root.
            return new SpectrumProperties(Root);
        }

        /// <summary>
        /// Copies from specified BO to this object
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // src must be an FldDeviceCapabilityType; any other business object throws here after
            // the base copy has already run.
            FldDeviceCapabilityType data = (FldDeviceCapabilityType)src;
            SupportedFldCapabilities.CopyFrom(data.SupportedFldCapabilities);
            ListHelper.CopyFrom(Spectra, data.Spectra, CreateSpectrumProperty);
            ListHelper.CopyFrom(SpectraMonitor, data.SpectraMonitor, CreateSpectrumProperty);
        }

        /// <summary>
        /// Copies from specified model object to this object
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // The model must be the FLD serializer type; any other object throws
            // InvalidCastException after the base part was copied.
            ModelSerializer.FldDeviceCapabilityType devCapSerializer = (ModelSerializer.FldDeviceCapabilityType)serObj;
            FromSerObject(SupportedFldCapabilities, devCapSerializer.SupportedFldCapabilities);
            ListHelper.CopyFromSerializer(Spectra, devCapSerializer.Spectra, CreateSpectrumProperty);
            ListHelper.CopyFromSerializer(SpectraMonitor, devCapSerializer.SpectraMonitor, CreateSpectrumProperty);
        }
        #endregion
        #endregion
    }
}
