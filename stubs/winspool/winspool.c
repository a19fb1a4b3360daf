/*
 * Stand-in for the Windows print spooler (winspool.drv) on Linux.
 *
 * Part 011's RawPrinterHelper and part 009's RawSpoolerStream send raw jobs through
 * [DllImport("winspool.Drv")]; on Linux .NET loads this library (libwinspool.Drv.so) in its place.
 * It exports the seven calls they make, with the same signatures:
 *   BOOL OpenPrinterW(LPWSTR name, HANDLE *printer, void *defaults)
 *   DWORD StartDocPrinterW(HANDLE printer, DWORD level, DOC_INFO_1W *info)   (level 1 only)
 *   BOOL StartPagePrinter(HANDLE), EndPagePrinter(HANDLE)
 *   BOOL WritePrinter(HANDLE printer, void *bytes, DWORD count, DWORD *written)
 *   BOOL EndDocPrinter(HANDLE), ClosePrinter(HANDLE)
 * Instead of a printer, each job's bytes go to a file:
 *   $WINSPOOL_SPOOL_DIR/<printer name>/<time>-<pid>-<job>.prn   (default folder /tmp/winspool)
 * A job is written to "<...>.part" and renamed to ".prn" when EndDocPrinter ends it, so a
 * reader only ever sees whole jobs. Failures return FALSE (0) with errno set, which .NET reads as
 * the last error.
 */
#include <errno.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <time.h>
#include <unistd.h>

typedef int BOOL;
typedef uint16_t WCHAR;

typedef struct
{
    const WCHAR *pDocName;
    const WCHAR *pOutputFile;
    const WCHAR *pDatatype;
} DOC_INFO_1W;

typedef struct
{
    char name[1024];
    char part_path[4096];
    char job_path[4096];
    FILE *job;
} Printer;

static unsigned int job_counter;

/* UTF-16 (as .NET marshals LPWStr) to UTF-8; returns 0 when it does not fit. */
static int to_utf8(const WCHAR *text, char *out, size_t size)
{
    size_t n = 0;
    for (; *text; text++)
    {
        uint32_t c = *text;
        if (c >= 0xD800 && c <= 0xDBFF && text[1] >= 0xDC00 && text[1] <= 0xDFFF)
        {
            c = 0x10000 + ((c - 0xD800) << 10) + (text[1] - 0xDC00);
            text++;
        }
        char bytes[4];
        size_t len;
        if (c < 0x80) { bytes[0] = (char)c; len = 1; }
        else if (c < 0x800) { bytes[0] = (char)(0xC0 | (c >> 6)); bytes[1] = (char)(0x80 | (c & 0x3F)); len = 2; }
        else if (c < 0x10000) { bytes[0] = (char)(0xE0 | (c >> 12)); bytes[1] = (char)(0x80 | ((c >> 6) & 0x3F)); bytes[2] = (char)(0x80 | (c & 0x3F)); len = 3; }
        else { bytes[0] = (char)(0xF0 | (c >> 18)); bytes[1] = (char)(0x80 | ((c >> 12) & 0x3F)); bytes[2] = (char)(0x80 | ((c >> 6) & 0x3F)); bytes[3] = (char)(0x80 | (c & 0x3F)); len = 4; }
        if (n + len >= size)
            return 0;
        memcpy(out + n, bytes, len);
        n += len;
    }
    out[n] = 0;
    return 1;
}

static int make_dirs(char *path)
{
    for (char *p = path + 1; *p; p++)
    {
        if (*p != '/')
            continue;
        *p = 0;
        int failed = mkdir(path, 0777) != 0 && errno != EEXIST;
        *p = '/';
        if (failed)
            return 0;
    }
    return mkdir(path, 0777) == 0 || errno == EEXIST;
}

BOOL OpenPrinterW(const WCHAR *printerName, void **printer, void *defaults)
{
    (void)defaults;
    if (printer == NULL)
    {
        errno = EINVAL;
        return 0;
    }
    *printer = NULL;

    char name[1024];
    if (printerName == NULL || !to_utf8(printerName, name, sizeof name) || name[0] == 0)
    {
        errno = EINVAL;
        return 0;
    }
    /* The name becomes one folder: a slash or a leading dot cannot lead elsewhere. */
    for (char *p = name; *p; p++)
        if (*p == '/')
            *p = '_';
    if (name[0] == '.')
        name[0] = '_';

    Printer *handle = calloc(1, sizeof(Printer));
    if (handle == NULL)
        return 0;
    strcpy(handle->name, name);
    *printer = handle;
    return 1;
}

int StartDocPrinterW(void *printer, int level, const DOC_INFO_1W *info)
{
    Printer *handle = printer;
    (void)info;
    if (handle == NULL || level != 1 || handle->job != NULL)
    {
        errno = EINVAL;
        return 0;
    }

    const char *root = getenv("WINSPOOL_SPOOL_DIR");
    if (root == NULL || root[0] == 0)
        root = "/tmp/winspool";

    char folder[3000];
    if (snprintf(folder, sizeof folder, "%s/%s", root, handle->name) >= (int)sizeof folder)
    {
        errno = ENAMETOOLONG;
        return 0;
    }
    if (!make_dirs(folder))
        return 0;

    struct timespec now;
    clock_gettime(CLOCK_REALTIME, &now);
    unsigned int job = __atomic_add_fetch(&job_counter, 1, __ATOMIC_SEQ_CST);
    char stem[3100];
    snprintf(stem, sizeof stem, "%s/%lld%06ld-%d-%u", folder, (long long)now.tv_sec, now.tv_nsec / 1000, (int)getpid(), job);
    snprintf(handle->part_path, sizeof handle->part_path, "%s.part", stem);
    snprintf(handle->job_path, sizeof handle->job_path, "%s.prn", stem);

    handle->job = fopen(handle->part_path, "wb");
    if (handle->job == NULL)
        return 0;
    return (int)(job % 0x7FFFFFFF) + 1;
}

BOOL StartPagePrinter(void *printer)
{
    Printer *handle = printer;
    if (handle == NULL || handle->job == NULL)
    {
        errno = EINVAL;
        return 0;
    }
    return 1;
}

BOOL WritePrinter(void *printer, const void *bytes, int count, int *written)
{
    Printer *handle = printer;
    if (written != NULL)
        *written = 0;
    if (handle == NULL || handle->job == NULL || count < 0 || (bytes == NULL && count > 0))
    {
        errno = EINVAL;
        return 0;
    }

    size_t n = fwrite(bytes, 1, (size_t)count, handle->job);
    if (written != NULL)
        *written = (int)n;
    return n == (size_t)count;
}

BOOL EndPagePrinter(void *printer)
{
    return StartPagePrinter(printer);
}

BOOL EndDocPrinter(void *printer)
{
    Printer *handle = printer;
    if (handle == NULL || handle->job == NULL)
    {
        errno = EINVAL;
        return 0;
    }

    int closed = fclose(handle->job) == 0;
    handle->job = NULL;
    return closed && rename(handle->part_path, handle->job_path) == 0;
}

BOOL ClosePrinter(void *printer)
{
    Printer *handle = printer;
    if (handle == NULL)
    {
        errno = EINVAL;
        return 0;
    }
    /* A job left open is ended and kept. */
    if (handle->job != NULL)
        EndDocPrinter(handle);
    free(handle);
    return 1;
}
