/*
 * Stand-in for the native half of the licenses module and the Windows libraries it links
 * (MFC, ATL, the C++ runtime, KERNEL32, OLEAUT32, SHLWAPI, USER32, GDI32 and the Sentinel RMS
 * client). Only the imports that managed bodies call are here. Memory, strings, paths, files,
 * time, OLE dates, BSTRs and the comparison of licence options do their real work; there are no
 * windows, resources, archives or licence servers, so those calls report that nothing was found.
 * MFC's throwing helpers raise a managed exception in the caller through the Mono runtime that
 * loads this library. Functions the C library already exports under the same name (free, abort)
 * are found there.
 */
#include <errno.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <time.h>
#include <unistd.h>

typedef uint16_t wchar16;
typedef struct MonoObject MonoObject;

extern void *mono_get_corlib(void);
extern MonoObject *mono_exception_from_name_msg(void *image, const char *name_space, const char *name, const char *msg);
extern void mono_raise_exception(MonoObject *exception);

static _Thread_local uint32_t last_error;

static void raise_managed(const char *name_space, const char *name, const char *message)
{
    mono_raise_exception(mono_exception_from_name_msg(mono_get_corlib(), name_space, name, message));
}

static size_t wlen(const wchar16 *s)
{
    size_t n = 0;
    while (s[n])
        n++;
    return n;
}

/* UTF-16 to a UTF-8 path; the caller frees it. */
static char *to_utf8(const wchar16 *s)
{
    size_t n = wlen(s), o = 0;
    char *out = malloc(n * 3 + 1);
    for (size_t i = 0; i < n; i++) {
        uint32_t c = s[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < n) {
            c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
        }
        if (c < 0x80) {
            out[o++] = (char)c;
        } else if (c < 0x800) {
            out[o++] = (char)(0xC0 | c >> 6);
            out[o++] = (char)(0x80 | (c & 0x3F));
        } else if (c < 0x10000) {
            out[o++] = (char)(0xE0 | c >> 12);
            out[o++] = (char)(0x80 | ((c >> 6) & 0x3F));
            out[o++] = (char)(0x80 | (c & 0x3F));
        } else {
            out[o++] = (char)(0xF0 | c >> 18);
            out[o++] = (char)(0x80 | ((c >> 12) & 0x3F));
            out[o++] = (char)(0x80 | ((c >> 6) & 0x3F));
            out[o++] = (char)(0x80 | (c & 0x3F));
        }
    }
    out[o] = 0;
    return out;
}

/* operator new and delete; the sized delete shares this entry and its size is not needed. */
void *new(size_t size)
{
    void *p = malloc(size ? size : 1);
    if (!p)
        raise_managed("System", "OutOfMemoryException", "bad allocation");
    return p;
}

void delete(void *p) { free(p); }

void AfxThrowMemoryException(void) { raise_managed("System", "OutOfMemoryException", "CMemoryException"); }
void AfxThrowInvalidArgException(void) { raise_managed("System", "ArgumentException", "CInvalidArgException"); }

void AfxThrowArchiveException(int cause, const wchar16 *file)
{
    char message[64];
    snprintf(message, sizeof message, "CArchiveException, cause %d", cause);
    raise_managed("System.IO", "IOException", message);
}

void AfxThrowOleException(int32_t hr)
{
    char message[64];
    snprintf(message, sizeof message, "COleException, HRESULT 0x%08X", (unsigned)hr);
    raise_managed("System.Runtime.InteropServices", "COMException", message);
}

void _com_issue_error(int32_t hr)
{
    char message[64];
    snprintf(message, sizeof message, "_com_error, HRESULT 0x%08X", (unsigned)hr);
    raise_managed("System.Runtime.InteropServices", "COMException", message);
}

void RaiseException(uint32_t code, uint32_t flags, uint32_t count, const uint64_t *arguments)
{
    char message[64];
    snprintf(message, sizeof message, "structured exception 0x%08X", code);
    raise_managed("System.Runtime.InteropServices", "SEHException", message);
}

/* EncodePointer and DecodePointer: XOR with a secret of this process. */
static uintptr_t pointer_secret(void)
{
    static uintptr_t secret;
    if (!secret)
        secret = ((uintptr_t)&secret * 0x9E3779B97F4A7C15u) ^ (uintptr_t)getpid() ^ 1u;
    return secret;
}

void *EncodePointer(void *p) { return (void *)((uintptr_t)p ^ pointer_secret()); }
void *DecodePointer(void *p) { return (void *)((uintptr_t)p ^ pointer_secret()); }

uint32_t GetLastError(void) { return last_error; }
int32_t CloseHandle(void *handle) { return handle != NULL; }
void DeleteCriticalSection(void *section) { }
int64_t _time64(int64_t *out)
{
    int64_t now = (int64_t)time(NULL);
    if (out)
        *out = now;
    return now;
}

void _cexit(void) { fflush(NULL); }

int32_t wcscpy_s(wchar16 *dest, size_t size, const wchar16 *src)
{
    if (!dest || !size)
        return EINVAL;
    if (!src) {
        dest[0] = 0;
        return EINVAL;
    }
    size_t n = wlen(src);
    if (n >= size) {
        dest[0] = 0;
        return ERANGE;
    }
    memcpy(dest, src, (n + 1) * sizeof *dest);
    return 0;
}

int32_t PathRemoveFileSpecW(wchar16 *path)
{
    if (!path)
        return 0;
    size_t n = wlen(path), cut = 0;
    int found = 0;
    for (size_t i = 0; i < n; i++) {
        if (path[i] == '\\' || path[i] == '/') {
            cut = i;
            found = 1;
        }
    }
    if (found && (cut == 0 || (cut == 2 && path[1] == ':')))
        cut++;
    if (!found)
        cut = 0;
    path[cut] = 0;
    return cut != n;
}

int32_t CreateDirectoryW(const wchar16 *path, void *security)
{
    char *p = to_utf8(path);
    int ok = mkdir(p, 0777) == 0;
    last_error = ok ? 0 : (errno == EEXIST ? 183u : 3u);
    free(p);
    return ok;
}

int32_t DeleteFileW(const wchar16 *path)
{
    char *p = to_utf8(path);
    int ok = unlink(p) == 0;
    last_error = ok ? 0 : 2u;
    free(p);
    return ok;
}

uint32_t FormatMessageW(uint32_t flags, const void *source, uint32_t id, uint32_t language, wchar16 *buffer, uint32_t size, void *arguments)
{
    char text[32];
    int n = snprintf(text, sizeof text, "Error %u.", id);
    if (!buffer || size <= (uint32_t)n)
        return 0;
    for (int i = 0; i <= n; i++)
        buffer[i] = (wchar16)text[i];
    return (uint32_t)n;
}

typedef struct { int32_t left, top, right, bottom; } RECT;
typedef struct { int32_t x, y; } POINT;

int32_t PtInRect(const RECT *r, POINT p)
{
    return p.x >= r->left && p.x < r->right && p.y >= r->top && p.y < r->bottom;
}

/* BSTR: a 4-byte byte count before the characters, and a terminator after them. */
wchar16 *SysAllocStringByteLen(const char *source, uint32_t bytes)
{
    char *block = malloc(sizeof(uint32_t) + bytes + sizeof(wchar16));
    if (!block)
        return NULL;
    memcpy(block, &bytes, sizeof bytes);
    if (source)
        memcpy(block + sizeof bytes, source, bytes);
    memset(block + sizeof bytes + bytes, 0, sizeof(wchar16));
    return (wchar16 *)(block + sizeof bytes);
}

uint32_t SysStringByteLen(const wchar16 *bstr)
{
    uint32_t bytes = 0;
    if (bstr)
        memcpy(&bytes, (const char *)bstr - sizeof bytes, sizeof bytes);
    return bytes;
}

/* VARIANT: 24 bytes with the type in the first two; VT_BSTR (8) owns its string. */
void VariantInit(void *variant) { memset(variant, 0, 2); }

int32_t VariantCopy(void *dest, const void *src)
{
    uint16_t type;
    memcpy(dest, src, 24);
    memcpy(&type, src, sizeof type);
    if (type == 8) {
        wchar16 *bstr;
        memcpy(&bstr, (const char *)src + 8, sizeof bstr);
        bstr = bstr ? SysAllocStringByteLen((const char *)bstr, SysStringByteLen(bstr)) : NULL;
        memcpy((char *)dest + 8, &bstr, sizeof bstr);
    }
    return 0;
}

/* ATL CString: a pointer to its characters, made by operator new; null is the empty string. */
static const wchar16 empty_string[1];

static void assign_chars(wchar16 **dest, const wchar16 *src)
{
    wchar16 *copy = NULL;
    if (src) {
        size_t n = (wlen(src) + 1) * sizeof(wchar16);
        copy = memcpy(new(n), src, n);
    }
    free(*dest);
    *dest = copy;
}

void *AssignString(wchar16 **dest, wchar16 *const *src)
{
    if (dest != src)
        assign_chars(dest, *src);
    return dest;
}

void *AssignStringChars(wchar16 **dest, const wchar16 *src)
{
    assign_chars(dest, src);
    return dest;
}

void *ConstructString(wchar16 **dest, wchar16 *const *src)
{
    *dest = NULL;
    return AssignString(dest, src);
}

void DestroyString(wchar16 **s)
{
    free(*s);
    *s = NULL;
}

const wchar16 *StringGetString(wchar16 *const *s) { return *s ? *s : empty_string; }
int32_t StringGetLength(wchar16 *const *s) { return (int32_t)wlen(StringGetString(s)); }
uint8_t StringIsEmpty(wchar16 *const *s) { return !StringGetString(s)[0]; }

int32_t StringCompare(wchar16 *const *s, const wchar16 *other)
{
    const wchar16 *a = StringGetString(s);
    while (*a && *a == *other) {
        a++;
        other++;
    }
    return (*a > *other) - (*a < *other);
}

/* The buffer holds at least min_length characters and the terminator. */
wchar16 *StringGetBuffer(wchar16 **s, int32_t min_length)
{
    int32_t n = StringGetLength(s);
    wchar16 *p = realloc(*s, ((size_t)(min_length > n ? min_length : n) + 1) * sizeof(wchar16));
    if (!p)
        raise_managed("System", "OutOfMemoryException", "CString buffer");
    p[n] = 0;
    return *s = p;
}

/* -1 keeps the length up to the terminator. */
void StringReleaseBuffer(wchar16 **s, int32_t new_length)
{
    if (*s && new_length >= 0)
        (*s)[new_length] = 0;
}

/* OLE date: days since 1899-12-30, the time of day as the fraction, away from zero before it. */
typedef struct { uint16_t year, month, day_of_week, day, hour, minute, second, milliseconds; } SYSTEMTIME;

static int32_t is_leap(int32_t y) { return (y % 4 == 0 && y % 100 != 0) || y % 400 == 0; }

static int32_t days_since_year_one(int32_t y, int32_t m, int32_t d)
{
    static const int32_t before_month[12] = { 0, 31, 59, 90, 120, 151, 181, 212, 243, 273, 304, 334 };
    int32_t p = y - 1;
    return p * 365 + p / 4 - p / 100 + p / 400 + before_month[m - 1] + (is_leap(y) && m > 2) + d - 1;
}

int32_t SystemTimeToVariantTime(const SYSTEMTIME *t, double *date)
{
    static const uint8_t month_days[12] = { 31, 29, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };
    if (t->year < 100 || t->year > 9999 || t->month < 1 || t->month > 12 || t->day < 1
        || t->day > month_days[t->month - 1] - (t->month == 2 && !is_leap(t->year)) || t->hour > 23 || t->minute > 59 || t->second > 59)
        return 0;
    int32_t days = days_since_year_one(t->year, t->month, t->day) - days_since_year_one(1899, 12, 30);
    double time = (t->hour * 3600 + t->minute * 60 + t->second) / 86400.0;
    *date = days < 0 ? days - time : days + time;
    return 1;
}

/* The module's licence options compare by their value, the int at offset 0. */
uint8_t LicenseOptionLess(const int32_t *x, const int32_t *y) { return *x < *y; }
uint8_t LicenseOptionEquals(const int32_t *x, const int32_t *y) { return *x == *y; }

/* std::exception_ptr: 16 bytes that are copied and cleared. No native exception lives here. */
void __ExceptionPtrCopy(void *dest, const void *src) { memmove(dest, src, 16); }
void __ExceptionPtrDestroy(void *p) { memset(p, 0, 16); }

/* Sentinel RMS: the licence server stand-in finds no server, and cleanup has nothing to do. */
uint8_t SearchServers(void *utils, int32_t network, int32_t dongles) { return 0; }
uint32_t VLScleanup(void) { return 0; }

/* MFC, USER32 and GDI32: there are no windows, resources or device contexts here. */
void *AfxGetStringManager(void) { static void *manager[4]; return manager; }
void *AfxFindResourceHandle(const wchar16 *name, const wchar16 *type) { return NULL; }
void *LoadBitmapW(void *instance, const wchar16 *name) { last_error = 1814u; return NULL; }
void *LoadMenuW(void *instance, const wchar16 *name) { last_error = 1814u; return NULL; }
int32_t CreateDialogFromTemplate(void *dialog, const wchar16 *name, void *parent) { return 0; }
int32_t GetObjectW(void *handle, int32_t size, void *out) { return 0; }
int32_t GetTextMetricsW(void *dc, void *metrics) { return 0; }
int64_t SendMessageW(void *window, uint32_t message, uint64_t wparam, int64_t lparam) { return 0; }
int32_t InsertListItem(void *list, uint32_t mask, int32_t item, const wchar16 *text, uint32_t state, uint32_t state_mask, int32_t image, int64_t param) { return -1; }
int32_t SetListItem(void *list, int32_t item, int32_t sub_item, uint32_t mask, const wchar16 *text, int32_t image, uint32_t state, uint32_t state_mask, int64_t param) { return 0; }

int32_t MessageBoxW(void *window, const wchar16 *text, const wchar16 *caption, uint32_t type)
{
    char *t = to_utf8(text ? text : (const wchar16 *)u"");
    char *c = to_utf8(caption ? caption : (const wchar16 *)u"");
    fprintf(stderr, "%s: %s\n", c, t);
    free(t);
    free(c);
    return 1;
}

int32_t WindowMessageBox(void *window, const wchar16 *text, const wchar16 *caption, uint32_t type) { return MessageBoxW(NULL, text, caption, type); }
int32_t DialogOnInitDialog(void *dialog) { return 0; }
void DialogOnOK(void *dialog) { }
void DestroyWindowObject(void *window) { }
int64_t WindowDefProc(void *window, uint32_t message, uint64_t wparam, int64_t lparam) { return 0; }
uint32_t WindowGetStyle(void *window) { return 0; }
void *GdiFromHandle(void *handle) { return NULL; }
int32_t GdiAttach(void *object, void *handle) { return handle != NULL; }
int32_t MenuAttach(void *menu, void *handle) { return handle != NULL; }
void DestroyMfcList(void *list) { }
void UIntArraySetSize(void *array, int64_t size, int64_t grow_by) { }
uint32_t ArchiveRead(void *archive, void *buffer, uint32_t count) { return 0; }

/* The native half's mutex, RMS ticket and critical section hold nothing here. */
void DestroyMutex(void *mutex) { }
void DestroyTicket(void *ticket) { }
int32_t InitCriticalSection(void *section, uint32_t spin_count, uint32_t flags) { return 1; }
