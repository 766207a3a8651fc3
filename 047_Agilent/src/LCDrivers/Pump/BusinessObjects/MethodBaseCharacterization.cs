using Agilent.DriverBase.DriverBaseBO;
using System.ComponentModel;
namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Business object serves as a basis for all Pump Charactrizations.
    /// </summary>
    public abstract class MethodBaseCharacterization : Agilent.DriverBase.DriverBaseBO.MethodPart
#if DEBUG 
        , INotifyPropertyChanged, IDataErrorInfo 
#endif // DEBUG
        , IMethodBaseCharacterization
    {
        private string m_moduleCharacterization;

        protected MethodBaseCharacterization(PumpMethod root, MethodPart.DataType type)
            : base(root, type)
        {
        }
        protected MethodBaseCharacterization(PumpMethod root, MethodBaseCharacterization lower, MethodBaseCharacterization upper, MethodBaseCharacterization fullDefault, MethodBaseCharacterization defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue)
        {
        }

        public string ModuleCharacterization
        {
            get { return m_moduleCharacterization; }
            set { if (m_moduleCharacterization != value) { m_moduleCharacterization = value; OnPropertyChanged("ModuleCharacterization"); } }
        }

        /// <summary>
        /// Create a corresponding object to serialize. 
        /// Can be overwritten in case more complex serialization is required (for exmaple DataSet is used for serialization of some objects).
        /// </summary>
        /// <returns></returns>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Pump.Serializer.BaseCharacterization();
        }

        /// <summary>
        /// Make copy of all members of src and all subobjects into this.
        /// Should be overwritten by all complex objects with sub-objects inside.
        /// </summary>
        /// <param name="src">source for the copy</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            MethodBaseCharacterization _src = (MethodBaseCharacterization)src;
            ModuleCharacterization = _src.ModuleCharacterization;
        }

        /// <summary>
        /// Copies members from serialized variable to business object.
        /// Can be overwritten to copy more members of business object from members of serialized variable.
        /// </summary>
        /// <param name="serObj">Serialized variable containing all the data.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.Pump.Serializer.BaseCharacterization _serObj = (Agilent.LCDrivers.Pump.Serializer.BaseCharacterization)serObj;
            ModuleCharacterization = BusinessObject.FromSerString(_serObj.ModuleCharacterization);
        }

        /// <summary>
        /// Copies members from business object to serialized variable.
        /// Can be overwritten to copy more members of serialized variable from business object.
        /// </summary>
        /// <param name="serObj">Serialized variable containing all the data.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.Pump.Serializer.BaseCharacterization _serObj = (Agilent.LCDrivers.Pump.Serializer.BaseCharacterization)serObj;
            _serObj.ModuleCharacterization = BusinessObject.ToSerString(ModuleCharacterization);
        }
    }
}
