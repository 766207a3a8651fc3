/*
 * Holds the diagnostic test limits of a DAD module as two lists: lamp intensity limits and holmium
 * wavelength limits. Both lists are registered with the base business object as nested lists. Each
 * list is exposed two ways: as an editable BindingList, and as a read-only interface view. The
 * lists are filled either from another instance of this type or from the generated serializer
 * object, through ListHelper with a factory per entry type.
 */
using System;
using System.ComponentModel;

using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    /// <summary>
    /// For each property value, check that the configuration
    /// file schema inherits from the current instrument driver RootDadDiagnosticsType.
    /// That is, this type is not allowed to contain fewer properties and the types for each value should be the same.
    /// You may add new properties to this type (since this type inherits from the current instrument driver).
    /// 
    /// This type implements the interface IDadDiagnostics.
    /// </summary>
    public sealed class DadDiagnosticsType : DeviceCapabilitiesPart, IDadDiagnostics
    {
        /// <summary>
        /// Wraps a BindingList of concrete limit entries and also serves it as IReadOnlyBindingList
        /// of the interface type, so interface consumers cannot edit the list that InnerList
        /// exposes.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<LCIntensityLimitType, ILCIntensityTestLimits>
            m_lampIntensityLimitsField
                    = new BindingListWithReadOnlyInterface<LCIntensityLimitType, ILCIntensityTestLimits>();

        private readonly BindingListWithReadOnlyInterface<LCHolmiumWavelengthLimitType, ILCHolmiumTestLimits>
            m_holmiumLimitsField = new BindingListWithReadOnlyInterface<LCHolmiumWavelengthLimitType, ILCHolmiumTestLimits>();

        /// <summary>
        /// Registering both lists with the base lets base business-object operations reach their
        /// entries along with this object.
        /// </summary>
        internal DadDiagnosticsType(DadDeviceCapabilities root) : base(root)
        {
            this.RegisterNestedObjectList(m_lampIntensityLimitsField);
            this.RegisterNestedObjectList(m_holmiumLimitsField);
        }

        public System.ComponentModel.BindingList<LCIntensityLimitType> LampIntensityLimits
        {
            get { return this.m_lampIntensityLimitsField.InnerList; }
        }

        public System.ComponentModel.BindingList<LCHolmiumWavelengthLimitType> HolmiumLimits
        {
            get { return this.m_holmiumLimitsField.InnerList; }
        }

        /// <summary>
        /// Explicit implementation hands out the wrapper rather than InnerList, so callers through
        /// IDadDiagnostics get the read-only view.
        /// </summary>
        IReadOnlyBindingList<ILCIntensityTestLimits> IDadDiagnostics.IntensityLimits
        {
            get { return this.m_lampIntensityLimitsField; }
        }

        IReadOnlyBindingList<ILCHolmiumTestLimits> IDadDiagnostics.HolmiumLimits
        {
            get { return this.m_holmiumLimitsField; }
        }

        /// <summary>
        /// Factory passed to ListHelper: it ignores the type and index arguments and creates every
        /// entry bound to the same DadDeviceCapabilities root.
        /// </summary>
        private LCHolmiumWavelengthLimitType CreateHolmiumEntry(Type type, int index)
        {
            return new LCHolmiumWavelengthLimitType(Root);
        }

        private LCIntensityLimitType CreateLampIntensityEntry(Type type, int index)
        {
            return new LCIntensityLimitType(Root);
        }

        /// <summary>
        /// Copies both limit lists from another instance after the base copy; src must be a
        /// DadDiagnosticsType or the cast throws InvalidCastException.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            DadDiagnosticsType rhs = (DadDiagnosticsType) src;
            ListHelper.CopyFrom(HolmiumLimits, rhs.HolmiumLimits, CreateHolmiumEntry);
            ListHelper.CopyFrom(LampIntensityLimits, rhs.LampIntensityLimits, CreateLampIntensityEntry);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // Same copy, but from the generated serializer object; a serializer object of another
            // type makes the cast throw.
            Serializer.DadDiagnosticsType src = (Serializer.DadDiagnosticsType) serObj;
            ListHelper.CopyFromSerializer(LampIntensityLimits, src.LampIntensityLimits, CreateLampIntensityEntry);
            ListHelper.CopyFromSerializer(HolmiumLimits, src.HolmiumLimits, CreateHolmiumEntry);
        }

        /// <summary>
        /// Shadows the base Root with the typed DadDeviceCapabilities, found by casting base.Root,
        /// and is marked for exclusion from reports and from limit checks.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new DadDeviceCapabilities Root
        {
            get { return (DadDeviceCapabilities) base.Root; }
        }
    }
}
