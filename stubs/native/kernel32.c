/* Stand-in for the Windows kernel32.dll profile API and module handles: GetPrivateProfileString reads the ini file for real. */
/*
 * int GetPrivateProfileString(section, key, def, ret, size, file): the value of key in [section] (names without case,
 * spaces around them trimmed; backslashes in the path are folders), else def; copied into ret (size bytes, cut to fit
 * as Windows does); gives the count of characters copied. A missing file gives def.
 * void *GetModuleHandle(name): the handle of a module already loaded; null gives the program's own (its instance handle).
 */
#include <dlfcn.h>
#include <strings.h>
#include "card.h"

#define INI_LINE 4096

int WINAPI GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret, int size, const char *file)
{
    char path[INI_LINE], line[INI_LINE], value[INI_LINE], *p, *eq, *name;
    const char *found = def ? def : "";
    int in = 0;
    FILE *f;
    snprintf(path, sizeof path, "%s", file);
    for (p = path; *p; p++) if (*p == '\\') *p = '/';
    if ((f = fopen(path, "rb")) != 0)
    {
        while (fgets(line, sizeof line, f))
        {
            line[strcspn(line, "\r\n")] = 0;
            p = card_trim(line);
            if (*p == '[')
            {
                p[strcspn(p, "]")] = 0;
                in = strcasecmp(card_trim(p + 1), section) == 0;
            }
            else if (in && (eq = strchr(p, '=')) != 0)
            {
                *eq = 0;
                name = card_trim(p);
                if (strcasecmp(name, key) == 0) { snprintf(value, sizeof value, "%s", card_trim(eq + 1)); found = value; break; }
            }
        }
        fclose(f);
    }
    copy_out(ret, (size_t)size, found);
    return (int)strlen(ret);
}

void *WINAPI GetModuleHandle(const char *name)
{
    return dlopen(name, RTLD_LAZY | RTLD_NOLOAD);
}
