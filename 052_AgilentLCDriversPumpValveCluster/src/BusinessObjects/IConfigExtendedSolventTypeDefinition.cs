using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// Solvent type of an extended solvent setting, tied to the shared solvent type catalogue.
    /// </summary>
    public interface IConfigExtendedSolventTypeDefinition :
        IConfigPart
    {
        string Name
        {
            get;
        }

        bool IsPure
        {
            get;
        }

        int CRC
        {
            get;
        }

        BindingList<string> SolventStripes
        {
            get;
        }
    }
}
