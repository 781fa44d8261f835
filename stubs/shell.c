/*
 * Stand-in for the two Windows shell calls the program makes, which Mono on Linux lacks:
 * user32 SystemParametersInfo (set the desktop wallpaper) and shell32 SHObjectProperties
 * (show a file's property sheet). The build compiles this file twice, as libuser32.so and
 * libshell32.so beside the exe, where Mono's DllImport finds them.
 *
 * Each call does what the host would be asked in its plainest form: it reports the request on
 * standard error and appends it to ~/.shell-stub.log ("wallpaper PATH" or "properties PATH"),
 * the record that the desktop or the property sheet would show, and returns success.
 */
#include <stdio.h>
#include <stdlib.h>
#include <stdint.h>

#define SPI_SETDESKWALLPAPER 20
#define SHOP_FILEPATH 2

static void record(const char *what, const char *path)
{
    char log[4096];
    const char *home = getenv("HOME");
    FILE *f;

    fprintf(stderr, "shell stub: %s %s\n", what, path);
    snprintf(log, sizeof log, "%s/.shell-stub.log", home ? home : ".");
    if ((f = fopen(log, "a")) != NULL) {
        fprintf(f, "%s %s\n", what, path);
        fclose(f);
    }
}

/* lpvParam arrives as a UTF-8 string (LPStr under Mono). */
int SystemParametersInfo(int uAction, int uParam, const char *lpvParam, int fuWinIni)
{
    (void)uParam; (void)fuWinIni;
    if (uAction != SPI_SETDESKWALLPAPER || lpvParam == NULL)
        return 0;
    record("wallpaper", lpvParam);
    return 1;
}

/* pszObjectName arrives as UTF-16 (CharSet.Unicode); it is written out as UTF-8. */
int SHObjectProperties(void *hwnd, uint32_t shopObjectType, const uint16_t *pszObjectName, const uint16_t *pszPropertyPage)
{
    char path[4096];
    size_t n = 0;
    (void)hwnd; (void)pszPropertyPage;
    if (shopObjectType != SHOP_FILEPATH || pszObjectName == NULL)
        return 0;
    for (; *pszObjectName && n < sizeof path - 4; pszObjectName++) {
        uint32_t c = *pszObjectName;
        if (c >= 0xD800 && c < 0xDC00 && pszObjectName[1] >= 0xDC00 && pszObjectName[1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (*++pszObjectName - 0xDC00);
        if (c < 0x80) path[n++] = (char)c;
        else if (c < 0x800) { path[n++] = (char)(0xC0 | c >> 6); path[n++] = (char)(0x80 | (c & 0x3F)); }
        else if (c < 0x10000) { path[n++] = (char)(0xE0 | c >> 12); path[n++] = (char)(0x80 | (c >> 6 & 0x3F)); path[n++] = (char)(0x80 | (c & 0x3F)); }
        else { path[n++] = (char)(0xF0 | c >> 18); path[n++] = (char)(0x80 | (c >> 12 & 0x3F)); path[n++] = (char)(0x80 | (c >> 6 & 0x3F)); path[n++] = (char)(0x80 | (c & 0x3F)); }
    }
    path[n] = '\0';
    record("properties", path);
    return 1;
}
