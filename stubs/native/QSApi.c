/* Stand-in for the Windows QSApi.dll (card reader: ID card, social-security card, QR code), reading the card file. */
/*
 * The reader always opens (handle 1). A read answers 0 and writes the card as GBK XML (ID and social-
 * security cards) or the scanned text (QR codes), NUL-terminated, into the caller's buffer, which must
 * hold QS_BUF (1024) bytes: no length is passed. "No card" (no card file, or another type of card) is
 * QS_NOCARD; a handle that Open did not give is QS_BADHANDLE. Card file: card.h and README-card.txt.
 *   ID card:        <身份证信息><姓名/><性别/><民族/><出生日期/><住址/><身份证号码/><签发机关/><有效期限/></身份证信息>
 *   holder (sscard):<持卡人基本信息><证件类型>01</证件类型><证件号码/><姓名/><性别/><民族/><出生日期/></持卡人基本信息>
 *   card (sscard):  <社保卡基本信息><卡号/><社会保障号码/><姓名/><发卡日期/><卡有效期/></社保卡基本信息>
 * No photo file is written.
 */
#include <time.h>
#include "card.h"

#define QS_BUF 1024
#define QS_HANDLE ((void *)1)
#define QS_OK 0
#define QS_BADHANDLE (-1)
#define QS_NOCARD (-2)

void *WINAPI QS_Device_Open(short port, int baud)
{
    (void)port; (void)baud;
    return QS_HANDLE;
}

short WINAPI QS_Device_Close(void *device)
{
    return device == QS_HANDLE ? QS_OK : QS_BADHANDLE;
}

short WINAPI QS_Device_Beep(void *device, unsigned short msec)
{
    (void)msec;
    return device == QS_HANDLE ? QS_OK : QS_BADHANDLE;
}

/* Builds <root><tag>value</tag>...</root> from pairs of element name and card key ("=text" for a fixed text). */
static short read_xml(void *device, char *sdata, const char *type, const char *root, const char *const *fields)
{
    card_t card;
    char xml[QS_BUF * 4] = "";
    if (device != QS_HANDLE) return QS_BADHANDLE;
    if (sdata == 0 || !card_load(&card) || strcmp(card_get(&card, "type"), type) != 0) return QS_NOCARD;
    cat(xml, sizeof xml, "<"); cat(xml, sizeof xml, root); cat(xml, sizeof xml, ">");
    for (; fields[0] != 0; fields += 2)
    {
        cat(xml, sizeof xml, "<"); cat(xml, sizeof xml, fields[0]); cat(xml, sizeof xml, ">");
        cat_esc(xml, sizeof xml, fields[1][0] == '=' ? fields[1] + 1 : card_get(&card, fields[1]), 0);
        cat(xml, sizeof xml, "</"); cat(xml, sizeof xml, fields[0]); cat(xml, sizeof xml, ">");
    }
    cat(xml, sizeof xml, "</"); cat(xml, sizeof xml, root); cat(xml, sizeof xml, ">");
    copy_gbk(sdata, QS_BUF, xml);
    return QS_OK;
}

short WINAPI QS_Package_ReadIDCard(void *device, char *sdata, const char *bmpFileName)
{
    static const char *const fields[] = { "姓名", "name", "性别", "sex", "民族", "nation", "出生日期", "birth",
        "住址", "address", "身份证号码", "id", "签发机关", "authority", "有效期限", "valid", 0 };
    (void)bmpFileName;
    return read_xml(device, sdata, "idcard", "身份证信息", fields);
}

short WINAPI QS_Package_ReadSBCardHolderInfo(void *device, char *sdata)
{
    static const char *const fields[] = { "证件类型", "=01", "证件号码", "id", "姓名", "name", "性别", "sex",
        "民族", "nation", "出生日期", "birth", 0 };
    return read_xml(device, sdata, "sscard", "持卡人基本信息", fields);
}

short WINAPI QS_Package_ReadSBCardInfo(void *device, char *sdata)
{
    static const char *const fields[] = { "卡号", "cardno", "社会保障号码", "id", "姓名", "name",
        "发卡日期", "issued", "卡有效期", "expires", 0 };
    return read_xml(device, sdata, "sscard", "社保卡基本信息", fields);
}

/* The qrcode= text of the card file as GBK, or QS_NOCARD. */
static short read_qr(void *device, char *sdata)
{
    card_t card;
    if (device != QS_HANDLE) return QS_BADHANDLE;
    if (sdata == 0 || !card_load(&card) || *card_get(&card, "qrcode") == 0) return QS_NOCARD;
    copy_gbk(sdata, QS_BUF, card_get(&card, "qrcode"));
    return QS_OK;
}

short WINAPI QS_P3_ReadQRCode(void *device, char *sdata, const char *bmpFileName)
{
    (void)bmpFileName;
    return read_qr(device, sdata);
}

/* Waits up to timeOut milliseconds for a code, looking at the card file every 100 ms. */
short WINAPI QS_ReadQRCode(void *device, char *QRCode, int timeOut)
{
    struct timespec step = { 0, 100 * 1000000L };
    short status;
    while ((status = read_qr(device, QRCode)) == QS_NOCARD && timeOut > 0)
    {
        if (timeOut < 100) step.tv_nsec = timeOut * 1000000L;
        nanosleep(&step, 0);
        timeOut -= 100;
    }
    return status;
}
