using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverBaseBO.Resources;
using Agilent.LCDrivers.LCBaseBO.Resources;



namespace Agilent.LCDrivers.LCBaseBO
{
    public interface ILCMethod : IMethod
    {
        #region properties

        /// <summary>
        /// The stop time of the method.
        /// </summary>
        IStopTimeParams StopTime { get; }

        /// <summary>
        /// The post time of the sequence. 
        /// </summary>
        IPostTimeParams PostTime { get; }

        /// <summary>
        /// The external contacts value of the sequence. 
        /// </summary>
        IExtContacts ExtContacts { get; }
        
        /// <summary>
        /// False when the method has no external contacts part; read ExtContacts only when this is
        /// true.
        /// </summary>
        bool ExtContactsSpecified { get; }

        /// <summary>
        /// Configuration data for this module
        /// </summary>
        ILCConfiguration Configuration { get; }
        #endregion properties
    }
}
