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
   public sealed class AnalogOutSourceLimitsType : DeviceCapabilitiesPart, IAnalogOutSourceLimits
   {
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
       /// Constructor of AnalogOutSourceLimitsType. <br></br>
       /// 
       ///</summary>
       ///
      public AnalogOutSourceLimitsType(UIDDeviceCapabilities root) : base(root)
      {
      }
      
       #endregion Constructor(s)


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
               // Compares before assigning so that setting an equal value raises no change
               // notification; exact double equality decides this.
               if (m_lowerLimit != value)
               {
                   m_lowerLimit = value;
                   // The string must match the property name exactly, or listeners bound by name
                   // miss the change.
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
               // Step is only stored; nothing here checks that it is positive or that lower limit
               // plus a multiple of it stays within the upper limit.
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
           // Base state is copied first so that the properties below overwrite it, not the other
           // way round.
           base.OnCopyFrom(src);
           
           // The cast throws InvalidCastException if the source is any other business object type,
           // and NullReferenceException follows on a null source.
           AnalogOutSourceLimitsType realSrc = (AnalogOutSourceLimitsType) src;

           // Each value goes through its setter, so a change notification fires per property that
           // actually differs.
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

           // The serializer object must be the matching generated type; any other type fails the
           // cast.
           SER.AnalogOutSourceLimitsType serializeObject = (SER.AnalogOutSourceLimitsType) serObj;

           // Lower limit is set before upper limit, so listeners reacting to LowerLimit may
           // briefly see the old UpperLimit.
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
       [NoLimitCheck(true)]
       [IncludeIntoReport(false)]
       public new UIDDeviceCapabilities Root
       {
           get
           {
               return (UIDDeviceCapabilities) base.Root;
           }
       }
   } // class AnalogOutSourceLimitsType
}  // namespace Agilent.LCDrivers.UID.BusinessObjects
