/*
 * Six settable strings describing one solvent type and its creation context (operator, comment,
 * time, module serial and type); unlike its neighbours, this interface extends no base interface.
 */
namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Defines the methods used in the VPG Solvent Business object.
    /// </summary>
    public partial interface ISolventTypeBindingFasade
    {

        string SolventTypeName
        {
            get;
            set;
        }
        string OperatorName
        {
            get;
            set;
        }
        string Comment
        {
            get;
            set;
        }
        /// <summary>
        /// A string here, not a DateTime, so implementers parse and format it.
        /// </summary>
        string CreationTime
        {
            get;
            set;
        }
        string ModuleSerial
        {
            get;
            set;
        }
        string ModuleType
        {
            get;
            set;
        }
    }
}
