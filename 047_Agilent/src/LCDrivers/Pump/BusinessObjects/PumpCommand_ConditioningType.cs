/*
 * Carries the single switch of a conditioning pump command and moves it between business instances
 * and the matching Serializer.PumpCommand_ConditioningType. CreateSerializerObject supplies an
 * empty serializer object. OnCopyFrom, OnCopyFromSerializer and OnCopyToSerializer each call their
 * base first and then handle ConditioningOn, so the CommandBaseType members are copied before this
 * flag.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.Serializer;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Represents the business object for <see cref="PumpCommand_ConditioningType"/> serializer
    /// object. 
    /// </summary>
    public sealed class PumpCommand_ConditioningType : CommandBaseType, ICommandConditioningType
    {
        #region Ctor ------------------------------
        /// <summary>
        /// Creates a new standard instance of PumpCommand_ConditioningType.
        /// </summary>
        /// <param name="configuration">
        /// Previously deserialized pump configuration, which is relevant to this command.
        /// </param>
        public PumpCommand_ConditioningType(PumpConfig configuration)
            : base(configuration)
        {
        }
        #endregion

        #region Properties ------------------------
        /// <summary>
        /// Defaults to false, so a new command means conditioning off until it is assigned or
        /// copied.
        /// </summary>
        private bool conditioningOnField;
        public bool ConditioningOn
        {
            get
            {
                return this.conditioningOnField;
            }
            set
            {
                // Equal values are ignored, so no ConditioningOn event fires when a copy leaves
                // the flag as it was.
                if (this.conditioningOnField != value)
                {
                    this.conditioningOnField = value;
                    this.OnPropertyChanged("ConditioningOn");
                }
            }
        }
        #endregion

        #region Methods ---------------------------
        /// <see cref="BusinessObject{T}.CreateSerializerObject"/>
        protected override object CreateSerializerObject()
        {
            return new Serializer.PumpCommand_ConditioningType();
        }

        /// <see cref="BusinessObject{T}.OnCopyFrom"/>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // This is a direct cast: passing a different command type throws InvalidCastException
            // before ConditioningOn is touched, though the base copy has already run.
            PumpCommand_ConditioningType param = (PumpCommand_ConditioningType)src;
            this.ConditioningOn = param.ConditioningOn;
        }
        
        /// <see cref="BusinessObject{T}.OnCopyFromSerializer"/>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.PumpCommand_ConditioningType param = (Serializer.PumpCommand_ConditioningType)serObj;
            // The serializer value is converted by FromSerBool from the base class instead of
            // being assigned as is.
            this.ConditioningOn = FromSerBool(param.ConditioningOn);
        }

        /// <see cref="BusinessObject{T}.OnCopyToSerializer"/>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            // The cast fails for any serializer object other than the type CreateSerializerObject
            // builds for this class.
            Serializer.PumpCommand_ConditioningType param = (Serializer.PumpCommand_ConditioningType)serObj;
            param.ConditioningOn = this.ConditioningOn;
        }
        #endregion
    }
}
