using System;
using System.ComponentModel;
using System.Windows.Forms;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;

using SER = Agilent.LCDrivers.UID.Serializer;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
   ///<summary>
   /// Capabilities of UID.<br></br>
   /// 
   ///</summary>
   public sealed class UIDDeviceCapabilityType : LCDeviceCapabilityBaseType, IUIDDeviceCapability
   {
       #region Constructor(s)
       
       ///<summary>
       /// Constructor of UIDDeviceCapabilityType. <br></br>
       /// 
       ///</summary>
       ///
       internal UIDDeviceCapabilityType(UIDDeviceCapabilities root) : base(root)
       {
           // Nested capabilities and list items are all created against the shared root, not
           // against this capability object.
           m_supportedUIDCapabilities = new SupportedUIDCapabilitiesType(root);
           // The wrapper exposes the same list twice: as a mutable BindingList through InnerList
           // and as a read-only list through the interface.
           m_possibleAnalogOutSources = new BindingListWithReadOnlyInterface<PossibleAnalogOutSourceType, IPossibleAnalogOutSource>();
           m_supportedERIModes = new BindingListWithReadOnlyInterface<SupportedERIModeType, ISupportedERIMode>();

           // Each nested object and list is registered after it exists; registering a null field
           // would fail.
           RegisterNestedObject(m_supportedUIDCapabilities);
           RegisterNestedObjectList(m_possibleAnalogOutSources);
           RegisterNestedObjectList(m_supportedERIModes);
       }
      
       #endregion Constructor(s)


       #region Nested objects
       /// <summary>
       /// Field for read-only access to "SupportedUIDCapabilities".<br></br>
       /// </summary>
       private readonly SupportedUIDCapabilitiesType m_supportedUIDCapabilities;


       /// <summary>
       /// Property "SupportedUIDCapabilities".<br></br>
       /// </summary>
       public SupportedUIDCapabilitiesType SupportedUIDCapabilities
       {
           get
           {
               return m_supportedUIDCapabilities;
           }
       } // Property SupportedUIDCapabilities


       /// <summary>
       /// Property "SupportedUIDCapabilities" (interface).<br></br>
       /// </summary>
       ISupportedUIDCapabilities IUIDDeviceCapability.SupportedUIDCapabilities
       {
           get
           {
               return SupportedUIDCapabilities;
           }
       } // Property SupportedUIDCapabilities


       /// <summary>
       /// Property "IsExternalContactsBoardSupported". Indicates if an external contacts card is supported or not.<br></br>
       /// Not supported by this module.
       /// </summary>
       public override bool IsExternalContactsBoardSupported
       {
           get
           {
               // Always false for this module, whatever the serialized data or the base class
               // says.
               return false;
           }
       } // Property IsExternalContactsBoardSupported


       /// <summary>
       /// Field for read-only access to "PossibleAnalogOutSources".<br></br>
       /// </summary>
       private readonly BindingListWithReadOnlyInterface<PossibleAnalogOutSourceType, IPossibleAnalogOutSource> m_possibleAnalogOutSources;


       /// <summary>
       /// Property "PossibleAnalogOutSources".<br></br>
       /// </summary>
       public BindingList<PossibleAnalogOutSourceType> PossibleAnalogOutSources
       {
           get
           {
               // Returns the inner list itself, so edits made by callers change this object's
               // state directly.
               return m_possibleAnalogOutSources.InnerList;
           }
       } // Property PossibleAnalogOutSources


       /// <summary>
       /// Property "PossibleAnalogOutSources" (interface).<br></br>
       /// </summary>
       IReadOnlyBindingList<IPossibleAnalogOutSource> IUIDDeviceCapability.PossibleAnalogOutSources
       {
           get
           {
               // Callers holding the interface get the read-only wrapper over the same items.
               return m_possibleAnalogOutSources;
           }
       } // Property PossibleAnalogOutSources


       /// <summary>
       /// Field for read-only access to "SupportedERIModes".<br></br>
       /// </summary>
       private readonly BindingListWithReadOnlyInterface<SupportedERIModeType, ISupportedERIMode> m_supportedERIModes;


       /// <summary>
       /// Property "SupportedERIModes".<br></br>
       /// </summary>
       public BindingList<SupportedERIModeType> SupportedERIModes
       {
           get
           {
               return m_supportedERIModes.InnerList;
           }
       } // Property SupportedERIModes


       /// <summary>
       /// Property "SupportedERIModes" (interface).<br></br>
       /// </summary>
       IReadOnlyBindingList<ISupportedERIMode> IUIDDeviceCapability.SupportedERIModes
       {
           get
           {
               return m_supportedERIModes;
           }
       } // Property SupportedERIModes


       #endregion Nested objects

       #region List creators
       
       ///<summary>
       /// Creator method for "PossibleAnalogOutSources".
       ///</summary>
       ///<param name="type">Expected type of BO. Not used now because all instances in list are of same type, but kept for consistency with API.</param>
       ///<param name="index">Index of requested object.</param>
       ///<returns> created object.</returns>
       private PossibleAnalogOutSourceType CreatePossibleAnalogOutSource(Type type, int index)
       {
           // Type and index are ignored; every new list item is a fresh instance tied to this
           // root.
           return new PossibleAnalogOutSourceType(Root);
       }

       ///<summary>
       /// Creator method for "SupportedERIModes".
       ///</summary>
       ///<param name="type">Expected type of BO. Not used now because all instances in list are of same type, but kept for consistency with API.</param>
       ///<param name="index">Index of requested object.</param>
       ///<returns> created object.</returns>
       private SupportedERIModeType CreateSupportedERIMode(Type type, int index)
       {
           return new SupportedERIModeType(Root);
       }


       #endregion List creators
       
       #region OnCopyXY-methods
       
       /// <summary>
       /// Callback for creating a new device capability instance.
       /// </summary>
       /// <param name="root">The root BO.</param>
       /// <returns>Created object instance.</returns>
       protected override DeviceCapabilityBaseType CreateDeviceCapability(CapabilitiesBaseType root)
       {
           // Gives the base class a factory for a new empty instance of this concrete type, for
           // the shared root.
           return new UIDDeviceCapabilityType((UIDDeviceCapabilities)root);
       }

       ///<summary>
       /// Internal callback for copy from BO.
       ///</summary>
       ///<param name="src">BO from which values are to be copied.</param>
       protected override void OnCopyFrom(IBusinessObject src)
       {
           base.OnCopyFrom(src);
           
           UIDDeviceCapabilityType realSrc = (UIDDeviceCapabilityType) src;
           SupportedUIDCapabilities.CopyFrom(realSrc.SupportedUIDCapabilities);
           // The list helper calls the creator for items it needs to construct while copying from
           // the source list.
           ListHelper.CopyFrom(PossibleAnalogOutSources, realSrc.PossibleAnalogOutSources, CreatePossibleAnalogOutSource);
           // Both lists are copied in the same way, ERI modes after the analog out sources.
           ListHelper.CopyFrom(SupportedERIModes, realSrc.SupportedERIModes, CreateSupportedERIMode);
           
       }
       
      
       ///<summary>
       /// Internal callback for copy from serializer.
       ///</summary>
       ///<param name="serObj">The serializer object with its type.</param>
       protected override void OnCopyFromSerializer(Object serObj)
       {
           base.OnCopyFromSerializer(serObj);

           SER.UIDDeviceCapabilityType serializeObject = (SER.UIDDeviceCapabilityType) serObj;

           FromSerObject(SupportedUIDCapabilities, serializeObject.SupportedUIDCapabilities);
           // Items in the serialized list are loaded through the same creator, so each one gets
           // this root.
           ListHelper.CopyFromSerializer(PossibleAnalogOutSources, serializeObject.PossibleAnalogOutSources, CreatePossibleAnalogOutSource);
           ListHelper.CopyFromSerializer(SupportedERIModes, serializeObject.SupportedERIModes, CreateSupportedERIMode);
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
   } // class UIDDeviceCapabilityType
}  // namespace Agilent.LCDrivers.UID.BusinessObjects
