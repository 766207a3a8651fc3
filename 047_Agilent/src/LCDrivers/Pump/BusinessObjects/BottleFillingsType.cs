/*
 * Holds one solvent bottle's status as change-notifying properties: the absolute filling, the
 * maximum filling, a solvent display name, a nested solvent-limit state, and unit, format string
 * and input mask strings for each of the three numbers. Every setter stores a value and raises a
 * property change only when the value differs. The OnPropertyChanged override turns any change of
 * the absolute or maximum filling into an extra notification for the computed
 * BottleFillingPercent. OnCopyFrom copies everything from another instance. The serializer pair
 * moves only the two fillings, the display name and the limit state to and from
 * Serializer.BottleFillingsType, so the unit, format and mask strings travel only through
 * OnCopyFrom. The nested limit state is built once in the constructor and is later copied into,
 * never replaced.
 */
using System;
using System.Linq;

using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Wrapper class for the BottleFillings serializer type.
    /// 
    /// This is a Data Access Object intended to be used as
    /// instance value in the instrument model controls.
    /// 
    /// Check the serializer DAO type for exact information on
    /// the semantics of the properties and subtypes.
    /// </summary>
    public sealed class BottleFillingsType : StatusPart, IBottleFillings
    {
        #region Construction

        /// <summary>
        /// Creates the nested limit state for the same root and registers it with the base class,
        /// so BottleSolventLimitState is set from construction onward.
        /// </summary>
        public BottleFillingsType( PumpStatus root )
            : base( root )
        {
            bottleSolventLimitStateField = new BottleSolventLimitStateType( root );
            RegisterNestedObject( bottleSolventLimitStateField );
        }

        /// <summary>
        /// Seeds the nested limit state from defaultData's own limit state, so defaultData must not
        /// be null because its BottleSolventLimitState is read here.
        /// </summary>
        public BottleFillingsType( PumpStatus root, BottleFillingsType defaultData )
            : base( root, defaultData )
        {
            bottleSolventLimitStateField = new BottleSolventLimitStateType( root, defaultData.BottleSolventLimitState );
            RegisterNestedObject( bottleSolventLimitStateField );
        }

        #endregion

        private string solventDisplayNameField;
        public string SolventDisplayName
        {
            get
            {
                return solventDisplayNameField;
            }
            set
            {
                // Strings compare by value here, so assigning an equal string raises nothing,
                // while a change between null and text counts as a change.
                if ( solventDisplayNameField != value )
                {
                    solventDisplayNameField = value;
                    OnPropertyChanged( "SolventDisplayName" );
                }
            }
        }
    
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
		        if ( bottleFillingAbsoluteField != value )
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
		        if ( bottleMaxFillingAbsoluteField != value )
		        {
			        bottleMaxFillingAbsoluteField = value;
                    OnPropertyChanged( "BottleMaxFillingAbsolute" );
		        }
	        }
        }
    
        /// <summary>
        /// Computed on each read with no field and no setter. Bound consumers learn of changes only
        /// through the extra notification raised in OnPropertyChanged.
        /// </summary>
        public double BottleFillingPercent 
        { 
	        get
	        {
                // A zero maximum would make the double division yield infinity or NaN, so the
                // percentage falls back to 0 in that case.
                if ( bottleMaxFillingAbsoluteField != 0.0 )
                {
                    // Example: a filling of 0.75 with a maximum of 1.5 gives 0.75 / 1.5 * 100 =
                    // 50. The result is not clamped, so a filling above the maximum gives more
                    // than 100.
                    return bottleFillingAbsoluteField / bottleMaxFillingAbsoluteField * 100.0;
                }
                else
                {
                    return 0.0;
                }
	        }	
        }

        private BottleSolventLimitStateType bottleSolventLimitStateField;

        /// <summary>
        /// Read-only. The instance made in the constructor stays for the object's lifetime, and
        /// both copy paths write into it.
        /// </summary>
        public BottleSolventLimitStateType BottleSolventLimitState
        {
            get
            {
                return bottleSolventLimitStateField;
            }
        }

        /// <summary>
        /// Explicit interface member that returns the same instance typed as
        /// IBottleSolventLimitState.
        /// </summary>
        IBottleSolventLimitState IBottleFillings.BottleSolventLimitState
        {
            get
            {
                return BottleSolventLimitState;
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
        [IncludeIntoReport(false), NoLimitCheck(true)]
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
        [NoLimitCheck(true), IncludeIntoReport(false)]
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
        [IncludeIntoReport(false), NoLimitCheck(true)]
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
        [IncludeIntoReport(false), NoLimitCheck(true)]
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
        [NoLimitCheck(true), IncludeIntoReport(false)]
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
        [NoLimitCheck(true), IncludeIntoReport(false)]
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
        [IncludeIntoReport(false), NoLimitCheck(true)]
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
        [NoLimitCheck(true), IncludeIntoReport(false)]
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
        [NoLimitCheck(true), IncludeIntoReport(false)]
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
        protected override void OnPropertyChanged( string propertyName )
        {
            base.OnPropertyChanged( propertyName );
            if (( propertyName == "BottleFillingAbsolute" )
                || ( propertyName == "BottleMaxFillingAbsolute" )
                )
            {
                OnPropertyChanged( "BottleFillingPercent" );
            }
        }

        #region Copy from/to serializer objects and other

        /// <summary>
        /// Supplies the serializer counterpart, the type that OnCopyFromSerializer and
        /// OnCopyToSerializer cast their argument to.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.BottleFillingsType();
        }

        /// <summary>
        /// The absolute filling is set before the maximum, and each setter raises its own
        /// percentage notification. Example: going from 1 of 2 to a source with 3 of 4 first
        /// reports 3 / 2 * 100 = 150, then 75.
        /// </summary>
        protected override void OnCopyFrom( IBusinessObject src )
        {
            base.OnCopyFrom( src );
            // A src of any other business type makes this cast throw InvalidCastException.
            BottleFillingsType srcObj = (BottleFillingsType)src;
            BottleFillingAbsolute = srcObj.BottleFillingAbsolute;
            BottleMaxFillingAbsolute = srcObj.BottleMaxFillingAbsolute;
            // Copies values into this object's own nested instance rather than taking srcObj's, so
            // the two objects keep independent limit states.
            BottleSolventLimitState.CopyFrom( srcObj.BottleSolventLimitState );
            SolventDisplayName = srcObj.SolventDisplayName;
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
        /// Reads only the two fillings, the limit state and the display name. The unit, format and
        /// mask strings keep their current values.
        /// </summary>
        protected override void OnCopyFromSerializer( object serObj )
        {
	        base.OnCopyFromSerializer( serObj );
            Serializer.BottleFillingsType source = (Serializer.BottleFillingsType)serObj;
            BottleFillingAbsolute = FromSerDouble( source.BottleFillingAbsolute );
            BottleMaxFillingAbsolute = FromSerDouble( source.BottleMaxFillingAbsolute );
            // Passes the existing nested instance to be filled, so the object registered in the
            // constructor stays in place.
            FromSerObject( BottleSolventLimitState, source.BottleSolventLimitState );
            SolventDisplayName = FromSerString( source.SolventDisplayName );
        }

        /// <summary>
        /// Writes the same four values that OnCopyFromSerializer reads. The doubles are assigned
        /// directly, and the string goes through ToSerString.
        /// </summary>
        protected override void OnCopyToSerializer( object serObj )
        {
        	base.OnCopyToSerializer( serObj );
            Serializer.BottleFillingsType destination = (Serializer.BottleFillingsType)serObj;
            destination.BottleFillingAbsolute = BottleFillingAbsolute;
            destination.BottleMaxFillingAbsolute = BottleMaxFillingAbsolute;
            destination.BottleSolventLimitState = ToSerObject<Serializer.BottleSolventLimitStateType>( BottleSolventLimitState );
            destination.SolventDisplayName = ToSerString( SolventDisplayName );
        }

        #endregion
    }
}
