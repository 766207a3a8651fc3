using System;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// This types implements a business object for the Pretreatment instruction "Increment Position"
    /// </summary>
    public sealed class InstructionIncrementPosition : PretreatmentInstrBaseType, IPTIncrementPosition
    {
        #region Constructors
        /// <summary>
        /// Ctor for creating this business object within the configuration. Called by plugin
        /// </summary>
        /// <param name="root">Reference to the root business object</param>
        /// <param name="type">Information about the data type of this method part</param>
        public InstructionIncrementPosition(SamplerPretreatment root, PretreatmentPart.DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Ctor for creating a default instance of this business object.
        /// </summary>
        /// <param name="root">Reference to the root business object</param>
        /// <param name="lower">Reference to hardware limit business object (can be null)</param>
        /// <param name="upper">Reference to hardware limit business object (can be null)</param>
        /// <param name="fullDefault">Reference to full default object (can be null)</param>
        /// <param name="defaultData">Reference to firmware default object (can be null)</param>
        public InstructionIncrementPosition(SamplerPretreatment root,
                                                InstructionIncrementPosition lower,
                                                InstructionIncrementPosition upper,
                                                InstructionIncrementPosition fullDefault,
                                                InstructionIncrementPosition defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }
        #endregion

        #region Properties
        private int m_tray;
        public int Tray
        {
            get { return m_tray; }
            set
            {
                // Change notification is raised only when the value differs, so assigning the
                // current tray fires no event. No range is checked here, so any int, including
                // zero or a negative number, is stored as given. Unit, Column and Row follow the
                // same rules.
                if (m_tray != value)
                {
                    m_tray = value;
                    OnPropertyChanged("Tray");
                }
            }
        }

        private int m_unit;
        public int Unit
        {
            get { return m_unit; }
            set
            {
                if (m_unit != value)
                {
                    m_unit = value;
                    OnPropertyChanged("Unit");
                }
            }
        }

        private int m_column;
        public int Column
        {
            get { return m_column; }
            set
            {
                if (m_column != value)
                {
                    m_column = value;
                    OnPropertyChanged("Column");
                }
            }
        }

        private int m_row;
        public int Row
        {
            get { return m_row; }
            set
            {
                if (m_row != value)
                {
                    m_row = value;
                    OnPropertyChanged("Row");
                }
            }
        }
        #endregion Properties

        #region Methods

        /// <summary>
        /// Called to create the serializer object which corresponds to this business object.
        /// </summary>
        /// <returns>Serializer object of this type</returns>
        protected override object CreateSerializerObject()
        {
            // The serializer type created here must match the cast used in OnCopyToSerializer and
            // OnCopyFromSerializer.
            return new Serializer.InstructionIncrementPosition();
        }

        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
        {
            // The base part is copied before the four positions. src must be an
            // InstructionIncrementPosition; any other type makes the as-cast yield null and the
            // property read throw NullReferenceException.
            base.OnCopyFrom(src);

            this.Tray = (src as InstructionIncrementPosition).Tray;
            this.Unit = (src as InstructionIncrementPosition).Unit;
            this.Column = (src as InstructionIncrementPosition).Column;
            this.Row = (src as InstructionIncrementPosition).Row;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // serObj must be the object created by CreateSerializerObject; an object of another
            // type casts to null and throws here.
            this.Tray = (serObj as Serializer.InstructionIncrementPosition).Tray;
            this.Unit = (serObj as Serializer.InstructionIncrementPosition).Unit;
            this.Column = (serObj as Serializer.InstructionIncrementPosition).Column;
            this.Row = (serObj as Serializer.InstructionIncrementPosition).Row;
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            (serObj as Serializer.InstructionIncrementPosition).Tray = this.Tray;
            (serObj as Serializer.InstructionIncrementPosition).Unit = this.Unit;
            (serObj as Serializer.InstructionIncrementPosition).Column = this.Column;                                                       
            (serObj as Serializer.InstructionIncrementPosition).Row = this.Row;
        }

        /// <summary>
        /// Called by base class Execute to get the Pretreatment instruction parameter.
        /// </summary>
        /// <returns>Flattened data of this type</returns>
        protected override string GetParameter()
        {
            // Arguments go in the order Tray, Unit, Row, Column, which is not the order the
            // properties are declared in. Placeholders {0} to {3} in the resource text take that
            // order, so swapping two arguments swaps those values in the parameter sent to the
            // instrument. Example: Tray 1, Unit 2, Row 3, Column 4 fill {0}=1, {1}=2, {2}=3,
            // {3}=4.
            return String.Format(SamplerPretreatmentResources.PT_InstructionIncrementPosition_Parameter,
                                 Tray, Unit, Row, Column);
        }
        #endregion
    }
}
