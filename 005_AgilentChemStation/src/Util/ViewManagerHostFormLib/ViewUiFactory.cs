using System;

// Note: it is a file specific for a dlg host Form (acm, lm, sqm, common subsets)

namespace Agilent.ChemStation.Util.ViewManagerHostFormLib
{
    /// <summary>
    /// Creates T as a floating window with no top parent and stores the given window number on it.
    /// </summary>
    public class ViewUiFactory<T> : IViewUiFactory where T : ViewManagerHostBaseForm, new()
    {
        public System.Windows.Forms.Form Create(int iActWindowNr)
        {
            ViewManagerHostBaseForm viewManagerHostBaseForm = new T();
            viewManagerHostBaseForm.m_iActWindowNr = iActWindowNr;
            viewManagerHostBaseForm.FloatingSize = true;
            viewManagerHostBaseForm.hTopParent = System.IntPtr.Zero;

            return viewManagerHostBaseForm;
        }
    }
}
