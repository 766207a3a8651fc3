using Agilent.DriverBase.DriverBaseBO;
using Clb = Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Ser = Agilent.LCDrivers.ColumnCompCluster.Serializer;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	/// <summary>
	/// Application Note: ColumnCompCluster interface specification document
	/// </summary>
    public sealed class ColumnCompClusterCommand_TemperatureControlType : CommandBaseType, ICommandTemperatureControl
    {

        /// <summary>
        /// Defaults to false, so temperature control is off until it is set.
        /// </summary>
        private bool switchOnField;

        /// <summary>
        /// Constructs child member according to passed configuration and assigns default value.
        /// </summary>
        /// <param name="configuration">Module configuration</param>
        public ColumnCompClusterCommand_TemperatureControlType( ColumnCompClusterConfig configuration)
            : base( configuration)
        {
        }

        /// <summary>
        /// Switches temperature control on.
        /// </summary>
        public bool SwitchOn
        {
            get
            {
                return switchOnField;
            }
            set
            {
                // PropertyChanged is raised only on a real change. Copying an equal value raises
                // nothing.
                if ( (this.switchOnField != value) )
                {
                    this.switchOnField = value;
                    this.OnPropertyChanged("SwitchOn");
                }
            }
        }
        #region serialization

        /// <summary>
        /// When using serializable business objects, this function will create the serializer object.
        /// May be either auto-generated or customized.
        /// </summary>
        /// <returns></returns>
        protected override object CreateSerializerObject()
        {
            return new Ser.ColumnCompClusterCommand_TemperatureControlType();
        }

        /// <summary>
        /// Customized Copy function, to implement deep copy method.
        /// </summary>
        /// <param name="src">source object from which the data will be copied.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The base part is copied before this command's own field.
            base.OnCopyFrom(src);

            // src must be of this exact type, or the cast throws.
            ColumnCompClusterCommand_TemperatureControlType o = (ColumnCompClusterCommand_TemperatureControlType)src;
            this.SwitchOn = o.SwitchOn;
        }

        /// <summary>
        /// When using a serializable business object. This function copies the contents from the passed serializer
        /// object into local members.
        /// </summary>
        /// <param name="serObj">serializer object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Ser.ColumnCompClusterCommand_TemperatureControlType ser =
            (Ser.ColumnCompClusterCommand_TemperatureControlType)serObj;

            // The serializer value is converted through FromSerBool before it passes through the
            // property setter, so a change raises PropertyChanged.
            this.SwitchOn = BusinessObject.FromSerBool(ser.SwitchOn)  ;

        }

        /// <summary>
        /// When using a serializable business object. This function copies the contents from the local members
        /// into passed object.
        /// </summary>
        /// <param name="serObj">serializer object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Ser.ColumnCompClusterCommand_TemperatureControlType ser =
            (Ser.ColumnCompClusterCommand_TemperatureControlType)serObj;
            // The field is written directly. The getter adds no logic, so the result is the same
            // as reading the property.
            ser.SwitchOn = this.switchOnField;
        }
        #endregion
	}
}
