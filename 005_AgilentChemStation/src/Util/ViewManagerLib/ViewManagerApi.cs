/*
 * Declares the native functions and constants used to place, embed and track display windows:
 * user32 calls for parenting, window styles and minimized or maximized state, and entry points
 * from hpview01.dll and astcbk.dll that link a window number to a window handle. Callers work
 * through raw handles and the numeric codes defined here. For example, they can read a style with
 * GetWindowLong and GWL_STYLE, add WS_CHILD, write it back with SetWindowLong, and then call
 * SetParent.
 */
namespace Agilent.ChemStation.Util.ViewManagerLib
{
	using System;
	using System.Runtime.InteropServices;
	using Agilent.ChemStation.Util.WinSDKLib;

    class ViewManagerApi
    {
        /// <summary>
        /// The values are 2 and 3, not 0 and 1, so callers must pass these members rather than a
        /// bool cast to int.
        /// </summary>
        public enum ACTUAL_STATE : int
        {
            SHOW = 2,
            HIDE = 3,
        };

        /// <summary>
        /// The WM_ members hold the standard Windows message numbers. The WMU_ values fall in the
        /// WM_USER range (0x0400 to 0x7FFF), so they have meaning only between windows that agree
        /// on them.
        /// </summary>
        public enum WND_MESSAGE : int
        {
            WM_MOVE = 0x0003,
            WMU_ACT_SHOWACTUALS = 0x2460,
            WM_SIZE = 0x0005,
            WM_ACTIVATE = 0x0006,
            WM_KILLFOCUS = 0x0008,
            WM_MOUSEACTIVATE = 0x0021,

            WMU_MOVESTATUSWINDOW = 0x2461,
        }


        /// <summary>
        /// user32 returns the previous parent handle, or zero on failure.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetParent")]
        public static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        /// <summary>
        /// Negative indices that GetWindowLong and SetWindowLong use to select the style and
        /// extended style words.
        /// </summary>
        public const int GWL_STYLE = (- 16);
        public const int GWL_EXSTYLE = (- 20);

        /// <summary>
        /// Standard style bits, combined with bitwise OR into the value read through GWL_STYLE or
        /// GWL_EXSTYLE.
        /// </summary>
        public const int WS_CHILD = 0x40000000;
        public const int WS_CLIPCHILDREN = 0x02000000;

        public const int WS_EX_DLGMODALFRAME = 0x00000001;
        public const int WS_EX_CONTROLPARENT = 0x00010000;

        /// <summary>
        /// Standard wParam values of a WM_SIZE message, giving the kind of resize.
        /// </summary>
        public const int SIZE_RESTORED = 0;
        public const int SIZE_MINIMIZED = 1;
        public const int SIZE_MAXIMIZED = 2;
        public const int SIZE_MAXSHOW = 3;
        public const int SIZE_MAXHIDE = 4;

        [DllImport("astcbk.dll", EntryPoint = "AcqGetNextActualWndNr")]
        public static extern int AcqGetNextActualWndNr();

        /// <summary>
        /// The close command text is passed as a raw pointer, so the caller must allocate it in
        /// unmanaged memory and keep it valid for the call.
        /// </summary>
        [DllImport("hpview01.dll", EntryPoint = "VwmSetNotificationMsg")]
        public static extern int VwmSetNotificationMsg(
            IntPtr hWTopWindow/* was UINT */,
            int iWindowNr,
            IntPtr hWndOfWindowNr/* was HANDLE */,
            int msgPositionChange /* was UINT */,
            int msgWinStyleChange /* was UINT */,
            int iCloseMechanism,
            IntPtr hWCloseCreateParent /* was HANDLE */,
            int msgCreateDisplayWin/* was UINT */,
            short wParCreateMsg /* was UINT16 */,
            int msgCloseDisplayWin /* was UINT */,
            short wParCloseMsg /* was UINT16 */,
            IntPtr lpszCloseWndCpCmd);

        // WINHPVIEW01_API BOOL VwmWindowPosition(HWND, int, int, HWND,RECT*,double*);
        [DllImport("hpview01.dll", EntryPoint = "VwmWindowPosition")]
        public static extern int VwmWindowPosition(
            IntPtr hWTopWindow/* was UINT */,
            int iSetGetActionID,
            int iWindowNr,
            IntPtr lpWndTopClient/* was HWND */,
            ref RECT lpWndInTopClientCoord,
            IntPtr lpdRelPos/* was double* */);

        /// <summary>
        /// Same native entry point as the overload above, with the rectangle also taken as a raw
        /// pointer. This lets a caller pass IntPtr.Zero for either output.
        /// </summary>
        [DllImport("hpview01.dll", EntryPoint = "VwmWindowPosition")]
        public static extern int VwmWindowPosition(
            IntPtr hWTopWindow/* was UINT */,
            int iSetGetActionID,
            int iWindowNr,
            IntPtr lpWndTopClient/* was HWND */,
            IntPtr lpWndInTopClientCoord,/* was IntPtr */
            IntPtr lpdRelPos/* was double* */);

        /// <summary>
        /// Overload with both outputs marshaled by reference, for callers that want the rectangle
        /// and the relative position together.
        /// </summary>
        [DllImport("hpview01.dll", EntryPoint = "VwmWindowPosition")]
        public static extern int VwmWindowPosition(
            IntPtr hWTopWindow/* was UINT */,
            int iSetGetActionID,
            int iWindowNr,
            IntPtr lpWndTopClient,/* was HWND */
            ref RECT lpWndInTopClientCoord,
            ref double lpdRelPos/* was double* */);


        // WINHPVIEW01_API BOOL  VwmSetMoveNotificationMsg(HWND hWTopWindow, int iWindowNr, HANDLE hWndOfWindowNr, UINT msgPositionChange);
        [DllImport("hpview01.dll", EntryPoint = "VwmSetMoveNotificationMsg")]
        public static extern int VwmSetMoveNotificationMsg(
            IntPtr hWTopWindow,
            int iWindowNr,
            IntPtr hWndOfWindowNr,
            int msgPositionChange);

        // WINHPVIEW01_API BOOL VwmCloseWindowNr(HWND, int);
        [DllImport("hpview01.dll", EntryPoint = "VwmCloseWindowNr")]
        public static extern int VwmCloseWindowNr(IntPtr hWTopWindow /* was HWND */, int iWindowNr);

        /// <summary>
        /// Numeric action codes for the Vwm functions. Their values are fixed by the native
        /// library, so each must be passed exactly as written.
        /// </summary>
        public const int VWM_GET = 8;
        public const int VWM_GETTEST = 1;
        public const int VWM_SET = (- 1);

        public const int VWM_SET_HWND = (- 3);
        public const int VWM_SETFOCUS_ACTIVEWINDOW = (- 4);
        public const int VWM_KILLFOCUS_ACTIVEWINDOW = (- 5);
        public const int VWM_GET_HWND = 6;
        public const int VWM_GET_ACTIVEWINDOW = 7;
        public const int VWM_FORCEKILLFOCUS_ACTIVEWINDOW = (- 8);

        public const int VWM_REGISTER_CLIPBUSER = (- 9);
        public const int VWM_UNREGISTER_CLIPBUSER = (- 10);

        public const int VWM_NEW_TOPSIZE = 9;

        public const int VWM_SET_TOPPOS = (- 6);
        public const int VWM_GET_TOPPOS = 0x0A;
        public const int VWM_NEW_TOPSIZE_CPMIFIO_NOTIFIED = 0x12;

        public const int VWM_GET_OUTPUTWINDOW = (- 2);

        public const int VWM_CLOSE_WND = (- 7);

        public const int VWM_SET_DISPLAY_TOP = (- 11);
        public const int VWM_GET_DISPLAY_TOP = 0x11;

        public const int VWM_CLEAR_DISPLAY_TOP = (- 12);

        public const int VWM_SET_WND_TOOLBAR_SHOWS = (- 13);

        public const int VWM_CLOSE_WND_TOOLBAR = (- 14);

        /// <summary>
        /// Same value as VWM_SET, -1, but a separate name, so the two must not be told apart by
        /// value.
        /// </summary>
        public const int VWM_RESERVEDWINNR = (- 1);

        public const int VWM_DESTROYWINDOW = 0x0C;
        public const int VWM_CLOSECPCMD = 0x0D;
        public const int VWM_CLOSEMSG = 0x0E;
        public const int VWM_DONTCLOSE = 0x0F;

        // WINHPVIEW01_API BOOL VwmWindowNrHandle(HWND, int, int*, HANDLE*);
        [DllImport("hpview01.dll", EntryPoint = "VwmWindowNrHandle")]
        public static extern int VwmWindowNrHandle(
            IntPtr hWTopWindow /* was UINT */,
            int iSetGetActionID,
            out int lpiWindowNr,
            out IntPtr lphWDisplayWindow /* was IntPtr */);

        // WINHPVIEW01_API BOOL VwmSetWindowNrHandle(HWND hWTopWindow, int iActionID, int iWindowNr, HANDLE hWDisplayWindow);
        [DllImport("hpview01.dll", EntryPoint = "VwmSetWindowNrHandle")]
        public static extern int VwmSetWindowNrHandle(
            IntPtr hWTopWindow /* was UINT */,
            int iActionID,
            int iWindowNr,
            IntPtr hWDisplayWindow /* was IntPtr */);

        // WINHPVIEW01_API BOOL VwmSetDlgContextHelpNr(HWND hWTopWindow, DWORD dwHelpContextNumber);
        [DllImport("hpview01.dll", EntryPoint = "VwmSetDlgContextHelpNr")]
        public static extern int VwmSetDlgContextHelpNr(
            IntPtr hWTopWindow,
            int dwHelpContextNumber);

        /// <summary>
        /// IsZoomed is true for a maximized window; IsIconic is true for a minimized one.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "IsZoomed")]
        public static extern bool IsZoomed(IntPtr hWnd);

        [DllImport("user32.dll", EntryPoint = "IsIconic")]
        public static extern bool IsIconic(IntPtr hWnd);


        /// <summary>
        /// Used with GWL_STYLE or GWL_EXSTYLE and the WS_ constants; it returns the previous value,
        /// or zero on failure.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetWindowLong")]
        public static extern int SetWindowLong(IntPtr hWnd, int nIndex, IntPtr dwNewLong);

        [DllImport("user32.dll", EntryPoint = "GetWindowLong")]
        public static extern int GetWindowLong(IntPtr hWnd, int nIndex);
    }
}
