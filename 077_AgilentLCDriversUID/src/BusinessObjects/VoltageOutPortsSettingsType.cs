using System;
using System.Windows.Forms;

using Agilent.DriverBase.DriverBaseBO;

using SER = Agilent.LCDrivers.UID.Serializer;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
   ///<summary>
   /// Settings of UID.<br></br>
   /// 
   ///</summary>
   public sealed class VoltageOutPortsSettingsType : DeviceSettingsPart, IVoltageOutPortsSettingsType
   {
       ///<summary>
       /// Stores the value for VoltageOut5VEnabled.
       ///</summary>
       Boolean m_voltageOut5VEnabled;
       
       ///<summary>
       /// Stores the value for VoltageOut24VEnabled.
       ///</summary>
       Boolean m_voltageOut24VEnabled;


       #region Constructor(s)
       
       ///<summary>
       /// Constructor of VoltageOutPortsSettingsType. <br></br>
       /// 
       ///</summary>
       ///
      public VoltageOutPortsSettingsType(UIDDeviceSettings root) : base(root)
      {
      }
      
       #endregion Constructor(s)


       ///<summary>
       /// Property "VoltageOut5VEnabled".<br></br>
       /// 
       ///</summary>
       public Boolean VoltageOut5VEnabled
       {
           get
           {
               return m_voltageOut5VEnabled;
           }
           set
           {
               // Setters compare first, so a copy that changes nothing raises no notification.
               if (m_voltageOut5VEnabled != value)
               {
                   m_voltageOut5VEnabled = value;
                   OnPropertyChanged("VoltageOut5VEnabled");
               }
           }
       }


       ///<summary>
       /// Property "VoltageOut24VEnabled".<br></br>
       /// 
       ///</summary>
       public Boolean VoltageOut24VEnabled
       {
           get
           {
               return m_voltageOut24VEnabled;
           }
           set
           {
               if (m_voltageOut24VEnabled != value)
               {
                   m_voltageOut24VEnabled = value;
                   OnPropertyChanged("VoltageOut24VEnabled");
               }
           }
       }


       #region Overrides of DeviceBaseBO.DeviceSettingsBaseType
       
       /// <summary>
       /// Callback to create BO specific instance of deserialized object instance.<br></br>
       /// </summary>
       /// <returns>Created object.</returns>
       protected override object CreateSerializerObject()
       {
           // The base type uses this to get an empty serializer object to fill when writing
           // settings out.
           return new SER.VoltageOutPortsSettingsType();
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
           
           VoltageOutPortsSettingsType realSrc = (VoltageOutPortsSettingsType) src;

           VoltageOut5VEnabled = realSrc.VoltageOut5VEnabled;
           VoltageOut24VEnabled = realSrc.VoltageOut24VEnabled;
       }
       
      
       ///<summary>
       /// Internal callback for copy from serializer.
       ///</summary>
       ///<param name="serObj">The serializer object with its type.</param>
       protected override void OnCopyFromSerializer(Object serObj)
       {
           base.OnCopyFromSerializer(serObj);

           SER.VoltageOutPortsSettingsType serializeObject = (SER.VoltageOutPortsSettingsType) serObj;

           // Serialized flags are converted through FromSerBool rather than assigned directly.
           VoltageOut5VEnabled = FromSerBool(serializeObject.VoltageOut5VEnabled);
           VoltageOut24VEnabled = FromSerBool(serializeObject.VoltageOut24VEnabled);
       }

       /// <summary>
       /// Internal callback for copy to serializer.
       /// </summary>
       /// <param name="serObj">The serializer object with its type.</param>
       protected override void OnCopyToSerializer(Object serObj)
       {
           // The base writes its own fields first; the two port flags are then written onto the
           // same object.
           base.OnCopyToSerializer(serObj);

           SER.VoltageOutPortsSettingsType serializeObject = (SER.VoltageOutPortsSettingsType) serObj;
  
           // The 5 V and 24 V flags are written independently; nothing ties one to the other.
           serializeObject.VoltageOut5VEnabled = VoltageOut5VEnabled;
           serializeObject.VoltageOut24VEnabled = VoltageOut24VEnabled;
       }

       
       #endregion OnCopyXY-methods
   } // class VoltageOutPortsSettingsType
}  // namespace Agilent.LCDrivers.UID.BusinessObjects
