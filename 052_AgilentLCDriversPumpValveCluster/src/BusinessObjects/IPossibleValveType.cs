/*
 * Describes a valve module that could be added: its module type string, whether its head is
 * exchangeable, and a head ID.
 */
namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    public interface IPossibleValveType
    {
        string ModuleType
        {
            get;
        }

        bool SupportsExchangeableValveHead
        {
            get;
        }

        string HeadId
        {
            get;
        }
    }
}
