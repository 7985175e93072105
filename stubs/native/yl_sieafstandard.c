/* Stand-in for the Windows yl_sieafstandard.dll (insurance credit-pay SDK of the hospital): the terminal is not connected. */
/* business_handle answers SIEAF_NOTCONNECTED with an error text in errmsg (1024 bytes at least) and no output: no payment. */
#include "card.h"

#define SIEAF_NOTCONNECTED (-1)

int WINAPI business_handle(const char *inputvalue, int outputlen, char *outputdata, char *errmsg)
{
    (void)inputvalue;
    copy_out(outputdata, outputlen, "");
    copy_out(errmsg, 1024, "医保信用付终端未连接");
    return SIEAF_NOTCONNECTED;
}
