/*
 * Declares a factory that builds a Form for a given window number.
 */
using System.Windows.Forms;

namespace Agilent.ChemStation.Util.ViewManagerHostFormLib
{
    public interface IViewUiFactory
    {
        Form Create(int ActualWindowNr);
    }
}
