using Agilent.LCDrivers;
using Agilent.LCDrivers.Dad.Serializer;
using Agilent.LCSystem.Emulation;
using Agilent.DriverBase.Helper;
using Agilent.LCMethodData.MethodGlobal;
using Agilent.DriverBase.DriverBaseBO;
using System;

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    /// <summary>
    /// Does what is required to prepare the detector for balancing.
    /// </summary>
    /// <tree>part_method.mth.dad.prepareMode</tree>
    public sealed class PrepareModeType : MethodPart, IPrepareMode
    {
        private BalanceModeEnum m_balanceMode;
        private int m_headroom;
        private int m_smpGain;
        /// <summary>
        /// The unit, format and mask strings stay null until OnCopyFrom copies them. They never
        /// take part in the stored method format.
        /// </summary>
        private string m_headroomUnit;
        private string m_headroomFormatString;
        private string m_headroomInputMask;

        private string m_smpGainUnit;
        private string m_smpGainFormatString;
        private string m_smpGainInputMask;

        /// <summary>
        /// Translates the stored method's balance mode into the business enum by member name. The
        /// two enums are kept apart, so a member added to either one needs a case here and in the
        /// reverse overload, or loading and saving throw.
        /// </summary>
        private static BalanceModeEnum MapBalanceMode(Serializer.BalanceModeEnum src)
        {
            switch (src)
            {
                case Serializer.BalanceModeEnum.Balance_AutomaticGain:
                    return BalanceModeEnum.Balance_AutomaticGain;
                case Serializer.BalanceModeEnum.Balance_FixedGain:
                    return BalanceModeEnum.Balance_FixedGain;
                case Serializer.BalanceModeEnum.Balance_NoGain:
                    return BalanceModeEnum.Balance_NoGain;
            }
            // Reached for any stored value without a case. This aborts the whole copy from the
            // stored method instead of falling back to a default.
            throw new Exception("Invalid balance mode enum");
        }


        /// <summary>
        /// Reverse of the mapping above, used when writing the stored method. It must stay
        /// symmetric with it so a saved mode reads back unchanged.
        /// </summary>
        private static Serializer.BalanceModeEnum MapBalanceMode(BalanceModeEnum src)
        {
            switch (src)
            {
                case BalanceModeEnum.Balance_AutomaticGain:
                    return Agilent.LCDrivers.Dad.Serializer.BalanceModeEnum.Balance_AutomaticGain;
                case BalanceModeEnum.Balance_FixedGain:
                    return Agilent.LCDrivers.Dad.Serializer.BalanceModeEnum.Balance_FixedGain;
                case BalanceModeEnum.Balance_NoGain:
                    return Agilent.LCDrivers.Dad.Serializer.BalanceModeEnum.Balance_NoGain;
            }
            // Reached for an out-of-range business value, such as an unchecked integer cast, so
            // saving fails rather than writing an unknown mode.
            throw new Exception("Invalid balance mode enum");
        }

        /// <summary>
        /// Constructor for single mode.
        /// </summary>
        /// <param name="root">The valid method object.</param>
        /// <param name="type">The type of data.</param>
        public PrepareModeType(DadMethod root, DataType type)
            : base(root, type)
        {

        }

        /// <summary>
        /// Constructor which links all data supplied to this object.
        /// </summary>
        /// <param name="root">The valid method object.</param>
        /// <param name="lower">Data set with lower limits.</param>
        /// <param name="upper">Data set with upper limits.</param>
        /// <param name="fullDefault">The full default data set.</param>
        /// <param name="defaultData">The default data set.</param>
        public PrepareModeType(
            DadMethod root,
            PrepareModeType lower,
            PrepareModeType upper,
            PrepareModeType fullDefault,
            PrepareModeType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        /// <summary>
        /// Balance mode.
        /// </summary>
        public BalanceModeEnum BalanceMode
        {
            get
            {
                return m_balanceMode;
            }
            set
            {
                // A notice is raised only on a real change, so assigning the current value is
                // silent. Copy methods rely on this to report just the fields that differ.
                if (m_balanceMode != value)
                {
                    m_balanceMode = value;
                    OnPropertyChanged("BalanceMode");
                }
            }
        }


        /// <summary>
        /// Headroom in AU for red LED
        /// </summary>
        public int Headroom
        {
            get
            {
                return m_headroom;
            }
            set
            {
                if (m_headroom != value)
                {
                    m_headroom = value;
                    OnPropertyChanged("Headroom");
                }
            }
        }

        /// <summary>
        /// DAD color specific gain
        /// </summary>
        public int SMPGain
        {
            get
            {
                return m_smpGain;
            }
            set
            {
                if (m_smpGain != value)
                {
                    m_smpGain = value;
                    OnPropertyChanged("SMPGain");
                }
            }
        }

        #region Units

        /// <summary>
        /// Gets the display unit of the property Headroom.
        /// </summary>
        /// <tree>part_method.mth.dad.prepareMode.headroom.unit</tree>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string Headroom_Unit
        {
            get
            {
                return m_headroomUnit;
            }
            // Private, so outside code can't change how Headroom is shown or entered. In this
            // class only OnCopyFrom assigns it.
            private set
            {
                if (m_headroomUnit != value)
                {
                    m_headroomUnit = value;
                    OnPropertyChanged("Headroom_Unit");
                }
            }
        }

        /// <summary>
        /// Gets the .Net standard formatting string to format the property Headroom.
        /// </summary>
        /// <tree>part_method.mth.dad.prepareMode.headroom.formatString</tree>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string Headroom_FormatString
        {
            get
            {
                return m_headroomFormatString;
            }
            private set
            {
                if (m_headroomFormatString != value)
                {
                    m_headroomFormatString = value;
                    OnPropertyChanged("Headroom_FormatString");
                }
            }
        }


        /// <summary>
        /// Gets the input mask to manually enter the property Headroom.
        /// </summary>
        /// <tree>part_method.mth.dad.prepareMode.headroom.inputMask</tree>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string Headroom_InputMask
        {
            get
            {
                return m_headroomInputMask;
            }
            private set
            {
                if (m_headroomInputMask != value)
                {
                    m_headroomInputMask = value;
                    OnPropertyChanged("Headroom_InputMask");
                }
            }
        }

        /// <summary>
        /// Gets the display unit of the property SMPGain.
        /// </summary>
        /// <tree>part_method.mth.dad.prepareMode.sMPGain.unit</tree>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string SMPGain_Unit
        {
            get
            {
                return m_smpGainUnit;
            }
            private set
            {
                if (m_smpGainUnit != value)
                {
                    m_smpGainUnit = value;
                    OnPropertyChanged("SMPGain_Unit");
                }
            }
        }

        /// <summary>
        /// Gets the .Net standard formatting string to format the property SMPGain.
        /// </summary>
        /// <tree>part_method.mth.dad.prepareMode.sMPGain.formatString</tree>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string SMPGain_FormatString
        {
            get
            {
                return m_smpGainFormatString;
            }
            private set
            {
                if (m_smpGainFormatString != value)
                {
                    m_smpGainFormatString = value;
                    OnPropertyChanged("SMPGain_FormatString");
                }
            }
        }


        /// <summary>
        /// Gets the input mask to manually enter the property SMPGain.
        /// </summary>
        /// <tree>part_method.mth.dad.prepareMode.sMPGain.inputMask</tree>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string SMPGain_InputMask
        {
            get
            {
                return m_smpGainInputMask;
            }
            private set
            {
                if (m_smpGainInputMask != value)
                {
                    m_smpGainInputMask = value;
                    OnPropertyChanged("SMPGain_InputMask");
                }
            }
        }

        #endregion

        #region Method interface implementation

        /// <summary>
        /// Factory method to create serialize object. To be overriden by derived classes.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            // OnCopyFromSerializer and OnCopyToSerializer cast to this exact type, so the two must
            // stay in step.
            return new Serializer.PrepareModeType();
        }

        /// <summary>
        /// Copy everything from the other object. Baseclasses and aggregated subclasses included.
        /// </summary>
        /// <param name="src">The source object to copy from.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // Base state is copied first, then this part's own fields.
            base.OnCopyFrom(src);

            // The source must be a PrepareModeType; any other business object throws an invalid
            // cast here.
            PrepareModeType other = (PrepareModeType)src;
            BalanceMode = other.BalanceMode;
            Headroom = other.Headroom;
            SMPGain = other.SMPGain;
            // Display metadata is copied only between business objects, because the stored format
            // has no fields for it.
            Headroom_Unit = other.Headroom_Unit;
            Headroom_FormatString = other.Headroom_FormatString;
            Headroom_InputMask = other.Headroom_InputMask;
            SMPGain_Unit = other.SMPGain_Unit;
            SMPGain_FormatString = other.SMPGain_FormatString;
            SMPGain_InputMask = other.SMPGain_InputMask;

        }

        /// <summary>
        /// Copy from serializer object.
        /// </summary>
        /// <param name="serObj">Copy from serialized object.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // Only mode, headroom and gain come from the stored method. The unit, format and mask
            // keep whatever values they had before.
            Serializer.PrepareModeType ser = (Serializer.PrepareModeType)serObj;
            // MapBalanceMode throws here for a stored mode it doesn't know, which ends the load.
            BalanceMode = BusinessObject.FromSerEnum<BalanceModeEnum>(MapBalanceMode(ser.BalanceMode));
            Headroom = BusinessObject.FromSerInt(ser.Headroom);
            SMPGain = BusinessObject.FromSerInt(ser.SMPGain);

        }

        /// <summary>
        /// Copy to serializer object.
        /// </summary>
        /// <param name="serObj">Copy to serialized object.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.PrepareModeType ser = (Serializer.PrepareModeType)serObj;
            // The balance mode is the only value converted on save, and only through the reverse
            // mapping.
            ser.BalanceMode = MapBalanceMode(BalanceMode);
            // Headroom and gain are written as they are, with no conversion. Any limit checking
            // happens elsewhere.
            ser.Headroom = this.Headroom;
            ser.SMPGain = this.SMPGain;

        }
        #endregion


    }
}
