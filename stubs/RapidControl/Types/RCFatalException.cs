// Stand-in for the RapidControl contract exception Agilent.RapidControl.Types.RCFatalException (members as the project calls them).
namespace Agilent.RapidControl.Types
{
    [System.Serializable]
    public class RCFatalException : System.Exception
    {
        public RCFatalException() { }
        public RCFatalException(string message) : base(message) { }
        public RCFatalException(string message, System.Exception innerException) : base(message, innerException) { }
    }
}
