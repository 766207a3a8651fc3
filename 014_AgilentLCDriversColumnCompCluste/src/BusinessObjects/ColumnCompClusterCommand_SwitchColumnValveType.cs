using Agilent.DriverBase.DriverBaseBO;
using Clb = Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Ser = Agilent.LCDrivers.ColumnCompCluster.Serializer;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	/// <summary>
	/// Application Note: ColumnCompCluster interface specification document
	/// </summary>
    public sealed class ColumnCompClusterCommand_SwitchColumnValveType : CommandBaseType, ICommandSwitchColumnValve
    {

        /// <summary>
        /// Defaults to 0. No range check is made here, so any int is accepted and stored.
        /// </summary>
        private int positionField;

        /// <summary>
        /// Constructs child member according to passed configuration and assigns default value.
        /// </summary>
        /// <param name="configuration">Module configuration</param>
        public ColumnCompClusterCommand_SwitchColumnValveType( ColumnCompClusterConfig configuration)
            : base( configuration)
        {
        }

        /// <summary>
        /// Position of column switching valve.
        /// </summary>
        public int Position
        {
            get
            {
                return positionField;
            }
            set
            {
                // PropertyChanged is raised only when the position actually changes.
                if ( (this.positionField != value) )
                {
                    this.positionField = value;
                    this.OnPropertyChanged("Position");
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
            return new Ser.ColumnCompClusterCommand_SwitchColumnValveType();
        }

        /// <summary>
        /// Customized Copy function, to implement deep copy method.
        /// </summary>
        /// <param name="src">source object from which the data will be copied.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            ColumnCompClusterCommand_SwitchColumnValveType o = (ColumnCompClusterCommand_SwitchColumnValveType)src;
            // src must be of this exact type, or the cast throws.
            this.Position = o.Position;
        }

        /// <summary>
        /// When using a serializable business object. This function copies the contents from the passed serializer
        /// object into local members.
        /// </summary>
        /// <param name="serObj">serializer object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Ser.ColumnCompClusterCommand_SwitchColumnValveType ser =
            (Ser.ColumnCompClusterCommand_SwitchColumnValveType)serObj;

            // The serializer value is converted through FromSerInt and goes through the setter, so
            // a change raises PropertyChanged.
            this.Position = BusinessObject.FromSerInt(ser.Position)  ;

        }

        /// <summary>
        /// When using a serializable business object. This function copies the contents from the local members
        /// into passed object.
        /// </summary>
        /// <param name="serObj">serializer object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Ser.ColumnCompClusterCommand_SwitchColumnValveType ser =
            (Ser.ColumnCompClusterCommand_SwitchColumnValveType)serObj;
            // The stored value is written as is, without any mapping.
            ser.Position  = this.positionField;
        }
        #endregion
	}
}
