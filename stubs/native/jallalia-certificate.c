/* Stand-in for the Windows jallalia-certificate.dll (medical-insurance e-voucher reader): the device is not connected. */
/*
 * int EcTrans(InData, poutdata) answers EC_NOTCONNECTED and writes into poutdata (the caller's
 * 2048-character StringBuilder) the JSON reply the caller reads as failure, flag "0":
 *   {"flag":"0","traceid":"","cause":"电子凭证设备未连接","data":null}
 */
#include "card.h"

#define EC_BUF 2048
#define EC_NOTCONNECTED (-1)

int WINAPI EcTrans(char *InData, char *poutdata)
{
    (void)InData;
    copy_out(poutdata, EC_BUF, "{\"flag\":\"0\",\"traceid\":\"\",\"cause\":\"电子凭证设备未连接\",\"data\":null}");
    return EC_NOTCONNECTED;
}
