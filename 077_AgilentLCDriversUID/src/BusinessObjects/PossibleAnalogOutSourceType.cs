using System;
using System.Windows.Forms;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.UID.BusinessObjects.Resources;

using SER = Agilent.LCDrivers.UID.Serializer;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
   ///<summary>
   /// Capabilities of UID.<br></br>
   /// 
   ///</summary>
   public sealed class PossibleAnalogOutSourceType : DeviceCapabilitiesPart, IPossibleAnalogOutSource
   {
       ///<summary>
       /// Mapper for the following resource: SignalName, Unit.
       ///</summary>
       private readonly ResourceMapper m_resourceMapper = new ResourceMapper(UIDConfigResources.ResourceManager);
       
       ///<summary>
       /// Stores the value for ModuleType.
       ///</summary>
       String m_moduleType;
      
       ///<summary>
       /// Stores the value for SignalNumber.
       ///</summary>
       int m_signalNumber;
       
       ///<summary>
       /// Stores the value for SignalName.
       ///</summary>
       String m_signalName;
       
       ///<summary>
       /// Stores the value for Unit.
       ///</summary>
       String m_unit;
       
       ///<summary>
       /// Stores the value for LowerLimit.
       ///</summary>
       double m_lowerLimit;
       
       ///<summary>
       /// Stores the value for UpperLimit.
       ///</summary>
       double m_upperLimit;
       
       ///<summary>
       /// Stores the value for Step.
       ///</summary>
       double m_step;


       #region Constructor(s)
       
       ///<summary>
       /// Constructor of PossibleAnalogOutSourceType. <br></br>
       /// 
       ///</summary>
       ///
      public PossibleAnalogOutSourceType(UIDDeviceCapabilities root) : base(root)
      {
      }
      
       #endregion Constructor(s)


       ///<summary>
       /// Property "ModuleType".<br></br>
       /// 
       ///</summary>
       public String ModuleType
       {
           get
           {
               return m_moduleType;
           }
           set
           {
               if (m_moduleType != value)
               {
                   m_moduleType = value;
                   OnPropertyChanged("ModuleType");
               }
           }
       }


       ///<summary>
       /// Property "SignalNumber".<br></br>
       /// 
       ///</summary>
       public int SignalNumber
       {
           get
           {
               return m_signalNumber;
           }
           set
           {
               if (m_signalNumber != value)
               {
                   m_signalNumber = value;
                   OnPropertyChanged("SignalNumber");
               }
           }
       }


       ///<summary>
       /// Property "SignalName".<br></br>
       /// 
       ///</summary>
       public String SignalName
       {
           get
           {
               return m_signalName;
           }
           set
           {
               if (m_signalName != value)
               {
                   m_signalName = value;
                   OnPropertyChanged("SignalName");
               }
           }
       }


       ///<summary>
       /// Property "Unit".<br></br>
       /// 
       ///</summary>
       public String Unit
       {
           get
           {
               return m_unit;
           }
           set
           {
               if (m_unit != value)
               {
                   m_unit = value;
                   OnPropertyChanged("Unit");
               }
           }
       }


       ///<summary>
       /// Property "LowerLimit". Smallest possible value.<br></br>
       /// 
       ///</summary>
       public double LowerLimit
       {
           get
           {
               return m_lowerLimit;
           }
           set
           {
               if (m_lowerLimit != value)
               {
                   m_lowerLimit = value;
                   OnPropertyChanged("LowerLimit");
               }
           }
       }


       ///<summary>
       /// Property "UpperLimit". Greatest possible value.<br></br>
       /// 
       ///</summary>
       public double UpperLimit
       {
           get
           {
               return m_upperLimit;
           }
           set
           {
               if (m_upperLimit != value)
               {
                   m_upperLimit = value;
                   OnPropertyChanged("UpperLimit");
               }
           }
       }


       ///<summary>
       /// Property "Step". Step size value.<br></br>
       /// Lower limit + n * step size, whereas n is an integer and (lower limit + n * step size) <= upper limit.
       ///</summary>
       public double Step
       {
           get
           {
               return m_step;
           }
           set
           {
               if (m_step != value)
               {
                   m_step = value;
                   OnPropertyChanged("Step");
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
           
           // The cast requires the source to be a PossibleAnalogOutSourceType; another type
           // throws.
           PossibleAnalogOutSourceType realSrc = (PossibleAnalogOutSourceType) src;

           // A copy between business objects takes the already localized strings as they stand,
           // with no second resource lookup.
           ModuleType = realSrc.ModuleType;
           SignalNumber = realSrc.SignalNumber;
           SignalName = realSrc.SignalName;
           Unit = realSrc.Unit;
           LowerLimit = realSrc.LowerLimit;
           UpperLimit = realSrc.UpperLimit;
           Step = realSrc.Step;
       }
       
      
       ///<summary>
       /// Internal callback for copy from serializer.
       ///</summary>
       ///<param name="serObj">The serializer object with its type.</param>
       protected override void OnCopyFromSerializer(Object serObj)
       {
           base.OnCopyFromSerializer(serObj);

           SER.PossibleAnalogOutSourceType serializeObject = (SER.PossibleAnalogOutSourceType) serObj;

           // ModuleType is kept verbatim from the serialized data and is not localized.
           ModuleType = FromSerString(serializeObject.ModuleType);
           SignalNumber = FromSerInt(serializeObject.SignalNumber);
           // The serialized data carries a resource ID, not text; the mapper turns it into a
           // localized string from UIDConfigResources at load time.
           SignalName = m_resourceMapper.GetString(FromSerString(serializeObject.SignalNameResourceID));
           // The unit is localized the same way, so SignalName and Unit depend on the current UI
           // culture when the data is read.
           Unit = m_resourceMapper.GetString(FromSerString(serializeObject.UnitResourceID));
           LowerLimit = FromSerDouble(serializeObject.LowerLimit);
           UpperLimit = FromSerDouble(serializeObject.UpperLimit);
           Step = FromSerDouble(serializeObject.Step);
       }

       
       #endregion OnCopyXY-methods

       ///<summary>
       /// The root of this part.<br></br>
       ///
       ///</summary>
       ///
       [IncludeIntoReport(false)]
       [NoLimitCheck(true)]
       public new UIDDeviceCapabilities Root
       {
           get
           {
               return (UIDDeviceCapabilities) base.Root;
           }
       }
   } // class PossibleAnalogOutSourceType
}  // namespace Agilent.LCDrivers.UID.BusinessObjects
