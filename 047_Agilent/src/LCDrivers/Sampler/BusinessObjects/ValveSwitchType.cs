/*
 * Holds the valve-switch settings of a sampler method: four nested switch-time blocks and an
 * integer count of valve movements, plus unit, format and input-mask strings for that count. Both
 * constructors build the four ValveSwitchTimesType children and register them with the base
 * through RegisterNestedObject. Data moves three ways: from another business object, from a
 * serializer object, and into one. Each of these calls the base first, then handles the time
 * blocks in order 1 to 4, and sets ValveMovements last. The unit, format and mask strings take
 * part in none of these copies.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Sampler.Serializer;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// The valve switch type.
    /// </summary>
    public sealed class ValveSwitchType : MethodPart, IValveSwitch
    {
        #region Constructors
        /// <summary>
        /// Constructor specifying the root method object.
        /// </summary>
        /// <param name="root">The root object.</param>
        /// <param name="type">The parts data type</param>
        internal ValveSwitchType(SamplerMethod root, MethodPart.DataType type)
            : base(root, type)
        {
            // Each child gets the same root and data type as this part. Each is registered right
            // after all four exist, in order 1 to 4.
            m_valveSwitchTime1 = new ValveSwitchTimesType(root, type);
            m_valveSwitchTime2 = new ValveSwitchTimesType(root, type);
            m_valveSwitchTime3 = new ValveSwitchTimesType(root, type);
            m_valveSwitchTime4 = new ValveSwitchTimesType(root, type);
            RegisterNestedObject(m_valveSwitchTime1);
            RegisterNestedObject(m_valveSwitchTime2);
            RegisterNestedObject(m_valveSwitchTime3);
            RegisterNestedObject(m_valveSwitchTime4);
        }

        /// <summary>
        /// Builds each child from the matching child of all four arguments. For example, time block
        /// 2 comes from lower.ValveSwitchTime2, upper.ValveSwitchTime2,
        /// fullDefault.ValveSwitchTime2 and defaultData.ValveSwitchTime2. Every argument is
        /// dereferenced, so none may be null.
        /// </summary>
        internal ValveSwitchType(SamplerMethod root, ValveSwitchType lower, ValveSwitchType upper,  ValveSwitchType fullDefault, ValveSwitchType defaultData) : base(root, lower, upper, fullDefault, defaultData)
        {
            m_valveSwitchTime1 = new ValveSwitchTimesType(root, lower.ValveSwitchTime1, upper.ValveSwitchTime1, fullDefault.ValveSwitchTime1, defaultData.ValveSwitchTime1);
            m_valveSwitchTime2 = new ValveSwitchTimesType(root, lower.ValveSwitchTime2, upper.ValveSwitchTime2, fullDefault.ValveSwitchTime2, defaultData.ValveSwitchTime2);
            m_valveSwitchTime3 = new ValveSwitchTimesType(root, lower.ValveSwitchTime3, upper.ValveSwitchTime3, fullDefault.ValveSwitchTime3, defaultData.ValveSwitchTime3);
            m_valveSwitchTime4 = new ValveSwitchTimesType(root, lower.ValveSwitchTime4, upper.ValveSwitchTime4, fullDefault.ValveSwitchTime4, defaultData.ValveSwitchTime4);
            // Registration follows the same 1 to 4 order as in the other constructor.
            RegisterNestedObject(m_valveSwitchTime1);
            RegisterNestedObject(m_valveSwitchTime2);
            RegisterNestedObject(m_valveSwitchTime3);
            RegisterNestedObject(m_valveSwitchTime4);
        }
        #endregion


        #region ValveSwitchTimes
        /// <summary>
        /// ValveSwitchTime1 of the valve type.
        /// </summary>
        private readonly ValveSwitchTimesType m_valveSwitchTime1;
        /// <summary>
        /// Gets the ValveSwitchTime1 value.
        /// </summary>
        public ValveSwitchTimesType ValveSwitchTime1
        {
            // The backing fields are readonly, so a child instance is fixed for the life of this
            // object. Copies change its contents through CopyFrom or FromSerObject and never
            // replace it.
            get { return m_valveSwitchTime1; }
        }

        /// <summary>
        /// The explicit interface member returns the same instance as the public property, typed as
        /// IValveSwitchTimes. Interface callers and class callers therefore share one object.
        /// </summary>
        IValveSwitchTimes IValveSwitch.ValveSwitchTime1
        {
            get { return ValveSwitchTime1; }
        }

        /// <summary>
        /// ValveSwitchTime2 of the valve type.
        /// </summary>
        private readonly ValveSwitchTimesType m_valveSwitchTime2;
        /// <summary>
        /// Gets the ValveSwitchTime2 value.
        /// </summary>
        public ValveSwitchTimesType ValveSwitchTime2
        {
            get { return m_valveSwitchTime2; }
        }

        IValveSwitchTimes IValveSwitch.ValveSwitchTime2
        {
            get { return ValveSwitchTime2; }
        }

        /// <summary>
        /// ValveSwitchTime3 of the valve type.
        /// </summary>
        private readonly ValveSwitchTimesType m_valveSwitchTime3;
        /// <summary>
        /// Gets the ValveSwitchTime3 value.
        /// </summary>
        public ValveSwitchTimesType ValveSwitchTime3
        {
            get { return m_valveSwitchTime3; }
        }

        IValveSwitchTimes IValveSwitch.ValveSwitchTime3
        {
            get { return ValveSwitchTime3; }
        }

        /// <summary>
        /// ValveSwitchTime4 of the valve type.
        /// </summary>
        private readonly ValveSwitchTimesType m_valveSwitchTime4;
        /// <summary>
        /// Gets the ValveSwitchTime4 value.
        /// </summary>
        public ValveSwitchTimesType ValveSwitchTime4
        {
            get { return m_valveSwitchTime4; }
        }

        IValveSwitchTimes IValveSwitch.ValveSwitchTime4
        {
            get { return ValveSwitchTime4; }
        }
        #endregion

        #region ValveMovements

        /// <summary>
        /// Starts at 0 until it is set directly or filled by one of the copy methods.
        /// </summary>
        int m_valveMovements;
        public int ValveMovements
        {
            get { return m_valveMovements; }
            set
            {
                // Notification is raised only on a real change. Assigning 3 over 3 raises nothing,
                // so a copy that brings an equal value stays silent.
                if (m_valveMovements != value)
                {
                    m_valveMovements = value;
                    OnPropertyChanged("ValveMovements");
                }
            }
        }

        /// <summary>
        /// None of the copy or serializer methods below touch this string. It keeps whatever was
        /// last assigned directly on this instance.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string ValveMovements_Unit
        {
            get { return m_valveMovementsUnit; }

            set
            {
                // String != compares by value. Going from null to "" raises a notification, while
                // null to null does not.
                if (m_valveMovementsUnit != value)
                {
                    m_valveMovementsUnit = value;
                    OnPropertyChanged("ValveMovements_Unit");
                }
            }
        }

        private string m_valveMovementsUnit;

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string ValveMovements_FormatString
        {
            get { return m_valveMovementsFormatString; }

            set
            {
                if (m_valveMovementsFormatString != value)
                {
                    m_valveMovementsFormatString = value;
                    OnPropertyChanged("ValveMovements_FormatString");
                }
            }
        }

        private string m_valveMovementsFormatString;

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string ValveMovements_InputMask
        {
            get { return m_valveMovementsInputMask; }

            set
            {
                if (m_valveMovementsInputMask != value)
                {
                    m_valveMovementsInputMask = value;
                    OnPropertyChanged("ValveMovements_InputMask");
                }
            }
        }

        private string m_valveMovementsInputMask;
        #endregion
        #region Serializer handling
        /// <summary>
        /// Returns a fresh object of the serializer-side ValveSwitchType, which has the same simple
        /// name but lives in another namespace. Both serializer copy methods cast their argument to
        /// that type.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.ValveSwitchType();
        }

        /// <summary>
        /// src must be a ValveSwitchType, or the cast throws InvalidCastException. Children are
        /// filled in place through CopyFrom because their fields are readonly. ValveMovements goes
        /// through its setter, so a change notification fires only if the value differs.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            this.ValveSwitchTime1.CopyFrom(((ValveSwitchType)src).ValveSwitchTime1);
            this.ValveSwitchTime2.CopyFrom(((ValveSwitchType)src).ValveSwitchTime2);
            this.ValveSwitchTime3.CopyFrom(((ValveSwitchType)src).ValveSwitchTime3);
            this.ValveSwitchTime4.CopyFrom(((ValveSwitchType)src).ValveSwitchTime4);
            ValveMovements = ((ValveSwitchType)src).ValveMovements;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // FromSerObject fills the existing child from the matching serializer child. It does
            // not create a new business object.
            BusinessObject.FromSerObject(ValveSwitchTime1, ((Serializer.ValveSwitchType)serObj).ValveSwitchTime1);
            BusinessObject.FromSerObject(ValveSwitchTime2, ((Serializer.ValveSwitchType)serObj).ValveSwitchTime2);
            BusinessObject.FromSerObject(ValveSwitchTime3, ((Serializer.ValveSwitchType)serObj).ValveSwitchTime3);
            BusinessObject.FromSerObject(ValveSwitchTime4, ((Serializer.ValveSwitchType)serObj).ValveSwitchTime4);
            // Set through the property, so the same change check applies as for a direct
            // assignment.
            ValveMovements = ((Serializer.ValveSwitchType)serObj).ValveMovements;
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            // After the base has written its part, each child is turned into a serializer object
            // by ToSerObject and stored on serObj. ValveMovements is copied last as a plain
            // integer.
            base.OnCopyToSerializer(serObj);
            ((Serializer.ValveSwitchType)serObj).ValveSwitchTime1 = BusinessObject.ToSerObject<Serializer.ValveSwitchTimesType>(ValveSwitchTime1);
            ((Serializer.ValveSwitchType)serObj).ValveSwitchTime2 = BusinessObject.ToSerObject<Serializer.ValveSwitchTimesType>(ValveSwitchTime2);
            ((Serializer.ValveSwitchType)serObj).ValveSwitchTime3 = BusinessObject.ToSerObject<Serializer.ValveSwitchTimesType>(ValveSwitchTime3);
            ((Serializer.ValveSwitchType)serObj).ValveSwitchTime4 = BusinessObject.ToSerObject<Serializer.ValveSwitchTimesType>(ValveSwitchTime4);
            ((Serializer.ValveSwitchType)serObj).ValveMovements = ValveMovements;
        }

        #endregion
    }
}
