namespace Agilent.ChemStation.Util.ViewManagerLib
{
    using System;

    /// <summary>
    /// Tells the hosts of a view-managed window that it became visible or hidden, and why.
    /// </summary>
    public class ViewHosterEventArgs : EventArgs
    {
        public ViewHosterEventArgs(bool visible, ActionReason actionReason)
        {
            Visible = visible;
            ActionReason = actionReason;
        }

        public bool Visible { get; private set; }

        public ActionReason ActionReason { get; private set; }
    }
}
