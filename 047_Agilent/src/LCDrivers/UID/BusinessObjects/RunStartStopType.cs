using System.Diagnostics.CodeAnalysis;
using SystemSerializer = Agilent.LCDrivers.UID.Serializer;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.SharedObjects;
using Agilent.DriverBase.DriverBaseGUI;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
    /// <summary>
    /// Run Start Stop Mode
    /// </summary>
    public sealed class RunStartStopType : DiagPart, IRunStartStop
    {
        #region Constructor
        /// <summary>
        /// RunStartStopType constructor
        /// </summary>
        /// <param name="root">The root diagnostic that this part belongs to</param>
        public RunStartStopType(UIDDiag root) : base(root)
        {
        }

        /// <summary>
        /// <para>Creates the CT.LC.DRIVERS.UID.BusinessObjects.RunStartStopType business object with default data</para>
        /// </summary>
        /// <param name="root"><para>Driver's diagnostics root object used to access driver's components, such as the ErrorLoging component.</para></param>
        /// <param name="defaultData"><para>The default data used to create the system component.  Default constructor will be called when this parameter is null.</para></param>
        public RunStartStopType(UIDDiag root, RunStartStopType defaultData) : base(root, defaultData)
        {
        }
        #endregion Constructor

        #region methods
        /// <summary>
        /// Supplies the settings-form object. The serializer copy methods below cast to this same
        /// type, so returning any other type would make them throw InvalidCastException.
        /// </summary>
        protected  override object CreateSerializerObject()
        {
            return new SystemSerializer.RunStartStopType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            // This class holds no fields of its own, so whatever gets copied is handled by this
            // base call.
            base.OnCopyFrom(src);
            RunStartStopType srcObj = (RunStartStopType)src;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            // Reading from the settings form is left entirely to the base call.
            base.OnCopyFromSerializer(serObj);
            SystemSerializer.RunStartStopType cfg = (SystemSerializer.RunStartStopType)serObj;
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            // Writing to the settings form is likewise left to the base call.
            base.OnCopyToSerializer(serObj);
            SystemSerializer.RunStartStopType cfg = (SystemSerializer.RunStartStopType)serObj;
        }
        #endregion methods
    }
}
