/* Stand-in for the Windows sieafstandard.dll (insurance face-scan SDK): it never grants authorisation, no device is connected. */
/*
 * authorization(user, pwd, errmsg) refuses every account: SIEAF_UNAUTHORISED and an error text. business_handle answers
 * SIEAF_NOTCONNECTED with an error text and no output. errmsg holds 1024 bytes at least.
 */
#include "card.h"

#define SIEAF_UNAUTHORISED (-2)
#define SIEAF_NOTCONNECTED (-1)

int WINAPI authorization(const char *user, const char *pwd, char *errmsg)
{
    (void)user; (void)pwd;
    copy_out(errmsg, 1024, "医保扫脸接口未授权");
    return SIEAF_UNAUTHORISED;
}

int WINAPI business_handle(const char *inputvalue, int outputlen, char *outputdata, char *errmsg)
{
    (void)inputvalue;
    copy_out(outputdata, outputlen, "");
    copy_out(errmsg, 1024, "医保扫脸设备未连接");
    return SIEAF_NOTCONNECTED;
}
