/*
 * Stand-in for the host, not part of the product: a small libole32.so that Mono loads in place of
 * Windows' ole32.dll. The encoder and Windows' COM runtime are not on this machine, so this file
 * serves CoCreateInstance for the basic-edit class alone (WMEncBasicEditClass's class id) and
 * answers every other class id "class not registered", as a machine without the encoder does.
 *
 * The object it hands out has IWMEncBasicEdit's vtable in the order the library declares it
 * (3 IUnknown slots, 4 IDispatch slots, then the interface's members with each property's get
 * before its set) and does the real work by handing on to ffprobe and ffmpeg: Duration is the
 * MediaFile's length in seconds; Start cuts MarkIn..MarkOut of MediaFile into OutputFile, in the
 * format its extension names, in the background; RunState is RUNNING while that runs and STOPPED
 * after. Members that SplitFile does not call answer E_NOTIMPL. A backslash in a path is read as
 * a separator, as on the Windows host this stands for.
 *
 * Build: gcc -shared -fPIC -o stubs/libole32.so stubs/ole32.c
 */
#include <spawn.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/wait.h>
#include <unistd.h>

extern char **environ;

typedef int32_t HRESULT;
typedef uint16_t *BSTR;
typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } GUID;
typedef struct { uint16_t reserved; uint8_t scale, sign; uint32_t hi; uint64_t lo; } DECIMAL;

#define S_OK 0
#define E_NOTIMPL ((HRESULT)0x80004001)
#define E_NOINTERFACE ((HRESULT)0x80004002)
#define E_FAIL ((HRESULT)0x80004005)
#define E_OUTOFMEMORY ((HRESULT)0x8007000E)
#define REGDB_E_CLASSNOTREG ((HRESULT)0x80040154)

enum { BASICEDIT_RUNNING = 1, BASICEDIT_STOPPED = 2 };

static const GUID CLSID_WMEncBasicEdit = {0x9571D958, 0x9BCF, 0x4E19, {0xA3, 0x74, 0xFC, 0x2F, 0x32, 0x1C, 0x8F, 0x61}};
static const GUID IID_IUnknown = {0x00000000, 0x0000, 0x0000, {0xC0, 0, 0, 0, 0, 0, 0, 0x46}};
static const GUID IID_IDispatch = {0x00020400, 0x0000, 0x0000, {0xC0, 0, 0, 0, 0, 0, 0, 0x46}};
static const GUID IID_IWMEncBasicEdit = {0x22A65C28, 0xF99D, 0x4C0D, {0x80, 0x70, 0x5F, 0x86, 0xFE, 0x6E, 0xC5, 0x55}};

typedef struct BasicEdit {
    void **vtbl;
    int refs;
    char *media_file, *output_file;
    double mark_in, mark_out;
    short index;
    pid_t worker;
    int failed;
} BasicEdit;

/* A BSTR's length in bytes stands in the four bytes before it; the text is UTF-16. Returns a
 * UTF-8 copy with each backslash turned into a slash. */
static char *path_from_bstr(BSTR s)
{
    uint32_t units = s ? *(uint32_t *)((char *)s - 4) / 2 : 0;
    char *out = malloc(units * 3 + 1), *p = out;
    if (!out)
        return NULL;
    for (uint32_t i = 0; i < units; i++) {
        uint32_t c = s[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < units && s[i + 1] >= 0xDC00 && s[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
        if (c == '\\')
            c = '/';
        if (c < 0x80) {
            *p++ = (char)c;
        } else if (c < 0x800) {
            *p++ = (char)(0xC0 | c >> 6);
            *p++ = (char)(0x80 | (c & 0x3F));
        } else if (c < 0x10000) {
            *p++ = (char)(0xE0 | c >> 12);
            *p++ = (char)(0x80 | (c >> 6 & 0x3F));
            *p++ = (char)(0x80 | (c & 0x3F));
        } else {
            *p++ = (char)(0xF0 | c >> 18);
            *p++ = (char)(0x80 | (c >> 12 & 0x3F));
            *p++ = (char)(0x80 | (c >> 6 & 0x3F));
            *p++ = (char)(0x80 | (c & 0x3F));
        }
    }
    *p = 0;
    return out;
}

static double seconds_from_decimal(DECIMAL d)
{
    double v = (double)d.hi * 18446744073709551616.0 + (double)d.lo;
    for (int i = 0; i < d.scale; i++)
        v /= 10;
    return d.sign & 0x80 ? -v : v;
}

static HRESULT set_path(char **field, BSTR value)
{
    char *path = path_from_bstr(value);
    if (!path)
        return E_OUTOFMEMORY;
    free(*field);
    *field = path;
    return S_OK;
}

static HRESULT QueryInterface(BasicEdit *self, const GUID *riid, void **ppv)
{
    if (memcmp(riid, &IID_IUnknown, sizeof(GUID)) && memcmp(riid, &IID_IDispatch, sizeof(GUID))
        && memcmp(riid, &IID_IWMEncBasicEdit, sizeof(GUID))) {
        *ppv = NULL;
        return E_NOINTERFACE;
    }
    self->refs++;
    *ppv = self;
    return S_OK;
}

static uint32_t AddRef(BasicEdit *self) { return ++self->refs; }

static uint32_t Release(BasicEdit *self)
{
    int refs = --self->refs;
    if (refs == 0) {
        free(self->media_file);
        free(self->output_file);
        free(self);
    }
    return refs;
}

static HRESULT NotImplemented(void) { return E_NOTIMPL; }

static HRESULT put_MediaFile(BasicEdit *self, BSTR value) { return set_path(&self->media_file, value); }
static HRESULT put_OutputFile(BasicEdit *self, BSTR value) { return set_path(&self->output_file, value); }
static HRESULT put_Index(BasicEdit *self, short value) { self->index = value; return S_OK; }
static HRESULT put_MarkIn(BasicEdit *self, DECIMAL value) { self->mark_in = seconds_from_decimal(value); return S_OK; }
static HRESULT put_MarkOut(BasicEdit *self, DECIMAL value) { self->mark_out = seconds_from_decimal(value); return S_OK; }

/* Reads the media file's length from ffprobe and returns it in seconds, to the microsecond. */
static HRESULT get_Duration(BasicEdit *self, DECIMAL *value)
{
    int out[2];
    pid_t pid;
    posix_spawn_file_actions_t actions;
    char *argv[] = {"ffprobe", "-v", "error", "-show_entries", "format=duration", "-of", "csv=p=0",
                    self->media_file ? self->media_file : "", NULL};
    char text[64] = "";
    double seconds;
    int status;

    if (pipe(out))
        return E_FAIL;
    posix_spawn_file_actions_init(&actions);
    posix_spawn_file_actions_adddup2(&actions, out[1], 1);
    posix_spawn_file_actions_addclose(&actions, out[0]);
    status = posix_spawnp(&pid, "ffprobe", &actions, NULL, argv, environ);
    posix_spawn_file_actions_destroy(&actions);
    close(out[1]);
    if (status) {
        close(out[0]);
        return E_FAIL;
    }
    FILE *reader = fdopen(out[0], "r");
    if (!fgets(text, sizeof text, reader))
        text[0] = 0;
    fclose(reader);
    waitpid(pid, &status, 0);
    if (!WIFEXITED(status) || WEXITSTATUS(status) || sscanf(text, "%lf", &seconds) != 1 || seconds < 0)
        return E_FAIL;
    memset(value, 0, sizeof *value);
    value->scale = 6;
    value->lo = (uint64_t)(seconds * 1e6 + 0.5);
    return S_OK;
}

/* Starts ffmpeg on MarkIn..MarkOut of the media file and returns while it runs. */
static HRESULT Start(BasicEdit *self)
{
    char from[32], length[32];
    char *argv[] = {"ffmpeg", "-nostdin", "-v", "error", "-y", "-ss", from, "-i",
                    self->media_file ? self->media_file : "", "-t", length,
                    self->output_file ? self->output_file : "", NULL};

    snprintf(from, sizeof from, "%.6f", self->mark_in);
    snprintf(length, sizeof length, "%.6f", self->mark_out - self->mark_in);
    self->failed = 0;
    if (posix_spawnp(&self->worker, "ffmpeg", NULL, NULL, argv, environ)) {
        self->worker = 0;
        return E_FAIL;
    }
    return S_OK;
}

/* STOPPED once ffmpeg has ended; a cut that failed is reported once, as a failing HRESULT. */
static HRESULT get_RunState(BasicEdit *self, int32_t *value)
{
    int status;
    if (self->worker) {
        if (waitpid(self->worker, &status, WNOHANG) == 0) {
            *value = BASICEDIT_RUNNING;
            return S_OK;
        }
        self->worker = 0;
        self->failed = !WIFEXITED(status) || WEXITSTATUS(status);
    }
    *value = BASICEDIT_STOPPED;
    if (self->failed) {
        self->failed = 0;
        return E_FAIL;
    }
    return S_OK;
}

static void *basic_edit_vtbl[] = {
    QueryInterface, AddRef, Release,
    NotImplemented, NotImplemented, NotImplemented, NotImplemented, /* IDispatch */
    NotImplemented, NotImplemented,                                 /* SaveConfigFile, SaveProfile */
    Start, NotImplemented,                                          /* Start, Stop */
    NotImplemented, put_MediaFile,
    NotImplemented, put_Index,
    get_Duration,
    NotImplemented, put_OutputFile,
    NotImplemented, put_MarkIn,
    NotImplemented, put_MarkOut,
    get_RunState,
};

HRESULT CoCreateInstance(const GUID *rclsid, void *outer, uint32_t context, const GUID *riid, void **ppv)
{
    (void)outer, (void)context;
    *ppv = NULL;
    if (memcmp(rclsid, &CLSID_WMEncBasicEdit, sizeof(GUID)))
        return REGDB_E_CLASSNOTREG;
    BasicEdit *self = calloc(1, sizeof *self);
    if (!self)
        return E_OUTOFMEMORY;
    self->vtbl = basic_edit_vtbl;
    self->refs = 1;
    HRESULT hr = QueryInterface(self, riid, ppv);
    Release(self);
    return hr;
}
