/*
 * Holds the on/off value of a pump prime command and copies it between instances, into the
 * Serializer.PumpCommand_PrimeType made by CreateSerializerObject, and back. Each copy hook runs
 * its base version first.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.Serializer;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Turning on and off prime function
    /// </summary>
    public sealed class PumpCommand_PrimeType : CommandBaseType, ICommandPrimeType
    {
        #region Ctor ------------------------------
        /// <summary>
        /// Only forwards the pump configuration to CommandBaseType, and PrimeOn starts false.
        /// </summary>
        public PumpCommand_PrimeType(PumpConfig configuration)
            : base(configuration)
        {
        }
        #endregion

        #region Properties ------------------------
        private bool primeOnField;

        public bool PrimeOn
        {
            get
            {
                return this.primeOnField;
            }
            set
            {
                // Same-value assignments are dropped, so no PrimeOn event is raised for them.
                if (this.primeOnField != value)
                {
                    this.primeOnField = value;
                    this.OnPropertyChanged("PrimeOn");
                }
            }
        }
        #endregion

        #region Methods ---------------------------
        protected override object CreateSerializerObject()
        {
            return new Serializer.PumpCommand_PrimeType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // Throws InvalidCastException if src is not a PumpCommand_PrimeType, after the base
            // copy has already run.
            PumpCommand_PrimeType param = (PumpCommand_PrimeType)src;
            this.PrimeOn = param.PrimeOn;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.PumpCommand_PrimeType param = (Serializer.PumpCommand_PrimeType)serObj;
            // FromSerBool converts the value on the way in, while OnCopyToSerializer assigns
            // PrimeOn directly on the way out.
            this.PrimeOn = FromSerBool(param.PrimeOn);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.PumpCommand_PrimeType param = (Serializer.PumpCommand_PrimeType)serObj;
            param.PrimeOn = this.PrimeOn;
        } 
        #endregion
    }
}
