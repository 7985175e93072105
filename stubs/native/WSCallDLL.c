/* Stand-in for the Windows WSCallDLL.dll (virtual ID card verification web-service client): the service is never reached. */
/*
 * short WSC_virIdCardVerify(endPoint, input, szMsg, szOutput, reserve) answers WSC_NOTCONNECTED (the
 * caller's success is 10000) with a GBK message in szMsg, which the caller shows, and an empty
 * szOutput. Both buffers are the caller's 1024-byte arrays; no length is passed.
 */
#include "card.h"

#define WSC_BUF 1024
#define WSC_NOTCONNECTED (-1)

short WINAPI WSC_virIdCardVerify(const char *szEndPoint, const char *szInput, char *szMsg, char *szOutput,
                                 const char *szReserve)
{
    (void)szEndPoint; (void)szInput; (void)szReserve;
    copy_gbk(szMsg, WSC_BUF, "虚拟身份证核验服务未连接");
    copy_out(szOutput, WSC_BUF, "");
    return WSC_NOTCONNECTED;
}
