// Stand-in for the RapidControl contract exception Agilent.RapidControl.Types.RCControlException (members as the project calls them).
namespace Agilent.RapidControl.Types
{
    [System.Serializable]
    public class RCControlException : System.Exception
    {
        public RCControlException() { }
        public RCControlException(string message) : base(message) { }
        public RCControlException(string message, System.Exception innerException) : base(message, innerException) { }
        object RCActions { get; }
    }
}
