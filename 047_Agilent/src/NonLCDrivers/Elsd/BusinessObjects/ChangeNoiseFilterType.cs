/*
 * Holds one timetable entry that switches the ELSD noise filter, stored as a NoiseFilterEnumType.
 * The setter raises OnPropertyChanged only on a real change, and OnCopyFrom copies the value from
 * another entry of this type. The serializer methods convert between this enum and the
 * serializer's field through Helper.MapNoiseFilterType, in both directions. GetParameter turns the
 * value into display text through the method resources.
 */
using Serializer = Agilent.NonLCDrivers.Elsd.Serializer;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    /// <summary>
    /// represents an TT_ChangeNoiseFilter command.
    /// </summary>
    public sealed class ChangeNoiseFilterType :
        DriverBase.DriverBaseBO.TimeTableEntryBaseType,
        ITTChangeNoiseFilter
    {
        // private fields
        NoiseFilterEnumType m_noiseFilter;

        public ChangeNoiseFilterType(ElsdMethod root, DriverBase.DriverBaseBO.MethodPart.DataType type)
            : base(root, type) { }

        public ChangeNoiseFilterType(ElsdMethod root,
            ChangeNoiseFilterType lower, ChangeNoiseFilterType upper,
            ChangeNoiseFilterType fullDefault, ChangeNoiseFilterType defaultData)
            : base(root, lower, upper, fullDefault, defaultData) { }

        /// <summary>
        /// get/set the ELSD noise type
        /// </summary>
        public NoiseFilterEnumType NoiseFilter
        {
            get
            {
                return m_noiseFilter;
            }
            set
            {
                if (m_noiseFilter != value)
                {
                    m_noiseFilter = value;
                    OnPropertyChanged("NoiseFilter");
                }
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Agilent.NonLCDrivers.Elsd.Serializer.ChangeNoiseFilterType();
        }

        protected override void OnCopyFrom(DriverBase.DriverBaseBO.IBusinessObject src)
        {
            // The base copy runs first. A src of any other type makes the cast throw
            // InvalidCastException.
            base.OnCopyFrom(src);

            ChangeNoiseFilterType st = (ChangeNoiseFilterType)src;
            NoiseFilter = st.NoiseFilter;
        }
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Agilent.NonLCDrivers.Elsd.Serializer.ChangeNoiseFilterType st = 
                (Agilent.NonLCDrivers.Elsd.Serializer.ChangeNoiseFilterType)serObj;

            // The serializer value is mapped by Helper.MapNoiseFilterType before FromSerEnum
            // produces the business enum value.
            NoiseFilter = DriverBase.DriverBaseBO.BusinessObject.FromSerEnum<NoiseFilterEnumType>(
                Helper.MapNoiseFilterType(st.NoiseFilter));
        }
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Agilent.NonLCDrivers.Elsd.Serializer.ChangeNoiseFilterType st = 
                (Agilent.NonLCDrivers.Elsd.Serializer.ChangeNoiseFilterType)serObj;

            // Mapping back through Helper.MapNoiseFilterType mirrors the read above. A value
            // survives a write followed by a read only if both mappings agree.
            st.NoiseFilter = Helper.MapNoiseFilterType(NoiseFilter);
        }

        protected override string GetParameter()
        {
            // A new ResourceMapper over the ELSD method resources is built on each call. Its
            // GetEnumValue result for NoiseFilter, not the raw enum, fills
            // TT_ChangeNoiseFilterType_Parameter.
            DriverBase.DriverBaseBO.ResourceMapper resources = new DriverBase.DriverBaseBO.ResourceMapper(Agilent.NonLCDrivers.Elsd.BusinessObjects.Resources.ElsdMethodResources.ResourceManager);
            return string.Format(Agilent.NonLCDrivers.Elsd.BusinessObjects.Resources.ElsdMethodResources.TT_ChangeNoiseFilterType_Parameter, resources.GetEnumValue(NoiseFilter));
        }
    }
}
