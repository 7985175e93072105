/* Stand-in for the Windows PayClientDll\payclient.dll (the bank's set-top payment terminal): no terminal is connected. */
/*
 * int payTrans(indata, outdata) answers every message with the JSON reply {"respCode","respMsg"} whose code is not
 * the caller's success "000000": nothing is sent to a terminal and nothing is paid. outdata is the caller's buffer
 * of 20480 characters; no length is passed.
 */
#include "card.h"

#define PAY_BUF 20480
#define PAY_NOTERMINAL (-1)

int WINAPI payTrans(const char *indata, char *outdata)
{
    (void)indata;
    copy_out(outdata, PAY_BUF, "{\"respCode\":\"NT0001\",\"respMsg\":\"未连接银联支付终端，未支付\"}");
    return PAY_NOTERMINAL;
}
