using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.Serializer;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Represents the business object for <see cref="PumpCommand_FilterBackFlushType"/> serializer
    /// object. 
    /// </summary>
    public sealed class PumpCommand_FilterBackFlushType : CommandBaseType, ICommandFilterBackFlushType
    {
        #region Ctor ------------------------------
        /// <summary>
        /// Creates a new standard instance of PumpCommand_FilterBackFlushType.
        /// </summary>
        /// <param name="configuration">
        /// Previously deserialized pump configuration, which is relevant to this command.
        /// </param>
        public PumpCommand_FilterBackFlushType(PumpConfig configuration)
            : base(configuration)
        {
        }
        #endregion

        #region Properties ------------------------
        /// <summary>
        /// If set to true (on) the FilterBackFlush is switched on.
        /// </summary>
        private bool m_filterBackFlushOn;
        /// <summary>
        /// Filter back-flush is off by default, and a notification is raised only when the value
        /// changes.
        /// </summary>
        public bool FilterBackFlushOn
        {
            get
            {
                return this.m_filterBackFlushOn;
            }
            set
            {
                if (this.m_filterBackFlushOn != value)
                {
                    this.m_filterBackFlushOn = value;
                    this.OnPropertyChanged("FilterBackFlushOn");
                }
            }
        }
        #endregion

        #region Methods ---------------------------
        /// <see cref="BusinessObject{T}.CreateSerializerObject"/>
        protected override object CreateSerializerObject()
        {
            return new Serializer.PumpCommand_FilterBackFlushType();
        }

        /// <see cref="BusinessObject{T}.OnCopyFrom"/>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The source must be a PumpCommand_FilterBackFlushType, or the cast throws.
            PumpCommand_FilterBackFlushType param = (PumpCommand_FilterBackFlushType)src;
            this.FilterBackFlushOn = param.FilterBackFlushOn;
        }
        
        /// <see cref="BusinessObject{T}.OnCopyFromSerializer"/>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.PumpCommand_FilterBackFlushType param = (Serializer.PumpCommand_FilterBackFlushType)serObj;
            // Unlike the other flag commands, this one assigns the serializer value directly,
            // without going through FromSerBool.
            this.FilterBackFlushOn = param.FilterBackFlushOn;
        }

        /// <see cref="BusinessObject{T}.OnCopyToSerializer"/>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.PumpCommand_FilterBackFlushType param = (Serializer.PumpCommand_FilterBackFlushType)serObj;
            // The back-flush flag is written back to the serializer object as a plain bool.
            param.FilterBackFlushOn = this.FilterBackFlushOn;
        }
        #endregion
    }
}
