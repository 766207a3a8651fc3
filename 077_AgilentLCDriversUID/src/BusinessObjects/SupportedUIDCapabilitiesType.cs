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
   public sealed class SupportedUIDCapabilitiesType : DeviceCapabilitiesPart, ISupportedUIDCapabilities
   {
       #region Constructor(s)
       
       ///<summary>
       /// Constructor of SupportedUIDCapabilitiesType. <br></br>
       /// 
       ///</summary>
       ///
       public SupportedUIDCapabilitiesType(UIDDeviceCapabilities root) : base(root)
       {
           // The nested limits share this part's root rather than pointing at this part, so its
           // Root resolves to the capabilities object.
           m_analogOutSourceLimits = new AnalogOutSourceLimitsType(root);
           // Registration hooks the nested object into the base part's handling of nested objects;
           // an unregistered part would be left out of that.
           RegisterNestedObject(m_analogOutSourceLimits);
       }
      
       #endregion Constructor(s)


       #region Nested objects
       /// <summary>
       /// Field for read-only access to "AnalogOutSourceLimits".<br></br>
       /// </summary>
       private readonly AnalogOutSourceLimitsType m_analogOutSourceLimits;


       /// <summary>
       /// Property "AnalogOutSourceLimits".<br></br>
       /// </summary>
       public AnalogOutSourceLimitsType AnalogOutSourceLimits
       {
           get
           {
               return m_analogOutSourceLimits;
           }
       } // Property AnalogOutSourceLimits


       /// <summary>
       /// Property "AnalogOutSourceLimits" (interface).<br></br>
       /// </summary>
       IAnalogOutSourceLimits ISupportedUIDCapabilities.AnalogOutSourceLimits
       {
           get
           {
               // The explicit interface getter hands out the same instance as the public property,
               // typed as the read-only interface.
               return AnalogOutSourceLimits;
           }
       } // Property AnalogOutSourceLimits


       #endregion Nested objects

       #region OnCopyXY-methods
       
       ///<summary>
       /// Internal callback for copy from BO.
       ///</summary>
       ///<param name="src">BO from which values are to be copied.</param>
       protected override void OnCopyFrom(IBusinessObject src)
       {
           base.OnCopyFrom(src);
           
           SupportedUIDCapabilitiesType realSrc = (SupportedUIDCapabilitiesType) src;
           // Copies into the existing nested instance instead of replacing it, so references held
           // by bindings stay valid.
           AnalogOutSourceLimits.CopyFrom(realSrc.AnalogOutSourceLimits);
           
       }
       
      
       ///<summary>
       /// Internal callback for copy from serializer.
       ///</summary>
       ///<param name="serObj">The serializer object with its type.</param>
       protected override void OnCopyFromSerializer(Object serObj)
       {
           base.OnCopyFromSerializer(serObj);

           SER.SupportedUIDCapabilitiesType serializeObject = (SER.SupportedUIDCapabilitiesType) serObj;

           // Fills the existing nested instance from the serializer data rather than creating a
           // new one.
           FromSerObject(AnalogOutSourceLimits, serializeObject.AnalogOutSourceLimits);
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
   } // class SupportedUIDCapabilitiesType
}  // namespace Agilent.LCDrivers.UID.BusinessObjects
