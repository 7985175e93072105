/* Stand-in for the Windows PASS4Invoke.dll (the rational drug-use checker, PASS 4.0): the checker is not running. */
/*
 * MDC_DoSetDrug answers 0 (the drug is not taken, so no query follows) and MDC_DoRefDrug answers 0 and shows nothing.
 */
#include "card.h"

int WINAPI MDC_DoSetDrug(const char *pcDrugUniqueCode, const char *pcDrugName)
{
    (void)pcDrugUniqueCode; (void)pcDrugName;
    return 0;
}

int WINAPI MDC_DoRefDrug(int piQueryType)
{
    (void)piQueryType;
    return 0;
}
