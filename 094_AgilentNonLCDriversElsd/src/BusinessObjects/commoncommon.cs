/*
 * Defines the device-settings request and its response as business objects, each paired with a
 * serializer class of the same name. The request carries no data. The response carries the
 * settings as one string and copies it from another response, from a serializer object or into
 * one, after calling the base class.
 */
using Agilent.DriverBase.DriverBaseBO;
using System.Resources;
using Agilent.NonLCDrivers.Elsd.Serializer;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    /// <summary> Request DeviceSettings</summary>
    public sealed class CommonRequest_GetDeviceSettingsType : RequestBaseType
    {
        public CommonRequest_GetDeviceSettingsType(ElsdConfig configuration)
            : base(configuration)
        {
        }

        /// <summary>
        /// Naming the serializer object to create is the only thing the request adds.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.CommonRequest_GetDeviceSettingsType();
        }
    }

    /// <summary> Response ReturnDeviceSettings</summary>
    public sealed class CommonResponse_ReturnDeviceSettingsType : ResponseBaseType, IResponseReturnDeviceSettings
    {
        private string deviceSettingsField;

        public CommonResponse_ReturnDeviceSettingsType(ElsdConfig configuration)
            : base(configuration)
        {
        }

        public string DeviceSettings
        {
            get
            {
                return this.deviceSettingsField;
            }
            set
            {
                // The notice is raised only when the string contents differ, so sending the same
                // settings text again raises nothing.
                if ((this.deviceSettingsField != value))
                {
                    this.deviceSettingsField = value;
                    this.OnPropertyChanged("DeviceSettings");
                }
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Serializer.CommonResponse_ReturnDeviceSettingsType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // src must be a CommonResponse_ReturnDeviceSettingsType, or the cast throws.
            this.DeviceSettings = ((CommonResponse_ReturnDeviceSettingsType)(src)).DeviceSettings;

        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // The settings string is taken from the serializer as it is, without parsing.
            this.DeviceSettings = ((Serializer.CommonResponse_ReturnDeviceSettingsType)(serObj)).DeviceSettings;
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Serializer.CommonResponse_ReturnDeviceSettingsType)(serObj)).DeviceSettings = this.DeviceSettings;
        }
    } // of class CommonResponse_ReturnDeviceSettingsType 
} // of namespace
