/*
 * Holds the prepare-mode settings of a VWD method and moves them between business objects and
 * their serializer counterpart. The settings are a balance mode and three integers (headroom,
 * sample gain and reference gain). Each integer also has a unit, a format string and an input mask
 * string. Every setter stores a value and raises a change notification only when the value
 * differs. OnCopyFrom copies all thirteen properties from another business object. The serializer
 * copies move only the balance mode and the three integers, translating between the business and
 * serializer balance enums through the two MapBalanceMode overloads.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.SharedObjects;
using Agilent.LCDrivers.Vwd.Serializer;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    public sealed class PrepareModeType : MethodPart, IPrepareMode
    {
        /// <summary>
        /// Backing fields for the four settings. OnCopyFrom and OnCopyFromSerializer write them
        /// through the public setters, not directly, so every changed value raises its
        /// notification.
        /// </summary>
        BalanceModeEnum m_balanceMode;
        int m_headroom;
        int m_smpGain;
        int m_refGain;
						/// <summary>
						/// Unit, format and input mask strings for the three integers. They are
						/// carried only by OnCopyFrom; neither serializer copy reads or writes
						/// them.
						/// </summary>
						string m_headroomUnit;
						string m_headroomFormatString;
						string m_headroomInputMask;
						string m_smpGainUnit;
						string m_smpGainFormatString;
						string m_smpGainInputMask;
						string m_refGainUnit;
						string m_refGainFormatString;
						string m_refGainInputMask;
						
        /// <summary>
        /// Builds a part of the given data type; all setup happens in MethodPart.
        /// </summary>
        public PrepareModeType(VwdMethod root, DataType type):base(root,type)
        {
        }

        /// <summary>
        /// Builds a part linked to its lower limit, upper limit, full default and default
        /// instances; these are passed unchanged to MethodPart.
        /// </summary>
        public PrepareModeType(VwdMethod root, PrepareModeType lower, PrepareModeType upper, PrepareModeType fullDefault, PrepareModeType defaultData):base(root,lower, upper, fullDefault, defaultData)
        {
        }
        
        /// <summary>
        /// Translates a serializer enum value into the business enum. Only the two gain modes are
        /// matched by name; Balance_NoGain and any other value reach the default branch and become
        /// Balance_NoGain.
        /// </summary>
        private static BalanceModeEnum MapBalanceMode(Agilent.LCDrivers.Vwd.Serializer.BalanceModeEnum src)
        {
            switch (src)
            {
			case Agilent.LCDrivers.Vwd.Serializer.BalanceModeEnum.Balance_AutomaticGain:
				return BalanceModeEnum.Balance_AutomaticGain;
			case Agilent.LCDrivers.Vwd.Serializer.BalanceModeEnum.Balance_FixedGain:
				return BalanceModeEnum.Balance_FixedGain;
			default:
				return BalanceModeEnum.Balance_NoGain;
            }
        }

        /// <summary>
        /// Reverse of the overload above with the same fallback, so a round trip keeps each of the
        /// three named modes. For example, Balance_FixedGain maps to serializer Balance_FixedGain
        /// and back.
        /// </summary>
        private static Agilent.LCDrivers.Vwd.Serializer.BalanceModeEnum MapBalanceMode(BalanceModeEnum src)
        {
            switch (src)
            {
			case BalanceModeEnum.Balance_AutomaticGain:
				return Agilent.LCDrivers.Vwd.Serializer.BalanceModeEnum.Balance_AutomaticGain;
			case BalanceModeEnum.Balance_FixedGain:
				return Agilent.LCDrivers.Vwd.Serializer.BalanceModeEnum.Balance_FixedGain;
			default:
				return Agilent.LCDrivers.Vwd.Serializer.BalanceModeEnum.Balance_NoGain;
            }
        }
        public BalanceModeEnum BalanceMode
        {
            get
            {
                return this.m_balanceMode;
            }            
            set
            {
                // The inequality check suppresses the notification when the value is unchanged.
                // For example, setting BalanceMode to its current mode fires nothing.
                if (this.m_balanceMode != value)
                {
                    this.m_balanceMode = value;
                    OnPropertyChanged("BalanceMode");
                }
            }
        }
        public int Headroom
        {
            get
            {
                return this.m_headroom;
            }
            set
            {
                if (this.m_headroom != value)
                {
                    this.m_headroom = value;
                    OnPropertyChanged("Headroom");
                }
            }
        }
        public int SMPGain
        {
            get
            {
                return this.m_smpGain;
            }
            set
            {
                if (this.m_smpGain != value)
                {
                    this.m_smpGain = value;
                    OnPropertyChanged("SMPGain");
                }
            }
        }

        public int RefGain
        {
            get
            {
                return this.m_refGain;
            }
            set
            {
                if (this.m_refGain != value)
                {
                    this.m_refGain = value;
                    OnPropertyChanged("RefGain");
                }
            }
        }

        /// <summary>
        /// The nine string properties all follow this pattern. In C#, the string != operator
        /// compares contents, so assigning an equal string held in a different instance fires no
        /// notification. Changing null to "" does fire one.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Headroom_Unit
        {
            get
            {
                return this.m_headroomUnit;
            }
            set
            {
                if (this.m_headroomUnit != value)
                {
                    this.m_headroomUnit = value;
                    OnPropertyChanged("Headroom_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Headroom_FormatString
        {
            get
            {
                return this.m_headroomFormatString;
            }
            set
            {
                if (this.m_headroomFormatString != value)
                {
                    this.m_headroomFormatString = value;
                    OnPropertyChanged("Headroom_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Headroom_InputMask
        {
            get
            {
                return this.m_headroomInputMask;
            }
            set
            {
                if (this.m_headroomInputMask != value)
                {
                    this.m_headroomInputMask = value;
                    OnPropertyChanged("Headroom_InputMask");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string SMPGain_Unit
        {
            get
            {
                return this.m_smpGainUnit;
            }
            set
            {
                if (this.m_smpGainUnit != value)
                {
                    this.m_smpGainUnit = value;
                    OnPropertyChanged("SMPGain_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string SMPGain_FormatString
        {
            get
            {
                return this.m_smpGainFormatString;
            }
            set
            {
                if (this.m_smpGainFormatString != value)
                {
                    this.m_smpGainFormatString = value;
                    OnPropertyChanged("SMPGain_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string SMPGain_InputMask
        {
            get
            {
                return this.m_smpGainInputMask;
            }
            set
            {
                if (this.m_smpGainInputMask != value)
                {
                    this.m_smpGainInputMask = value;
                    OnPropertyChanged("SMPGain_InputMask");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string RefGain_Unit
        {
            get
            {
                return this.m_refGainUnit;
            }
            set
            {
                if (this.m_refGainUnit != value)
                {
                    this.m_refGainUnit = value;
                    OnPropertyChanged("RefGain_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string RefGain_FormatString
        {
            get
            {
                return this.m_refGainFormatString;
            }
            set
            {
                if (this.m_refGainFormatString != value)
                {
                    this.m_refGainFormatString = value;
                    OnPropertyChanged("RefGain_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string RefGain_InputMask
        {
            get
            {
                return this.m_refGainInputMask;
            }
            set
            {
                if (this.m_refGainInputMask != value)
                {
                    this.m_refGainInputMask = value;
                    OnPropertyChanged("RefGain_InputMask");
                }
            }
        }

        /// <summary>
        /// Supplies the serializer instance. The two serializer copy methods below cast their
        /// argument to this same type and throw InvalidCastException on anything else.
        /// </summary>
        protected override object CreateSerializerObject()
           {
               return new Agilent.LCDrivers.Vwd.Serializer.PrepareModeType();
           }

           protected override void OnCopyFrom(IBusinessObject src)
           {
               // The base copy runs first, then this class's fields. The cast throws
               // InvalidCastException if src is not a PrepareModeType.
               base.OnCopyFrom(src);
               PrepareModeType p = (PrepareModeType)src;
               // Copying through the setters means only properties whose values actually differ
               // raise notifications.
               this.BalanceMode = p.BalanceMode;
		this.Headroom = p.Headroom;
		this.SMPGain = p.SMPGain;
		this.RefGain = p.RefGain;
		this.Headroom_Unit = p.Headroom_Unit;
		this.Headroom_FormatString = p.Headroom_FormatString;
		this.Headroom_InputMask = p.Headroom_InputMask;
		this.SMPGain_Unit = p.SMPGain_Unit;
		this.SMPGain_FormatString = p.SMPGain_FormatString;
		this.SMPGain_InputMask = p.SMPGain_InputMask;
		this.RefGain_Unit = p.RefGain_Unit;
		this.RefGain_FormatString = p.RefGain_FormatString;
		this.RefGain_InputMask = p.RefGain_InputMask;
           }

           protected override void OnCopyFromSerializer(object serObj)
           {
               // Only the balance mode and the three integers are read here. The unit, format and
               // mask strings keep whatever values they already had.
               base.OnCopyFromSerializer(serObj);
               Agilent.LCDrivers.Vwd.Serializer.PrepareModeType p = (Agilent.LCDrivers.Vwd.Serializer.PrepareModeType)serObj;
               // Two steps: FromSerEnum converts the stored serializer value, then MapBalanceMode
               // turns it into the business enum.
               this.BalanceMode = MapBalanceMode(BusinessObject.FromSerEnum<Agilent.LCDrivers.Vwd.Serializer.BalanceModeEnum>(p.BalanceMode));
		// Each integer passes through BusinessObject.FromSerInt before reaching its setter.
		this.Headroom = BusinessObject.FromSerInt(p.Headroom);
		this.SMPGain = BusinessObject.FromSerInt(p.SMPGain);
		this.RefGain = BusinessObject.FromSerInt(p.RefGain);
           }

           protected override void OnCopyToSerializer(object serObj)
           {
               base.OnCopyToSerializer(serObj);
               Agilent.LCDrivers.Vwd.Serializer.PrepareModeType p = (Agilent.LCDrivers.Vwd.Serializer.PrepareModeType)serObj;
               // The balance mode goes through the reverse map. The three integers are assigned
               // directly, with no conversion helper on this path.
               p.BalanceMode = MapBalanceMode(this.BalanceMode);
		p.Headroom = this.Headroom;
		p.SMPGain = this.SMPGain;
		p.RefGain = this.RefGain;
           }
    }
}
