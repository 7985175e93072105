/* Stand-in for the Windows SicClient.dll (multi-point insurance settlement SDK): the insurance front-end is not connected. */
/*
 * sic_SetServerAddr keeps nothing and answers 0. sicTrans answers SIC_NOTCONNECTED with the JSON the caller reads as a
 * failed settlement: {"retCode":"-1","retMsg":"医保前置机未连接","pErrmsg":"医保前置机未连接"}.
 * ykt_readcard_dev_info reads the card file (card.h): a social-security card (type=sscard) answers 0 and
 *   {"retCode":"0000","pErrmsg":"","card_no":cardno,"user_name":name,"user_sex":sex,"id_no":id,
 *    "output":{"baseinfo":{"psn_cert_type":"01","certno":id,"naty":nation,"brdy":birth},"insuinfo":[{}]}}
 * (the insured's account data come from the front-end, so insuinfo is empty); no card answers SIC_NOCARD and
 *   {"retCode":"-1","retMsg":"未检测到医保卡","pErrmsg":"未检测到医保卡"}.
 * The output buffers hold SIC_BUF (1024) bytes at least.
 */
#include "card.h"

#define SIC_BUF 1024
#define SIC_NOTCONNECTED (-1)
#define SIC_NOCARD (-2)

int WINAPI sic_SetServerAddr(const char *ip, const char *port, char *warnmsg, char *errmsg)
{
    (void)ip; (void)port;
    copy_out(warnmsg, SIC_BUF, "");
    copy_out(errmsg, SIC_BUF, "");
    return 0;
}

int WINAPI sicTrans(const char *indata, char *outdata)
{
    (void)indata;
    copy_out(outdata, SIC_BUF, "{\"retCode\":\"-1\",\"retMsg\":\"医保前置机未连接\",\"pErrmsg\":\"医保前置机未连接\"}");
    return SIC_NOTCONNECTED;
}

int WINAPI ykt_readcard_dev_info(const char *indata, char *outdata)
{
    static const char *const fields[] = { "\",\"card_no\":\"", "cardno", "\",\"user_name\":\"", "name", "\",\"user_sex\":\"", "sex",
        "\",\"id_no\":\"", "id", "\",\"output\":{\"baseinfo\":{\"psn_cert_type\":\"01\",\"certno\":\"", "id", "\",\"naty\":\"", "nation",
        "\",\"brdy\":\"", "birth", 0 };
    const char *const *f;
    char json[SIC_BUF] = "{\"retCode\":\"0000\",\"pErrmsg\":\"";
    card_t card;
    (void)indata;
    if (!card_load(&card) || strcmp(card_get(&card, "type"), "sscard") != 0)
    {
        copy_out(outdata, SIC_BUF, "{\"retCode\":\"-1\",\"retMsg\":\"未检测到医保卡\",\"pErrmsg\":\"未检测到医保卡\"}");
        return SIC_NOCARD;
    }
    for (f = fields; f[0] != 0; f += 2)
    {
        cat(json, sizeof json, f[0]);
        cat_esc(json, sizeof json, card_get(&card, f[1]), 1);
    }
    cat(json, sizeof json, "\"},\"insuinfo\":[{}]}}");
    copy_out(outdata, SIC_BUF, json);
    return 0;
}
