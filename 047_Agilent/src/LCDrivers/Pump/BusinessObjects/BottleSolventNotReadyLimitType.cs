/*
 * Holds the solvent bottle not-ready limit settings of a pump: an on/off switch, a volume beyond
 * the bottle limit, and three display strings for that volume. Each setter stores a new value and
 * calls OnPropertyChanged with the property name only when the value differs, so assigning the
 * current value raises nothing. OnCopyFrom copies all five properties from another instance. The
 * serializer methods move only NotReadyLimitOn and NotReadyLimitValue to and from
 * Serializer.BottleSolventNotReadyLimitType, so the unit, format and mask strings survive a copy
 * between business objects but not a trip through the serializer object.
 */
using Agilent.LCDrivers.Pump.Serializer;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Specifies additional constraints for the initialization
    /// </summary>
    public sealed class BottleSolventNotReadyLimitType : DriverBase.DriverBaseBO.DeviceSettingsPart, IBottleSolventNotReadyLimit
    {
        /// <summary>
        /// Only passes the PumpDeviceSettings root to the base and sets no field, so every property
        /// starts at its default (false, 0.0 or null) until a setter or copy method fills it.
        /// </summary>
        public BottleSolventNotReadyLimitType(PumpDeviceSettings root)
            :
            base(root)
        { }

        #region BO APIs and properties

        private bool notReadyLimitOnField;

        /// <summary>
        /// Specifies if a not ready limit for the downloaded solvent bottle volume is to be set
        /// </summary>
        /// <remarks>The instrument maintains the downloaded solvent bottle volume accoring to
        /// the actually consumed volume. If this value is TRUE, the pump goes not ready if the
        /// solvent bottle is empty and the pump continues to pump beyond the NotReadyLimitValue.</remarks>
	    public bool NotReadyLimitOn {
		    get { return notReadyLimitOnField; }
		    set {
			    // The inequality check keeps redundant assignments, including the ones the copy
			    // methods make on every call, from raising change notifications.
			    if(notReadyLimitOnField != value) {
				    notReadyLimitOnField = value;
				    OnPropertyChanged("NotReadyLimitOn");
			    }
		    }
	    }

        private double notReadyLimitValueField;

        /// <summary>
        /// Specifies the volume beyond the bottle volume limit.
        /// </summary>
	    public double NotReadyLimitValue {
		    get { return notReadyLimitValueField; }
		    set {
			    // NaN never equals itself, so assigning NaN to NotReadyLimitValue raises a
			    // notification every time, even when NaN is already stored.
			    if(notReadyLimitValueField != value) {
				    notReadyLimitValueField = value;
				    OnPropertyChanged("NotReadyLimitValue");
			    }
		    }
	    }

        private string notReadyLimitValue_UnitField;

        /// <summary>
        /// Neither serializer method reads or writes this unit string or the format and mask
        /// strings below it, so a load from a serializer object leaves them with whatever values
        /// they already had.
        /// </summary>
        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)] 
        public string NotReadyLimitValue_Unit
        {
            get { return notReadyLimitValue_UnitField; }
            set
            {
                if (value != notReadyLimitValue_UnitField)
                {
                    notReadyLimitValue_UnitField = value;
                    OnPropertyChanged("NotReadyLimitValue_Unit");
                }
            }
        }
        private string notReadyLimitValue_FormatStringField;

        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)] 
        public string NotReadyLimitValue_FormatString
        {
            get { return notReadyLimitValue_FormatStringField; }
            set
            {
                if (value != notReadyLimitValue_FormatStringField)
                {
                    notReadyLimitValue_FormatStringField = value;
                    OnPropertyChanged("NotReadyLimitValue_FormatString");
                }
            }
        }
        private string notReadyLimitValue_InputMaskField;

        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)] 
        public string NotReadyLimitValue_InputMask
        {
            get { return notReadyLimitValue_InputMaskField; }
            set
            {
                if (value != notReadyLimitValue_InputMaskField)
                {
                    notReadyLimitValue_InputMaskField = value;
                    OnPropertyChanged("NotReadyLimitValue_InputMask");
                }
            }
        }
        #endregion

        #region BO Glue code

        protected override object CreateSerializerObject()
        {
            return new Serializer.BottleSolventNotReadyLimitType();
        }

        /// <summary>
        /// Casts src directly, so any other IBusinessObject type throws InvalidCastException. The
        /// base copy runs first, then each property goes through its setter and notifies only where
        /// the value actually changes.
        /// </summary>
        protected override void OnCopyFrom(DriverBase.DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var SrcCast = (BottleSolventNotReadyLimitType)src;
            this.NotReadyLimitOn = SrcCast.NotReadyLimitOn;
            this.NotReadyLimitValue = SrcCast.NotReadyLimitValue;
            this.NotReadyLimitValue_Unit = SrcCast.NotReadyLimitValue_Unit;
            this.NotReadyLimitValue_FormatString = SrcCast.NotReadyLimitValue_FormatString;
            this.NotReadyLimitValue_InputMask = SrcCast.NotReadyLimitValue_InputMask;
        }

        /// <summary>
        /// Reads only the two persisted values, passing them through FromSerBool and FromSerDouble;
        /// the three display strings on this object are left untouched.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            var SerCast = (Serializer.BottleSolventNotReadyLimitType)serObj;

            this.NotReadyLimitOn = FromSerBool(SerCast.NotReadyLimitOn);
            this.NotReadyLimitValue = FromSerDouble(SerCast.NotReadyLimitValue);
        }

        /// <summary>
        /// The cast requires serObj to be a Serializer.BottleSolventNotReadyLimitType, the type
        /// CreateSerializerObject returns. The plain property values are written with no
        /// conversion.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var SerCast = (Serializer.BottleSolventNotReadyLimitType)serObj;

            SerCast.NotReadyLimitOn = this.NotReadyLimitOn;
            SerCast.NotReadyLimitValue = this.NotReadyLimitValue;
        }

        #endregion
    }
}
