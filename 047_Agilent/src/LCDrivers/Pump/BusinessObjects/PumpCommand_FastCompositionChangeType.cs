/*
 * Stores whether fast composition change is switched on for a pump command and keeps that flag in
 * step with Serializer.PumpCommand_FastCompositionChangeType. Data enters from another business
 * instance through OnCopyFrom or from a serializer object through OnCopyFromSerializer. It leaves
 * through OnCopyToSerializer into the object CreateSerializerObject creates. Every copy hook runs
 * its base version first, then the one flag.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.Serializer;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Represents the business object for <see cref="PumpCommand_FastCompositionChangeType"/> serializer
    /// object. 
    /// </summary>
    public sealed class PumpCommand_FastCompositionChangeType : CommandBaseType, ICommandFastCompositionChangeType
    {
        #region Ctor ------------------------------
        /// <summary>
        /// Creates a new standard instance of PumpCommand_FastCompositionChangeType.
        /// </summary>
        /// <param name="configuration">
        /// Previously deserialized pump configuration, which is relevant to this command.
        /// </param>
        public PumpCommand_FastCompositionChangeType(PumpConfig configuration)
            : base(configuration)
        {
        }
        #endregion

        #region Properties ------------------------
        /// <summary>
        /// Begins false, so the feature counts as off for a newly built command.
        /// </summary>
        private bool fastCompositionChangeOnField;
        public bool FastCompositionChangeOn
        {
            get
            {
                return this.fastCompositionChangeOnField;
            }
            set
            {
                // Assigning the current value again is a no-op and raises no
                // FastCompositionChangeOn event.
                if (this.fastCompositionChangeOnField != value)
                {
                    this.fastCompositionChangeOnField = value;
                    this.OnPropertyChanged("FastCompositionChangeOn");
                }
            }
        }
        #endregion

        #region Methods ---------------------------
        /// <see cref="BusinessObject{T}.CreateSerializerObject"/>
        protected override object CreateSerializerObject()
        {
            return new Serializer.PumpCommand_FastCompositionChangeType();
        }

        /// <see cref="BusinessObject{T}.OnCopyFrom"/>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // A source of any other type makes this cast throw InvalidCastException, and only
            // after base.OnCopyFrom has copied the shared members.
            PumpCommand_FastCompositionChangeType param = (PumpCommand_FastCompositionChangeType)src;
            this.FastCompositionChangeOn = param.FastCompositionChangeOn;
        }
        
        /// <see cref="BusinessObject{T}.OnCopyFromSerializer"/>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.PumpCommand_FastCompositionChangeType param = (Serializer.PumpCommand_FastCompositionChangeType)serObj;
            // Incoming values pass through the base helper FromSerBool, while the outgoing
            // direction below assigns the bool unchanged.
            this.FastCompositionChangeOn = FromSerBool(param.FastCompositionChangeOn);
        }

        /// <see cref="BusinessObject{T}.OnCopyToSerializer"/>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.PumpCommand_FastCompositionChangeType param = (Serializer.PumpCommand_FastCompositionChangeType)serObj;
            // Goes through the property getter, so the serializer receives whatever was last set
            // or copied in.
            param.FastCompositionChangeOn = this.FastCompositionChangeOn;
        }
        #endregion
    }
}
