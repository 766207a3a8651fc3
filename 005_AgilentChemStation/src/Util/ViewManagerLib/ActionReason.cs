namespace Agilent.ChemStation.Util.ViewManagerLib
{
    /// <summary>
    /// Passed to IChildViewModel::Close(), IChildViewModel::Open(), to
    /// define the reason why this method is executed
    /// </summary>
    public enum ActionReason
    {
        /// <summary>
        /// Caused by External Event. For instance, this reason is set when 
        /// when a "run" command is recieved from the command receiver thread.
        /// </summary>
        EXTERNAL,

        /// <summary>
        /// Caused when user clicked the close button on the window.
        /// </summary>
        USER_REQUEST,

        /// <summary>
        /// Caused by one of the ViewManager command, such as Close(VID), Open(VID).
        /// </summary>
        VWM_REQUEST,

        /// <summary>
        /// The user closed the window with its close button (the name the hosts use).
        /// </summary>
        DialogButton = USER_REQUEST,

        /// <summary>
        /// The view manager took the window out of its view or put it back.
        /// </summary>
        Unhost = VWM_REQUEST + 1
    } ;
}
