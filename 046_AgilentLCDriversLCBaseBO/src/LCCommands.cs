using System;
using System.Linq;
using System.ComponentModel;
using System.IO;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ApplicationCustomization;

namespace Agilent.LCDrivers.LCBaseBO
{
    /// <summary>
    /// A generic command for setting Error method.
    /// </summary>
    public sealed class CommonCommand_SetErrorMethod : CommandBaseType
    {
        //Contextual fields:

        //Equivalence set fields:

        //Info fields:

        //Data fields:
        private LCSetErrorMethodEnum m_stateField;

        #region Ctor

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="configuration">configuration parameter object provides the serializer with context</param>
        public CommonCommand_SetErrorMethod(ILCConfiguration configuration)
            : base((ConfigBaseType)configuration)
        {
        }
        #endregion Ctor

        #region Properties
        /// <summary>
        /// Serialized as an XML attribute.
        /// </summary>
        public LCSetErrorMethodEnum State
        {
            get { return m_stateField; }
            set
            {
                // Compared with Equals so that assigning the current value raises no
                // PropertyChanged event; only a real change notifies listeners.
                if (!m_stateField.Equals(value))
                {
                    this.m_stateField = value;
                    this.OnPropertyChanged("State");
                }
            }
        }

        #endregion // Properties

        #region Object Copy

        /// <summary>
        /// Serializes into the provided serialized-class object
        /// the command fields.
        /// </summary>
        /// <returns>A LC CommandBaseType object stores the fields in the serializable class.</returns>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetErrorMethodType();
        }

        /// <summary>
        /// Copies the fields from the source business object to this business object
        /// </summary>
        /// <param name="src">source business object</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The base copy runs first so that shared command fields are in place before the
            // derived field is set and its change notification fires.
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException if src is any other business object type;
            // callers must pass an instance of this same class.
            CommonCommand_SetErrorMethod source = (CommonCommand_SetErrorMethod)src;

            this.State = source.State;
        }

        /// <summary>
        /// Copies the fields from the serializer object
        /// to the business object
        /// </summary>
        /// <param name="serObj">Serialized object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            // The base fields are copied before the cast, so a serializer object of the wrong type
            // fails only after the base part has already been applied.
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetErrorMethodType ser = (Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetErrorMethodType) serObj;

			// The serializer enum and the business enum are distinct types with matching names, so
			// the value is translated member by member rather than cast; a serializer value
			// outside Define, Clear and Set throws ArgumentException here.
			this.State = MapEnum(ser.State);
        }

        /// <summary>
        /// Copies the fields from this business object to the serializer object
        /// </summary>
        /// <param name="serObj">Serialized object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetErrorMethodType ser = (Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetErrorMethodType)serObj;
			// Any State value outside Define, Clear and Set, such as one produced by casting an
			// arbitrary integer, throws ArgumentException during serialization instead of being
			// written.
			ser.State = MapEnum(this.State);
        }

        /// <summary>
        /// This method maps any enumeration from the Emulator BO namespace to the serialized object namespace
        /// </summary>
        /// <param name="enumItem">LCSetErrorMethodEnum.</param>
        private Agilent.LCDrivers.LCBaseBO.Serializer.LCSetErrorMethodEnum MapEnum(LCSetErrorMethodEnum enumItem)
        {
            // Each member of the business enum must have a case here and in the reverse overload;
            // a member added to the enum without a case fails at runtime with ArgumentException,
            // not at compile time.
            switch (enumItem)
            {
                case LCSetErrorMethodEnum.Define:
                    return Agilent.LCDrivers.LCBaseBO.Serializer.LCSetErrorMethodEnum.Define;
                case LCSetErrorMethodEnum.Clear:
                    return Agilent.LCDrivers.LCBaseBO.Serializer.LCSetErrorMethodEnum.Clear;
                case LCSetErrorMethodEnum.Set:
                    return Agilent.LCDrivers.LCBaseBO.Serializer.LCSetErrorMethodEnum.Set;
                default:
                    throw new ArgumentException(String.Format("Enumartion value {0} does not exist", enumItem), "enumItem");
            }
        }

        /// <summary>
        /// This method maps any enumeration from the serialized object namespace to the Emulator BO namespace
        /// </summary>
        /// <param name="enumItem">serializer namespace LCSetErrorMethodEnum.</param>
        private LCSetErrorMethodEnum MapEnum(Agilent.LCDrivers.LCBaseBO.Serializer.LCSetErrorMethodEnum enumItem)
        {
            // Mirror of the overload above; both switches must list the same members or a round
            // trip through the serializer throws for the unlisted one.
            switch (enumItem)
            {
                case Agilent.LCDrivers.LCBaseBO.Serializer.LCSetErrorMethodEnum.Define:
                    return LCSetErrorMethodEnum.Define;
                case Agilent.LCDrivers.LCBaseBO.Serializer.LCSetErrorMethodEnum.Clear:
                    return LCSetErrorMethodEnum.Clear;
                case Agilent.LCDrivers.LCBaseBO.Serializer.LCSetErrorMethodEnum.Set:
                    return LCSetErrorMethodEnum.Set;
                default:
                    throw new ArgumentException(String.Format("Enumartion value {0} does not exist", enumItem), "enumItem");
            }
        }

        #endregion // Object Copy
    }

    /// <summary>
    /// This LC command is sent when we want to identify the device connected
    /// </summary>
    public sealed class CommonCommand_IdentifyDevice : CommandBaseType
    {
        #region Ctor

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="configuration">configuration parameter object provides the serializer with context</param>
        public CommonCommand_IdentifyDevice(ILCConfiguration configuration)
            : base((ConfigBaseType)configuration)
        {
        }

        #endregion Ctor

        #region Object Copy

        /// <summary>
        /// Serializes into the provided serialized-class object
        /// the command fields.
        /// </summary>
        /// <returns>A LC CommandBaseType object stores the fields in the serializable class.</returns>
        protected override object CreateSerializerObject()
        {
            // This command has no fields of its own, so it only supplies its serializer type and
            // relies on the base class for all copying.
            return new Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_IdentifyDeviceType();
        }

        #endregion // Object Copy
    }

    /// <summary>
    /// A generic command for running diagnostic Holmium USV mode Test.
    /// </summary>
    public sealed class CommonCommand_DiagnosticHolmiumTest : CommandBaseType
    {
        //Contextual fields:

        //Equivalence set fields:

        //Info fields:

        //Data fields:

        #region Ctor

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="configuration">configuration parameter object provides the serializer with context</param>
        public CommonCommand_DiagnosticHolmiumTest(ILCConfiguration configuration)
            : base((ConfigBaseType)configuration)
        {
        }
        #endregion Ctor

        #region Properties

        #endregion // Properties

        #region Object Copy

        /// <summary>
        /// Serializes into the provided serialized-class object
        /// the command fields.
        /// </summary>
        /// <returns>A LC CommandBaseType object stores the fields in the serializable class.</returns>
        protected override object CreateSerializerObject()
        {
            // Like the other field-less commands, only the serializer type is supplied; everything
            // written or read comes from the base class.
            return new Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_DiagnosticHolmiumTest();
        }

        #endregion // Object Copy
    }

    /// <summary>
    /// A generic command for running Lamp Intensity Diagnostic Test.
    /// </summary>
    public sealed class CommonCommand_DiagnosticLampIntensity : CommandBaseType
    {
        //Contextual fields:

        //Equivalence set fields:

        //Info fields:

        //Data fields:

        #region Ctor

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="configuration">configuration parameter object provides the serializer with context</param>
        public CommonCommand_DiagnosticLampIntensity(ILCConfiguration configuration)
            : base((ConfigBaseType)configuration)
        {
        }
        #endregion Ctor

        #region Properties

        #endregion // Properties

        #region Object Copy

        /// <summary>
        /// Serializes into the provided serialized-class object
        /// the command fields.
        /// </summary>
        /// <returns>A LC CommandBaseType object stores the fields in the serializable class.</returns>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_DiagnosticLampIntensity();
        }

        #endregion // Object Copy
    }

    /// <summary>
    /// A generic command containing a Update Method
    /// </summary>
    public sealed class CommonCommand_UpdateMethodType : CommandBaseType, ICommandUpdateMethod
    {
        //Contextual fields:

        //Equivalence set fields:

        //Info fields:
        private string methodField;

        //Data fields:

        #region Ctor

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="configuration">configuration is used to initialize the ServiceProvider and ModuleType properties</param>
        public CommonCommand_UpdateMethodType(ILCConfiguration configuration)
            : base((ConfigBaseType)configuration)
        {
        } // CommonCommand_UpdateMethodType

        #endregion // Ctor

        #region Properties

        /// <summary>
        /// Serialized as an XML element.
        /// </summary>
        public string Method
        {
            get { return this.methodField; }
            set
            {
                // String comparison is by value, so setting an equal string raises no event; null
                // and an empty string count as different values.
                if (this.methodField != value)
                {
                    this.methodField = value;
                    this.OnPropertyChanged("Method");
                }
            }
        } // Method

        #endregion // Properties

        #region Object Copy

        /// <summary>
        /// Serializes into the provided serialized-class object
        /// the command fields.
        /// </summary>
        /// <returns>A LC CommandBaseType object stores the fields in the serializable class.</returns>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateMethodType();
        } // CreateSerializerObject

        /// <summary>
        /// Copies the fields from the source business object to this business object
        /// </summary>
        /// <param name="src">source business object</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The method text is carried as an opaque string; it is copied as is and never parsed
            // here.
            this.Method = ((CommonCommand_UpdateMethodType)src).Method;
        } // OnCopyFrom

        /// <summary>
        /// Copies the fields from the serializer object
        /// to the business object
        /// </summary>
        /// <param name="serObj">Serialized object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // A missing element in the serializer object leaves Method null, and null is stored
            // without any check.
            this.Method = ((Serializer.CommonCommand_UpdateMethodType)serObj).Method;
        } // OnCopyFromSerializer

        /// <summary>
        /// Copies the fields from this business object to the serializer object
        /// </summary>
        /// <param name="serObj">Serialized object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Serializer.CommonCommand_UpdateMethodType)serObj).Method = this.Method;
        } // OnCopyToSerializer

        #endregion // Object Copy
    }

    /// <summary>
    /// A generic command containing a Update DeviceSettings
    /// </summary>
    public sealed class CommonCommand_UpdateDeviceSettingsType : CommandBaseType, ICommandUpdateDeviceSettings
    {
        //Contextual fields:

        //Equivalence set fields:

        //Info fields:
        private string deviceSettingsField;

        //Data fields:

        #region Ctor

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="configuration">configuration is used to initialize the ServiceProvider and ModuleType properties</param>
        public CommonCommand_UpdateDeviceSettingsType(ILCConfiguration configuration)
            : base((ConfigBaseType)configuration)
        {
        } // CommonCommand_UpdateDeviceSettingsType

        #endregion // Ctor

        #region Properties

         /// <summary>
        /// Serialized as an XML element.
        /// </summary>
        public string DeviceSettings
        {
            get { return this.deviceSettingsField; }
            set
            {
                // Value comparison of strings keeps repeated assignments of the same settings text
                // from raising change notifications.
                if (this.deviceSettingsField != value)
                {
                    this.deviceSettingsField = value;
                    this.OnPropertyChanged("DeviceSettings");
                }
            }
        } // DeviceSettings

        #endregion // Properties

        #region Object Copy

        /// <summary>
        /// Serializes into the provided serialized-class object
        /// the command fields.
        /// </summary>
        /// <returns>A LC CommandBaseType object stores the fields in the serializable class.</returns>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateDeviceSettingsType();
        } // CreateSerializerObject

        /// <summary>
        /// Copies the fields from the source business object to this business object
        /// </summary>
        /// <param name="src">source business object</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The settings are held as one string and copied whole; no validation or parsing takes
            // place in this object.
            this.DeviceSettings = ((CommonCommand_UpdateDeviceSettingsType)src).DeviceSettings;
        } // OnCopyFrom

        /// <summary>
        /// Copies the fields from the serializer object
        /// to the business object
        /// </summary>
        /// <param name="serObj">Serialized object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            this.DeviceSettings = ((Serializer.CommonCommand_UpdateDeviceSettingsType)serObj).DeviceSettings;
        } // OnCopyFromSerializer

        /// <summary>
        /// Copies the fields from this business object to the serializer object
        /// </summary>
        /// <param name="serObj">Serialized object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Serializer.CommonCommand_UpdateDeviceSettingsType)serObj).DeviceSettings = this.DeviceSettings;
        } // OnCopyToSerializer

        #endregion // Object Copy
    }

    /// <summary>
    /// A generic Request for getting the method from an LC Driver. 
    /// </summary>
    public sealed class CommonRequest_GetMethodType : RequestBaseType
    {
        //Contextual fields:

        //Equivalence set fields:

        //Info fields:

        //Data fields:

        #region Ctor

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="configuration">configuration is used to initialize the ServiceProvider and ModuleType properties</param>
        public CommonRequest_GetMethodType(ILCConfiguration configuration)
            : base((ConfigBaseType)configuration)
        {
        } // CommonRequest_GetMethodType
        #endregion // Ctor

        #region Properties

        #endregion // Properties

        #region Object Copy

        /// <summary>
        /// Serializes into the provided serialized-class object
        /// the request fields.
        /// </summary>
        /// <returns>A LC RequestBaseType object stores the fields in the serializable class.</returns>
        protected override object CreateSerializerObject()
        {
            // A request with no payload of its own; the base class carries all the addressing and
            // context fields.
            return new Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetMethodType();
        } // CreateSerializerObject

        #endregion // Object Copy
    }

    /// <summary>
    /// Sent by the Emulator to the Host Driver.
    /// </summary>
    public sealed class CommonRequest_DownloadPretreatment : RequestBaseType, IRequestDownloadPretreatment 
    {
        //Contextual fields:

        //Equivalence set fields:

        //Info fields:
        private string m_pretreatment;

        //Data fields:

        #region Ctor

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="configuration">configuration is used to initialize the ServiceProvider and ModuleType properties</param>
        public CommonRequest_DownloadPretreatment(ILCConfiguration configuration)
            : base((ConfigBaseType)configuration)
        {
        } // CommonRequest_DownloadPretreatment
        #endregion // Ctor

        #region Properties

        /// <summary>
        /// Serialized as an XML element.
        /// </summary>
        public string Pretreatment
        {
            get { return this.m_pretreatment; }
            set
            {
                // Only a changed value raises PropertyChanged("Pretreatment"), so bound views are
                // not refreshed on identical assignments.
                if (this.m_pretreatment != value)
                {
                    this.m_pretreatment = value;
                    this.OnPropertyChanged("Pretreatment");
                }
            }
        } // Pretreatment

        #endregion // Properties

        #region Object Copy

        /// <summary>
        /// Serializes into the provided serialized-class object
        /// the command fields.
        /// </summary>
        /// <returns>A LC CommandBaseType object stores the fields in the serializable class.</returns>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadPretreatment();
        } // CreateSerializerObject

        /// <summary>
        /// Copies the fields from the source business object to this business object
        /// </summary>
        /// <param name="src">source business object</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast requires src to be this same request type; any other type throws before a
            // field is copied.
            this.Pretreatment = ((CommonRequest_DownloadPretreatment)src).Pretreatment;
        } // OnCopyFrom

        /// <summary>
        /// Copies the fields from the serializer object
        /// to the business object
        /// </summary>
        /// <param name="serObj">Serialized object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            this.Pretreatment = ((Serializer.CommonRequest_DownloadPretreatment)serObj).Pretreatment;
        } // OnCopyFromSerializer

        /// <summary>
        /// Copies the fields from this business object to the serializer object
        /// </summary>
        /// <param name="serObj">Serialized object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Serializer.CommonRequest_DownloadPretreatment)serObj).Pretreatment = this.Pretreatment;
        } // OnCopyToSerializer

        #endregion // Object Copy
    }


    /// <summary>
    /// A generic Request for getting the Device Settings XML from an LC Driver. 
    /// </summary>
    public sealed class CommonRequest_GetDeviceSettingsType : RequestBaseType
    {
        //Contextual fields:

        //Equivalence set fields:

        //Info fields:

        //Data fields:

        #region Ctor

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="configuration">configuration is used to initialize the ServiceProvider and ModuleType properties</param>
        public CommonRequest_GetDeviceSettingsType(ILCConfiguration configuration)
            : base((ConfigBaseType)configuration)
        {
        } // CommonRequest_GetDeviceSettingsType
        #endregion // Ctor

        #region Properties

        #endregion // Properties

        #region Object Copy

        /// <summary>
        /// Serializes into the provided serialized-class object
        /// the request fields.
        /// </summary>
        /// <returns>A LC RequestBaseType object stores the fields in the serializable class.</returns>
        protected override object CreateSerializerObject()
        {
            // No payload; the serializer type alone tells the receiver which request this is.
            return new Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceSettingsType();
        } // CreateSerializerObject

        #endregion // Object Copy
    }

      /// <summary>
      /// A generic Request for reporting status from an LC Driver. 
      /// </summary>
    public sealed class CommonRequest_GetDeviceState : RequestBaseType
    {
        //Contextual fields:

        //Equivalence set fields:

        //Info fields:

        //Data fields:

        #region Ctor

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="configuration">configuration is used to initialize the ServiceProvider and ModuleType properties</param>
        public CommonRequest_GetDeviceState(ILCConfiguration configuration)
            : base((ConfigBaseType)configuration)
        {
        }
        #endregion // Ctor

        #region Properties

        #endregion // Properties

        #region Object Copy

        /// <summary>
        /// Serializes into the provided serialized-class object
        /// the request fields.
        /// </summary>
        /// <returns>A LC RequestBaseType object stores the fields in the serializable class.</returns>
        protected override object CreateSerializerObject()
        {
            // Field-less request; the response to it is expected to carry the state as XML text.
            return new Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceState();
        }

        #endregion // Object Copy
    }

    /// <summary>
    /// A generic Request for Download Method to an LC Driver. 
    /// </summary>
    public sealed class CommonRequest_DownloadMethod : RequestBaseType, IRequestDownloadMethod
    {
        //Contextual fields:

        //Equivalence set fields:

        //Info fields:
        private string m_method;

        //Data fields:

        #region Ctor

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="configuration">configuration is used to initialize the ServiceProvider and ModuleType properties</param>
        public CommonRequest_DownloadMethod(ILCConfiguration configuration)
            : base((ConfigBaseType)configuration)
        {
        } // CommonRequest_DownloadMethod
        #endregion // Ctor

        #region Properties
        /// <summary>
        /// Serialized as an XML element.
        /// </summary>
        public string Method
        {
            get { return this.m_method; }
            set
            {
                // Change detection is by string value, so null to empty and empty to null both
                // count as changes.
                if (this.m_method != value)
                {
                    this.m_method = value;
                    this.OnPropertyChanged("Method");
                }
            }
        } // Method

        #endregion // Properties

        #region Object Copy

        /// <summary>
        /// Serializes into the provided serialized-class object
        /// the command fields.
        /// </summary>
        /// <returns>A LC CommandBaseType object stores the fields in the serializable class.</returns>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadMethod();
        } // CreateSerializerObject

        /// <summary>
        /// Copies the fields from the source business object to this business object
        /// </summary>
        /// <param name="src">source business object</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            this.Method = ((CommonRequest_DownloadMethod)src).Method;
        } // OnCopyFrom

        /// <summary>
        /// Copies the fields from the serializer object
        /// to the business object
        /// </summary>
        /// <param name="serObj">Serialized object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // The method string from the serializer object is taken as is, including null when the
            // element was absent.
            this.Method = ((Serializer.CommonRequest_DownloadMethod)serObj).Method;
        } // OnCopyFromSerializer

        /// <summary>
        /// Copies the fields from this business object to the serializer object
        /// </summary>
        /// <param name="serObj">Serialized object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Serializer.CommonRequest_DownloadMethod)serObj).Method = this.Method;
        } // OnCopyToSerializer

        #endregion // Object Copy
    }

    /// <summary>
    /// A generic Request for Download DeviceSettings to an LC Driver. 
    /// </summary>
    public sealed class CommonRequest_DownloadDeviceSettings : RequestBaseType, IRequestDownloadDeviceSettings
    {
        //Contextual fields:

        //Equivalence set fields:

        //Info fields:
        private string m_deviceSettings;

        //Data fields:

        #region Ctor

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="configuration">configuration is used to initialize the ServiceProvider and ModuleType properties</param>
        public CommonRequest_DownloadDeviceSettings(ILCConfiguration configuration)
            : base((ConfigBaseType)configuration)
        {
        } // CommonRequest_DownloadDeviceSettings
        #endregion // Ctor

        #region Properties
       /// <summary>
        /// Serialized as an XML element.
        /// </summary>
        public string DeviceSettings
        {
            get { return this.m_deviceSettings; }
            set
            {
                // Equal strings raise no notification; only a differing value is stored and
                // announced.
                if (this.m_deviceSettings != value)
                {
                    this.m_deviceSettings = value;
                    this.OnPropertyChanged("DeviceSettings");
                }
            }
        } // DeviceSettings

        #endregion // Properties

        #region Object Copy

        /// <summary>
        /// Serializes into the provided serialized-class object
        /// the command fields.
        /// </summary>
        /// <returns>A LC CommandBaseType object stores the fields in the serializable class.</returns>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadDeviceSettings();
        } // CreateSerializerObject

        /// <summary>
        /// Copies the fields from the source business object to this business object
        /// </summary>
        /// <param name="src">source business object</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            this.DeviceSettings = ((CommonRequest_DownloadDeviceSettings)src).DeviceSettings;
        } // OnCopyFrom

        /// <summary>
        /// Copies the fields from the serializer object
        /// to the business object
        /// </summary>
        /// <param name="serObj">Serialized object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // The settings text is copied unchanged from the serializer object; null passes
            // through.
            this.DeviceSettings = ((Serializer.CommonRequest_DownloadDeviceSettings)serObj).DeviceSettings;
        } // OnCopyFromSerializer

        /// <summary>
        /// Copies the fields from this business object to the serializer object
        /// </summary>
        /// <param name="serObj">Serialized object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Serializer.CommonRequest_DownloadDeviceSettings)serObj).DeviceSettings = this.DeviceSettings;
        } // OnCopyToSerializer

        #endregion // Object Copy
    }

    /// <summary>
    /// A generic Response containing Method Information.
    /// </summary>
    public sealed class CommonResponse_ReturnMethodType : ResponseBaseType, IResponseReturnMethod
    {
        //Contextual fields:

        //Equivalence set fields:

        //Info fields:
        private string methodField;

        //Data fields:

        #region Ctor

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="configuration">configuration is used to initialize the ServiceProvider and ModuleType properties</param>
        public CommonResponse_ReturnMethodType(ILCConfiguration configuration)
            : base((ConfigBaseType)configuration)
        {
        } // CommonResponse_ReturnMethodType
        #endregion // Ctor

        #region Properties
        /// <summary>
        /// Serialized as an XML element.
        /// </summary>
        public string Method
        {
            get { return this.methodField; }
            set
            {
                if (this.methodField != value)
                {
                    this.methodField = value;
                    this.OnPropertyChanged("Method");
                }
            }
        } // Method

        #endregion // Properties

        #region Object Copy

        /// <summary>
        /// Serializes into the provided serialized-class object
        /// the command fields.
        /// </summary>
        /// <returns>A LC CommandBaseType object stores the fields in the serializable class.</returns>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnMethodType();
        } // CreateSerializerObject

        /// <summary>
        /// Copies the fields from the source business object to this business object
        /// </summary>
        /// <param name="src">source business object</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            this.Method = ((CommonResponse_ReturnMethodType)src).Method;
        } // OnCopyFrom

        /// <summary>
        /// Copies the fields from the serializer object
        /// to the business object
        /// </summary>
        /// <param name="serObj">Serialized object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            this.Method = ((Serializer.CommonResponse_ReturnMethodType)serObj).Method;
        } // OnCopyFromSerializer

        /// <summary>
        /// Copies the fields from this business object to the serializer object
        /// </summary>
        /// <param name="serObj">Serialized object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Serializer.CommonResponse_ReturnMethodType)serObj).Method = this.Method;
        } // OnCopyToSerializer

        #endregion // Object Copy
    }

    /// <summary>
    /// A generic Response containing Device Settings Information.
    /// </summary>
    public sealed class CommonResponse_ReturnDeviceSettingsType : ResponseBaseType, IResponseReturnDeviceSettings
    {
        //Contextual fields:

        //Equivalence set fields:

        //Info fields:
        private string deviceSettingsField;

        //Data fields:

        #region Ctor

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="configuration">configuration is used to initialize the ServiceProvider and ModuleType properties</param>
        public CommonResponse_ReturnDeviceSettingsType(ILCConfiguration configuration)
            : base((ConfigBaseType)configuration)
        {
        } // CommonResponse_ReturnDeviceSettingsType
        #endregion // Ctor

        #region Properties
        /// <summary>
        /// Serialized as an XML element.
        /// </summary>
        public string DeviceSettings
        {
            get { return this.deviceSettingsField; }
            set
            {
                if (this.deviceSettingsField != value)
                {
                    this.deviceSettingsField = value;
                    this.OnPropertyChanged("DeviceSettings");
                }
            }
        } // DeviceSettings

        #endregion // Properties

        #region Object Copy

        /// <summary>
        /// Serializes into the provided serialized-class object
        /// the command fields.
        /// </summary>
        /// <returns>A LC CommandBaseType object stores the fields in the serializable class.</returns>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceSettingsType();
        } // CreateSerializerObject

        /// <summary>
        /// Copies the fields from the source business object to this business object
        /// </summary>
        /// <param name="src">source business object</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            this.DeviceSettings = ((CommonResponse_ReturnDeviceSettingsType)src).DeviceSettings;
        } // OnCopyFrom

        /// <summary>
        /// Copies the fields from the serializer object
        /// to the business object
        /// </summary>
        /// <param name="serObj">Serialized object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            this.DeviceSettings = ((Serializer.CommonResponse_ReturnDeviceSettingsType)serObj).DeviceSettings;
        } // OnCopyFromSerializer

        /// <summary>
        /// Copies the fields from this business object to the serializer object
        /// </summary>
        /// <param name="serObj">Serialized object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Serializer.CommonResponse_ReturnDeviceSettingsType)serObj).DeviceSettings = this.DeviceSettings;
        } // OnCopyToSerializer

        #endregion // Object Copy
    }

    /// <summary>
    /// A generic Response containing the Device State.
    /// </summary>
    public sealed class CommonResponse_ReturnDeviceState : ResponseBaseType, IResponseReturnDeviceState
    {
        //Contextual fields:

        //Equivalence set fields:

        //Info fields:
        private string m_connectionState;
        /// <summary>
        /// Cached status object built lazily from DeviceStateXml; null means it must be rebuilt on
        /// next read.
        /// </summary>
        private ILCStatus m_lcStatus;

        //Data fields:

        #region Ctor

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="configuration">configuration is used to initialize the ServiceProvider and ModuleType properties</param>
        public CommonResponse_ReturnDeviceState(ILCConfiguration configuration)
            : base((ConfigBaseType)configuration)
        {
        } // CommonResponse_ReturnDeviceState

        #endregion // Ctor

        #region Properties

        /// <summary>
        /// Access the LCStatus BO.
        /// </summary>
        public ILCStatus DeviceState
        {
            get
            {
                // The status object is built only on first read after DeviceStateXml changes, so
                // parsing cost is paid once per new XML string, not on every access.
                if( m_lcStatus == null )
                {
                    // Deserialize from XML string. 
                    IConfigBOService configService = (IConfigBOService)Configuration.Service;
                    // The configuration service is used to create the config identity that the
                    // status service needs; both casts assume Configuration.Service implements
                    // both interfaces, and a service that does not throws InvalidCastException
                    // here.
                    IGenericConfigBO id = configService.Create(Configuration.ServiceProvider, Configuration.ModuleType);
                    
                    IStatusBOService boService = (IStatusBOService)Configuration.Service;
                    IGenericStatusBO status = boService.Create(id);

                    // DeviceStateXml is passed as it stands; if it is null or malformed, the
                    // outcome depends on DeserializeCurrentStatus, and no cached value is stored
                    // when it throws, so the next read tries again.
                    status.DeserializeCurrentStatus(DeviceStateXml);
                    // The cast requires the deserialized status to implement ILCStatus; otherwise
                    // InvalidCastException is thrown and the cache stays null.
                    m_lcStatus = (ILCStatus) status.Status;
                }
                return this.m_lcStatus;
            }
            // Private so that only this class can replace or clear the cached status; outside code
            // changes it by setting DeviceStateXml.
            private set
            {
                // Reference comparison, not Equals, decides whether the cached object changed, so
                // only a different instance raises the DeviceState notification.
                if ((object)this.m_lcStatus != (object)value)
                {
                    this.m_lcStatus = value;
                    OnPropertyChanged("DeviceState");
                }
            }
        }

        /// <summary>
        /// contains the actual connection state.
        /// </summary>
        public string DeviceStateXml
        {
            get { return this.m_connectionState;}
            set
            {
                // Changing the XML also clears the cached status through OnPropertyChanged below,
                // so the next DeviceState read parses the new text.
                if (this.m_connectionState != value)
                {
                    this.m_connectionState = value;
                    OnPropertyChanged("DeviceStateXml");
                }
            }
        }

        /// <summary>
        /// When we get a new value from the device we need to recreate the status BO.
        /// </summary>
        /// <param name="propertyName">property name</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            // Clearing the cache here, after the base notification, keeps DeviceState consistent
            // with the XML; without it a read would return the status parsed from the old string.
            if (propertyName == "DeviceStateXml")
            {
                // If the XML string as changed, force us to recreate the status BO.
                DeviceState = null;
            }
        }

        #endregion

        #region Object Copy

        /// <summary>
        /// Serializes into the provided serialized-class object
        /// the command fields.
        /// </summary>
        /// <returns>A LC ResponseBaseType object stores the fields in the serializable class.</returns>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceState();
        } // CreateSerializerObject

        /// <summary>
        /// Copies the fields from the source business object to this business object
        /// </summary>
        /// <param name="src">source business object</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Copying from another instance reads its DeviceState getter, which may parse that
            // instance's XML first; DeviceStateXml is copied before the status object so that the
            // cache reset it triggers does not discard the copied status.
            this.DeviceStateXml = ((CommonResponse_ReturnDeviceState)src).DeviceStateXml;
            this.DeviceState = ((CommonResponse_ReturnDeviceState)src).DeviceState;
        } // OnCopyFrom

        /// <summary>
        /// Copies the fields from the serializer object
        /// to the business object
        /// </summary>
        /// <param name="serObj">Serialized object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // Setting DeviceStateXml triggers the cache reset, so the status object is rebuilt
            // from this new XML on the next read.
            this.DeviceStateXml = ((Serializer.CommonResponse_ReturnDeviceState)serObj).DeviceStateXml;
        } // OnCopyFromSerializer

        /// <summary>
        /// Copies the fields from this business object to the serializer object
        /// </summary>
        /// <param name="serObj">Serialized object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Serializer.CommonResponse_ReturnDeviceState)serObj).DeviceStateXml = this.DeviceStateXml;
        } // OnCopyToSerializer

        #endregion // Object Copy
    }

    /// <summary>
    /// Download Result given by Driver or emualtor
    /// </summary>
    public sealed class CommonResponse_DownloadResult : ResponseBaseType, IResponseDownloadResult
    {
        #region Ctor

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="configuration">configuration is used to initialize the ServiceProvider and ModuleType properties</param>
        public CommonResponse_DownloadResult(ILCConfiguration configuration)
            : base((ConfigBaseType)configuration)
        {
        }// CommonResponse_DownloadResult

        #endregion // Ctor
        #region Bindable Properties
        /// <summary>
        /// False by default, so a result built without a value reads as unsuccessful.
        /// </summary>
        private bool m_result;
        /// <summary>
        /// Result
        /// </summary>
        public bool Result
        {
            get { return this.m_result; }
            set
            {
                if (this.m_result != value)
                {
                    this.m_result = value;
                    this.OnPropertyChanged("Result");
                }
            }
        } // Result
        private string m_localizedMessage;
        /// <summary>
        /// LocalizedMessage
        /// </summary>
        public string LocalizedMessage
        {
            get { return this.m_localizedMessage; }
            set
            {
                if (this.m_localizedMessage != value)
                {
                    this.m_localizedMessage = value;
                    this.OnPropertyChanged("LocalizedMessage");
                }
            }
        } // LocalizedMessage
        private string m_enMessage;
        /// <summary>
        /// English message
        /// </summary>
        public string EnMessage
        {
            get { return this.m_enMessage; }
            set
            {
                if (this.m_enMessage != value)
                {
                    this.m_enMessage = value;
                    this.OnPropertyChanged("EnMessage");
                }
            }
        } // EnMessage
        #endregion // Bindable Properties
        #region Object Copy

        /// <summary>
        /// Serializes into the provided serialized-class object
        /// the command fields.
        /// </summary>
        /// <returns>A LC ResponseBaseType object stores the fields in the serializable class.</returns>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_DownloadResult();
        } // CreateSerializerObject

        /// <summary>
        /// Copies the fields from the source business object to this business object
        /// </summary>
        /// <param name="src">source business object</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // All three fields are copied one after another, and each setter raises its own
            // notification if its value differs.
            this.Result = ((CommonResponse_DownloadResult)src).Result;
            this.LocalizedMessage = ((CommonResponse_DownloadResult)src).LocalizedMessage;
            this.EnMessage = ((CommonResponse_DownloadResult)src).EnMessage;
        } // OnCopyFrom

        /// <summary>
        /// Copies the fields from the serializer object
        /// to the business object
        /// </summary>
        /// <param name="serObj">Serialized object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // Result, LocalizedMessage and EnMessage are taken straight from the serializer
            // object; message strings may be null.
            this.Result = ((Serializer.CommonResponse_DownloadResult)serObj).Result;
            this.LocalizedMessage = ((Serializer.CommonResponse_DownloadResult)serObj).LocalizedMessage;
            this.EnMessage = ((Serializer.CommonResponse_DownloadResult)serObj).EnMessage;
        } // OnCopyFromSerializer

        /// <summary>
        /// Copies the fields from this business object to the serializer object
        /// </summary>
        /// <param name="serObj">Serialized object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Serializer.CommonResponse_DownloadResult)serObj).Result = this.Result;
            ((Serializer.CommonResponse_DownloadResult)serObj).LocalizedMessage = this.LocalizedMessage;
            ((Serializer.CommonResponse_DownloadResult)serObj).EnMessage = this.EnMessage;
        } // OnCopyToSerializer

        #endregion // Object Copy
    }
}
