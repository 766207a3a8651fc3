/*
 * Holds the single VialNumber parameter of a clean-tubes command and moves it in three directions:
 * from another command of the same type, from a serializer object, and into one.
 * CreateSerializerObject supplies the serializer type. Each of the three copy methods calls its
 * base version first, so the inherited command fields move before VialNumber does.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCSystem.Emulation.Foundation;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Command class for CE_CleanTubes
    /// </summary>
    public sealed class CECommand_CleanTubes : CommandBaseType, ICommandCleanTubes
    {
        /// <summary>
        /// VialNumber
        /// </summary>
        private int vialNumberField;

        /// <summary>
        /// Constructor initializes Configuration Property.
        /// </summary>
        public CECommand_CleanTubes( CEConfig configuration )
            : base( configuration )
        { }

        /// <summary>
        /// VialNumber
        /// </summary>
        public int VialNumber
        {
            get { return this.vialNumberField; }
            set
            {
                // The change event fires only when the number actually differs, so copying an
                // equal value raises no VialNumber event.
                if (this.vialNumberField != value)
                {
                    this.vialNumberField = value;
                    OnPropertyChanged( "VialNumber" );
                }
            }
        }

        /// <summary>
        /// Override CreateSerializerObject
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new LCDrivers.CE.Serializer.CECommand_CleanTubes();
        }

        /// <summary>
        /// Override to copy all properties
        /// </summary>
        protected override void OnCopyFrom( IBusinessObject src )
        {
            base.OnCopyFrom( src );

            // The cast throws InvalidCastException if src is any other business-object type, so
            // callers must pass a CECommand_CleanTubes.
            var src_cleantubes = (CECommand_CleanTubes)src;
            this.VialNumber = src_cleantubes.VialNumber;
        }

        /// <summary>
        /// Override OnCopyFromSerializer method
        /// </summary>
        protected override void OnCopyFromSerializer( object serObj )
        {
            base.OnCopyFromSerializer( serObj );

            var ser = (LCDrivers.CE.Serializer.CECommand_CleanTubes)serObj;
            // Assigning through the property rather than the field keeps change notification in
            // step with the loaded data.
            this.VialNumber = FromSerInt( ser.VialNumber );
        }

        /// <summary>
        /// Override OnCopyToSerializer method
        /// </summary>
        protected override void OnCopyToSerializer( object serObj )
        {
            base.OnCopyToSerializer( serObj );

            var ser = (LCDrivers.CE.Serializer.CECommand_CleanTubes)serObj;
            ser.VialNumber = this.VialNumber;
        }
    }
}
