using Agilent.DriverBase.DriverBaseBO;
using System.ComponentModel;
namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Business object contains characterization of a Pump.
    /// </summary>
    public sealed class MethodPumpCharacterization : MethodBaseCharacterization
#if DEBUG 
        , INotifyPropertyChanged, IDataErrorInfo 
#endif // DEBUG
        , IMethodPumpCharacterization
    {
        private string m_solvent1Field;
        private string m_solvent2Field;
        private string m_mixerField;
        public MethodPumpCharacterization(PumpMethod root, MethodPart.DataType type)
            : base(root, type)
        {
        }
        public MethodPumpCharacterization(PumpMethod root, MethodPumpCharacterization lower, MethodPumpCharacterization upper, MethodPumpCharacterization fullDefault, MethodPumpCharacterization defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue)
        {
        }

        /// <summary>The solvent selected for pump channel A</summary>
        public string Solvent1
        {
            get { return m_solvent1Field; }
            set { if (m_solvent1Field != value) { m_solvent1Field = value; OnPropertyChanged("Solvent1"); } }
        }

        /// <summary>The solvent selected for pump channel B. Depends on Pump type.  2 – height Binary Pump G1312A, 3 – 3 Channel Pump before G849xB, 4 - 4 Channel Pump since G849xB</summary>
        public string Solvent2
        {
            get { return m_solvent2Field; }
            set { if (m_solvent2Field != value) { m_solvent2Field = value; OnPropertyChanged("Solvent2"); } }
        }

        /// <summary>Description of the mixer installed in the system</summary>
        public string Mixer
        {
            get { return m_mixerField; }
            set { if (m_mixerField != value) { m_mixerField = value; OnPropertyChanged("Mixer"); } }
        }

        /// <summary>
        /// Create a corresponding object to serialize. 
        /// Can be overwritten in case more complex serialization is required (for exmaple DataSet is used for serialization of some objects).
        /// </summary>
        /// <returns></returns>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Pump.Serializer.PumpCharacterization();
        }

        /// <summary>
        /// Make copy of all members of src and all subobjects into this.
        /// Should be overwritten by all complex objects with sub-objects inside.
        /// </summary>
        /// <param name="src">source for the copy</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            MethodPumpCharacterization _src = (MethodPumpCharacterization)src;
            Solvent1 = _src.Solvent1;
            Solvent2 = _src.Solvent2;
            Mixer = _src.Mixer;
        }

        /// <summary>
        /// Copies members from serialized variable to business object.
        /// Can be overwritten to copy more members of business object from members of serialized variable.
        /// </summary>
        /// <param name="serObj">Serialized variable containing all the data.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.Pump.Serializer.PumpCharacterization _serObj = (Agilent.LCDrivers.Pump.Serializer.PumpCharacterization)serObj;
            Solvent1 = BusinessObject.FromSerString(_serObj.Solvent1);
            Solvent2 = BusinessObject.FromSerString(_serObj.Solvent2);
            Mixer = BusinessObject.FromSerString(_serObj.Mixer);
        }

        /// <summary>
        /// Copies members from business object to serialized variable.
        /// Can be overwritten to copy more members of serialized variable from business object.
        /// </summary>
        /// <param name="serObj">Serialized variable containing all the data.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.Pump.Serializer.PumpCharacterization _serObj = (Agilent.LCDrivers.Pump.Serializer.PumpCharacterization)serObj;
            _serObj.Solvent1 = BusinessObject.ToSerString(Solvent1);
            _serObj.Solvent2 = BusinessObject.ToSerString(Solvent2);
            _serObj.Mixer = BusinessObject.ToSerString(Mixer);
        }

        internal void CopyFromDescriptions(Pump.BusinessObjects.PumpCharacterization charactarization)
        {
            ModuleCharacterization = charactarization.ModuleCharacterization;
            Solvent1 = charactarization.Solvent1;
            Solvent2 = charactarization.Solvent2;
            Mixer = charactarization.Mixer;
        }
    }
}
