/*
 * Keeps the purge on/off flag of a pump command and copies it between business instances and
 * Serializer.PumpCommand_PurgeType objects. CreateSerializerObject provides the empty target
 * object for OnCopyToSerializer. All three copy hooks call their base first, so CommandBaseType
 * data is copied ahead of PurgeOn.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.Serializer;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Represents the business object for <see cref="PumpCommand_PurgeType"/> serializer
    /// object. 
    /// </summary>
    public sealed class PumpCommand_PurgeType : CommandBaseType, ICommandPurgeType
    {
        #region Ctor ------------------------------
        /// <summary>
        /// Creates a new standard instance of PumpCommand_PurgeType.
        /// </summary>
        /// <param name="configuration">
        /// Previously deserialized pump configuration, which is relevant to this command.
        /// </param>
        public PumpCommand_PurgeType(PumpConfig configuration)
            : base(configuration)
        {
        }
        #endregion

        #region Properties ------------------------
        /// <summary>
        /// Starts false, so purge is off for a command that has not been set or copied.
        /// </summary>
        private bool purgeOnField;
        public bool PurgeOn
        {
            get
            {
                return this.purgeOnField;
            }
            set
            {
                // Fires the PurgeOn change event only when the value really changes, so repeated
                // copies of the same state stay silent.
                if (this.purgeOnField != value)
                {
                    this.purgeOnField = value;
                    this.OnPropertyChanged("PurgeOn");
                }
            }
        }
        #endregion

        #region Methods ---------------------------
        /// <see cref="BusinessObject{T}.CreateSerializerObject"/>
        protected override object CreateSerializerObject()
        {
            return new Serializer.PumpCommand_PurgeType();
        }

        /// <see cref="BusinessObject{T}.OnCopyFrom"/>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // Any other source type makes the cast throw InvalidCastException once the base copy
            // is done.
            PumpCommand_PurgeType param = (PumpCommand_PurgeType)src;
            this.PurgeOn = param.PurgeOn;
        }
        
        /// <see cref="BusinessObject{T}.OnCopyFromSerializer"/>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.PumpCommand_PurgeType param = (Serializer.PumpCommand_PurgeType)serObj;
            // Conversion from the serializer goes through FromSerBool, while the write-back below
            // copies the bool directly.
            this.PurgeOn = FromSerBool(param.PurgeOn);
        }

        /// <see cref="BusinessObject{T}.OnCopyToSerializer"/>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            // The cast throws if serObj is not the purge serializer type that
            // CreateSerializerObject returns.
            Serializer.PumpCommand_PurgeType param = (Serializer.PumpCommand_PurgeType)serObj;
            param.PurgeOn = this.PurgeOn;
        }
        #endregion
    }
}
