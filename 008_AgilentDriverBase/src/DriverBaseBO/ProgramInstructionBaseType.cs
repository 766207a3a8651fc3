/*
 * Base for the instructions of a program in a method. Each instruction belongs to a ProgramType
 * and carries an ObjectID that is kept through serialization and copying. It exposes its runtime
 * type name as Function and a text from the abstract GetParameter as Parameter. After each object
 * change the parameter text is read again, and PropertyChanged for Parameter is raised only when
 * the text differs. Error lookups for Parameter combine the instruction's own error with errors
 * found in its properties, and the same values back the IEntryWithRestorableObjectID members.
 */
using System;
using Agilent.DriverBase.DriverBaseBO.Serializer;
using Agilent.DriverBase.DriverBaseBO.Resources;

namespace Agilent.DriverBase.DriverBaseBO
{
    [SortedCollectionValidation(true)]
    public abstract class ProgramInstructionBaseType : MethodPart, IProgramInstruction, IEntryWithRestorableObjectID
    {
        private string objectIDField;
        /// <summary>
        /// Subclasses supply the text shown as Parameter. It is read on every Parameter access and
        /// after each object change.
        /// </summary>
        protected abstract string GetParameter();
        /// <summary>
        /// The last parameter text seen by OnObjectChanged, used only to detect a change. Because
        /// it starts empty, the first change that yields a non-empty text raises the event.
        /// </summary>
        private string m_parameter = string.Empty;
        private ProgramType m_Program;

        /// <summary>
        /// The program link is stored by both the infrastructure and the current-data constructor.
        /// </summary>
        protected ProgramInstructionBaseType(MethodBaseType root, ProgramType program, MethodPart.DataType type)
            : base(root, type)
        {
            m_Program = program;
        }

        protected ProgramInstructionBaseType(MethodBaseType root, ProgramType program, ProgramInstructionBaseType lower, ProgramInstructionBaseType upper, ProgramInstructionBaseType fullDefault, ProgramInstructionBaseType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            m_Program = program;
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public ProgramType Program
        {
            get { return m_Program; }
        }

        public string ObjectID
        {
            get { return objectIDField; }
            set
            {
                // PropertyChanged is raised only when the value actually changes, including a
                // change from or to null.
                if (objectIDField != value)
                {
                    objectIDField = value;
                    OnPropertyChanged("ObjectID");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(true)]
        public string Function
        {
            // Returns the full runtime type name, namespace included, and the setter discards any
            // assigned value.
            get { return GetType().ToString(); }
            set { }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(true)]
        public string Parameter
        {
            get { return GetParameter(); }
        }

        protected override void OnObjectChanged()
        {
            // Base handling runs first, then the parameter text is compared with the cached one.
            base.OnObjectChanged();

            string tmp = GetParameter();
            if (m_parameter != tmp)
            {
                m_parameter = tmp;
                OnPropertyChanged("Parameter");
            }
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // The cast throws InvalidCastException if serObj is not the serializer's
            // ProgramInstructionBaseType.
            Serializer.ProgramInstructionBaseType obj = (Serializer.ProgramInstructionBaseType)serObj;
            ObjectID = obj.ObjectID;
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.ProgramInstructionBaseType obj = (Serializer.ProgramInstructionBaseType)serObj;
            obj.ObjectID = ObjectID;
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // src must be a ProgramInstructionBaseType, or the cast throws.
            ProgramInstructionBaseType srcObj = (ProgramInstructionBaseType)src;
            ObjectID = srcObj.ObjectID;
        }

        string GenerateGuid()
        {
            return Guid.NewGuid().ToString();
        }

        /// <summary>
        /// For "Parameter", the instruction's own error and the errors of its properties are joined
        /// with ", " only when both are present. For example, "X" and "" give "X", and "X" and "Y"
        /// give "X, Y". Other property names go to the base.
        /// </summary>
        protected override string OnGetError(string propertyName)
        {
            if (propertyName == "Parameter")
            {
                string ParameterError = OnGetError();
                string ParamChildError = DataErrorInfoFunc.GetChildErrorInfo(this);
                if (!string.IsNullOrEmpty(ParameterError) && !string.IsNullOrEmpty(ParamChildError))
                    ParamChildError = ParameterError + ", " + ParamChildError;
                else
                    ParamChildError = ParameterError + ParamChildError;
                return ParamChildError;
            }
            return base.OnGetError(propertyName);
        }

        #region IProgramInstruction members
        /// <summary>
        /// These hide the MethodPart links with the derived type. A null link stays null, and a
        /// link of another type makes the cast throw.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new ProgramInstructionBaseType Default
        {
            get { return (ProgramInstructionBaseType)base.Default; }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new ProgramInstructionBaseType LowerLimit
        {
            get { return (ProgramInstructionBaseType)base.LowerLimit; }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new ProgramInstructionBaseType UpperLimit
        {
            get { return (ProgramInstructionBaseType)base.UpperLimit; }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new ProgramInstructionBaseType FullDefault
        {
            get { return (ProgramInstructionBaseType)base.FullDefault; }
        }
        #endregion

        #region IProgramInstruction interface member
        /// <summary>
        /// The interface members return the same links typed as IProgramInstruction.
        /// </summary>
        IProgramInstruction IProgramInstruction.Default
        {
            get { return Default; }
        }

        IProgramInstruction IProgramInstruction.LowerLimit
        {
            get { return LowerLimit; }
        }

        IProgramInstruction IProgramInstruction.UpperLimit
        {
            get { return UpperLimit; }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        string IEntryWithRestorableObjectID.ObjectID
        {
            get { return ObjectID; }
            set { ObjectID = value; }
        }

        /// <summary>
        /// TypeID and ContentHash reuse Function and Parameter, so two instructions of the same
        /// class with the same parameter text give the same pair.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        string IEntryWithRestorableObjectID.TypeID
        {
            get { return Function; }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        string IEntryWithRestorableObjectID.ContentHash
        {
            get { return Parameter; }
        }
        #endregion
    }
}
