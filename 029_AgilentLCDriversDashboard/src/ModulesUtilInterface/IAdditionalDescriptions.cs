/*
 * Declares a string-keyed, string-valued description indexer with removal by key.
 */
namespace Agilent.LCDrivers.Dashboard.ModulesUtilInterface
{
    public interface IAdditionalDescriptions
    {
        string this[string key]
        {
            get;
            set;
        }

        void Remove(string key);
    }
}
