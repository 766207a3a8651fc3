/*
 * Holds filling status for solvent bottles and a waste bottle as two change-notifying status
 * parts, each with absolute and maximum filling values, a percent computed from them, and one
 * nested limit-state object that it builds in its constructor and registers with the base. Every
 * setter stores a new value and raises a change notice only when the value differs. The
 * OnPropertyChanged overrides turn a change of the absolute or maximum filling into an extra
 * notice for the percent. Data moves three ways: OnCopyFrom copies from another instance of the
 * same class, while OnCopyFromSerializer and OnCopyToSerializer map to and from the serializer
 * object that CreateSerializerObject returns. The unit, format-string and input-mask strings move
 * only through OnCopyFrom, never through the serializer pair.
 */
namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;
    
    
    /// <summary>
    /// Extends the filling fields that WasteBottleFillingType also has with four plain values (pump
    /// channel, internal SSV position, valve position and solvent name) and the Multiplexed flag.
    /// All five of these also pass through both serializer methods.
    /// </summary>
    public sealed class BottleFillingsType : StatusPart, IBottleFillings
    {
        
        /// <summary>
        /// The int fields start at 0, and the string fields start at null, until a setter,
        /// OnCopyFrom or OnCopyFromSerializer assigns them.
        /// </summary>
        private int pumpChannelField;
        
        private int internalSSVPositionField;
        
        private int valvePositionField;
        
        private string solventNameField;
        
        /// <summary>
        /// The BottleFillingPercent getter reads this field directly as its numerator, so it does
        /// not go through the property.
        /// </summary>
        private double bottleFillingAbsoluteField;

        /// <summary>
        /// This is the divisor of BottleFillingPercent. A value of exactly 0 makes that getter
        /// return 0 instead of dividing.
        /// </summary>
        private double bottleMaxFillingAbsoluteField;

        private bool multiplexedField;

        /// <summary>
        /// Assigned only in the constructors and never replaced. OnCopyFrom and
        /// OnCopyFromSerializer copy into this same instance, so a reference that a caller got from
        /// BottleSolventLimitState stays the live object.
        /// </summary>
        private BottleSolventLimitStateType bottleSolventLimitStateField;
        
        /// <summary>
        /// The string setters below compare with string !=, which compares by value and handles
        /// null. Setting null over null, or equal text over equal text, raises no notice.
        /// </summary>
        private string bottleFillingAbsolute_UnitField;
        
        private string bottleFillingAbsolute_FormatStringField;
        
        private string bottleFillingAbsolute_InputMaskField;
        
        private string bottleFillingPercent_UnitField;
        
        private string bottleFillingPercent_FormatStringField;
        
        private string bottleFillingPercent_InputMaskField;
        
        private string bottleMaxFillingAbsolute_UnitField;
        
        private string bottleMaxFillingAbsolute_FormatStringField;
        
        private string bottleMaxFillingAbsolute_InputMaskField;

        public BottleFillingsType(PumpValveClusterStatus root)
            : 
                base(root)
        {
			// The nested state gets the same root as this part. Registering it right after
			// construction links it to this part before any property is set or copied.
			bottleSolventLimitStateField = new BottleSolventLimitStateType(root);
			RegisterNestedObject(bottleSolventLimitStateField);
        }
        
        public BottleFillingsType(PumpValveClusterStatus root, BottleFillingsType defaultData)
            : 
                base(root, defaultData)
        {
			// The nested state is seeded from the default's own nested state. defaultData is
			// dereferenced here, so a null argument throws once the base constructor has already
			// run.
			bottleSolventLimitStateField = new BottleSolventLimitStateType(root, defaultData.BottleSolventLimitState);
			RegisterNestedObject(bottleSolventLimitStateField);
        }
        
        public int PumpChannel
        {
            get
            {
                return this.pumpChannelField;
            }
            set
            {
                // This guard makes assigning an unchanged value silent. As a result, OnCopyFrom
                // and the serializer copy raise notices only for fields that really differ.
                if ((this.pumpChannelField != value))
                {
                    this.pumpChannelField = value;
					OnPropertyChanged("PumpChannel");
                }
            }
        }
        
        public int InternalSSVPosition
        {
            get
            {
                return this.internalSSVPositionField;
            }
            set
            {
                if ((this.internalSSVPositionField != value))
                {
                    this.internalSSVPositionField = value;
					OnPropertyChanged("InternalSSVPosition");
                }
            }
        }
        
        public int ValvePosition
        {
            get
            {
                return this.valvePositionField;
            }
            set
            {
                if ((this.valvePositionField != value))
                {
                    this.valvePositionField = value;
					OnPropertyChanged("ValvePosition");
                }
            }
        }
        
        public string SolventName
        {
            get
            {
                return this.solventNameField;
            }
            set
            {
                if ((this.solventNameField != value))
				{
					this.solventNameField = value;
					OnPropertyChanged("SolventName");
				}
            }
        }
        
        public double BottleFillingAbsolute
        {
            get
            {
                return this.bottleFillingAbsoluteField;
            }
            set
            {
                // The comparison is between doubles. NaN != NaN is true, so assigning NaN raises a
                // notice every time, even when the field already holds NaN.
                if ((this.bottleFillingAbsoluteField != value))
                {
                    this.bottleFillingAbsoluteField = value;
					OnPropertyChanged("BottleFillingAbsolute");
                }
            }
        }

        public double BottleMaxFillingAbsolute
        {
            get
            {
                return bottleMaxFillingAbsoluteField;
            }
            set
            {
                if (bottleMaxFillingAbsoluteField != value)
                {
                    bottleMaxFillingAbsoluteField = value;
                    OnPropertyChanged("BottleMaxFillingAbsolute");
                }
            }
        }

        /// <summary>
        /// This property has no field and no setter. Its value is recomputed on each read, and its
        /// change notices come only from the OnPropertyChanged override.
        /// </summary>
        public double BottleFillingPercent
        {
            get
            {
                // The check tests for exactly zero. For example, absolute 250 and max 1000 give
                // 250/1000*100 = 25, and max 0 gives 0. The result is not clamped, so 1200 over
                // 1000 reads as 120. A NaN max passes the check and yields NaN.
                if (bottleMaxFillingAbsoluteField != 0)
                {
                    return bottleFillingAbsoluteField/bottleMaxFillingAbsoluteField*100d;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Status parts cannot contain other status parts but bottle filling is defined.
        /// This nested object is just a workaround.
        /// </summary>
        public BottleSolventLimitStateType BottleSolventLimitState
        {
            get { return this.bottleSolventLimitStateField; }
        }
        /// <summary>
        /// The explicit interface member returns the same nested instance as the public property,
        /// so both views observe one object.
        /// </summary>
        IBottleSolventLimitState IBottleFillings.BottleSolventLimitState
        {
            get { return this.BottleSolventLimitState; }
        }

        /// <summary>
        /// True if this solvent may be switched off (e.g. it is multiplexed with others), false otherwise.
        /// If false, the state of relevant status values does not affect the overall instrument state. If it is
        /// true, the overall instrument state depends on the state of this solvent as well.
        /// </summary>
        public bool Multiplexed
        {
			get
			{
				return multiplexedField;
			}
 			set
			{
				if (multiplexedField != value)
				{
					// Like the other setters, this one only stores the flag and raises the notice.
					// It is then carried by OnCopyFrom and by both serializer methods.
					multiplexedField = value;
					OnPropertyChanged("Multiplexed");
				}
			}
        }
				
        /// <summary>
        /// Each unit, format-string and input-mask property below has NoLimitCheck(true) and
        /// IncludeIntoReport(false) and uses the same guarded setter. None of them is read by the
        /// percent calculation or the serializer methods.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleFillingAbsolute_Unit
        {
            get
            {
                return this.bottleFillingAbsolute_UnitField;
            }
            set
            {
                if ((bottleFillingAbsolute_UnitField != value))
				{
					this.bottleFillingAbsolute_UnitField = value;
					OnPropertyChanged("BottleFillingAbsolute_Unit");
				}
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleFillingAbsolute_FormatString
        {
            get
            {
                return this.bottleFillingAbsolute_FormatStringField;
            }
            set
            {
                if ((bottleFillingAbsolute_FormatStringField != value))
				{
					this.bottleFillingAbsolute_FormatStringField = value;
					OnPropertyChanged("BottleFillingAbsolute_FormatString");
				}
            }
        }
        
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleFillingAbsolute_InputMask
        {
            get
            {
                return this.bottleFillingAbsolute_InputMaskField;
            }
            set
            {
                if ((bottleFillingAbsolute_InputMaskField != value))
				{
					this.bottleFillingAbsolute_InputMaskField = value;
					OnPropertyChanged("BottleFillingAbsolute_InputMask");
				}
            }
        }
        
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleFillingPercent_Unit
        {
            get
            {
                return this.bottleFillingPercent_UnitField;
            }
            set
            {
                if ((bottleFillingPercent_UnitField != value))
				{
					this.bottleFillingPercent_UnitField = value;
					OnPropertyChanged("BottleFillingPercent_Unit");
				}
            }
        }
        
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleFillingPercent_FormatString
        {
            get
            {
                return this.bottleFillingPercent_FormatStringField;
            }
            set
            {
                if ((bottleFillingPercent_FormatStringField != value))
				{
					this.bottleFillingPercent_FormatStringField = value;
					OnPropertyChanged("BottleFillingPercent_FormatString");
				}
            }
        }
        
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleFillingPercent_InputMask
        {
            get
            {
                return this.bottleFillingPercent_InputMaskField;
            }
            set
            {
                if ((bottleFillingPercent_InputMaskField != value))
				{
					this.bottleFillingPercent_InputMaskField = value;
					OnPropertyChanged("BottleFillingPercent_InputMask");
				}
            }
        }
        
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleMaxFillingAbsolute_Unit
        {
            get
            {
                return this.bottleMaxFillingAbsolute_UnitField;
            }
            set
            {
                if ((bottleMaxFillingAbsolute_UnitField != value))
				{
					this.bottleMaxFillingAbsolute_UnitField = value;
					OnPropertyChanged("BottleMaxFillingAbsolute_Unit");
				}
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleMaxFillingAbsolute_FormatString
        {
            get
            {
                return this.bottleMaxFillingAbsolute_FormatStringField;
            }
            set
            {
                if ((bottleMaxFillingAbsolute_FormatStringField != value))
				{
					this.bottleMaxFillingAbsolute_FormatStringField = value;
					OnPropertyChanged("BottleMaxFillingAbsolute_FormatString");
				}
            }
        }
        
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleMaxFillingAbsolute_InputMask
        {
            get
            {
                return this.bottleMaxFillingAbsolute_InputMaskField;
            }
            set
            {
                if ((bottleMaxFillingAbsolute_InputMaskField != value))
				{
					this.bottleMaxFillingAbsolute_InputMaskField = value;
					OnPropertyChanged("BottleMaxFillingAbsolute_InputMask");
				}
            }
        }

        /// <summary>
        /// Chains a second notice after the base call, so that listeners to BottleFillingPercent
        /// hear about changes to either of its inputs. The nested call re-enters this override, but
        /// "BottleFillingPercent" fails the condition, so the chain ends after one extra notice.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // The check matches the literal property names. If either property is renamed without
            // updating these strings, the percent notice silently stops.
            if (propertyName == "BottleFillingAbsolute" || propertyName == "BottleMaxFillingAbsolute")
            {
                OnPropertyChanged("BottleFillingPercent");
            }
        }

        /// <summary>
        /// The base uses this object as the target that OnCopyToSerializer fills in.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.PumpValveCluster.Serializer.BottleFillingsType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The direct cast throws InvalidCastException if src is any other business-object
            // type.
            BottleFillingsType srcObj = (BottleFillingsType)src;
            // Absolute is set before max, and each change notifies the percent. For example, when
            // copying 200/400 over 500/1000, a listener first reads 200/1000 = 20 and only then
            // 200/400 = 50.
            this.BottleFillingAbsolute = srcObj.BottleFillingAbsolute;
            this.BottleMaxFillingAbsolute = srcObj.BottleMaxFillingAbsolute;
            // The copy goes into the existing nested object instead of replacing it, which keeps
            // the registered instance in place.
            this.BottleSolventLimitState.CopyFrom(srcObj.BottleSolventLimitState);
            this.PumpChannel = srcObj.PumpChannel;
            this.InternalSSVPosition = srcObj.InternalSSVPosition;
            this.ValvePosition = srcObj.ValvePosition;
            this.SolventName = srcObj.SolventName;
            this.Multiplexed = srcObj.Multiplexed;
            // The nine unit, format and mask strings are transferred here and nowhere else in this
            // class.
            this.BottleFillingAbsolute_FormatString = srcObj.BottleFillingAbsolute_FormatString;
            this.BottleFillingAbsolute_InputMask = srcObj.BottleFillingAbsolute_InputMask;
            this.BottleFillingAbsolute_Unit = srcObj.BottleFillingAbsolute_Unit;
            this.BottleFillingPercent_FormatString = srcObj.BottleFillingPercent_FormatString;
            this.BottleFillingPercent_InputMask = srcObj.BottleFillingPercent_InputMask;
            this.BottleFillingPercent_Unit = srcObj.BottleFillingPercent_Unit;
            this.BottleMaxFillingAbsolute_FormatString = srcObj.BottleMaxFillingAbsolute_FormatString;
            this.BottleMaxFillingAbsolute_InputMask = srcObj.BottleMaxFillingAbsolute_InputMask;
            this.BottleMaxFillingAbsolute_Unit = srcObj.BottleMaxFillingAbsolute_Unit;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // The cast requires the serializer object to be the matching BottleFillingsType from
            // the serializer namespace.
            Agilent.LCDrivers.PumpValveCluster.Serializer.BottleFillingsType s = (Agilent.LCDrivers.PumpValveCluster.Serializer.BottleFillingsType)serObj;
            // The doubles and the solvent name pass through base conversion helpers, while the
            // ints and the bool are assigned directly. Every assignment goes through a guarded
            // setter, so unchanged values raise no notice.
            this.BottleFillingAbsolute = FromSerDouble(s.BottleFillingAbsolute);
            this.BottleMaxFillingAbsolute = FromSerDouble(s.BottleMaxFillingAbsolute);
            FromSerObject(this.BottleSolventLimitState, s.BottleSolventLimitState);
            this.PumpChannel = s.PumpChannel;
            this.InternalSSVPosition = s.InternalSSVPosition;
            this.ValvePosition = s.ValvePosition;
            this.SolventName = FromSerString(s.SolventName);
            // The unit, format and mask strings are not read from the serializer, so they keep
            // whatever values this object already had.
            this.Multiplexed = s.Multiplexed;
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.PumpValveCluster.Serializer.BottleFillingsType s = (Agilent.LCDrivers.PumpValveCluster.Serializer.BottleFillingsType)serObj;
            s.BottleFillingAbsolute = this.BottleFillingAbsolute;
            s.BottleMaxFillingAbsolute = this.BottleMaxFillingAbsolute;
            // The nested state is converted by the base helper into a new serializer limit-state
            // object, which is then attached to s.
            s.BottleSolventLimitState = ToSerObject<Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventLimitStateType>(this.BottleSolventLimitState);
            s.PumpChannel = this.PumpChannel;
            s.InternalSSVPosition = this.InternalSSVPosition;
            s.ValvePosition = this.ValvePosition;
            s.SolventName = ToSerString(this.SolventName);
            s.Multiplexed = this.Multiplexed;
        }
    }
    
    /// <summary>
    /// Holds the waste bottle's absolute and maximum filling, the derived percent and one nested
    /// limit state, with no channel, valve, name or multiplexing fields. It uses the same
    /// construction, notification and copy pattern as BottleFillingsType.
    /// </summary>
    public sealed class WasteBottleFillingType : StatusPart, IWasteBottleFilling
    {
        private double bottleFillingAbsoluteField;
        
        private double bottleMaxFillingAbsoluteField;
               
        private BottleSolventLimitStateType bottleLimitStateField;
               
        private string bottleFillingAbsolute_UnitField;
        
        private string bottleFillingAbsolute_FormatStringField;
        
        private string bottleFillingAbsolute_InputMaskField;

        private string bottleMaxFillingAbsolute_UnitField;

        private string bottleMaxFillingAbsolute_FormatStringField;

        private string bottleMaxFillingAbsolute_InputMaskField;

        private string bottleFillingPercent_UnitField;

        private string bottleFillingPercent_FormatStringField;

        private string bottleFillingPercent_InputMaskField;

        public WasteBottleFillingType(PumpValveClusterStatus root)
            : 
                base(root)
        {
			// Mirrors the solvent class: the nested limit state shares the root and is registered
			// immediately after it is created.
			bottleLimitStateField = new BottleSolventLimitStateType(root);
			RegisterNestedObject(bottleLimitStateField);
        }
        
        public WasteBottleFillingType(PumpValveClusterStatus root, WasteBottleFillingType defaultData)
            : 
                base(root, defaultData)
        {
            // defaultData must not be null. It becomes this part's Default, and its limit state seeds the nested one.
            bottleLimitStateField = new BottleSolventLimitStateType(root, defaultData.BottleLimitState);
			RegisterNestedObject(bottleLimitStateField);
        }

        public double BottleFillingAbsolute
        {
            get { return bottleFillingAbsoluteField; }
            set
            {
                // Assigning the current value raises no notice. A NaN value always counts as
                // changed, because NaN never compares equal.
                if (value != bottleFillingAbsoluteField)
                {
                    bottleFillingAbsoluteField = value;
                    OnPropertyChanged("BottleFillingAbsolute");
                }
            }
        }

        public double BottleMaxFillingAbsolute
        {
            get { return bottleMaxFillingAbsoluteField; }
            set
            {
                if (value != bottleMaxFillingAbsoluteField)
                {
                    bottleMaxFillingAbsoluteField = value;
                    OnPropertyChanged("BottleMaxFillingAbsolute");
                }
            }
        }

        /// <summary>
        /// Uses the same exact-zero guard as the solvent class. For example, 3000 over 4000 gives
        /// 75, and a max of 0 gives 0.
        /// </summary>
        public double BottleFillingPercent
        {
            get
            {
                if (bottleMaxFillingAbsoluteField != 0)
                {
                    return bottleFillingAbsoluteField/bottleMaxFillingAbsoluteField*100d;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Status parts cannot contain other status parts but bottle filling is defined.
        /// This nested object is just a workaround.
        /// </summary>
        public BottleSolventLimitStateType BottleLimitState
        {
            get { return bottleLimitStateField; }
        }

        /// <summary>
        /// Returns the field directly. This is the same object that BottleLimitState exposes, so
        /// interface users and class users share one state.
        /// </summary>
        IBottleSolventLimitState IWasteBottleFilling.BottleLimitState
        {
            get { return bottleLimitStateField; }
        }

        /// <summary>
        /// These six strings use the same attributes and guarded setters as in BottleFillingsType,
        /// and only OnCopyFrom copies them.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleFillingAbsolute_Unit
        {
            get
            {
                return this.bottleFillingAbsolute_UnitField;
            }
            set
            {
                if ((bottleFillingAbsolute_UnitField != value))
                {
                    this.bottleFillingAbsolute_UnitField = value;
                    OnPropertyChanged("BottleFillingAbsolute_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleFillingAbsolute_FormatString
        {
            get
            {
                return this.bottleFillingAbsolute_FormatStringField;
            }
            set
            {
                if ((bottleFillingAbsolute_FormatStringField != value))
                {
                    this.bottleFillingAbsolute_FormatStringField = value;
                    OnPropertyChanged("BottleFillingAbsolute_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleFillingAbsolute_InputMask
        {
            get
            {
                return this.bottleFillingAbsolute_InputMaskField;
            }
            set
            {
                if ((bottleFillingAbsolute_InputMaskField != value))
                {
                    this.bottleFillingAbsolute_InputMaskField = value;
                    OnPropertyChanged("BottleFillingAbsolute_InputMask");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleFillingPercent_Unit
        {
            get
            {
                return this.bottleFillingPercent_UnitField;
            }
            set
            {
                if ((bottleFillingPercent_UnitField != value))
                {
                    this.bottleFillingPercent_UnitField = value;
                    OnPropertyChanged("BottleFillingPercent_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleFillingPercent_FormatString
        {
            get
            {
                return this.bottleFillingPercent_FormatStringField;
            }
            set
            {
                if ((bottleFillingPercent_FormatStringField != value))
                {
                    this.bottleFillingPercent_FormatStringField = value;
                    OnPropertyChanged("BottleFillingPercent_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleFillingPercent_InputMask
        {
            get
            {
                return this.bottleFillingPercent_InputMaskField;
            }
            set
            {
                if ((bottleFillingPercent_InputMaskField != value))
                {
                    this.bottleFillingPercent_InputMaskField = value;
                    OnPropertyChanged("BottleFillingPercent_InputMask");
                }
            }
        }
        
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleMaxFillingAbsolute_Unit
        {
            get
            {
                return this.bottleMaxFillingAbsolute_UnitField;
            }
            set
            {
                if ((bottleMaxFillingAbsolute_UnitField != value))
                {
                    this.bottleMaxFillingAbsolute_UnitField = value;
                    OnPropertyChanged("BottleMaxFillingAbsolute_Unit");
                }
            }
        }
        
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleMaxFillingAbsolute_FormatString
        {
            get
            {
                return this.bottleMaxFillingAbsolute_FormatStringField;
            }
            set
            {
                if ((bottleMaxFillingAbsolute_FormatStringField != value))
                {
                    this.bottleMaxFillingAbsolute_FormatStringField = value;
                    OnPropertyChanged("BottleMaxFillingAbsolute_FormatString");
                }
            }
        }
        
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleMaxFillingAbsolute_InputMask
        {
            get
            {
                return this.bottleMaxFillingAbsolute_InputMaskField;
            }
            set
            {
                if ((bottleMaxFillingAbsolute_InputMaskField != value))
                {
                    this.bottleMaxFillingAbsolute_InputMaskField = value;
                    OnPropertyChanged("BottleMaxFillingAbsolute_InputMask");
                }
            }
        }

        /// <summary>
        /// As in the solvent class, a change to either input produces one follow-up
        /// BottleFillingPercent notice. The re-entry does not loop.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == "BottleFillingAbsolute" || propertyName == "BottleMaxFillingAbsolute")
            {
                OnPropertyChanged("BottleFillingPercent");
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.PumpValveCluster.Serializer.WasteBottleFillingType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast fails with InvalidCastException unless src is also a
            // WasteBottleFillingType.
            WasteBottleFillingType srcObj = (WasteBottleFillingType)src;
            this.BottleFillingAbsolute = srcObj.BottleFillingAbsolute;
            this.BottleMaxFillingAbsolute = srcObj.BottleMaxFillingAbsolute;
            // The nested state is copied into place after both doubles, so the percent notices
            // fire before any limit-state notices.
            this.BottleLimitState.CopyFrom(srcObj.BottleLimitState);
            this.BottleFillingAbsolute_FormatString = srcObj.BottleFillingAbsolute_FormatString;
            this.BottleFillingAbsolute_InputMask = srcObj.BottleFillingAbsolute_InputMask;
            this.BottleFillingAbsolute_Unit = srcObj.BottleFillingAbsolute_Unit;
            this.BottleFillingPercent_FormatString = srcObj.BottleFillingPercent_FormatString;
            this.BottleFillingPercent_InputMask = srcObj.BottleFillingPercent_InputMask;
            this.BottleFillingPercent_Unit = srcObj.BottleFillingPercent_Unit;
            this.BottleMaxFillingAbsolute_FormatString = srcObj.BottleMaxFillingAbsolute_FormatString;
            this.BottleMaxFillingAbsolute_InputMask = srcObj.BottleMaxFillingAbsolute_InputMask;
            this.BottleMaxFillingAbsolute_Unit = srcObj.BottleMaxFillingAbsolute_Unit;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // The cast requires the serializer counterpart WasteBottleFillingType.
            Agilent.LCDrivers.PumpValveCluster.Serializer.WasteBottleFillingType s = (Agilent.LCDrivers.PumpValveCluster.Serializer.WasteBottleFillingType)serObj;
            this.BottleFillingAbsolute = FromSerDouble(s.BottleFillingAbsolute);
            this.BottleMaxFillingAbsolute = FromSerDouble(s.BottleMaxFillingAbsolute);
            // Only the two doubles and the nested state are read from the serializer. The unit,
            // format and mask strings are left as they were.
            FromSerObject(this.BottleLimitState, s.BottleLimitState);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.PumpValveCluster.Serializer.WasteBottleFillingType s = (Agilent.LCDrivers.PumpValveCluster.Serializer.WasteBottleFillingType)serObj;
            s.BottleFillingAbsolute = this.BottleFillingAbsolute;
            s.BottleMaxFillingAbsolute = this.BottleMaxFillingAbsolute;
            // The nested state is converted into a new serializer limit-state object, as in the
            // solvent class.
            s.BottleLimitState = ToSerObject<Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventLimitStateType>(this.BottleLimitState);
        }
    }
}
