/* Stand-in for the Windows mps_client.dll (医联 multi-point settlement client): the settlement centre is not connected. */
/* MPS_Call(req, resp) answers MPS_NOTCONNECTED and writes nothing into resp. */
#include "card.h"

#define MPS_NOTCONNECTED (-1)

int WINAPI MPS_Call(const char *req, char *resp)
{
    (void)req; (void)resp;
    return MPS_NOTCONNECTED;
}
