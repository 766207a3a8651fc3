namespace Agilent.LCDrivers.CE.BusinessObjects
{
    using System;

    /// <summary>
    /// Configuration of the CE driver containing properties used to save and to load the configuration of a CE driver.
    /// </summary>
    public sealed class CEDeviceSettings : Agilent.LCDrivers.LCBaseBO.LCDeviceSettingsType, Agilent.LCDrivers.CE.BusinessObjects.ICEDeviceSettings, Agilent.LCDrivers.LCBaseBO.ILCDeviceSettings, Agilent.DriverBase.DriverBaseBO.IDeviceSettings, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithUnits, Agilent.DriverBase.DriverBaseBO.IBusinessObject, Agilent.DriverBase.DriverBaseBO.IDeviceSettingsPart, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo
    {
        // methods

        /// <summary>
        /// Initializes a new instance of the CEDeviceSettings class.
        /// </summary>
        /// <param name="configuration">The device configuration.</param>
        public CEDeviceSettings(CEConfig configuration)
            : base(configuration)
        {
        } // CEDeviceSettings

        /// <summary>
        /// Creates and returns the serializer object.
        /// Called by ToSerObject method of BusinessObject.
        /// </summary>
        /// <returns>The serializer object</returns>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.CE.Serializer.CEDeviceSettings();
        } // CreateSerializerObject

        /// <summary>
        /// Copies all public properties of the source object to this object.
        /// No exit condition defined. If the source object is not of the correct type,
        /// an InvalidCastException will be thrown.
        /// </summary>
        /// <param name="src">The source object to copy the properties from.</param>
        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
        {
            // The cast only checks the source type; there are no CE-specific settings to copy
            // after it.
            base.OnCopyFrom(src);
            CEDeviceSettings source = (CEDeviceSettings)src;
        } // OnCopyFrom

        /// <summary>
        /// Copies all data from the serializer object into the public properties of this object.
        /// </summary>
        /// <param name="serObj">The serializer object.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            // The cast makes loading fail on a serializer object of the wrong type; there are no
            // further fields to read.
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.CE.Serializer.CEDeviceSettings vars = (Agilent.LCDrivers.CE.Serializer.CEDeviceSettings)serObj;
        } // OnCopyFromSerializer

        /// <summary>
        /// Copies all data from the public properties of this object into the serializer object.
        /// </summary>
        /// <param name="serObj">The serializer object.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            // The base writes all values; the cast only checks that the serializer object is the
            // CE type.
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.CE.Serializer.CEDeviceSettings vars = (Agilent.LCDrivers.CE.Serializer.CEDeviceSettings)serObj;
        } // OnCopyToSerializer
    }
}
