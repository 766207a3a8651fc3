// Stand-in for a licence error the licensing facade shows.
namespace ChemStationFacades.Contract
{
    public class LicenseErrorDescriptor
    {
        public LicenseErrorDescriptor(string message, string detailedMessage, string requestedFeatureName, string requestedFeatureVersion)
        {
            Message = message;
            DetailedMessage = detailedMessage;
            RequestedFeatureName = requestedFeatureName;
            RequestedFeatureVersion = requestedFeatureVersion;
        }

        public string Message { get; private set; }

        public string DetailedMessage { get; private set; }

        public string RequestedFeatureName { get; private set; }

        public string RequestedFeatureVersion { get; private set; }
    }
}
