using System;
using System.Windows.Forms;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

using SER = Agilent.LCDrivers.UID.Serializer;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
   ///<summary>
   /// Settings of UID.<br></br>
   /// 
   ///</summary>
   public sealed class UIDDeviceSettings : LCDeviceSettingsType, IUIDDeviceSettings
   {
       ///<summary>
       /// Stores the value for AnalogOutTestSignalEnabled.
       ///</summary>
       Boolean m_analogOutTestSignalEnabled;


       #region Constructor(s)
       
       ///<summary>
       /// Constructor of UIDDeviceSettings. <br></br>
       /// 
       ///</summary>
       ///
      public UIDDeviceSettings(UIDConfig configuration) : base(configuration)
      {
          // The nested port settings take this settings object as their root.
          m_voltageOutPortsSettings = new VoltageOutPortsSettingsType(this);
          // Registered so the base settings type handles the nested object as part of this one.
          RegisterNestedObject(m_voltageOutPortsSettings);
      }
      
       #endregion Constructor(s)


       ///<summary>
       /// Property "AnalogOutTestSignalEnabled".<br></br>
       /// 
       ///</summary>
       public Boolean AnalogOutTestSignalEnabled
       {
           get
           {
               return m_analogOutTestSignalEnabled;
           }
           set
           {
               if (m_analogOutTestSignalEnabled != value)
               {
                   m_analogOutTestSignalEnabled = value;
                   OnPropertyChanged("AnalogOutTestSignalEnabled");
               }
           }
       }


       #region Nested objects
       /// <summary>
       /// Field for read-only access to "VoltageOutPortsSettings".<br></br>
       /// </summary>
       private VoltageOutPortsSettingsType m_voltageOutPortsSettings;


       /// <summary>
       /// Property "VoltageOutPortsSettings".<br></br>
       /// </summary>
       public VoltageOutPortsSettingsType VoltageOutPortsSettings
       {
           get
           {
               return m_voltageOutPortsSettings;
           }
       } // Property VoltageOutPortsSettings


       /// <summary>
       /// Property "VoltageOutPortsSettings" (interface).<br></br>
       /// </summary>
       IVoltageOutPortsSettingsType IUIDDeviceSettings.VoltageOutPortsSettings
       {
           get
           {
               return VoltageOutPortsSettings;
           }
       } // Property VoltageOutPortsSettings


       #endregion Nested objects

       #region Overrides of DeviceBaseBO.DeviceSettingsBaseType
       
       /// <summary>
       /// Callback to create BO specific instance of deserialized object instance.<br></br>
       /// </summary>
       /// <returns>Created object.</returns>
       protected override object CreateSerializerObject()
       {
           return new SER.UIDDeviceSettings();
       }
       #endregion


       #region OnCopyXY-methods
       
       ///<summary>
       /// Internal callback for copy from BO.
       ///</summary>
       ///<param name="src">BO from which values are to be copied.</param>
       protected override void OnCopyFrom(IBusinessObject src)
       {
           base.OnCopyFrom(src);
           
           UIDDeviceSettings realSrc = (UIDDeviceSettings) src;

           AnalogOutTestSignalEnabled = realSrc.AnalogOutTestSignalEnabled;
           // Copies into the existing nested port settings instance rather than swapping it.
           VoltageOutPortsSettings.CopyFrom(realSrc.VoltageOutPortsSettings);
           
       }
       
      
       ///<summary>
       /// Internal callback for copy from serializer.
       ///</summary>
       ///<param name="serObj">The serializer object with its type.</param>
       protected override void OnCopyFromSerializer(Object serObj)
       {
           base.OnCopyFromSerializer(serObj);

           SER.UIDDeviceSettings serializeObject = (SER.UIDDeviceSettings) serObj;

           AnalogOutTestSignalEnabled = FromSerBool(serializeObject.AnalogOutTestSignalEnabled);
           // Loads the nested settings in place from the serialized sub-object.
           FromSerObject(VoltageOutPortsSettings, serializeObject.VoltageOutPortsSettings);
       }

       /// <summary>
       /// Internal callback for copy to serializer.
       /// </summary>
       /// <param name="serObj">The serializer object with its type.</param>
       protected override void OnCopyToSerializer(Object serObj)
       {
           base.OnCopyToSerializer(serObj);

           SER.UIDDeviceSettings serializeObject = (SER.UIDDeviceSettings) serObj;
  
           // Writes the flag directly; reading it back goes through FromSerBool.
           serializeObject.AnalogOutTestSignalEnabled = AnalogOutTestSignalEnabled;
           // Builds a fresh serializer sub-object from the nested settings and assigns it to the
           // parent serializer object.
           serializeObject.VoltageOutPortsSettings = ToSerObject<SER.VoltageOutPortsSettingsType>(VoltageOutPortsSettings);
       }

       
       #endregion OnCopyXY-methods

       ///<summary>
       /// Reference to "Configuration".<br></br>
       ///
       ///</summary>
       ///
       [IncludeIntoReport(false)]
       [NoLimitCheck(true)]
       public new UIDConfig Configuration
       {
           get
           {
               // The cast holds because the constructor takes only a UIDConfig.
               return (UIDConfig) base.Configuration;
           }
       } // Configuration
   } // class UIDDeviceSettings
}  // namespace Agilent.LCDrivers.UID.BusinessObjects
