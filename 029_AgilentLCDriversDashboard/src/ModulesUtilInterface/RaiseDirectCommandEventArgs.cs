using System;

namespace Agilent.LCDrivers.Dashboard.ModulesUtilInterface
{
    /// <summary>
    /// Raise Direct Command event args class
    /// </summary>
    public class RaiseDirectCommandEventArgs : EventArgs
    {
        /// <summary>
        /// Stored exactly as given, including null, and read-only after construction.
        /// </summary>
        private string mCommand;

        /// <summary>
        /// Direct Command Event arguments
        /// </summary>
        /// <param name="commandIn">Command String</param>
        public RaiseDirectCommandEventArgs(string commandIn)
        {
            mCommand = commandIn;
        }

        /// <summary>
        /// Direct Command string
        /// </summary>
        public string Command
        {
            get { return mCommand; }
        }
    }
}
