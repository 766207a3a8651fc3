/* Stand-in for the core's view manager library (hpview01.dll): this core keeps no window layout
   between sessions, so the command that would start a window again is taken and not kept. */
#include <stdint.h>

int VwmSetStartCpCommand(void *hwndTopWindow, int windowNr, void *hCpCommand, const uint16_t *startCpCommand)
{
    return 1;
}
