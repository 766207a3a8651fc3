// Stand-in for the RapidControl contract exception Agilent.RapidControl.Types.RCNotImplementedException (members as the project calls them).
namespace Agilent.RapidControl.Types
{
    [System.Serializable]
    public class RCNotImplementedException : System.Exception
    {
        public RCNotImplementedException() { }
        public RCNotImplementedException(string message) : base(message) { }
        public RCNotImplementedException(string message, System.Exception innerException) : base(message, innerException) { }
    }
}
