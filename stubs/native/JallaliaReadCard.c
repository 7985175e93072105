/* Stand-in for the Windows JallaliaReadCard.dll (card-reading middleware), reading the card file. */
/*
 * int ReadCard(req, res, reslen, type): req is not read; type 0 = the card on the reader, 1 = ID card,
 * 2 = social-security card, 3 = QR code. Answers 0 and one UTF-8 JSON object (NUL-terminated, at most
 * reslen bytes) in res:
 *   {"code":"0","message":"读卡成功","cardType":"idcard|sscard|qrcode","idNo":"","name":"","sex":"",
 *    "nation":"","birth":"","address":"","cardNo":"","qrcode":""}
 * With no card (no card file, another type, no qrcode= for type 3) it answers RC_NOCARD and
 * {"code":"-1","message":"未检测到卡"}; a null res or reslen too small for the reply: RC_BUFFER.
 * Card file: card.h and README-card.txt.
 */
#include "card.h"

#define RC_OK 0
#define RC_NOCARD (-1)
#define RC_BUFFER (-2)

static int answer(char *res, int reslen, const char *json, int rc)
{
    if (res == 0 || reslen <= 0 || strlen(json) >= (size_t)reslen)
    {
        if (res != 0 && reslen > 0) res[0] = 0;
        return RC_BUFFER;
    }
    strcpy(res, json);
    return rc;
}

int WINAPI ReadCard(unsigned char *req, char *res, int reslen, int type)
{
    static const char *const keys[] = { "idNo", "id", "name", "name", "sex", "sex", "nation", "nation",
        "birth", "birth", "address", "address", "cardNo", "cardno", "qrcode", "qrcode", 0 };
    const char *const *k;
    const char *kind;
    char json[4096] = "{\"code\":\"0\",\"message\":\"读卡成功\",\"cardType\":\"";
    card_t card;
    (void)req;
    if (!card_load(&card))
        return answer(res, reslen, "{\"code\":\"-1\",\"message\":\"未检测到卡\"}", RC_NOCARD);
    kind = card_get(&card, "type");
    if (type == 3 || (type == 0 && strcmp(kind, "idcard") != 0 && strcmp(kind, "sscard") != 0))
        kind = *card_get(&card, "qrcode") ? "qrcode" : "";
    if ((type == 1 && strcmp(kind, "idcard") != 0) || (type == 2 && strcmp(kind, "sscard") != 0) || *kind == 0
        || type < 0 || type > 3)
        return answer(res, reslen, "{\"code\":\"-1\",\"message\":\"未检测到卡\"}", RC_NOCARD);
    cat(json, sizeof json, kind);
    cat(json, sizeof json, "\"");
    for (k = keys; k[0] != 0; k += 2)
    {
        cat(json, sizeof json, ",\""); cat(json, sizeof json, k[0]); cat(json, sizeof json, "\":\"");
        cat_esc(json, sizeof json, card_get(&card, k[1]), 1);
        cat(json, sizeof json, "\"");
    }
    cat(json, sizeof json, "}");
    return answer(res, reslen, json, RC_OK);
}
