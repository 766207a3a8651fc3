/*
 * Holds a waste bottle's status: the absolute filling, the maximum filling, a nested limit state,
 * and unit, format string and input mask strings for the absolute, maximum and percentage values.
 * Setters raise a property change only when the value differs. An OnPropertyChanged override adds
 * a notification for the computed BottleFillingPercent whenever either filling changes. OnCopyFrom
 * copies all values from another instance. The serializer methods exchange only the two fillings
 * and the limit state with Serializer.WasteBottleFillingType. The limit state object is created
 * once in the constructor and later copied into, so its reference stays fixed.
 */
using System;
using System.Linq;

using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Wrapper class for the WasteBottleFilling serializer type.
    /// 
    /// This is a Data Access Object intended to be used as
    /// instance value in the instrument model controls.
    /// 
    /// Check the serializer DAO type for exact information on
    /// the semantics of the properties and subtypes.
    /// </summary>
    public sealed class WasteBottleFillingType : StatusPart, IWasteBottleFilling
    {
        #region Construction

        /// <summary>
        /// Creates the nested limit state for the same root and registers it with the base class,
        /// so BottleLimitState is set from construction onward.
        /// </summary>
        public WasteBottleFillingType( PumpStatus root )
            : base( root )
        {
            bottleLimitStateField = new BottleSolventLimitStateType( root );
            RegisterNestedObject( bottleLimitStateField );
        }

        /// <summary>
        /// Seeds the nested limit state from defaultData.BottleLimitState, so defaultData must not
        /// be null.
        /// </summary>
        public WasteBottleFillingType( PumpStatus root, WasteBottleFillingType defaultData )
            : base( root )
        {
            bottleLimitStateField = new BottleSolventLimitStateType( root, defaultData.BottleLimitState );
            RegisterNestedObject( bottleLimitStateField );
        }
        #endregion

        private double bottleFillingAbsoluteField;
        
        public double BottleFillingAbsolute 
        { 
	        get
	        {
		        return bottleFillingAbsoluteField;
	        }
	        set
	        {
		        // The double comparison is exact. NaN never equals itself, so assigning NaN raises
		        // the notification on every set.
		        if ( value != bottleFillingAbsoluteField )
		        {
			        bottleFillingAbsoluteField = value;
			        // Through the OnPropertyChanged override below, this also raises a
			        // notification for BottleFillingPercent.
			        OnPropertyChanged( "BottleFillingAbsolute" );
		        }
	        }
        }

        private double bottleMaxFillingAbsoluteField;

        public double BottleMaxFillingAbsolute 
        { 
	        get
	        {
		        return bottleMaxFillingAbsoluteField;
	        }
	        set
	        {
		        if ( value != bottleMaxFillingAbsoluteField )
		        {
			        bottleMaxFillingAbsoluteField = value;
			        OnPropertyChanged( "BottleMaxFillingAbsolute" );
		        }
	        }
        }
    
        /// <summary>
        /// Computed on each read with no field and no setter. Bound consumers hear about changes
        /// only through the extra notification raised in OnPropertyChanged.
        /// </summary>
        public double BottleFillingPercent 
        { 
	        get
	        {
                // A zero maximum would make the division yield infinity or NaN, so the percentage
                // is 0 in that case.
                if ( bottleMaxFillingAbsoluteField != 0.0 )
                {
                    // Example: 3 of a maximum of 4 gives 3 / 4 * 100 = 75. The result is not
                    // clamped, so a filling above the maximum gives more than 100.
                    return bottleFillingAbsoluteField / bottleMaxFillingAbsoluteField * 100.0;
                }
                return 0.0;
	        }	
        }
    
        private BottleSolventLimitStateType bottleLimitStateField;

        /// <summary>
        /// Read-only. The instance made in the constructor stays for the object's lifetime, and
        /// both copy paths write into it.
        /// </summary>
        public BottleSolventLimitStateType BottleLimitState 
        { 
	        get
	        {
		        return bottleLimitStateField;
	        }
        }

        /// <summary>
        /// Explicit interface member that returns the same field as BottleLimitState, typed as
        /// IBottleSolventLimitState.
        /// </summary>
        IBottleSolventLimitState IWasteBottleFilling.BottleLimitState
        {
            get
            {
                return bottleLimitStateField;
            }
        }

         /// <summary>
         /// The unit, format string and input mask properties from here on are marked
         /// IncludeIntoReport(false) and NoLimitCheck(true). They are copied by OnCopyFrom but do
         /// not appear in either serializer method.
         /// </summary>
         private string bottleFillingAbsolute_UnitField;
        /// <summary>
        /// Unit of BottleFillingAbsolute.
        /// </summary>
        [IncludeIntoReport( false ), NoLimitCheck(true)]
        public string BottleFillingAbsolute_Unit
        {
            get
            {
                return bottleFillingAbsolute_UnitField;
            }
            set
            {
                if (bottleFillingAbsolute_UnitField != value)
                {
                    bottleFillingAbsolute_UnitField = value;
                    OnPropertyChanged("BottleFillingAbsolute_Unit");
                }
            }
        }

        private string bottleFillingAbsolute_FormatStringField;
        /// <summary>
        /// Format string of BottleFillingAbsolute.
        /// </summary>
        [IncludeIntoReport( false ), NoLimitCheck(true)]
        public string BottleFillingAbsolute_FormatString
        {
            get
            {
                return bottleFillingAbsolute_FormatStringField;
            }
            set
            {
                if (bottleFillingAbsolute_FormatStringField != value)
                {
                    bottleFillingAbsolute_FormatStringField = value;
                    OnPropertyChanged("BottleFillingAbsolute_FormatString");
                }
            }
        }

        private string bottleFillingAbsolute_InputMaskField;
        /// <summary>
        /// Input Mask of BottleFillingAbsolute.
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport( false )]
        public string BottleFillingAbsolute_InputMask
        {
            get
            {
                return bottleFillingAbsolute_InputMaskField;
            }
            set
            {
                if (bottleFillingAbsolute_InputMaskField != value)
                {
                    bottleFillingAbsolute_InputMaskField = value;
                    OnPropertyChanged("BottleFillingAbsolute_InputMask");
                }
            }
        }

        private string bottleFillingPercent_UnitField;
        /// <summary>
        /// Unit of BottleFillingPercent.
        /// </summary>
        [NoLimitCheck( true ), IncludeIntoReport( false )]
        public string BottleFillingPercent_Unit
        {
            get
            {
                return bottleFillingPercent_UnitField;
            }
            set
            {
                if (bottleFillingPercent_UnitField != value)
                {
                    bottleFillingPercent_UnitField = value;
                    OnPropertyChanged("BottleFillingPercent_Unit");
                }
            }
        }

        private string bottleFillingPercent_FormatStringField;
        /// <summary>
        /// Format string of BottleFillingPercent.
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport( false )]
        public string BottleFillingPercent_FormatString
        {
            get
            {
                return bottleFillingPercent_FormatStringField;
            }
            set
            {
                if (bottleFillingPercent_FormatStringField != value)
                {
                    bottleFillingPercent_FormatStringField = value;
                    OnPropertyChanged("BottleFillingPercent_FormatString");
                }
            }
        }

        private string bottleFillingPercent_InputMaskField;
        /// <summary>
        /// Input Mask of BottleFillingPercent.
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport( false )]
        public string BottleFillingPercent_InputMask
        {
            get
            {
                return bottleFillingPercent_InputMaskField;
            }
            set
            {
                if (bottleFillingPercent_InputMaskField != value)
                {
                    bottleFillingPercent_InputMaskField = value;
                    OnPropertyChanged("BottleFillingPercent_InputMask");
                }
            }
        }

        private string bottleMaxFillingAbsolute_UnitField;
        /// <summary>
        /// Unit of BottleMaxFillingAbsolute.
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport( false )]
        public string BottleMaxFillingAbsolute_Unit
        {
            get
            {
                return bottleMaxFillingAbsolute_UnitField;
            }
            set
            {
                if (bottleMaxFillingAbsolute_UnitField != value)
                {
                    bottleMaxFillingAbsolute_UnitField = value;
                    OnPropertyChanged("BottleMaxFillingAbsolute_Unit");
                }
            }
        }

        private string bottleMaxFillingAbsolute_FormatStringField;
        /// <summary>
        /// Format string of BottleMaxFillingAbsolute.
        /// </summary>
        [IncludeIntoReport( false ), NoLimitCheck(true)]
        public string BottleMaxFillingAbsolute_FormatString
        {
            get
            {
                return bottleMaxFillingAbsolute_FormatStringField;
            }
            set
            {
                if (bottleMaxFillingAbsolute_FormatStringField != value)
                {
                    bottleMaxFillingAbsolute_FormatStringField = value;
                    OnPropertyChanged("BottleMaxFillingAbsolute_FormatString");
                }
            }
        }

        private string bottleMaxFillingAbsolute_InputMaskField;
        /// <summary>
        /// Input Mask of BottleMaxFillingAbsolute.
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport( false )]
        public string BottleMaxFillingAbsolute_InputMask
        {
            get
            {
                return bottleMaxFillingAbsolute_InputMaskField;
            }
            set
            {
                if (bottleMaxFillingAbsolute_InputMaskField != value)
                {
                    bottleMaxFillingAbsolute_InputMaskField = value;
                    OnPropertyChanged("BottleMaxFillingAbsolute_InputMask");
                }
            }
        }
       
    
        /// <summary>
        /// The base notification goes out first. The call for BottleFillingPercent passes through
        /// this override again, but that name matches neither condition, so the recursion stops
        /// after one level.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if ((propertyName == "BottleFillingAbsolute")
                || (propertyName == "BottleMaxFillingAbsolute"))
            {
                OnPropertyChanged("BottleFillingPercent");
            }
        }
    
        #region Copy from/to serializer objects and other
    
        /// <summary>
        /// Supplies the serializer counterpart, the type that OnCopyFromSerializer and
        /// OnCopyToSerializer cast their argument to.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.WasteBottleFillingType();
        }
    
        /// <summary>
        /// The absolute filling is set before the maximum, and each setter raises its own
        /// percentage notification. Example: going from 2 of 4 to a source with 1 of 8 first
        /// reports 1 / 4 * 100 = 25, then 12.5.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // A src of any other business type makes this cast throw InvalidCastException.
            WasteBottleFillingType srcObj = (WasteBottleFillingType)src;
            BottleFillingAbsolute = srcObj.BottleFillingAbsolute;
            BottleMaxFillingAbsolute = srcObj.BottleMaxFillingAbsolute;
            // Copies values into this object's own nested instance rather than taking the
            // source's, so the two objects keep independent limit states.
            BottleLimitState.CopyFrom(srcObj.BottleLimitState);
            BottleFillingAbsolute_FormatString = srcObj.BottleFillingAbsolute_FormatString;
            BottleFillingAbsolute_InputMask = srcObj.BottleFillingAbsolute_InputMask;
            BottleFillingAbsolute_Unit = srcObj.BottleFillingAbsolute_Unit;
            BottleFillingPercent_FormatString = srcObj.BottleFillingPercent_FormatString;
            BottleFillingPercent_InputMask = srcObj.BottleFillingPercent_InputMask;
            BottleFillingPercent_Unit = srcObj.BottleFillingPercent_Unit;
            BottleMaxFillingAbsolute_FormatString = srcObj.BottleMaxFillingAbsolute_FormatString;
            BottleMaxFillingAbsolute_InputMask = srcObj.BottleMaxFillingAbsolute_InputMask;
            BottleMaxFillingAbsolute_Unit = srcObj.BottleMaxFillingAbsolute_Unit;
        }
    
    
        /// <summary>
        /// Reads only the two fillings and the limit state. Every unit, format and mask string
        /// keeps its current value.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.WasteBottleFillingType source = (Serializer.WasteBottleFillingType)serObj;
            BottleFillingAbsolute = FromSerDouble(source.BottleFillingAbsolute);
            BottleMaxFillingAbsolute = FromSerDouble(source.BottleMaxFillingAbsolute);
            // Passes the existing nested instance to be filled, so the object registered in the
            // constructor stays in place.
            FromSerObject(BottleLimitState, source.BottleLimitState);
        }
    
        /// <summary>
        /// Writes the same three values that OnCopyFromSerializer reads. The doubles are assigned
        /// directly, and the limit state is converted with ToSerObject.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.WasteBottleFillingType destination = (Serializer.WasteBottleFillingType)serObj;
            destination.BottleFillingAbsolute = BottleFillingAbsolute;
            destination.BottleMaxFillingAbsolute = BottleMaxFillingAbsolute;
            destination.BottleLimitState = ToSerObject<Serializer.BottleSolventLimitStateType>(BottleLimitState);
        }
        #endregion
    }
}
