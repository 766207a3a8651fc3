using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.SharedObjects;
using Agilent.Shared.CustomEnterpriseLogging;


namespace Agilent.LCDrivers.LCBaseBO
{
    /// <summary>
    /// Keeps data that are persisted between application sessions.
    /// Read-Only data.
    /// </summary>
    public abstract class LCDiagBaseType : DiagBaseType, ILCDiag
    {
        /// <summary>
        /// ctor
        /// </summary>
        public LCDiagBaseType(LCConfigBaseType configuration)
            : base(configuration)
        { }

        /// <summary>
        /// ctor
        /// </summary>
        public LCDiagBaseType(LCConfigBaseType configuration, LCDiagBaseType defaultData)
            : base(configuration, defaultData)
        { }

        /// <summary>
		/// Copy source business object with the same structure.
		/// </summary>
		/// <param name="src">Source configuration object to copy from.</param>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			// No fields are added at this level, so copying is left entirely to the base type.
			base.OnCopyFrom(src);
		}

        /// <summary>
        /// CopyFrom ():
        /// Copy source business object with the same structure.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            // Loading from the saved form is handled entirely by the base type.
            base.OnCopyFromSerializer(serObj);
        }

        /// <summary>
        /// Copy to SerializerStructure. 
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            // Saving is handled entirely by the base type.
            base.OnCopyToSerializer(serObj);
        }
    }

    /// <summary>
    /// Empty Diag that is used when there is no diag to omit.
    /// </summary>
    public sealed class LCEmptyDiag : LCDiagBaseType
    {
        /// <summary> ctor </summary> 
        public LCEmptyDiag(LCConfigBaseType configuration)
            : base(configuration)
        {}

        /// <summary> ctor </summary>
        public LCEmptyDiag(LCConfigBaseType configuration, LCDiagBaseType defaultData)
            : base(configuration, defaultData)
        {}

        /// <summary>
        /// Each concrete diagnostic type supplies its own serializer object. This one returns an
        /// empty serializer, so modules without diagnostic data still have something to save and
        /// load.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            // A new instance is created on every call, so no serializer object is shared between
            // saves.
            return new Serializer.EmptyDiag();
        }
    }
}
