/* Stand-in for the Windows pdClient.dll (queue-calling and appointment client): the client is not connected. */
/*
 * KL_pdCeller and KL_YYRunQuery do nothing; KL_YYClient answers KL_NOTCONNECTED and opens no window.
 */
#include "card.h"

#define KL_NOTCONNECTED (-1)

void WINAPI KL_pdCeller(const char *xkh000)
{
    (void)xkh000;
}

int WINAPI KL_YYClient(const char *xkh000, void *handle)
{
    (void)xkh000; (void)handle;
    return KL_NOTCONNECTED;
}

void WINAPI KL_YYRunQuery(const char *xkh000)
{
    (void)xkh000;
}
