/*
 * Holds three text settings of a pump characterization (Solvent1, Solvent2 and Mixer) on top of
 * what MethodCharacterizationBase keeps, and moves them between instances, a serializer object and
 * a description object. CreateSerializerObject supplies the
 * ISETBase.Serializer.PumpCharacterization that OnCopyToSerializer fills and OnCopyFromSerializer
 * reads, and each of these calls the base step first. Every setter calls OnPropertyChanged only
 * when the new string differs, so assigning an equal value raises nothing.
 */
using Agilent.LCDrivers.Pump.BusinessObjects;

using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ISETBase.BusinessObjects
{
    /// <summary>
    /// Base class for pump characterization based on .Net BusinessObjects
    /// </summary>
    abstract public class MethodPumpCharacterizationBase : MethodCharacterizationBase, IMethodPumpCharacterization
    {
        #region private data

        /// <summary>
        /// Backing fields of the three string properties; they stay null until a setter or one of
        /// the copy methods assigns them.
        /// </summary>
        private string m_solvent1Field;
        private string m_solvent2Field;
        private string m_mixerField;

        #endregion

        #region Constructors

        /// <summary>
        /// Protected CTor
        /// </summary>
        protected MethodPumpCharacterizationBase(LCDrivers.LCBaseBO.LCMethodBaseType root, Agilent.DriverBase.DriverBaseBO.MethodPart.DataType type)
            : base(root, type)
        { }

        /// <summary>
        /// Protected CTor
        /// </summary>
        protected MethodPumpCharacterizationBase(LCDrivers.LCBaseBO.LCMethodBaseType root, MethodPumpCharacterizationBase lower, MethodPumpCharacterizationBase upper, MethodPumpCharacterizationBase fullDefault, MethodPumpCharacterizationBase defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue)
        { }

        #endregion

        #region Property Accessors

        public string Solvent1
        {
            get { return m_solvent1Field; }
            // String != compares by value, so assigning "A" when the field already holds "A"
            // raises no change notification.
            set { if (m_solvent1Field != value) { m_solvent1Field = value; OnPropertyChanged("Solvent1"); } }
        }

        public string Solvent2
        {
            get { return m_solvent2Field; }
            set { if (m_solvent2Field != value) { m_solvent2Field = value; OnPropertyChanged("Solvent2"); } }
        }

        public string Mixer
        {
            get { return m_mixerField; }
            set { if (m_mixerField != value) { m_mixerField = value; OnPropertyChanged("Mixer"); } }
        }

        #endregion

        #region  serialization

        protected override object CreateSerializerObject()
        {
            return new LCDrivers.ISETBase.Serializer.PumpCharacterization();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast goes through object, so a src of another type throws InvalidCastException
            // here, after the base class has already run its part of the copy.
            MethodPumpCharacterizationBase srcBO = (MethodPumpCharacterizationBase)(object)src;

            this.Solvent1 = srcBO.Solvent1;
            this.Solvent2 = srcBO.Solvent2;
            this.Mixer = srcBO.Mixer;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            ISETBase.Serializer.PumpCharacterization ser = (ISETBase.Serializer.PumpCharacterization)serObj;

            // Each stored string goes through FromSerString rather than being taken raw, and is
            // then set through its property so any change is announced.
            this.Solvent1 = FromSerString(ser.Solvent1);
            this.Solvent2 = FromSerString(ser.Solvent2);
            this.Mixer = FromSerString(ser.Mixer);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            ISETBase.Serializer.PumpCharacterization ser = (ISETBase.Serializer.PumpCharacterization)serObj;

            ser.Solvent1 = ToSerString(Solvent1);
            ser.Solvent2 = ToSerString(Solvent2);
            ser.Mixer = ToSerString(Mixer);
        }

        internal void CopyFromDescriptions(PumpCharacterization charactarization)
        {
            // Unlike the other copy paths in this class, this one assigns ModuleCharacterization
            // directly before the three strings.
            this.ModuleCharacterization = charactarization.ModuleCharacterization;
            this.Solvent1 = charactarization.Solvent1;
            this.Solvent2 = charactarization.Solvent2;
            this.Mixer = charactarization.Mixer;
        }
    }
    #endregion
}
