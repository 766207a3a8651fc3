/*
 * Holds two status flags for a bottle's solvent limit, IsNotReady and IsError, and each raises a
 * change notification only when its value actually changes. Both bottle classes in this document
 * own one as a nested part and forward their copy operations to it. Values arrive from another
 * instance through OnCopyFrom, from a pump-side IBottleSolventLimitState through OnCopyFromPump,
 * or from a serializer object. They are also written back out to a serializer object.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.PumpValveCluster.Serializer;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    public sealed class BottleSolventLimitStateType : StatusPart, IBottleSolventLimitState
    {
        #region private members 
        private bool m_isNotReady;
        private bool m_isError;
        #endregion //private members

        #region c'tor

        public BottleSolventLimitStateType(PumpValveClusterStatus root)
            : base(root)
        { }

        /// <summary>
        /// defaultData is passed straight to the base; this class keeps no other reference to it.
        /// </summary>
        public BottleSolventLimitStateType(PumpValveClusterStatus root, BottleSolventLimitStateType defaultData)
            : base(root, defaultData)
        { }
        #endregion //c'tor

        #region public properties
        public bool IsNotReady
        {
            get { return m_isNotReady; }
            set
            {
                if (m_isNotReady != value)
                {
                    m_isNotReady = value;
                    OnPropertyChanged("IsNotReady");
                }
            }
        }
      
        public bool IsError
        {
            get { return m_isError; }
            set
            {
                if (m_isError != value)
                {
                    m_isError = value;
                    OnPropertyChanged("IsError");
                }
            }
        }

        #endregion //public properties

		// Mapping methods
        #region c'tor/destructor

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventLimitStateType();
        }
        #endregion //c'tor/destructor

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Throws InvalidCastException if src is not this type, after the base copy has run.
            BottleSolventLimitStateType srcData = (BottleSolventLimitStateType)src;

            IsNotReady = srcData.IsNotReady;
            IsError = srcData.IsError;
        }
       

        /// <summary>
        /// Public, unlike the other copy methods, so the owning bottle object can call it with a
        /// pump-side source. It does not run any base copy logic, only the two setters.
        /// </summary>
        public void OnCopyFromPump(Agilent.LCDrivers.Pump.BusinessObjects.IBottleSolventLimitState source) 
        {
          
            IsNotReady = source.IsNotReady;
            IsError = source.IsError;
        }

        
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventLimitStateType source = (Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventLimitStateType)serObj;

            // Serializer values go through FromSerBool before assignment, while the write path
            // below assigns the flags directly.
            IsNotReady = BusinessObject.FromSerBool(source.IsNotReady);
            IsError = BusinessObject.FromSerBool(source.IsError);
        }
        
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            
            Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventLimitStateType target = (Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventLimitStateType)serObj;

            target.IsNotReady = IsNotReady;
            target.IsError = IsError;
        }
    }
}
