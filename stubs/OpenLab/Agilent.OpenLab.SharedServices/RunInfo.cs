// Stand-in for the shared-services run information of an instrument.
namespace Agilent.OpenLab.SharedServices
{
    public class RunInfo
    {
        public RunInfo()
        {
            Parameters = new MixedDictionary();
        }

        public string Title { get; set; }

        public string UserName { get; set; }

        public IMixedDictionary Parameters { get; private set; }
    }
}
