// Stand-in for the core's message-only window: a native window whose messages go to a handler first.
using System;
using System.Windows.Forms;

namespace Agilent.ChemStation.Util.WinSDKLib
{
    public class MessageWindow : NativeWindow, IDisposable
    {
        public delegate bool OnMessageHandler(ref Message m);

        public OnMessageHandler OnMessage;

        public MessageWindow()
        {
            // A window without a caption has an empty one (Mono sets the caption as the window title).
            CreateHandle(new CreateParams { Caption = string.Empty });
        }

        protected override void WndProc(ref Message m)
        {
            var handler = OnMessage;
            if (handler == null || !handler(ref m))
            {
                base.WndProc(ref m);
            }
        }

        public void Dispose()
        {
            DestroyHandle();
        }
    }
}
