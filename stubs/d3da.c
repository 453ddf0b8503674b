/* Stand-in for the native D3DA viewer control, which is Windows-only and can't be had here.
 * Built as libole32.so, it is the "ole32.dll" through which Mono creates the control: its
 * CoCreateInstance makes a plain object with the _DD3DA vtable, and each method writes one line
 * naming the call and its argument, to the file that D3DA_LOG names, else to standard output.
 * It opens no window and reads no images. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } GUID;
typedef struct { void **vtbl; int refs; } Control;

static const GUID CLSID_D3DA = {0xEF796C7C, 0x8CEB, 0x4893, {0xB4, 0x92, 0x60, 0xB3, 0x3C, 0x57, 0xCF, 0x0E}};
static const GUID IID_DD3DA = {0xFAF4AC0A, 0xB7CB, 0x48C5, {0xAF, 0xC7, 0xC8, 0x7B, 0x5D, 0x87, 0x02, 0xF2}};
static const GUID IID_IUnknown = {0x00000000, 0x0000, 0x0000, {0xC0, 0, 0, 0, 0, 0, 0, 0x46}};
static const GUID IID_IDispatch = {0x00020400, 0x0000, 0x0000, {0xC0, 0, 0, 0, 0, 0, 0, 0x46}};

#define E_NOTIMPL ((int32_t)0x80004001)
#define E_NOINTERFACE ((int32_t)0x80004002)
#define REGDB_E_CLASSNOTREG ((int32_t)0x80040154)

/* Writes "name" or "name argument" as one line, flushed at once. */
static void say(const char *name, const char *arg)
{
    const char *path = getenv("D3DA_LOG");
    FILE *out = path ? fopen(path, "a") : stdout;
    if (!out)
        return;
    fprintf(out, arg ? "%s %s\n" : "%s\n", name, arg);
    if (path)
        fclose(out);
    else
        fflush(out);
}

/* A BSTR of 16-bit UTF-16 units as a quoted UTF-8 string, or null; the caller frees it. */
static char *quote(const uint16_t *s)
{
    size_t n = 0;
    while (s && s[n])
        n++;
    char *text = malloc(3 * n + 5), *p = text;
    if (!s)
        return strcpy(text, "null");
    *p++ = '"';
    for (size_t i = 0; i < n; i++) {
        uint32_t c = s[i];
        if (c >= 0xD800 && c < 0xDC00 && s[i + 1] >= 0xDC00 && s[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
        if (c < 0x80)
            *p++ = c;
        else if (c < 0x800)
            *p++ = 0xC0 | c >> 6, *p++ = 0x80 | (c & 0x3F);
        else if (c < 0x10000)
            *p++ = 0xE0 | c >> 12, *p++ = 0x80 | (c >> 6 & 0x3F), *p++ = 0x80 | (c & 0x3F);
        else
            *p++ = 0xF0 | c >> 18, *p++ = 0x80 | (c >> 12 & 0x3F), *p++ = 0x80 | (c >> 6 & 0x3F), *p++ = 0x80 | (c & 0x3F);
    }
    *p++ = '"';
    *p = 0;
    return text;
}

#define PLAIN(name) static void name(Control *self) { say(#name, NULL); }
#define TEXT(name) static void name(Control *self, const uint16_t *s) { char *q = quote(s); say(#name, q); free(q); }
#define NUMBER(name) static void name(Control *self, short v) { char b[8]; sprintf(b, "%d", v); say(#name, b); }

PLAIN(Initialize) PLAIN(Uninitialize) TEXT(LoadFileList) TEXT(LoadDir) TEXT(LoadPwd) PLAIN(Close)
PLAIN(Clear) PLAIN(Update) NUMBER(ShowToolbar) TEXT(ExecuteCommand) PLAIN(LoadDialog)
PLAIN(ShowStatusbar) TEXT(ExportTo) PLAIN(InstallRuntime) TEXT(SwitchView) PLAIN(Show2DView)
PLAIN(ShowMprView) PLAIN(Show3dView) PLAIN(ShowVeView) PLAIN(ResetAll) PLAIN(Save) PLAIN(Report)
PLAIN(Film) PLAIN(Quit) PLAIN(Windowing) NUMBER(ShowPatientPanel) NUMBER(ShowInformation)
PLAIN(ExpandImageWindow) NUMBER(SetAnnTool) NUMBER(Function2D) NUMBER(FunctionMpr)
NUMBER(Function3D) NUMBER(FunctionVE) PLAIN(AboutBox)

static short SetPublicTool(Control *self, short tool)
{
    char b[8];
    sprintf(b, "%d", tool);
    say("SetPublicTool", b);
    return tool;
}

static int32_t QueryInterface(Control *self, const GUID *riid, void **ppv)
{
    if (memcmp(riid, &IID_IUnknown, sizeof(GUID)) && memcmp(riid, &IID_IDispatch, sizeof(GUID))
        && memcmp(riid, &IID_DD3DA, sizeof(GUID))) {
        *ppv = NULL;
        return E_NOINTERFACE;
    }
    *ppv = self;
    self->refs++;
    return 0;
}

static uint32_t AddRef(Control *self) { return ++self->refs; }

static uint32_t Release(Control *self)
{
    int refs = --self->refs;
    if (refs == 0)
        free(self);
    return refs;
}

static int32_t NotImplemented(Control *self) { return E_NOTIMPL; }

/* IUnknown, IDispatch, then _DD3DA's methods in its order, from slot 7 on. */
static void *vtable[] = {
    QueryInterface, AddRef, Release, NotImplemented, NotImplemented, NotImplemented, NotImplemented,
    Initialize, Uninitialize, LoadFileList, LoadDir, LoadPwd, Close, Clear, Update, ShowToolbar,
    ExecuteCommand, LoadDialog, ShowStatusbar, ExportTo, InstallRuntime, SwitchView, Show2DView,
    ShowMprView, Show3dView, ShowVeView, ResetAll, Save, Report, Film, Quit, Windowing,
    SetPublicTool, ShowPatientPanel, ShowInformation, ExpandImageWindow, SetAnnTool, Function2D,
    FunctionMpr, Function3D, FunctionVE, AboutBox,
};

int32_t CoCreateInstance(const GUID *rclsid, void *outer, uint32_t context, const GUID *riid, void **ppv)
{
    if (memcmp(rclsid, &CLSID_D3DA, sizeof(GUID))) {
        *ppv = NULL;
        return REGDB_E_CLASSNOTREG;
    }
    Control *control = malloc(sizeof(Control));
    control->vtbl = vtable;
    control->refs = 0;
    int32_t hr = QueryInterface(control, riid, ppv);
    if (hr)
        free(control);
    return hr;
}
