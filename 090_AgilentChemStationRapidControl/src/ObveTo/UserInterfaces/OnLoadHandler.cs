using System.Windows.Forms;

namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    /// <summary>
    /// This delegate type describes the signature of delegates used to receive
    /// notifications that a form was loaded.
    /// </summary>
    /// <param name="sender">The loaded form.</param>
    public delegate void OnLoadHandler(Form sender);

    /// <summary>
    /// This delegate type describes the signature of delegates used to receive
    /// notifications that a form was unloaded.
    /// </summary>
    /// <param name="sender">The unloaded form.</param>
    public delegate void OnUnloadHandler(Form sender);
}
