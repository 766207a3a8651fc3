namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Basisklasse von der alle Programminstruktionen abgeleitet werden
    /// </summary>
    public abstract class CEProgramInstructionBaseType : Agilent.DriverBase.DriverBaseBO.ProgramInstructionBaseType, ICEProgramInstruction
    {
        #region Constructors

        /// <summary>
        /// Standardkonstruktor. Erzeugt eine neue Instance
        /// </summary>
        /// <param name="root">Methode.</param>
        /// <param name="program">Program.</param>
        /// <param name="type">Daten von denen die Instance erzeugt werden soll.</param>
        protected CEProgramInstructionBaseType(CEMethod root, CEProgramType program, Agilent.DriverBase.DriverBaseBO.MethodPart.DataType type)
            : base(root, program, type)
        {
        }

        /// <summary>
        /// Standardkonstruktor. Erzeugt eine neue Instance.
        /// </summary>
        /// <param name="root">Methode.</param>
        /// <param name="program">Program.</param>
        /// <param name="lower">Minimum.</param>
        /// <param name="upper">Maximum.</param>
        /// <param name="fullDefault">Fullest default.</param>
        /// <param name="defaultData">Default.</param>
        protected CEProgramInstructionBaseType(CEMethod root, CEProgramType program, CEProgramInstructionBaseType lower, CEProgramInstructionBaseType upper, CEProgramInstructionBaseType fullDefault, CEProgramInstructionBaseType defaultData)
            : base(root, program, lower, upper, fullDefault, defaultData)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Wurzelobjekt.
        /// </summary>
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
        public new CEMethod Root
        {
            // The cast always succeeds because both constructors pass a CEMethod to the base, so
            // the base root is the CE method this instruction was created with.
            get { return (CEMethod)base.Root; }
        }

        /// <summary>
        /// Default-Daten der Instanz.
        /// </summary>
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
        public CEProgramInstructionBaseType Default
        {
            // Default is declared without new, so it adds a typed view next to the base member
            // rather than hiding it. The cast assumes the default data is itself a CE program
            // instruction.
            get { return (CEProgramInstructionBaseType)base.Default; }
        }


        /// <summary>
        /// Fullest default-Daten der Instanz.
        /// </summary>
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
        public new CEProgramInstructionBaseType FullDefault
        {
            // The limit and default objects are CE instructions whenever the second constructor is
            // used, so this cast and the two below it rely on that constructor being the one that
            // supplies them.
            get { return (CEProgramInstructionBaseType)base.FullDefault; }
        }


        /// <summary>
        /// Minimaldaten der Instanz.
        /// </summary>
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
        public new CEProgramInstructionBaseType LowerLimit
        {
            get { return (CEProgramInstructionBaseType)base.LowerLimit; }
        }


        /// <summary>
        /// Maximaldaten der Instanz. 
        /// </summary>
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
        public new CEProgramInstructionBaseType UpperLimit
        {
            get { return (CEProgramInstructionBaseType)base.UpperLimit; }
        }

        #endregion

        #region ICEProgramInstruction Members

        /// <summary>
        /// Explicit interface members route to the typed properties above, so callers through
        /// ICEProgramInstruction and through the class always see the same objects.
        /// </summary>
        ICEMethod ICEProgramInstruction.Root
        {
            get { return Root; }
        }

        /// <summary>
        /// This goes through Default, not base.Default, so the cast check runs here as well.
        /// </summary>
        ICEProgramInstruction ICEProgramInstruction.Default
        {
            get { return Default; }
        }

        ICEProgramInstruction ICEProgramInstruction.LowerLimit
        {
            get { return LowerLimit; }
        }

        ICEProgramInstruction ICEProgramInstruction.UpperLimit
        {
            get { return UpperLimit; }
        }
        #endregion
    }
}
