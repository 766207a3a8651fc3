using System;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// This types implements a business object for the Pretreatment instruction "Reset Position"
    /// </summary>
    public sealed class InstructionResetPosition : PretreatmentInstrBaseType, IPTResetPosition
    {
        #region Constructors
        /// <summary>
        /// Ctor for creating this business object within the configuration. Called by plugin
        /// </summary>
        /// <param name="root">Reference to the root business object</param>
        /// <param name="type">Information about the data type of this method part</param>
        public InstructionResetPosition(SamplerPretreatment root, PretreatmentPart.DataType type)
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
        public InstructionResetPosition(SamplerPretreatment root,
            InstructionResetPosition lower,
            InstructionResetPosition upper,
            InstructionResetPosition fullDefault,
            InstructionResetPosition defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }
        #endregion

        #region Properties
        private bool m_tray;
        public bool Tray
        {
            get { return m_tray; }
            set
            {
                // Change notification is raised only when the flag actually flips, so assigning
                // the current value fires no event. Unit, Column and Row follow the same rule.
                if (m_tray != value)
                {
                    m_tray = value;
                    OnPropertyChanged("Tray");
                }
            }
        }

        private bool m_unit;
        public bool Unit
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

        private bool m_column;
        public bool Column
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

        private bool m_row;
        public bool Row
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
            return new Serializer.InstructionResetPosition();
        }

        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
        {
            // The base part is copied before the four flags. src must be an
            // InstructionResetPosition; any other type makes the as-cast yield null and the
            // property read throw NullReferenceException.
            base.OnCopyFrom(src);

            this.Tray = (src as InstructionResetPosition).Tray;
            this.Unit = (src as InstructionResetPosition).Unit;
            this.Column = (src as InstructionResetPosition).Column;
            this.Row = (src as InstructionResetPosition).Row;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // serObj must be the object created by CreateSerializerObject; an object of another
            // type casts to null and throws here.
            this.Tray = (serObj as Serializer.InstructionResetPosition).Tray;
            this.Unit = (serObj as Serializer.InstructionResetPosition).Unit;
            this.Column = (serObj as Serializer.InstructionResetPosition).Column;
            this.Row = (serObj as Serializer.InstructionResetPosition).Row;
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            (serObj as Serializer.InstructionResetPosition).Tray = this.Tray;
            (serObj as Serializer.InstructionResetPosition).Unit = this.Unit;
            (serObj as Serializer.InstructionResetPosition).Column = this.Column;
            (serObj as Serializer.InstructionResetPosition).Row = this.Row;
        }

        /// <summary>
        /// Called by base class Execute to get the Pretreatment instruction parameter.
        /// </summary>
        /// <returns>Flattened data of this type</returns>
        protected override string GetParameter()
        {
            // Each flag becomes the Yes or No resource text before formatting. Arguments go in the
            // order Tray, Unit, Row, Column, which is not the declaration order, and the
            // resource's placeholders {0} to {3} take that order. Example: Tray true, Unit false,
            // Row false, Column true put the Yes text in {0} and {3} and the No text in {1} and
            // {2}.
            return String.Format(SamplerPretreatmentResources.PT_InstructionResetPosition_Parameter,
                                 GetResetParameterString(Tray),
                                 GetResetParameterString(Unit),
                                 GetResetParameterString(Row),
                                 GetResetParameterString(Column));
        }

        private string GetResetParameterString(bool bReset)
        {
            // true selects the Yes text and false the No text, with no third state. A flag that
            // was never assigned keeps the bool default false and is sent as No.
            if (bReset)
                return SamplerPretreatmentResources.PT_InstructionResetPosition_Yes;
            else
                return SamplerPretreatmentResources.PT_InstructionResetPosition_No;
        }
        #endregion
    }
}
