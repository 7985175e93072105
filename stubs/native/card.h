/* Shared by the stand-ins for the Windows card-reader DLLs: the card file, GBK output, bounded copies. */
/*
 * The card file (see README-card.txt): $HIS_CARD_FILE if set, else card.txt in the current directory.
 * UTF-8 text, one key=value a line; blank lines and lines starting with '#' are skipped, a BOM is
 * skipped, spaces around the key and the value are trimmed, the last line of a key wins.
 *   type=idcard | sscard | voucher   the card lying on the reader (anything else, or no file: no card);
 *              voucher: an insurance e-voucher shown to the jallalia-certificate reader
 *   id=        ID number (ID card 身份证号码, social-security card 证件号码 / 社会保障号码)
 *   name= sex= nation= birth=YYYYMMDD address=        holder
 *   authority= valid=      ID card only: 签发机关, 有效期限 (e.g. 20200101-20400101)
 *   cardno= issued= expires=   social-security card only: 卡号, 发卡日期, 有效期; voucher: its insurance card number
 *   qrcode=    the text the QR scanner reads (any type; absent: nothing scanned)
 */
#ifndef CARD_H
#define CARD_H
#include <errno.h>
#include <iconv.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* The DLLs are __stdcall on 32-bit Windows; the same on 32-bit x86 Linux, no-op elsewhere. */
#if defined(__i386__)
#define WINAPI __attribute__((stdcall))
#else
#define WINAPI
#endif

#define CARD_MAX_KEYS 32
typedef struct { int n; char *key[CARD_MAX_KEYS]; char *val[CARD_MAX_KEYS]; char text[8192]; } card_t;

static inline char *card_trim(char *s)
{
    char *e;
    while (*s == ' ' || *s == '\t') s++;
    e = s + strlen(s);
    while (e > s && (e[-1] == ' ' || e[-1] == '\t' || e[-1] == '\r')) *--e = 0;
    return s;
}

/* Reads the card file into c; 0 when there is none. */
static inline int card_load(card_t *c)
{
    const char *path = getenv("HIS_CARD_FILE");
    char *p, *line, *eq, *save;
    size_t len;
    FILE *f = fopen(path && *path ? path : "card.txt", "rb");
    c->n = 0;
    if (f == 0) return 0;
    len = fread(c->text, 1, sizeof c->text - 1, f);
    fclose(f);
    c->text[len] = 0;
    p = c->text;
    if ((unsigned char)p[0] == 0xEF && (unsigned char)p[1] == 0xBB && (unsigned char)p[2] == 0xBF) p += 3;
    for (line = strtok_r(p, "\n", &save); line != 0 && c->n < CARD_MAX_KEYS; line = strtok_r(0, "\n", &save))
    {
        line = card_trim(line);
        if (*line == '#' || (eq = strchr(line, '=')) == 0) continue;
        *eq = 0;
        c->key[c->n] = card_trim(line);
        c->val[c->n++] = card_trim(eq + 1);
    }
    return 1;
}

/* The value of key, "" when absent. */
static inline const char *card_get(const card_t *c, const char *key)
{
    int i;
    for (i = c->n - 1; i >= 0; i--)
        if (strcmp(c->key[i], key) == 0) return c->val[i];
    return "";
}

/* Appends s to the NUL-terminated text in buf (size bytes), escaped for XML (json 0) or JSON (json 1). */
static inline void cat_esc(char *buf, size_t size, const char *s, int json)
{
    size_t len = strlen(buf);
    char one[8];
    for (; *s; s++)
    {
        unsigned char ch = (unsigned char)*s;
        const char *r = one;
        if (!json && ch == '&') r = "&amp;";
        else if (!json && ch == '<') r = "&lt;";
        else if (!json && ch == '>') r = "&gt;";
        else if (json && (ch == '"' || ch == '\\')) snprintf(one, sizeof one, "\\%c", ch);
        else if (json && ch < 0x20) snprintf(one, sizeof one, "\\u%04x", ch);
        else one[0] = (char)ch, one[1] = 0;
        if (len + strlen(r) >= size) return;
        strcpy(buf + len, r);
        len += strlen(r);
    }
}

/* Appends s unescaped. */
static inline void cat(char *buf, size_t size, const char *s)
{
    size_t len = strlen(buf);
    if (len + strlen(s) < size) strcpy(buf + len, s);
}

/* Copies src into dst of size bytes, cut at a whole UTF-8 character, always NUL-terminated. */
static inline void copy_out(char *dst, size_t size, const char *src)
{
    size_t n = strlen(src);
    if (dst == 0 || size == 0) return;
    if (n >= size)
        for (n = size - 1; n > 0 && ((unsigned char)src[n] & 0xC0) == 0x80; n--) ;
    memcpy(dst, src, n);
    dst[n] = 0;
}

/* Writes UTF-8 src into dst as GBK (what callers decode with Encoding.GetEncoding("GBK")),
   NUL-terminated within size bytes; characters GBK lacks become '?'. UTF-8 if iconv has no GBK. */
static inline void copy_gbk(char *dst, size_t size, const char *src)
{
    iconv_t cd;
    char *in = (char *)src, *out = dst;
    size_t inleft = strlen(src), outleft;
    if (dst == 0 || size == 0) return;
    if ((cd = iconv_open("GBK//TRANSLIT", "UTF-8")) == (iconv_t)-1)
    {
        copy_out(dst, size, src);
        return;
    }
    outleft = size - 1;
    while (inleft > 0 && iconv(cd, &in, &inleft, &out, &outleft) == (size_t)-1 && errno != E2BIG)
    {   /* a byte that is no UTF-8: skip the whole character, write '?' */
        do { in++; inleft--; } while (inleft > 0 && ((unsigned char)*in & 0xC0) == 0x80);
        if (outleft > 0) { *out++ = '?'; outleft--; }
    }
    iconv_close(cd);
    *out = 0;
}

#endif
