using System.Linq;
using Agilent.LCDrivers.LCBaseBO;
using Drvs = Agilent.LCDrivers.CE.Serializer;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// business object for the CE diagnostic
    /// </summary>
    public sealed class CEDiag : LCDiagBaseType, ICEDiag
    {
        #region constructors
        /// <summary>
        /// default constructor
        /// </summary>
        /// <param name="configuration">configured used as default for this diagnostic</param>
        public CEDiag(CEConfig configuration)
            : base(configuration)
        {
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="configuration"></param>
        /// <param name="defaultData"></param>
        public CEDiag(CEConfig configuration, CEDiag defaultData)
            : base(configuration, defaultData)
        {
        }
        #endregion

        #region protected functions
        /// <summary>
        /// copies object, this class is responsible for its member vars. All base members handled in the base objects.
        /// </summary>
        /// <param name="src"></param>
        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
        {
            // This class declares no fields, so copying is only the base copy; fields added later
            // must be copied after this call.
            base.OnCopyFrom(src);
        }

        /// <summary>
        /// copies from serialized object, this class is responsible for its member vars. Base members are handled in the base objects.
        /// </summary>
        /// <param name="serObj"></param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            // Only base members are read from the serialized object, since this class declares
            // none.
            base.OnCopyFromSerializer(serObj);
        }

        /// <summary>
        /// copy to serialized object, this class is responsible for its member vars. All base members handled in the base objects.
        /// </summary>
        /// <param name="serObj"></param>
        protected override void OnCopyToSerializer(object serObj)
        {
            // The base writes every member; this class adds nothing of its own.
            base.OnCopyToSerializer(serObj);
        }

        /// <summary>
        /// creates serializer diag
        /// </summary>
        /// <returns></returns>
        protected override object CreateSerializerObject()
        {
            // Drvs.CEDiag is the serializer type, separate from this business object of the same
            // name.
            return new Drvs.CEDiag();
        }
        #endregion
    }
}
