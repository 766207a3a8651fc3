/*
 * Holds a diagnostic lock state and the name of the device holding the lock, raising a
 * property-changed notification only when either value actually changes. Values move between
 * instances through OnCopyFrom, and to and from a serializer counterpart: the enum is converted
 * with Helper.MapEnum and the string with the BusinessObject ToSerString/FromSerString helpers.
 */
namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{

    public sealed class FlexCubeDiagLockStateType : Agilent.DriverBase.DriverBaseBO.DiagPart, IFlexCubeDiagLockStateType {

        private string m_lockingDeviceNameField;

        private FlexCubeDiagLockStateEnum m_lockStateField;

        public FlexCubeDiagLockStateType (Agilent.DriverBase.DriverBaseBO.DiagBaseType root) :
                base (root) {
        }

        public FlexCubeDiagLockStateType (Agilent.DriverBase.DriverBaseBO.DiagBaseType root, Agilent.DriverBase.DriverBaseBO.DiagPart defaultData) :
                 base (root, defaultData) {
        }


        // NOTE: de-/serializer should not call this setter
        public string LockingDeviceName {
            get {
                return this.m_lockingDeviceNameField;
            }
            set {
                // String inequality compares content, so assigning an equal string raises no
                // notification.
                if ((this.m_lockingDeviceNameField != value)) {
                    this.m_lockingDeviceNameField = value;
                    OnPropertyChanged ( "LockingDeviceName" );
                }
            }
        }

        // NOTE: de-/serializer should not call this setter
        public FlexCubeDiagLockStateEnum LockState {
            get {
                return this.m_lockStateField;
            }
            set {
                // Enum values compare by value, so reassigning the current state raises no
                // notification.
                if ((this.m_lockStateField != value)) {
                    this.m_lockStateField = value;
                    OnPropertyChanged ( "LockState" );
                }
            }
        }

        /// <summary>
        /// The two serializer copy methods cast their argument to this same serializer type.
        /// </summary>
        protected override object CreateSerializerObject () {
            return new Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDiagLockStateType ();
        }

        // Copies all parameters of this block from a different block.
        protected override void OnCopyFrom (Agilent.DriverBase.DriverBaseBO.IBusinessObject src) {
            base.OnCopyFrom ( src );
            // The direct cast throws InvalidCastException if src is any other business object
            // type.
            var src_cast = (FlexCubeDiagLockStateType) src;
            // Assigning through the setters means a notification is raised for each property whose
            // value differs from the source.
            LockState         = src_cast.LockState;
            LockingDeviceName = src_cast.LockingDeviceName;
        }

        // Copies the deserialized data to the business object.
        protected override void OnCopyFromSerializer (object serObj) {
            base.OnCopyFromSerializer ( serObj );
            var src = (Serializer.FlexCubeDiagLockStateType) serObj;
            LockState         = Helper.MapEnum ( src.LockState );
            LockingDeviceName = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerString ( src.LockingDeviceName );
        }

        // Copies object data to the serializer to prepare for serialization.
        protected override void OnCopyToSerializer (object serObj) {
            base.OnCopyToSerializer ( serObj );
            var dest = (Serializer.FlexCubeDiagLockStateType) serObj;
            dest.LockState         = Helper.MapEnum ( LockState );
            dest.LockingDeviceName = Agilent.DriverBase.DriverBaseBO.BusinessObject.ToSerString ( LockingDeviceName );
        }

        [Agilent.DriverBase.DriverBaseBO.NoLimitCheck ( true )]
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReport ( false )]
        public new FlexCubeDiagLockStateType Default {
            get {
                return (FlexCubeDiagLockStateType) base.Default;
            }
        }
    }
}
