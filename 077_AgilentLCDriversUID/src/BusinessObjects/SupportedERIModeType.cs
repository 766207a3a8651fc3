using System;
using System.Windows.Forms;

using Agilent.DriverBase.DriverBaseBO;

using SER = Agilent.LCDrivers.UID.Serializer;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
   ///<summary>
   /// Capabilities of UID.<br></br>
   /// 
   ///</summary>
   public sealed class SupportedERIModeType : DeviceCapabilitiesPart, ISupportedERIMode
   {
       ///<summary>
       /// Stores the value for ERIMode.
       ///</summary>
       ERIModeEnum m_eRIMode;
       
       ///<summary>
       /// Stores the value for ERIModeFwString.
       ///</summary>
       String m_eRIModeFwString;


       #region Constructor(s)
       
       ///<summary>
       /// Constructor of SupportedERIModeType. <br></br>
       /// 
       ///</summary>
       ///
      public SupportedERIModeType(UIDDeviceCapabilities root) : base(root)
      {
      }
      
       #endregion Constructor(s)


       ///<summary>
       /// Property "ERIMode".<br></br>
       /// 
       ///</summary>
       public ERIModeEnum ERIMode
       {
           get
           {
               return m_eRIMode;
           }
           // The setter is private, so the mode is only set by copying from another object or from
           // serialized data.
           private set
           {
               if (m_eRIMode != value)
               {
                   m_eRIMode = value;
                   OnPropertyChanged("ERIMode");
               }
           }
       }


       ///<summary>
       /// Property "ERIModeFwString".<br></br>
       /// 
       ///</summary>
       public String ERIModeFwString
       {
           get
           {
               return m_eRIModeFwString;
           }
           private set
           {
               if (m_eRIModeFwString != value)
               {
                   m_eRIModeFwString = value;
                   OnPropertyChanged("ERIModeFwString");
               }
           }
       }


       #region OnCopyXY-methods
       
       ///<summary>
       /// Internal callback for copy from BO.
       ///</summary>
       ///<param name="src">BO from which values are to be copied.</param>
       protected override void OnCopyFrom(IBusinessObject src)
       {
           base.OnCopyFrom(src);
           
           SupportedERIModeType realSrc = (SupportedERIModeType) src;

           ERIMode = realSrc.ERIMode;
           ERIModeFwString = realSrc.ERIModeFwString;
       }
       
      
       ///<summary>
       /// Internal callback for copy from serializer.
       ///</summary>
       ///<param name="serObj">The serializer object with its type.</param>
       protected override void OnCopyFromSerializer(Object serObj)
       {
           base.OnCopyFromSerializer(serObj);

           SER.SupportedERIModeType serializeObject = (SER.SupportedERIModeType) serObj;

           // The raw serialized mode is first mapped by UIDHelper.MapERIMode and then converted to
           // ERIModeEnum.
           ERIMode = FromSerEnum<ERIModeEnum>(UIDHelper.MapERIMode(serializeObject.ERIMode));
           // The firmware string is kept alongside the enum as read from the device data.
           ERIModeFwString = FromSerString(serializeObject.ERIModeFwString);
       }

       
       #endregion OnCopyXY-methods

       ///<summary>
       /// The root of this part.<br></br>
       ///
       ///</summary>
       ///
       [NoLimitCheck(true)]
       [IncludeIntoReport(false)]
       public new UIDDeviceCapabilities Root
       {
           get
           {
               return (UIDDeviceCapabilities) base.Root;
           }
       }
   } // class SupportedERIModeType
}  // namespace Agilent.LCDrivers.UID.BusinessObjects
