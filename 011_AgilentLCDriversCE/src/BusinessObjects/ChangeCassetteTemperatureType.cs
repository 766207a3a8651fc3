/*
 * Defines a timetable entry that changes the cassette temperature. It wraps one nested
 * CassetteTemperatureType, which is built, copied and serialized alongside the base entry data,
 * always after the base part. The parameter text shown for the entry depends on the temperature
 * mode.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    public sealed class ChangeCassetteTemperatureType : TimeTableEntryBaseType, ITTChangeCassetteTemperature
    {
        /// <summary>
        /// Readonly and assigned once per constructor, so copying updates this object in place.
        /// </summary>
        private readonly CassetteTemperatureType m_cassetteTemperature;

        public ChangeCassetteTemperatureType(CEMethod root, MethodPart.DataType type)
            : base(root, type)
        {
            m_cassetteTemperature = new CassetteTemperatureType(root, type);

            RegisterNestedObject(m_cassetteTemperature);
        }

        /// <summary>
        /// Limit-bound form. The nested temperature is built from each sibling's
        /// CassetteTemperature, so every sibling must be non-null.
        /// </summary>
        public ChangeCassetteTemperatureType(CEMethod root, ChangeCassetteTemperatureType lower, ChangeCassetteTemperatureType upper, ChangeCassetteTemperatureType fullDefault, ChangeCassetteTemperatureType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            m_cassetteTemperature = new CassetteTemperatureType(root, lower.CassetteTemperature, upper.CassetteTemperature, fullDefault.CassetteTemperature, defaultData.CassetteTemperature);

            RegisterNestedObject(m_cassetteTemperature);
        }

        public CassetteTemperatureType CassetteTemperature
        {
            get { return m_cassetteTemperature; }
        }

        ICassetteTemperature ITTChangeCassetteTemperature.CassetteTemperature
        {
            get { return CassetteTemperature; }
        }

        protected override object CreateSerializerObject()
        {
            return new Serializer.ChangeCassetteTemperatureType();
        }

        /// <summary>
        /// The base data is copied first. src must be a ChangeCassetteTemperatureType, or the cast
        /// throws.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            CassetteTemperature.CopyFrom(((ChangeCassetteTemperatureType)src).CassetteTemperature);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            FromSerObject(CassetteTemperature, ((Serializer.ChangeCassetteTemperatureType)serObj).CassetteTemperature);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            ((Serializer.ChangeCassetteTemperatureType)serObj).CassetteTemperature = ToSerObject<Serializer.CassetteTemperatureType>(CassetteTemperature);
        }

        /// <summary>
        /// NotControlled mode returns only the mode's resource text and skips the value. Every
        /// other mode formats the temperature value and its unit, for example a value of 25 with
        /// its unit.
        /// </summary>
        protected override string GetParameter()
        {
            if (CassetteTemperature.CassetteTemperatureMode == CassetteTemperatureModeEnum.NotControlled)
                return CEMethodResources.Enum_CassetteTemperatureModeEnum_NotControlled;

            return string.Format(CEMethodResources.TT_CassetteTemperature_Parameter, CassetteTemperature.TemperatureValue, CassetteTemperature.TemperatureValue_Unit);
        }
    }
}
