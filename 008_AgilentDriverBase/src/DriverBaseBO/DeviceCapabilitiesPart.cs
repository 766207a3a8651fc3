/*
 * Provides the common base for read-only device-capability objects. Each part keeps a reference to
 * the capabilities root it belongs to, and a part created with no root acts as its own root.
 * Writing to a serializer object is blocked by two sealed overrides that throw, so subclasses can
 * load or copy capability data but cannot turn these writers back on. A shared static helper
 * translates unit values from the serializer enum into the business-object enum for subclasses
 * that read serializer data.
 */
using System;
using Agilent.DriverBase.DriverBaseBO.Serializer;

namespace Agilent.DriverBase.DriverBaseBO
{
    public abstract class DeviceCapabilitiesPart : BusinessObject, IDeviceCapabilitiesPart
    {
        /// <summary>
        /// Null for the root object itself. It is set once in the constructor and never changed.
        /// </summary>
        private readonly CapabilitiesBaseType m_root;

        protected DeviceCapabilitiesPart(CapabilitiesBaseType root)
        {
            m_root = root;
        }

        /// <summary>
        /// These markers make AttributeHelper report Root as excluded from the inconsistency report
        /// and as exempt from limit checks.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public CapabilitiesBaseType Root
        {
            get
            {
                // With no root given, this instance is the root, so such an instance must be a
                // CapabilitiesBaseType. Otherwise the cast throws an InvalidCastException on
                // access.
                return m_root == null ? (CapabilitiesBaseType)this : m_root;
            }       
        }

        /// <summary>
        /// Explicit interface implementation that exposes the same object typed as ICapabilities.
        /// </summary>
        ICapabilities IDeviceCapabilitiesPart.Root
        {
            get { return this.Root; }
        }

        /// <summary>
        /// Sealed, so no capabilities subclass can re-enable creating a serializer object. Any
        /// caller gets a NotSupportedException, and OnCopyToSerializer below behaves the same way.
        /// </summary>
        protected sealed override object CreateSerializerObject()
        {
            // the capabilities is read only, so disable this function...
            throw new NotSupportedException("Object not serializable");
        }

        protected sealed override void OnCopyToSerializer(object serObj)
        {
            // the capabilities is read only, so disable this function...
            throw new NotSupportedException("Object not serializable");
        }

        /// <summary>
        /// Maps a serializer unit to the business object unit
        /// </summary>
        protected static UnitEnum MapUnit(Serializer.UnitEnum serEnum)
        {
            // Maps each serializer unit to the business-object value of the same name; for
            // example, Serializer.UnitEnum.Pressure_bar gives UnitEnum.Pressure_bar. Any value
            // without a case falls to the default and becomes UnitEnum.Undefined rather than
            // throwing. This includes a unit added only to the serializer enum, so a new unit
            // needs a case here to keep its meaning when loaded.
            switch (serEnum)
            {
                case Serializer.UnitEnum.NoUnit:
                    return UnitEnum.NoUnit;
                case Serializer.UnitEnum.Time_h:
                    return UnitEnum.Time_h;
                case Serializer.UnitEnum.Time_m:
                    return UnitEnum.Time_m;
                case Serializer.UnitEnum.Time_s:
                    return UnitEnum.Time_s;
                case Serializer.UnitEnum.Time_ms:
                    return UnitEnum.Time_ms;
                case Serializer.UnitEnum.Time_mus:
                    return UnitEnum.Time_mus;
                case Serializer.UnitEnum.Pressure_mbar:
                    return UnitEnum.Pressure_mbar;
                case Serializer.UnitEnum.Pressure_bar:
                    return UnitEnum.Pressure_bar;
                case Serializer.UnitEnum.Pressure_psi:
                    return UnitEnum.Pressure_psi;
                case Serializer.UnitEnum.Volume_l:
                    return UnitEnum.Volume_l;
                case Serializer.UnitEnum.Volume_ml:
                    return UnitEnum.Volume_ml;
                case Serializer.UnitEnum.Volume_mul:
                    return UnitEnum.Volume_mul;
                case Serializer.UnitEnum.Flow_ml_min:
                    return UnitEnum.Flow_ml_min;
                case Serializer.UnitEnum.Flow_mul_min:
                    return UnitEnum.Flow_mul_min;
                case Serializer.UnitEnum.FlowRamp_ml_min2:
                    return UnitEnum.FlowRamp_ml_min2;
                case Serializer.UnitEnum.Percent:
                    return UnitEnum.Percent;
                case Serializer.UnitEnum.Compress_1_bar:
                    return UnitEnum.Compress_1_bar;
                case Serializer.UnitEnum.Temperature_C:
                    return UnitEnum.Temperature_C;
                case Serializer.UnitEnum.Wavelength_nm:
                    return UnitEnum.Wavelength_nm;
                case Serializer.UnitEnum.Absorbance_mAU:
                    return UnitEnum.Absorbance_mAU;
                case Serializer.UnitEnum.Absorbance_AU:
                    return UnitEnum.Absorbance_AU;
                case Serializer.UnitEnum.Luminescence_LU:
                    return UnitEnum.Luminescence_LU;
                case Serializer.UnitEnum.RefractiveIndex_nRIU:
                    return UnitEnum.RefractiveIndex_nRIU;
                case Serializer.UnitEnum.Counts:
                    return UnitEnum.Counts;
                case Serializer.UnitEnum.Length_cm:
                    return UnitEnum.Length_cm;
                case Serializer.UnitEnum.Length_mm:
                    return UnitEnum.Length_mm;
                case Serializer.UnitEnum.Length_mum:
                    return UnitEnum.Length_mum;
                case Serializer.UnitEnum.Pressure_kPa:
                    return UnitEnum.Pressure_kPa;
                case Serializer.UnitEnum.Voltage_V:
                    return UnitEnum.Voltage_V;
                case Serializer.UnitEnum.Voltage_mV:
                    return UnitEnum.Voltage_mV;
                case Serializer.UnitEnum.Current_A:
                    return UnitEnum.Current_A;
                case Serializer.UnitEnum.Current_mA:
                    return UnitEnum.Current_mA;
                case Serializer.UnitEnum.Current_muA:
                    return UnitEnum.Current_muA;
                case Serializer.UnitEnum.Voltage_KV:
                    return UnitEnum.Voltage_KV;
                case Serializer.UnitEnum.Power_W:
                    return UnitEnum.Power_W;
                case Serializer.UnitEnum.Power_mW:
                    return UnitEnum.Power_mW;
                case Serializer.UnitEnum.Pressure_MPa:
                    return UnitEnum.Pressure_MPa;
                case Serializer.UnitEnum.Viscosity_cP:
                    return UnitEnum.Viscosity_cP;
                case Serializer.UnitEnum.Molarity_mM:
                    return UnitEnum.Molarity_mM;
                case Serializer.UnitEnum.Volume_nl:
                    return UnitEnum.Volume_nl;
                case Serializer.UnitEnum.Flow_nl_min:
                    return UnitEnum.Flow_nl_min;
                case Serializer.UnitEnum.Angstrom:
                    return UnitEnum.Angstrom;
                case Serializer.UnitEnum.Compress_1_GPa:
                    return UnitEnum.Compress_1_GPa;
                default:
                    return UnitEnum.Undefined;
            }
        }
    }
}
