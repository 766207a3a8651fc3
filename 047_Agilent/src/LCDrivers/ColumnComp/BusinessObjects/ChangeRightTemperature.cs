/*
 * Timetable entry for the right heat exchanger that owns one TemperatureControlType, built in each
 * constructor and registered with the base as a nested object. The copy hooks always let the base
 * copy its part first and then copy the control. The source is either another entry or a
 * Serializer.ChangeRightTemperature object. GetParameter turns the control's mode, temperature and
 * unit into the display text for the entry.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using hh = Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources.ColumnCompMethodResources;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// Timetable entry that changes the temperature control of the right heat exchanger; the right
    /// counterpart of ChangeLeftTemperature.
    /// </summary>
    public sealed class ChangeRightTemperature : TimeTableEntryBaseType, ITTChangeRightTemperature
    {
        private readonly TemperatureControlType m_temperatureControl;

        public ChangeRightTemperature(ColumnCompMethod root, DataType type)
            : base(root, type)
        {
            m_temperatureControl = new TemperatureControlType(root, type);
            // The field is readonly, so this single instance is the one that all the copy hooks
            // below write into.
            RegisterNestedObject(m_temperatureControl);
        }

        public ChangeRightTemperature(ColumnCompMethod root, ChangeRightTemperature lower, ChangeRightTemperature upper,
            ChangeRightTemperature fullDefault, ChangeRightTemperature defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            // Each of the four reference entries must be non-null, because its TemperatureControl
            // is read here.
            m_temperatureControl = new TemperatureControlType(root,
                lower.TemperatureControl, upper.TemperatureControl, fullDefault.TemperatureControl, defaultData.TemperatureControl);
            RegisterNestedObject(m_temperatureControl);
        }

        public TemperatureControlType TemperatureControl
        {
            get { return m_temperatureControl; }
        }

        ITemperatureControl ITTChangeRightTemperature.TemperatureControl
        {
            get { return TemperatureControl; }
        }

        protected override object CreateSerializerObject()
        {
            return new Serializer.ChangeRightTemperature();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast assumes src is a ChangeRightTemperature; any other type throws
            // InvalidCastException after the base copy has already run.
            TemperatureControl.CopyFrom(((ChangeRightTemperature)src).TemperatureControl);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // Like OnCopyFrom, this casts serObj and throws if it is a different serializer type.
            FromSerObject(TemperatureControl, ((Serializer.ChangeRightTemperature)serObj).TemperatureControl);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Serializer.ChangeRightTemperature)serObj).TemperatureControl = ToSerObject<Serializer.TemperatureControlType>(TemperatureControl);
        }

        protected override string GetParameter()
        {
            // For example, with mode TemperatureSet and Temperature 40, the Controlled resource
            // text is formatted with 40 as argument 0 and Temperature_Unit as argument 1.
            switch (TemperatureControl.TemperatureControlMode)
            {
                case TemperatureControlModeEnum.NotControlled:
                    return hh.TT_ChangeRightTemperature_Parameter_NotControlled;
                case TemperatureControlModeEnum.TemperatureSet:
                    return String.Format(hh.TT_ChangeRightTemperature_Parameter_Controlled, TemperatureControl.Temperature, TemperatureControl.Temperature_Unit);
            }
            // Any mode other than the two handled above gives an empty parameter.
            return "";
        }
    }
}
