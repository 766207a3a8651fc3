#pragma warning disable 1591

namespace Agilent.LCDrivers.ISETBase.BusinessObjects
{
    
    
    /// <summary>
    /// Container class for the GLP  Characterization
    /// </summary>
    public abstract class MethodCharacterizationBase : Agilent.DriverBase.DriverBaseBO.MethodPart, IMethodBaseCharacterization
    {
        
        private string m_moduleCharacterization;

        /// <summary>
        /// Constructor for Type = BaseType, Template = true
        /// </summary>
        /// <param name="root">The root business object</param>
        /// <param name="type">The data type</param>
        protected MethodCharacterizationBase(Agilent.LCDrivers.LCBaseBO.LCMethodBaseType root, Agilent.DriverBase.DriverBaseBO.MethodPart.DataType type) : 
                base(root, type)
        {
        }
        
        /// <summary>
        /// Constructor for Type = SubType, Template = true
        /// </summary>
        /// <param name="root">The root business object</param>
        /// <param name="lower">The lower limits</param>
        /// <param name="upper">The upper limits</param>
        /// <param name="fullDefault">The full default values</param>
        /// <param name="defaultValue">The default values</param>
        protected MethodCharacterizationBase(Agilent.LCDrivers.LCBaseBO.LCMethodBaseType root, MethodCharacterizationBase lower, MethodCharacterizationBase upper, MethodCharacterizationBase fullDefault, MethodCharacterizationBase defaultValue) : 
                base(root, lower, upper, fullDefault, defaultValue)
        {
        }
        
        /// <summary>
        /// BO Property for ModuleCharacterization
        /// </summary>
        public string ModuleCharacterization {
            get {
                return this.m_moduleCharacterization;
            }
            set {
                    // The notification fires only when the text really differs, because string !=
                    // compares content, not references.
                    if ((this.m_moduleCharacterization != value))
                    {
                        this.m_moduleCharacterization = value;
                        this.OnPropertyChanged("ModuleCharacterization");
                    }
            }
        }
        
        /// <summary>
        /// Create a Serializer Object
        /// </summary>
        /// <returns>The Serializer Object</returns>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.ISETBase.Serializer.BaseCharacterization();
        }
        
        /// <summary>
        /// Copy from Business Object
        /// </summary>
        /// <param name="src">The source Business Object</param>
        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
        {
            // The base part is copied before the characterization text, which then raises a change
            // notification only if it differs.
            base.OnCopyFrom(src);
            // src must be a MethodCharacterizationBase, or the cast throws InvalidCastException.
            MethodCharacterizationBase srcCharacterizationBase = ((MethodCharacterizationBase)(src));
            this.ModuleCharacterization = srcCharacterizationBase.ModuleCharacterization;
        }
        
        /// <summary>
        /// Copy from Serializer Object
        /// </summary>
        /// <param name="serObj">The Serializer Object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // serObj must be the BaseCharacterization made by CreateSerializerObject.
            Agilent.LCDrivers.ISETBase.Serializer.BaseCharacterization serCharacterizationBase = ((Agilent.LCDrivers.ISETBase.Serializer.BaseCharacterization)(serObj));
            // Unlike the description ID, no fallback is applied here. A null entry is passed to
            // FromSerString as it is, and the result is stored.
            this.ModuleCharacterization = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerString(serCharacterizationBase.ModuleCharacterization);
        }
        
        /// <summary>
        /// Copy to Serializer Object
        /// </summary>
        /// <param name="serObj">The Serializer Object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.ISETBase.Serializer.BaseCharacterization serCharacterizationBase = ((Agilent.LCDrivers.ISETBase.Serializer.BaseCharacterization)(serObj));
            // The one-argument ToSerString is used, so no default value is singled out here,
            // unlike Manufacturer and ISETModel in the description ID.
            serCharacterizationBase.ModuleCharacterization = Agilent.DriverBase.DriverBaseBO.BusinessObject.ToSerString(this.ModuleCharacterization);
        }
    }
}
