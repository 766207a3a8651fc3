/*
 * Holds two pump-status flags for the bottle solvent limit, IsNotReady and IsError, as a status
 * part attached to a PumpStatus root. Each setter raises a property-change notification only when
 * the value differs from the stored one, so writing the same value twice produces no event. The
 * three overrides move both flags between instances of this class and its serializer counterpart.
 * Each override calls the base implementation first, so inherited state is handled before the
 * flags.
 */
namespace Agilent.LCDrivers.Pump.BusinessObjects {
    public sealed class BottleSolventLimitStateType : Agilent.DriverBase.DriverBaseBO.StatusPart, IBottleSolventLimitState, Agilent.DriverBase.DriverBaseBO.IStatusPart, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithUnits, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithDefault, Agilent.DriverBase.DriverBaseBO.IBusinessObject, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo {
        
        private bool isNotReadyField;
        
        private bool isErrorField;
        
        #region constructor
        
        /// <summary>
        /// Passes the owning PumpStatus to the base status part; both flags start false.
        /// </summary>
        public BottleSolventLimitStateType(PumpStatus root) 
            :
                base(root)
        {
        }
        
        /// <summary>
        /// Also passes defaultData to the base constructor; neither flag is copied from it here, so
        /// both still start false.
        /// </summary>
        public BottleSolventLimitStateType(PumpStatus root, BottleSolventLimitStateType defaultData) 
            : 
                base(root, defaultData)
        {
        }
        #endregion
        
        public bool IsNotReady {
            get {
                return this.isNotReadyField;
            }
            set {
                if ((this.isNotReadyField != value)) {
                    this.isNotReadyField = value;
                    this.OnPropertyChanged("IsNotReady");
                }
            }
        }
        
        public bool IsError {
            get {
                return this.isErrorField;
            }
            set {
                if ((this.isErrorField != value)) {
                    this.isErrorField = value;
                    this.OnPropertyChanged("IsError");
                }
            }
        }
        
        #region  BusinessObject implementation functions 
        
        /// <summary>
        /// Supplies the serializer type that the two serializer overrides below cast their argument
        /// to.
        /// </summary>
        protected override object CreateSerializerObject() {
            return new Agilent.LCDrivers.Pump.Serializer.BottleSolventLimitStateType();
        }
        
        /// <summary>
        ///  
        ///     Function copy other object to current 
        ///    
        /// </summary>
        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src) {
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException if src is another business-object type;
            // assigning through the setters means only flags that actually change raise
            // notifications.
            BottleSolventLimitStateType data = ((BottleSolventLimitStateType)(src));
            this.IsNotReady = data.IsNotReady;
            this.IsError = data.IsError;
        }
        
        /// <summary>
        ///  
        ///     Function copy from 'serialized' object 
        ///    
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj) {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.Pump.Serializer.BottleSolventLimitStateType data = ((Agilent.LCDrivers.Pump.Serializer.BottleSolventLimitStateType)(serObj));
            // Serialized values pass through FromSerBool before reaching the setters, which notify
            // only on change.
            this.IsNotReady = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerBool(data.IsNotReady);
            this.IsError = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerBool(data.IsError);
        }
        
        /// <summary>
        ///  
        ///     Function copy to 'serialized' object 
        ///    
        /// </summary>
        protected override void OnCopyToSerializer(object serObj) {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.Pump.Serializer.BottleSolventLimitStateType data = ((Agilent.LCDrivers.Pump.Serializer.BottleSolventLimitStateType)(serObj));
            // Flags are written straight to the serializer object, while the reverse direction
            // reads them back through FromSerBool.
            data.IsNotReady = this.IsNotReady;
            data.IsError = this.IsError;
        }
        
        #endregion
    }
}
