// Stand-in for the embedding contract of the main window that plug-ins use: show a foreign window in the main window's core area.
using System;

namespace Agilent.ChemStation
{
    public interface IEmbed
    {
        event EmbedEventHandler OnTerminate;

        void EmbedWindow(IntPtr hwnd);

        void UnembedWindow();

        void EmbedTerminated();
    }
}
