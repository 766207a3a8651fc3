// Stand-in for a thread-local Win32 windows hook, done as a message filter: keyboard hooks see key messages (wParam the key, bit 31 of lParam set on release), mouse hooks mouse messages (wParam the message).
using System;
using System.Windows.Forms;

namespace Agilent.Win32
{
    public class LocalWindowsHook : IMessageFilter
    {
        private readonly HookType hookType;

        public LocalWindowsHook(HookType hookType)
        {
            this.hookType = hookType;
        }

        public delegate void HookEventHandler(object sender, HookEventArgs e);

        public event HookEventHandler HookInvoked;

        public bool Installed { get; private set; }

        public void Install()
        {
            if (!Installed)
            {
                Application.AddMessageFilter(this);
                Installed = true;
            }
        }

        public void Uninstall()
        {
            if (Installed)
            {
                Application.RemoveMessageFilter(this);
                Installed = false;
            }
        }

        public bool PreFilterMessage(ref Message m)
        {
            HookEventArgs args = null;
            if (hookType == HookType.WH_KEYBOARD && m.Msg >= 0x0100 && m.Msg <= 0x0105)
            {
                var released = m.Msg == 0x0101 || m.Msg == 0x0105;
                // A Win32 keyboard hook's lParam also holds the scan code and state bits; here it
                // holds only a repeat count of 1 and, on release, bit 31.
                args = new HookEventArgs { HookCode = 0, wParam = m.WParam, lParam = new IntPtr(released ? unchecked((int)0x80000000) | 1 : 1) };
            }
            else if (hookType == HookType.WH_MOUSE && ((m.Msg >= 0x0200 && m.Msg <= 0x020D) || (m.Msg >= 0x00A0 && m.Msg <= 0x00AD)))
            {
                args = new HookEventArgs { HookCode = 0, wParam = new IntPtr(m.Msg), lParam = IntPtr.Zero };
            }
            var handler = HookInvoked;
            if (args != null && handler != null)
            {
                handler(this, args);
            }
            return false;
        }
    }
}
