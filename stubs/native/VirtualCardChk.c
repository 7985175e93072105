/* Stand-in for the Windows VirtualCardChk.dll (medical/social-security virtual card check): the device is not connected. */
/*
 * char *VirtualCardTrans(strUrl, InData, poutdata) answers {"flag":"0","cause":"虚拟卡核验设备未连接"} (UTF-8)
 * as its return value, allocated with malloc because the marshaller frees a returned string (Mono
 * with free); poutdata, whose capacity is not passed, is only emptied.
 */
#include "card.h"

char *WINAPI VirtualCardTrans(char *strUrl, char *InData, char *poutdata)
{
    (void)strUrl; (void)InData;
    if (poutdata != 0) poutdata[0] = 0;
    return strdup("{\"flag\":\"0\",\"cause\":\"虚拟卡核验设备未连接\"}");
}
