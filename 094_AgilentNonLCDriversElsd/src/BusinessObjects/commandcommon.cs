/*
 * Defines the common driver commands as business objects, each paired with a serializer class of
 * the same name. Shutdown and get-ready carry no data and only name the serializer object to
 * create. Update-method and update-device-settings each carry an integer cookie and a string
 * payload, and raise a change notice only when a value really changes. They copy both fields from
 * another business object, from a serializer object and into a serializer object, calling the base
 * class first.
 */
using Agilent.DriverBase.DriverBaseBO;
using System.Resources;
using Agilent.NonLCDrivers.Elsd.Serializer;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    /// <summary> ShutdownSystem</summary>
    public sealed class CommonCommand_ShutdownSystem : CommandBaseType
    {
        public CommonCommand_ShutdownSystem(ElsdConfig configuration)
            : base(configuration)
        {
        }

        /// <summary>
        /// Naming the serializer object is the only thing this command adds; every call returns a
        /// new one.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.CommonCommand_ShutdownSystem();
        }
    } // of class CommonCommand_ShutdownSystem

    /// <summary> GetSystemReady</summary>
    public sealed class CommonCommand_GetSystemReady : CommandBaseType
    {
        public CommonCommand_GetSystemReady(ElsdConfig configuration)
            : base(configuration)
        {
        }

        protected override object CreateSerializerObject()
        {
            return new Serializer.CommonCommand_GetSystemReady();
        }
    } // of class CommonCommand_GetSystemReady

    /// <summary> UpdateMethod</summary>
    public sealed class CommonCommand_UpdateMethodType : CommandBaseType, ICommandUpdateMethod
    {
        /// <summary>
        /// Holds 0 until it is set or copied.
        /// </summary>
        private int cookieField;

        private string methodField;

        public CommonCommand_UpdateMethodType(ElsdConfig configuration)
            : base(configuration)
        {
        }

        public int Cookie
        {
            get
            {
                return this.cookieField;
            }
            set
            {
                // The notice fires only on a change, so setting Cookie to 7 twice raises "Cookie"
                // once.
                if ((this.cookieField != value))
                {
                    this.cookieField = value;
                    this.OnPropertyChanged("Cookie");
                }
            }
        }

        public string Method
        {
            get
            {
                return this.methodField;
            }
            set
            {
                // String != compares contents, so assigning an equal but separate string raises no
                // notice; null to null raises none either.
                if ((this.methodField != value))
                {
                    this.methodField = value;
                    this.OnPropertyChanged("Method");
                }
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Serializer.CommonCommand_UpdateMethodType();
        }

        /// <summary>
        /// Both fields are read from src through a cast, so src must be this same type or an
        /// InvalidCastException results.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Assigning through the properties rather than the fields means any copied value that
            // differs raises a change notice.
            this.Cookie = ((CommonCommand_UpdateMethodType)(src)).Cookie;
            this.Method = ((CommonCommand_UpdateMethodType)(src)).Method;

        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // Values are taken from the serializer without conversion; serObj must be the
            // UpdateMethod serializer type.
            this.Cookie = ((Serializer.CommonCommand_UpdateMethodType)(serObj)).Cookie;
            this.Method = ((Serializer.CommonCommand_UpdateMethodType)(serObj)).Method;
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            // After the base part, the cookie and the method are written onto the same serializer
            // object.
            base.OnCopyToSerializer(serObj);
            ((Serializer.CommonCommand_UpdateMethodType)(serObj)).Cookie = this.Cookie;
            ((Serializer.CommonCommand_UpdateMethodType)(serObj)).Method = this.Method;
        }
    } // of class CommonCommand_UpdateMethodType

    /// <summary> UpdateDeviceSettings</summary>
    public sealed class CommonCommand_UpdateDeviceSettingsType : CommandBaseType, ICommandUpdateDeviceSettings
    {
        private int cookieField;

        private string deviceSettingsField;

        public CommonCommand_UpdateDeviceSettingsType(ElsdConfig configuration)
            : base(configuration)
        {
        }

        public int Cookie
        {
            get
            {
                return this.cookieField;
            }
            set
            {
                if ((this.cookieField != value))
                {
                    this.cookieField = value;
                    this.OnPropertyChanged("Cookie");
                }
            }
        }

        public string DeviceSettings
        {
            get
            {
                return this.deviceSettingsField;
            }
            set
            {
                // The same rule applies here: DeviceSettings raises a notice only when the string
                // contents change.
                if ((this.deviceSettingsField != value))
                {
                    this.deviceSettingsField = value;
                    this.OnPropertyChanged("DeviceSettings");
                }
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Serializer.CommonCommand_UpdateDeviceSettingsType();
        }

        /// <summary>
        /// Works like the update-method copy: the cookie, then the settings string, read from src
        /// cast to this type.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            this.Cookie = ((CommonCommand_UpdateDeviceSettingsType)(src)).Cookie;
            this.DeviceSettings = ((CommonCommand_UpdateDeviceSettingsType)(src)).DeviceSettings;

        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // No conversion happens here, unlike the gas-valve flag, which goes through
            // FromSerBool.
            this.Cookie = ((Serializer.CommonCommand_UpdateDeviceSettingsType)(serObj)).Cookie;
            this.DeviceSettings = ((Serializer.CommonCommand_UpdateDeviceSettingsType)(serObj)).DeviceSettings;
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Serializer.CommonCommand_UpdateDeviceSettingsType)(serObj)).Cookie = this.Cookie;
            ((Serializer.CommonCommand_UpdateDeviceSettingsType)(serObj)).DeviceSettings = this.DeviceSettings;
        }
    } // of class CommonCommand_UpdateDeviceSettingsType
} // of namespace
