using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.LCBaseBO
{
    /* *
     * Diagnostic data class for iAgent modules without diagnostics.
     * */
    public sealed class LCEmptyDiag : LCDiagBaseType
    {
        /// <summary>
        /// Used when creating the diagnostics root.
        /// </summary>
        public LCEmptyDiag(LCConfigBaseType configuration)
            : base(configuration)
        {
            /* for creation of the root only */
        }

        /// <summary>
        /// Used for diagnostics device parts; takes default data from defaultData.
        /// </summary>
        public LCEmptyDiag(LCConfigBaseType configuration, LCDiagBaseType defaultData)
            : base(configuration, defaultData)
        {
            /* for creation of diag device parts */
        }

        /// <summary>
        /// The only member this class adds. It has no data of its own, so the inherited copy
        /// methods do all the copying.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.LCDiagBaseType();
        }
    }
}

/* eof LCEmptyDiag.cs */
