/*
 * Groups four ValveSwitchTimesType parts and a valve movement count into one sampler method part.
 * Both constructors create the four children once, in readonly fields, and register each with
 * RegisterNestedObject. The same child instances therefore live as long as the parent, and every
 * later copy writes into them instead of replacing them. The public getters and the explicit
 * IValveSwitch getters hand out those same instances. The copy and serializer overrides run the
 * base step first, then handle the children in order 1 to 4, then move ValveMovements. The three
 * movement metadata strings are not handled by these overrides.
 */
namespace Agilent.LCDrivers.Sampler.BusinessObjects {
    using Agilent.DriverBase.DriverBaseBO;
    
    
    public sealed class ValveSwitchType : Agilent.DriverBase.DriverBaseBO.MethodPart, IValveSwitch {
        /// <summary>
        /// Readonly, so it is assigned only in a constructor and keeps its identity for the
        /// parent's lifetime. The same holds for the other three times.
        /// </summary>
        private readonly ValveSwitchTimesType m_valveSwitchTime1;
        
        private readonly ValveSwitchTimesType m_valveSwitchTime2;
        
        private readonly ValveSwitchTimesType m_valveSwitchTime3;
        
        private readonly ValveSwitchTimesType m_valveSwitchTime4;
        
        /// <summary>
        /// A plain int count with no unit conversion in this class. Its setter raises a change only
        /// when the new value differs.
        /// </summary>
        private int m_valveMovements;
        
        private string m_valveMovementsUnit;
        
        private string m_valveMovementsFormatString;
        
        private string m_valveMovementsInputMask;
        
        internal ValveSwitchType(SamplerMethod root, Agilent.DriverBase.DriverBaseBO.MethodPart.DataType type) : 
                base(root, type) {
            // Each child gets the same root and DataType as the parent, so a parent built for one
            // DataType holds four children of that DataType.
            this.m_valveSwitchTime1 = new ValveSwitchTimesType(root, type);
            this.m_valveSwitchTime2 = new ValveSwitchTimesType(root, type);
            this.m_valveSwitchTime3 = new ValveSwitchTimesType(root, type);
            this.m_valveSwitchTime4 = new ValveSwitchTimesType(root, type);
            // All four children are created before any is registered, and registration happens
            // here because the readonly fields are fixed once construction ends.
            this.RegisterNestedObject(this.m_valveSwitchTime1);
            this.RegisterNestedObject(this.m_valveSwitchTime2);
            this.RegisterNestedObject(this.m_valveSwitchTime3);
            this.RegisterNestedObject(this.m_valveSwitchTime4);
        }
        
        internal ValveSwitchType(SamplerMethod root, ValveSwitchType lower, ValveSwitchType upper, ValveSwitchType fullDefault, ValveSwitchType defaultData) : 
                base(root, lower, upper, fullDefault, defaultData) {
            // Each child is built from the matching child of lower, upper, fullDefault and
            // defaultData; for example, ValveSwitchTime2 comes from lower.ValveSwitchTime2,
            // upper.ValveSwitchTime2 and so on. All four arguments are dereferenced, so a null one
            // throws NullReferenceException.
            this.m_valveSwitchTime1 = new ValveSwitchTimesType(root, lower.ValveSwitchTime1, upper.ValveSwitchTime1, fullDefault.ValveSwitchTime1, defaultData.ValveSwitchTime1);
            this.m_valveSwitchTime2 = new ValveSwitchTimesType(root, lower.ValveSwitchTime2, upper.ValveSwitchTime2, fullDefault.ValveSwitchTime2, defaultData.ValveSwitchTime2);
            this.m_valveSwitchTime3 = new ValveSwitchTimesType(root, lower.ValveSwitchTime3, upper.ValveSwitchTime3, fullDefault.ValveSwitchTime3, defaultData.ValveSwitchTime3);
            this.m_valveSwitchTime4 = new ValveSwitchTimesType(root, lower.ValveSwitchTime4, upper.ValveSwitchTime4, fullDefault.ValveSwitchTime4, defaultData.ValveSwitchTime4);
            // The children are registered in the same order 1 to 4 as in the other constructor.
            this.RegisterNestedObject(this.m_valveSwitchTime1);
            this.RegisterNestedObject(this.m_valveSwitchTime2);
            this.RegisterNestedObject(this.m_valveSwitchTime3);
            this.RegisterNestedObject(this.m_valveSwitchTime4);
        }
        
        public ValveSwitchTimesType ValveSwitchTime1 {
            get {
                return this.m_valveSwitchTime1;
            }
        }
        
        /// <summary>
        /// Explicit IValveSwitch implementation that returns the same instance as the public
        /// property, typed as the interface. Times 2 to 4 follow the same pattern.
        /// </summary>
        IValveSwitchTimes IValveSwitch.ValveSwitchTime1 {
            get {
                return this.ValveSwitchTime1;
            }
        }
        
        public ValveSwitchTimesType ValveSwitchTime2 {
            get {
                return this.m_valveSwitchTime2;
            }
        }
        
        IValveSwitchTimes IValveSwitch.ValveSwitchTime2 {
            get {
                return this.ValveSwitchTime2;
            }
        }
        
        public ValveSwitchTimesType ValveSwitchTime3 {
            get {
                return this.m_valveSwitchTime3;
            }
        }
        
        IValveSwitchTimes IValveSwitch.ValveSwitchTime3 {
            get {
                return this.ValveSwitchTime3;
            }
        }
        
        public ValveSwitchTimesType ValveSwitchTime4 {
            get {
                return this.m_valveSwitchTime4;
            }
        }
        
        IValveSwitchTimes IValveSwitch.ValveSwitchTime4 {
            get {
                return this.ValveSwitchTime4;
            }
        }
        
        public int ValveMovements {
            get {
                return this.m_valveMovements;
            }
            set {
                if ((this.m_valveMovements != value)) {
                    this.m_valveMovements = value;
                    this.OnPropertyChanged("ValveMovements");
                }
            }
        }
        
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        public string ValveMovements_Unit {
            get {
                return this.m_valveMovementsUnit;
            }
            set {
                if ((this.m_valveMovementsUnit != value)) {
                    this.m_valveMovementsUnit = value;
                    this.OnPropertyChanged("ValveMovements_Unit");
                }
            }
        }
        
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        public string ValveMovements_FormatString {
            get {
                return this.m_valveMovementsFormatString;
            }
            set {
                if ((this.m_valveMovementsFormatString != value)) {
                    this.m_valveMovementsFormatString = value;
                    this.OnPropertyChanged("ValveMovements_FormatString");
                }
            }
        }
        
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        public string ValveMovements_InputMask {
            get {
                return this.m_valveMovementsInputMask;
            }
            set {
                if ((this.m_valveMovementsInputMask != value)) {
                    this.m_valveMovementsInputMask = value;
                    this.OnPropertyChanged("ValveMovements_InputMask");
                }
            }
        }
        
        /// <summary>
        /// Returns a new serializer-side ValveSwitchType, the type the serializer overrides cast
        /// serObj to.
        /// </summary>
        protected override object CreateSerializerObject() {
            return new Agilent.LCDrivers.Sampler.Serializer.ValveSwitchType();
        }
        
        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src) {
            // src must be a ValveSwitchType, or the cast throws. Each child is copied in place by
            // calling CopyFrom on it, cast to BusinessObject, so the readonly field keeps the same
            // object and only its contents follow the source.
            base.OnCopyFrom(src);
            ((Agilent.DriverBase.DriverBaseBO.BusinessObject)(this.ValveSwitchTime1)).CopyFrom(((ValveSwitchType)(src)).ValveSwitchTime1);
            ((Agilent.DriverBase.DriverBaseBO.BusinessObject)(this.ValveSwitchTime2)).CopyFrom(((ValveSwitchType)(src)).ValveSwitchTime2);
            ((Agilent.DriverBase.DriverBaseBO.BusinessObject)(this.ValveSwitchTime3)).CopyFrom(((ValveSwitchType)(src)).ValveSwitchTime3);
            ((Agilent.DriverBase.DriverBaseBO.BusinessObject)(this.ValveSwitchTime4)).CopyFrom(((ValveSwitchType)(src)).ValveSwitchTime4);
            // The count is copied last, after all four children, through its setter, so an
            // unchanged count raises nothing.
            this.ValveMovements = ((ValveSwitchType)(src)).ValveMovements;
        }
        
        protected override void OnCopyFromSerializer(object serObj) {
            base.OnCopyFromSerializer(serObj);
            // FromSerObject receives the existing child and the matching serializer child, so the
            // child object is reused rather than replaced.
            Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerObject(this.ValveSwitchTime1, ((Agilent.LCDrivers.Sampler.Serializer.ValveSwitchType)(serObj)).ValveSwitchTime1);
            Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerObject(this.ValveSwitchTime2, ((Agilent.LCDrivers.Sampler.Serializer.ValveSwitchType)(serObj)).ValveSwitchTime2);
            Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerObject(this.ValveSwitchTime3, ((Agilent.LCDrivers.Sampler.Serializer.ValveSwitchType)(serObj)).ValveSwitchTime3);
            Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerObject(this.ValveSwitchTime4, ((Agilent.LCDrivers.Sampler.Serializer.ValveSwitchType)(serObj)).ValveSwitchTime4);
            // The count is taken as stored, with no default or range handling.
            this.ValveMovements = ((Agilent.LCDrivers.Sampler.Serializer.ValveSwitchType)(serObj)).ValveMovements;
        }
        
        protected override void OnCopyToSerializer(object serObj) {
            // Each child is turned into a serializer ValveSwitchTimesType through ToSerObject and
            // assigned to the matching field; the count is written last. serObj must be the
            // Sampler.Serializer.ValveSwitchType, or the casts throw.
            base.OnCopyToSerializer(serObj);
            ((Agilent.LCDrivers.Sampler.Serializer.ValveSwitchType)(serObj)).ValveSwitchTime1 = Agilent.DriverBase.DriverBaseBO.BusinessObject.ToSerObject<Agilent.LCDrivers.Sampler.Serializer.ValveSwitchTimesType>(this.ValveSwitchTime1);
            ((Agilent.LCDrivers.Sampler.Serializer.ValveSwitchType)(serObj)).ValveSwitchTime2 = Agilent.DriverBase.DriverBaseBO.BusinessObject.ToSerObject<Agilent.LCDrivers.Sampler.Serializer.ValveSwitchTimesType>(this.ValveSwitchTime2);
            ((Agilent.LCDrivers.Sampler.Serializer.ValveSwitchType)(serObj)).ValveSwitchTime3 = Agilent.DriverBase.DriverBaseBO.BusinessObject.ToSerObject<Agilent.LCDrivers.Sampler.Serializer.ValveSwitchTimesType>(this.ValveSwitchTime3);
            ((Agilent.LCDrivers.Sampler.Serializer.ValveSwitchType)(serObj)).ValveSwitchTime4 = Agilent.DriverBase.DriverBaseBO.BusinessObject.ToSerObject<Agilent.LCDrivers.Sampler.Serializer.ValveSwitchTimesType>(this.ValveSwitchTime4);
            ((Agilent.LCDrivers.Sampler.Serializer.ValveSwitchType)(serObj)).ValveMovements = this.ValveMovements;
        }
    }
}
