namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// IRCBasicStates as its callers use it.
    /// </summary>
    public enum IRCBasicStates
    {
    }
}
