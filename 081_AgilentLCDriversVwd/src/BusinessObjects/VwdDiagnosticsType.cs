/*
 * Holds a VWD device's diagnostic limits: one lamp intensity limit object and a list of holmium
 * wavelength limits. The intensity object is created in the constructor and afterwards updated in
 * place by the two copy routines. The holmium list starts empty and is filled through ListHelper,
 * which gets CreateHolmiumEntry as its entry factory. IVwdDiagnostics exposes both through
 * read-only interface types.
 */
using System;
using System.ComponentModel;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
	public sealed class VwdDiagnosticsType : Agilent.DriverBase.DriverBaseBO.DeviceCapabilitiesPart, IVwdDiagnostics
    {
        #region Serializeable properties (part of XML-schema)

		/// <summary>
		/// Holds the intensity tests limits
		/// </summary>
        public LCIntensityLimitType LampIntensityLimits
        {
            get { return m_lampIntensityLimitsField; }
            private set
            {
                if (m_lampIntensityLimitsField != value)
                {
                    m_lampIntensityLimitsField = value;
                    OnPropertyChanged("LampIntensityTest");
                }
            }
        }

		/// <summary>
		/// Holds collection of holmium limits
		/// </summary>
        public System.ComponentModel.BindingList<LCHolmiumWavelengthLimitType> HolmiumLimits
        {
            get { return m_holmiumLimitsField.InnerList; }
        }

        #endregion

        #region Non-Serializeable properties (NOT part of XML-schema)

		/// <summary>
		/// Holds the intensity tests limits
		/// </summary>
		Agilent.LCDrivers.LCBaseBO.ILCIntensityTestLimits IVwdDiagnostics.IntensityLimits
        {
            get { return LampIntensityLimits; }
        }

		/// <summary>
		/// Holds collection holmium limits
		/// </summary>
		Agilent.DriverBase.DriverLibrary.IReadOnlyBindingList<Agilent.LCDrivers.LCBaseBO.ILCHolmiumTestLimits> IVwdDiagnostics.HolmiumLimits
        {
            get { return m_holmiumLimitsField; }
        }

        #endregion

        #region internal implementation

        /// <summary>
        /// Assigned in the constructor; the copy routines write into this object rather than
        /// swapping it.
        /// </summary>
        private LCIntensityLimitType m_lampIntensityLimitsField;

		/// <summary>
		/// Member arrays
		/// </summary>
		private readonly Agilent.DriverBase.DriverLibrary.BindingListWithReadOnlyInterface<LCHolmiumWavelengthLimitType, Agilent.LCDrivers.LCBaseBO.ILCHolmiumTestLimits>
			m_holmiumLimitsField = new Agilent.DriverBase.DriverLibrary.BindingListWithReadOnlyInterface<LCHolmiumWavelengthLimitType, Agilent.LCDrivers.LCBaseBO.ILCHolmiumTestLimits>();

		/// <summary>
		/// Builds the intensity limits on the same root, so they share it with this part.
		/// </summary>
		internal VwdDiagnosticsType(VwdDeviceCapabilities root)
            : base(root)
        {
            m_lampIntensityLimitsField = new LCIntensityLimitType(root);
        }

        /// <summary>
        /// Entry factory for the holmium list; each new entry is bound to this part's root,
        /// whatever type and index are passed.
        /// </summary>
        private LCHolmiumWavelengthLimitType CreateHolmiumEntry(Type type, Int32 index)
        {
            return new LCHolmiumWavelengthLimitType(Root);
        }

        #endregion

        #region overrides

        /// <summary>
        /// Copies base state, then the intensity limits in place, then the holmium list; src must
        /// be a VwdDiagnosticsType, or the cast throws InvalidCastException.
        /// </summary>
        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);

            VwdDiagnosticsType other = (VwdDiagnosticsType) src;

            LampIntensityLimits.CopyFrom(other.LampIntensityLimits);

			Agilent.DriverBase.DriverBaseBO.ListHelper.CopyFrom(HolmiumLimits, other.HolmiumLimits, CreateHolmiumEntry);
        }


        /// <summary>
        /// Serializer counterpart of OnCopyFrom: the intensity limits load from the serializer
        /// object's member through FromSerObject, and the holmium list loads through ListHelper.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
			base.OnCopyFromSerializer(serObj);

			global::Agilent.LCDrivers.Vwd.Serializer.VwdDiagnosticsType other = (global::Agilent.LCDrivers.Vwd.Serializer.VwdDiagnosticsType)serObj;

			Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerObject(LampIntensityLimits, ((global::Agilent.LCDrivers.Vwd.Serializer.VwdDiagnosticsType)serObj).LampIntensityLimits);
			
			Agilent.DriverBase.DriverBaseBO.ListHelper.CopyFromSerializer(HolmiumLimits, other.HolmiumLimits, CreateHolmiumEntry);
		}

        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public VwdDeviceCapabilities Root
        {
            get { return (VwdDeviceCapabilities) base.Root; }
        }

        #endregion             
    }
}
