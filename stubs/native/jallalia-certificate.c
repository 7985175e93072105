/* Stand-in for the Windows jallalia-certificate.dll (medical-insurance e-voucher reader), reading the card file. */
/*
 * int EcTrans(InData, poutdata): InData (the server's request parameters) is not read. With a voucher in the
 * card file (type=voucher, cardno= its insurance card number, id=, name=) it answers EC_OK and writes into
 * poutdata (the caller's 2048-character StringBuilder) the JSON reply the caller reads, flag "1":
 *   {"flag":"1","traceid":"","cause":"","data":{"aaz500":"cardno","idNo":"id","idType":"01","userName":"name"}}
 * Without one (no card file, another type) it answers EC_NOVOUCHER and flag "0":
 *   {"flag":"0","traceid":"","cause":"未读到电子凭证","data":null}
 * Card file: card.h and README-card.txt.
 */
#include "card.h"

#define EC_BUF 2048
#define EC_OK 0
#define EC_NOVOUCHER (-1)

int WINAPI EcTrans(char *InData, char *poutdata)
{
    char json[EC_BUF] = "{\"flag\":\"1\",\"traceid\":\"\",\"cause\":\"\",\"data\":{\"aaz500\":\"";
    card_t card;
    (void)InData;
    if (!card_load(&card) || strcmp(card_get(&card, "type"), "voucher") != 0)
    {
        copy_out(poutdata, EC_BUF, "{\"flag\":\"0\",\"traceid\":\"\",\"cause\":\"未读到电子凭证\",\"data\":null}");
        return EC_NOVOUCHER;
    }
    cat_esc(json, sizeof json, card_get(&card, "cardno"), 1);
    cat(json, sizeof json, "\",\"idNo\":\"");
    cat_esc(json, sizeof json, card_get(&card, "id"), 1);
    cat(json, sizeof json, "\",\"idType\":\"01\",\"userName\":\"");
    cat_esc(json, sizeof json, card_get(&card, "name"), 1);
    cat(json, sizeof json, "\"}}");
    copy_out(poutdata, EC_BUF, json);
    return EC_OK;
}
