using System.Windows.Forms;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

using SER = Agilent.LCDrivers.UID.Serializer;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
   ///<summary>
   /// Capabilities of UID.<br></br>
   /// 
   ///</summary>
   public sealed class UIDDeviceCapabilities : LCCapabilitiesBaseType
   {
       #region Constructor(s)
       
       ///<summary>
       /// Constructor of UIDDeviceCapabilities. <br></br>
       /// 
       ///</summary>
       ///
       internal UIDDeviceCapabilities(IBOService service) : base(service)
       {
       }
      
       #endregion Constructor(s)


       #region Overrides of DeviceBaseBO.CapabilitiesBaseType
       
       ///<summary>
       /// Callback for creating the configuration specific DeviceCapability object.<br></br>
       ///</summary>
       ///<returns>Created object.</returns>
       ///
       protected override DeviceCapabilityBaseType OnCreateDeviceCapability()
       {
           // The base class calls this to create the one device capability object, built against
           // this capabilities root.
           return new UIDDeviceCapabilityType((UIDDeviceCapabilities) Root);
       } // OnCreateDeviceCapability

       #endregion
  
   } // class UIDDeviceCapabilities
}  // namespace Agilent.LCDrivers.UID.BusinessObjects
