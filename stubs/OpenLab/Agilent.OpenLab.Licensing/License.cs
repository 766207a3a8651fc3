// Stand-in for a checked-out license (the stand-in license server hands none out).
namespace Agilent.OpenLab.Licensing
{
    public class License
    {
        private License()
        {
        }

        public string Feature { get; private set; }

        public string Version { get; private set; }

        public bool Demo { get; private set; }

        public int ExpirationDays { get; private set; }

        public bool IsTrialLicense()
        {
            return false;
        }
    }
}
