using System;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;

using Agilent.LCDrivers.UID.Serializer;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
    /// <summary>
    /// Diagnostic.
    /// </summary>
    public sealed class RunStartStopType : DiagPart, IRunStartStop
    {
        #region Constructor(s)
        /// <summary>
        /// Constructor of RunStartStopType.
        /// </summary>
        /// <param name="root">The root BO.</param>
        public RunStartStopType(UIDDiag root) : base(root)
        {
        }
        /// <summary>
        /// Constructor of RunStartStopType.
        /// </summary>
        /// <param name="root">The root BO.</param>
        /// <param name="defaultData">Default data to be used to construct this BO.</param>
        public RunStartStopType(UIDDiag root, RunStartStopType defaultData) : base(root, defaultData)
        {
        }
        #endregion Constructor(s)

        #region Overrides of DriverBaseBO.DiagBaseType

        /// <summary>
        /// Callback to create BO specific instance of deserialized object instance.<br></br>
        /// </summary>
        /// <returns>Created object.</returns>
        protected override object CreateSerializerObject()
        {
            // Supplies the empty serializer object that the base diagnostic type fills when
            // writing this part.
            return new Agilent.LCDrivers.UID.Serializer.RunStartStopType();
        }

        /// <summary>
        /// Internal callback for copy from property.
        /// </summary>
        /// <param name="src">BO from which values are to be copied.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast has no values to copy; its effect is that a source of another type throws.
            RunStartStopType localSrc = (RunStartStopType)src;
        }

       /// <summary>
       /// Internal callback for copy from serializer.
       /// </summary>
       /// <param name="serObj">The serializer object with its type.</param>
       protected override void OnCopyFromSerializer(Object serObj)
       {
           base.OnCopyFromSerializer(serObj);
           // Only the base part carries data here; the cast just enforces the serializer object
           // type.
           Agilent.LCDrivers.UID.Serializer.RunStartStopType localObj = (Agilent.LCDrivers.UID.Serializer.RunStartStopType)serObj;
       }

       /// <summary>
       /// Internal callback for copy to serializer.
       /// </summary>
       /// <param name="serObj">The serializer object with its type.</param>
       protected override void OnCopyToSerializer(Object serObj)
       {
           base.OnCopyToSerializer(serObj);
           // Writing out adds nothing beyond what the base writes, apart from checking the object
           // type.
           Agilent.LCDrivers.UID.Serializer.RunStartStopType localObj = (Agilent.LCDrivers.UID.Serializer.RunStartStopType)serObj;
       }

       #endregion OnCopyXY-methods

    }// class RunStartStopType
} // namespace Agilent.LCDrivers.UID.BusinessObjects
