/*
 * Models a program instruction that refills one vial up to a level, holding the vial as a nested
 * VialType plus a numeric Level and three text settings that describe how that level is shown.
 * Each constructor creates and registers the vial; Level starts at 0 and the text settings at
 * null. The Level and text setters raise a property change only when the value actually differs.
 * OnCopyFrom copies the vial and all four level values, but the serializer round trip carries only
 * the vial and Level, so unit, format string and input mask keep their current values on load.
 * GetParameter builds the localized text from vial name, formatted level and unit.
 */
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Business layer class 
    /// </summary>
    public sealed class ProgramInstructionRefillVialType : CEProgramInstructionBaseType, IProgramInstructionRefillVial
   {
       #region Fields

       /// <summary>
       /// Never replaced after construction; copies and serializer loads fill this same object.
       /// </summary>
       private readonly VialType m_vial;
       private double m_level;
       /// <summary>
       /// Text shown after the level in GetParameter; it is not written to or read from the
       /// serializer object.
       /// </summary>
       private string m_levelUnit;
       /// <summary>
       /// Passed to double.ToString in GetParameter; null or empty falls back to the general "G"
       /// format.
       /// </summary>
       private string m_levelFormatString;
       /// <summary>
       /// Only stored and copied; no method here reads it.
       /// </summary>
       private string m_levelInputMask;
       
       #endregion

        #region Constructors

       internal ProgramInstructionRefillVialType(CEMethod root, CEProgramType program, Agilent.DriverBase.DriverBaseBO.MethodPart.DataType type)
           : base(root, program, type)
        {
            m_vial = new VialType(root, type);
            RegisterNestedObject(m_vial);
        }

       /// <summary>
       /// The four limit and default arguments must be non-null, since each one's Vial is read
       /// without a check.
       /// </summary>
       internal ProgramInstructionRefillVialType(CEMethod root, CEProgramType program, ProgramInstructionRefillVialType lower, ProgramInstructionRefillVialType upper, ProgramInstructionRefillVialType fullDefault, ProgramInstructionRefillVialType defaultData)
           : base(root, program, lower, upper, fullDefault, defaultData)
        {
            // The limit and default instances lend only their vials here; their Level values are
            // not used in this constructor.
            m_vial = new VialType(root, lower.Vial, upper.Vial, fullDefault.Vial, defaultData.Vial);
            RegisterNestedObject(m_vial);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Vial
        /// </summary>
        public VialType Vial
        {
            get { return m_vial; }
        }
        IVial IProgramInstructionRefillVial.Vial
        {
            get { return Vial; }
        }

        /// <summary>
        /// Level.
        /// </summary>
        public double Level
        {
            get
            {
               
                return m_level;
            }
            set
            {
                // Setting the same value again raises no change notification, so equal assignments
                // are silent.
                if (m_level != value)
                {
                    m_level = value;
                    OnPropertyChanged("Level");
                }
            }
        }

        /// <summary>
        /// Level_Unit.
        /// </summary>
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
        public string Level_Unit
        {
            get
            {
                return m_levelUnit;
            }
            set
            {
                // String != compares contents, so assigning an equal but separate string raises no
                // notification.
                if (m_levelUnit != value)
                {
                    m_levelUnit = value;
                    OnPropertyChanged("Level_Unit");
                }
            }
        }

        /// <summary>
        /// Level_FormatString.
        /// </summary>
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
        public string Level_FormatString
        {
            get
            {
                return m_levelFormatString;
            }
            set
            {
                if (m_levelFormatString != value)
                {
                    m_levelFormatString = value;
                    OnPropertyChanged("Level_FormatString");
                }
            }
        }

        /// <summary>
        /// Level_InputMask.
        /// </summary>
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
        public string Level_InputMask
        {
            get
            {
                return m_levelInputMask;
            }
            set
            {
                if (m_levelInputMask != value)
                {
                    m_levelInputMask = value;
                    OnPropertyChanged("Level_InputMask");
                }
            }
        }

   
        #endregion

        #region BusinessObject Members
        /// <see cref="Agilent.DriverBase.DriverBaseBO.BusinessObject.CreateSerializerObject"/>
        protected override object CreateSerializerObject()
        { return new Agilent.LCDrivers.CE.Serializer.ProgramInstructionRefillVialType(); }

        /// <see cref="Agilent.DriverBase.DriverBaseBO.BusinessObject.OnCopyFrom"/>
        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // A source that is not a ProgramInstructionRefillVialType throws InvalidCastException
            // here.
            ProgramInstructionRefillVialType srcObj = (ProgramInstructionRefillVialType)src;
            Vial.CopyFrom(srcObj.Vial);
            // Each of these four setters raises its change notification only when the copied value
            // differs from the current one.
            Level = srcObj.Level;
            Level_Unit = srcObj.Level_Unit;
            Level_FormatString = srcObj.Level_FormatString;
            Level_InputMask = srcObj.Level_InputMask;
        }
        #endregion

        #region SerObject Members

        /// <see cref="Agilent.DriverBase.DriverBaseBO.BusinessObject.OnCopyFromSerializer"/>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // The cast requires the serializer type that CreateSerializerObject creates; anything
            // else throws InvalidCastException.
            Agilent.LCDrivers.CE.Serializer.ProgramInstructionRefillVialType serializer = (Agilent.LCDrivers.CE.Serializer.ProgramInstructionRefillVialType)serObj;
            FromSerObject(Vial, serializer.Vial);
            // Only the vial and the level come from the serializer; Level_Unit, Level_FormatString
            // and Level_InputMask are left unchanged.
            Level = FromSerDouble(serializer.Level);
        }

        /// <see cref="Agilent.DriverBase.DriverBaseBO.BusinessObject.OnCopyToSerializer"/>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Agilent.LCDrivers.CE.Serializer.ProgramInstructionRefillVialType serializer = (Agilent.LCDrivers.CE.Serializer.ProgramInstructionRefillVialType)serObj;

            serializer.Vial = ToSerObject<Agilent.LCDrivers.CE.Serializer.VialType>(Vial);
            // Level is written as is; the three text properties are not part of the serializer
            // object.
            serializer.Level = Level;
        }
        #endregion

        #region ProgramInstructionReplenishmentType Members

        /// <see cref="Agilent.DriverBase.DriverBaseBO.ProgramInstructionBaseType.GetParameter"/>
        protected override string GetParameter()
        {
            // Format string and culture set the text: Level 2.5 with "0.00" gives "2.50" under
            // en-US and "2,50" under de-DE.
            string levelString = Level.ToString(Level_FormatString, System.Globalization.CultureInfo.CurrentCulture);

            // Argument order fixes the placeholders: {0} is the vial name, {1} the formatted level
            // and {2} the unit, so the resource pattern must use these indexes.
            return string.Format(System.Globalization.CultureInfo.CurrentCulture,
                                CEMethodResources.PI_RefillVial_Parameter,
                                VialResolver.GetVialName(Vial.Vialnumber),
                                levelString,
                                Level_Unit
                                );
        }
        #endregion
    }
}
