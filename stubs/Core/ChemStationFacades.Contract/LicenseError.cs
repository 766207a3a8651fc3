// Stand-in for the reason a licence could not be checked out.
namespace ChemStationFacades.Contract
{
    public class LicenseError
    {
        public string Message { get; set; }

        public string DetailedMessage { get; set; }

        public string RequestedFeatureName { get; set; }

        public string RequestedFeatureVersion { get; set; }
    }
}
