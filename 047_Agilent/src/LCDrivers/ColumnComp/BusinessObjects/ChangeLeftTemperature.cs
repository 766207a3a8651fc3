using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.Serializer;
using hh = Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources.ColumnCompMethodResources;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// Business Object ChangeLeftTemperature Time-Table Entry
    /// </summary>
    /// <remarks>Change the left column oven temperature</remarks>
    public sealed class ChangeLeftTemperature : TimeTableEntryBaseType, ITTChangeLeftTemperature
    {
        #region Construction and StateChange

        private readonly TemperatureControlType m_temperatureControl;

        /// <summary>
        /// Create as Real-Object (Default Constructor)
        /// </summary>
        public ChangeLeftTemperature(ColumnCompMethod root, DataType type)
            : base(root, type)
        {
            // The nested temperature control is created with the same root and data type as this
            // entry and registered, so that the base class handles it together with this object.
            m_temperatureControl = new TemperatureControlType(root, type);
            RegisterNestedObject(m_temperatureControl);
        }

        /// <summary>
        /// Internal design, create as template for upper/lower/... 
        /// </summary>
        public ChangeLeftTemperature(ColumnCompMethod root, ChangeLeftTemperature lower, ChangeLeftTemperature upper, 
            ChangeLeftTemperature fullDefault, ChangeLeftTemperature defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            // The template constructor expects all four templates to be non-null, since each one's
            // TemperatureControl is read to build the matching nested template.
            m_temperatureControl = new TemperatureControlType(root,
                lower.TemperatureControl, upper.TemperatureControl, fullDefault.TemperatureControl, defaultData.TemperatureControl);
            RegisterNestedObject(m_temperatureControl);
        }
        #endregion

        #region IChangeOven members
        /// <summary>
        /// Temperature Control Parameters
        /// </summary>
        public TemperatureControlType TemperatureControl
        {
            get { return m_temperatureControl; }
        }

        /// <summary>Expilicit Interface Prop. TemperatureControl</summary>
        ITemperatureControl ITTChangeLeftTemperature.TemperatureControl
        {
            get { return TemperatureControl; }
        }
        #endregion ITemperatureControl

        #region Serializer Methods
        /// <summary>
        /// Create a serializable object for the business object.
        /// </summary>
        /// <returns>Object of type ChangeLeftTemperature</returns>
        protected override object CreateSerializerObject()
        {
            return new global::Agilent.LCDrivers.ColumnComp.Serializer.ChangeLeftTemperature();
        }

        /// <summary>
        /// Copy data from another business object.
        /// </summary>
        /// <param name="src">Business Object Source Data for copy</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws if src is not a ChangeLeftTemperature. The base copy runs first,
            // then the nested temperature control is copied.
            TemperatureControl.CopyFrom(((ChangeLeftTemperature)src).TemperatureControl);
        }

        /// <summary>
        /// Copy data from serializer.
        /// </summary>
        /// <param name="serObj">Serializer object of type ChangeLeftTemperature</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // The serializer object must be the serializer ChangeLeftTemperature type produced by
            // CreateSerializerObject; any other type makes the cast throw.
            FromSerObject(TemperatureControl, ((global::Agilent.LCDrivers.ColumnComp.Serializer.ChangeLeftTemperature)serObj).TemperatureControl);
        }

        /// <summary>
        /// Copy data to serializer.
        /// </summary>
        /// <param name="serObj">Serializer object of type ChangeLeftTemperature</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            // The base fields are written first, then the temperature control is replaced with a
            // new serializer object built from the current values.
            base.OnCopyToSerializer(serObj);
            ((global::Agilent.LCDrivers.ColumnComp.Serializer.ChangeLeftTemperature)serObj).TemperatureControl =
                ToSerObject<Agilent.LCDrivers.ColumnComp.Serializer.TemperatureControlType>(TemperatureControl);
        }
        #endregion Serializer Methods

        #region BusinessObject overrides
        /// <summary>
        /// Get a string representing the parameter(s) only
        /// </summary>
        /// <returns>Returns the parameter string</returns>
        protected override string GetParameter()
        {
            string result = "";

            // Any mode other than NotControlled or TemperatureSet matches no case, so the result
            // stays the empty string set above.
            switch (TemperatureControl.TemperatureControlMode)
            {
                case TemperatureControlModeEnum.NotControlled:
                    // The left-specific wording is used only when the device can also control a
                    // right temperature; on a single-zone device the generic wording is shown
                    // instead, since there is only one temperature to name.
                    if (((ColumnCompConfig)Root.Configuration).DeviceCapability.SupportedColumnCompCapabilities.IsRightTemperatureControlSupported)
                    result = hh.TT_ChangeLeftTemperatureParameter_NotControlled;
                    else
                        result = hh.TT_ChangeTemperature_Parameter_NotControlled;
                    break;
                case TemperatureControlModeEnum.TemperatureSet:
                    // Same rule as for NotControlled: the left-specific format only when right
                    // temperature control is supported. Both formats take the temperature as
                    // argument 0 and its unit as argument 1.
                    if (((ColumnCompConfig)Root.Configuration).DeviceCapability.SupportedColumnCompCapabilities.IsRightTemperatureControlSupported)
                        result = String.Format(hh.TT_ChangeLeftTemperature_Parameter_Controlled, TemperatureControl.Temperature, TemperatureControl.Temperature_Unit);
                    else
                        result = String.Format(hh.TT_ChangeTemperature_Parameter_Controlled, TemperatureControl.Temperature, TemperatureControl.Temperature_Unit);
                    break;
            }
            return result;
        }
        #endregion
    }
}
