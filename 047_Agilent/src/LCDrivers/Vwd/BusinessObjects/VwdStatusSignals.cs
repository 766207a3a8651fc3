/*
 * Wraps one nested signal status in a status business object and keeps it in step with a matching
 * serializer object. Both constructors build the nested signal from the same root and register it
 * with the base class. The copy overrides call the base step first, then copy the signal between
 * instances or to and from the serializer form.
 */
namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    public sealed class VwdStatusSignals : Agilent.DriverBase.DriverBaseBO.StatusPart, Agilent.LCDrivers.Vwd.BusinessObjects.IVwdStatusSignals
    {
        #region  object Fields
        private Agilent.LCDrivers.Vwd.BusinessObjects.SignalStatusType signalField;
        #endregion

        #region Constructors
        public VwdStatusSignals(Agilent.LCDrivers.Vwd.BusinessObjects.VwdStatus root) :
                base(root)
        {
            // The nested signal is registered right after it is built, so the base class knows
            // about it before any copy runs.
            this.signalField = new Agilent.LCDrivers.Vwd.BusinessObjects.SignalStatusType(root);
            this.RegisterNestedObject(this.signalField);
        }
        public VwdStatusSignals(Agilent.LCDrivers.Vwd.BusinessObjects.VwdStatus root, VwdStatusSignals defaultValue):
                base (root, defaultValue)
        {
            // The defaultValue argument must not be null, because its Signal is read to seed the
            // nested signal's default.
            this.signalField = new Agilent.LCDrivers.Vwd.BusinessObjects.SignalStatusType(root, defaultValue.Signal);
            this.RegisterNestedObject(this.signalField);
        }

        #endregion Constructors

        #region Properties
        public Agilent.LCDrivers.Vwd.BusinessObjects.SignalStatusType Signal
        {
            get
            {
                return this.signalField;
            }
        }
        #endregion

        #region Interface Properties
        /// <summary>
        /// The explicit interface member returns the same instance as the public Signal property,
        /// typed as ISignalStatus.
        /// </summary>
        Agilent.LCDrivers.Vwd.BusinessObjects.ISignalStatus
        Agilent.LCDrivers.Vwd.BusinessObjects.IVwdStatusSignals.Signal
        {
            get
            {
                return this.Signal;
            }
        }
        #endregion

        #region Serializer interaction
        protected override object CreateSerializerObject()
        {
            // The copy methods below cast the serializer object to this type, so the types must
            // stay the same.
            return new Agilent.LCDrivers.Vwd.Serializer.VwdStatusSignals();
        }

        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The src argument must be a VwdStatusSignals, or the cast throws
            // InvalidCastException.
            this.Signal.CopyFrom(((Agilent.LCDrivers.Vwd.BusinessObjects.VwdStatusSignals)(src)).Signal);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // The base class fields are read first, then the nested signal is filled from the
            // serializer's Signal.
            Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerObject(this.Signal, ((Agilent.LCDrivers.Vwd.Serializer.VwdStatusSignals)(serObj)).Signal);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            // The base fields are written first, then Signal is set to a new SignalStatusType
            // serializer object built from the nested signal.
            base.OnCopyToSerializer(serObj);
            ((Agilent.LCDrivers.Vwd.Serializer.VwdStatusSignals)(serObj)).Signal = Agilent.DriverBase.DriverBaseBO.BusinessObject.ToSerObject<Agilent.LCDrivers.Vwd.Serializer.SignalStatusType>(this.Signal);
        }


        #endregion
    }
}
