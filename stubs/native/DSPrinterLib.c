/* Stand-in for the Windows DSPrinterLib.dll (receipt printer): no printer is connected. */
/*
 * DSEnumPrinter finds no port (a null string); DSOpenPrinter and DSDTGetPaperEnd fail (0); DSClosePrinter does nothing.
 */
#include "card.h"

const void *WINAPI DSEnumPrinter(void)
{
    return 0;
}

int WINAPI DSOpenPrinter(const void *portName)
{
    (void)portName;
    return 0;
}

int WINAPI DSDTGetPaperEnd(int *wAD_Value)
{
    (void)wAD_Value;
    return 0;
}

void WINAPI DSClosePrinter(void)
{
}
