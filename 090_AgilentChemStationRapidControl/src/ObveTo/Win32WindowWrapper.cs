/*
 * Wraps a raw native window handle as an IWin32Window, so it can be passed wherever WinForms
 * expects an owner window.
 */
using System.Windows.Forms;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
	public class Win32WindowWrapper : IWin32Window
	{
	    private readonly System.IntPtr _hwnd;

	    public Win32WindowWrapper(System.IntPtr handle)
	    {
	        _hwnd = handle;
	    }

	    public System.IntPtr Handle
	    {
	        get
	        {
	            return _hwnd;
	        }
	    }
	}
}
