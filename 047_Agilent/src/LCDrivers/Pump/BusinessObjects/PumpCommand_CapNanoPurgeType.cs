/*
 * Holds the on/off flag of a cap/nano purge pump command and copies it three ways: from another
 * instance of this class, from the same-named object in the Serializer namespace, and into such an
 * object. CreateSerializerObject makes the empty serializer instance. Each copy hook runs its base
 * version before touching the flag, so members kept by CommandBaseType are copied first.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.Serializer;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Represents the business object for <see cref="PumpCommand_CapNanoPurgeType"/> serializer
    /// object. 
    /// </summary>
    public sealed class PumpCommand_CapNanoPurgeType : CommandBaseType, ICommandCapNanoPurgeType
    {
        #region Ctor ------------------------------
        /// <summary>
        /// Creates a new standard instance of PumpCommand_CapNanoPurgeType.
        /// </summary>
        /// <param name="configuration">
        /// Previously deserialized pump configuration, which is relevant to this command.
        /// </param>
        public PumpCommand_CapNanoPurgeType(PumpConfig configuration)
            : base(configuration)
        {
        }
        #endregion

        #region Properties ------------------------
        /// <summary>
        /// Starts false, so a fresh command reads as purge off until a value is set or copied in.
        /// </summary>
        private bool capNanoPurgeOnField;
        public bool CapNanoPurgeOn
        {
            get
            {
                return this.capNanoPurgeOnField;
            }
            set
            {
                // Raises the change event only on a real change, so copying from a source that
                // already matches fires nothing.
                if (this.capNanoPurgeOnField != value)
                {
                    this.capNanoPurgeOnField = value;
                    this.OnPropertyChanged("CapNanoPurgeOn");
                }
            }
        }
        #endregion

        #region Methods ---------------------------
        /// <see cref="BusinessObject{T}.CreateSerializerObject"/>
        protected override object CreateSerializerObject()
        {
            return new Serializer.PumpCommand_CapNanoPurgeType();
        }

        /// <see cref="BusinessObject{T}.OnCopyFrom"/>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast throws InvalidCastException if src is any other business object type, after
            // the base copy has already run.
            PumpCommand_CapNanoPurgeType param = (PumpCommand_CapNanoPurgeType)src;
            this.CapNanoPurgeOn = param.CapNanoPurgeOn;
        }
        
        /// <see cref="BusinessObject{T}.OnCopyFromSerializer"/>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.PumpCommand_CapNanoPurgeType param = (Serializer.PumpCommand_CapNanoPurgeType)serObj;
            // Reading goes through the base helper FromSerBool, while OnCopyToSerializer writes
            // the bool straight back.
            this.CapNanoPurgeOn = FromSerBool(param.CapNanoPurgeOn);
        }

        /// <see cref="BusinessObject{T}.OnCopyToSerializer"/>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.PumpCommand_CapNanoPurgeType param = (Serializer.PumpCommand_CapNanoPurgeType)serObj;
            param.CapNanoPurgeOn = this.CapNanoPurgeOn;
        }
        #endregion
    }
}
