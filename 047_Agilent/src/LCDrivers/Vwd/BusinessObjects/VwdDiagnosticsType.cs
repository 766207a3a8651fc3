/*
 * Diagnostics part of a Vwd capabilities tree. It owns one LCIntensityLimitType for lamp intensity
 * test limits and a list of LCHolmiumWavelengthLimitType entries. The intensity object is created
 * once in the constructor against the shared root, and both copy paths fill it in place. The
 * holmium list is copied through ListHelper with CreateHolmiumEntry as the factory. The interface
 * members return the same intensity object and an interface view of the same holmium list.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// diagnostics settings 
    /// </summary>
    public sealed class VwdDiagnosticsType : DeviceCapabilitiesPart, IVwdDiagnostics
    {
        internal VwdDiagnosticsType(VwdDeviceCapabilities root)
            : base(root)
        {
            // Built here against the same root, so both copy methods have an existing object to
            // fill.
            m_lampIntensityLimitsField = new LCIntensityLimitType(root);
        }

        private LCIntensityLimitType m_lampIntensityLimitsField;

        /// <summary>
        /// Lamp intensity test limits
        /// </summary>
        public LCIntensityLimitType LampIntensityLimits
        {
            get { return m_lampIntensityLimitsField; }
            private set
            {
                if (!(m_lampIntensityLimitsField == value))
                {
                    m_lampIntensityLimitsField = value;
                    OnPropertyChanged("LampIntensityTest");
                }
            }
        }

        /// <summary>
        /// Readonly, so the list object is never swapped. The class property returns its editable
        /// InnerList, and the interface returns the wrapper over the same entries.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<LCHolmiumWavelengthLimitType, ILCHolmiumTestLimits> m_holmiumLimitsField = new BindingListWithReadOnlyInterface<LCHolmiumWavelengthLimitType, ILCHolmiumTestLimits>();

        /// <summary>
        /// List of holmium wavelength entries
        /// </summary>
        public BindingList<LCHolmiumWavelengthLimitType> HolmiumLimits { get { return (m_holmiumLimitsField.InnerList); } }

        /// <summary>
        /// Ignores type and index and returns a new holmium entry on this part's root for
        /// ListHelper to use.
        /// </summary>
        private LCHolmiumWavelengthLimitType CreateHolmiumEntry(Type type, Int32 index)
        {
            return new LCHolmiumWavelengthLimitType(this.Root);
        }

        ILCIntensityTestLimits IVwdDiagnostics.IntensityLimits { get { return (this.LampIntensityLimits); } }

        IReadOnlyBindingList<ILCHolmiumTestLimits> IVwdDiagnostics.HolmiumLimits { get { return (m_holmiumLimitsField); } }


        /// <summary>
        /// Copy from.
        /// </summary>
        /// <param name="src">src object</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // Base state is copied first. Then the intensity limits are copied into the existing
            // object and the holmium list through ListHelper. A src of another type makes the cast
            // throw InvalidCastException.
            base.OnCopyFrom(src);
            VwdDiagnosticsType srcObj = ((VwdDiagnosticsType)src);

            this.LampIntensityLimits.CopyFrom(srcObj.LampIntensityLimits);
            ListHelper.CopyFrom(this.HolmiumLimits, srcObj.HolmiumLimits, CreateHolmiumEntry);
        }

        /// <summary>
        /// Copy from
        /// </summary>
        /// <param name="serObj">serObj object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.VwdDiagnosticsType serVwdCap = (Serializer.VwdDiagnosticsType)serObj;

            // FromSerObject fills the existing intensity object from the serializer's
            // LampIntensityLimits instead of replacing it. The holmium entries are then copied
            // with CreateHolmiumEntry.
            BusinessObject.FromSerObject(this.LampIntensityLimits, ((Serializer.VwdDiagnosticsType)serObj).LampIntensityLimits); 
            ListHelper.CopyFromSerializer(this.HolmiumLimits, serVwdCap.HolmiumLimits, CreateHolmiumEntry);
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
