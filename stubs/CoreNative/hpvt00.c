/* Stand-in for the core's vial table library (hpvt00.dll) of CE instruments, as far as the instrument
   host calls it when it sets up an instrument: this core keeps no vial table of its own, so vtInit
   creates none, and a window registered for notices of vial table changes gets none. The library
   exports the functions under their plain names; Agilent.ChemStation.RapidControl.dll.config maps
   the decorated names the host imports them by (Mono's dllmap). */
#include <stdint.h>

static void *notifyWindow;
static unsigned int notifyMessage;

void vtInit(void *appInstance, void *hCp, void *hTopWindow)
{
}

/* Keeps the window and its message; 1 for done. */
int vtRegisterVTNotifyMessage(void *hWnd, unsigned int message, intptr_t wParam, intptr_t lParam)
{
    notifyWindow = hWnd;
    notifyMessage = message;
    return 1;
}
