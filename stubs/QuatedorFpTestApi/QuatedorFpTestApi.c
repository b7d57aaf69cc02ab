/* Plain stand-in for the sensor test library QuatedorFpTestApi and the fingerprint module on its
 * USB board, built as libQuatedorFpTestApi.so. The module is simulated by Module.ini in the
 * program folder (see the sample beside this file): whether it is connected, its chip ID and
 * firmware, which items fail with which NG code, whether the finger press comes, and whether the
 * final verdict fails. Messages go to the window as the real library's do, through the user32
 * stand-in; settings are read through the kernel32 stand-in. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <pthread.h>
#include <stdarg.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

extern long GetPrivateProfileString(const char *section, const char *key, const char *def, char *buf, int size, const char *path);
extern int GetPrivateProfileInt(const char *section, const char *key, int def, const char *path);
extern int PostMessageW(void *hwnd, unsigned msg, intptr_t wparam, intptr_t lparam);
extern void BroadcastDeviceChange(int event);

#define WM_USER 1024
#define WM_SHOWLOG (WM_USER + 503)
#define WM_SHOW_PRESSINFO (WM_USER + 506)
#define WM_SHOW_TEST_IMAGE (WM_USER + 510)
#define WM_FW_VERSION (WM_USER + 516)
#define WM_SHOW_NGCODE (WM_USER + 517)
#define WM_SHOW_CLEAR (WM_USER + 518)
#define WM_TIMER_START (WM_USER + 519)
#define WM_TIMER_END (WM_USER + 520)
#define DBT_DEVICEARRIVAL 0x8000
#define DBT_DEVICEREMOVECOMPLETE 0x8004

#define SLOTS 256   /* posted texts and images are reused only after this many newer ones */
#define IMAGES 8

typedef struct { uint16_t *text; unsigned char r, g, b; } LogBlock;   /* what WM_SHOWLOG points to */
typedef struct { int width, height; unsigned char pixel[]; } Image;     /* what WM_SHOW_TEST_IMAGE points to */

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static LogBlock blocks[SLOTS];
static uint16_t texts[SLOTS][256];
static int next_text;
static Image *images[IMAGES];
static int next_image;
static void *log_window, *main_window;
static int closing, watching, usb_connected, tool_type;
static char folder[1024], settings_file[1200];

static const char *path_of(const char *name, char *out)
{
    if (!folder[0]) {
        Dl_info info;
        dladdr((void *)path_of, &info);
        snprintf(folder, sizeof folder, "%s", info.dli_fname);
        *(strrchr(folder, '/') + 1) = 0;
    }
    sprintf(out, "%s%s", folder, name);
    return out;
}

static int module_int(const char *section, const char *key, int def)
{
    char path[1100];
    return GetPrivateProfileInt(section, key, def, path_of("Module.ini", path));
}

static void module_string(const char *section, const char *key, char *out, int size)
{
    char path[1100];
    GetPrivateProfileString(section, key, "", out, size, path_of("Module.ini", path));
}

/* A UTF-16 copy of a UTF-8 text that stays valid until SLOTS newer texts are made. */
static uint16_t *text_slot(const char *s)
{
    uint16_t *out;
    int n = 0;
    pthread_mutex_lock(&lock);
    out = texts[next_text++ % SLOTS];
    pthread_mutex_unlock(&lock);
    while (*s && n < 255) {
        unsigned c = (unsigned char)*s++;
        int more = c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
        if (more) c &= 0x3F >> more;
        while (more-- > 0 && (*s & 0xC0) == 0x80) c = (c << 6) | (*s++ & 0x3F);
        out[n++] = (uint16_t)c;
    }
    out[n] = 0;
    return out;
}

static void post(void *window, unsigned msg, intptr_t wparam, intptr_t lparam)
{
    if (window && !closing) PostMessageW(window, msg, wparam, lparam);
}

static void show_log(unsigned char r, unsigned char g, unsigned char b, const char *format, ...)
{
    char text[512];
    uint16_t *wide;
    LogBlock *block;
    va_list args;
    va_start(args, format);
    vsnprintf(text, sizeof text, format, args);
    va_end(args);
    wide = text_slot(text);
    block = &blocks[(wide - texts[0]) / 256];
    block->text = wide;
    block->r = r;
    block->g = g;
    block->b = b;
    post(log_window, WM_SHOWLOG, (intptr_t)block, 0);
}

/* A grey test image of the sensor's size, from the per-type settings file. */
static Image *capture(void)
{
    int w = GetPrivateProfileInt("TestOption", "SensorW", 0, settings_file);
    int h = GetPrivateProfileInt("TestOption", "Sensorh", 0, settings_file);
    int x, y;
    Image *image;
    if (w <= 0 || h <= 0 || w > 1024 || h > 1024) w = h = 96;
    image = malloc(sizeof(Image) + (size_t)w * h);
    image->width = w;
    image->height = h;
    for (y = 0; y < h; y++)
        for (x = 0; x < w; x++) {
            int dx = x - w / 2, dy = y - h / 2;
            image->pixel[y * w + x] = ((dx * dx + dy * dy) / 24) % 4 < 2 ? 70 : 200;
        }
    pthread_mutex_lock(&lock);
    free(images[next_image % IMAGES]);
    images[next_image++ % IMAGES] = image;
    pthread_mutex_unlock(&lock);
    return image;
}

/* Runs one test item on the simulated module. name is the item's name in the program's list, so
 * [Fail] in Module.ini names it with its index ("GpioTest2"). Press items wait for the finger. */
static int run_item(const char *name, int index, int press)
{
    char key[128], code[64];
    snprintf(key, sizeof key, index ? "%s%d" : "%s", name, index);
    show_log(0, 0, 0, "%s start", key);
    if (press) {
        post(main_window, WM_SHOW_PRESSINFO, 0, (intptr_t)text_slot("Press finger"));
        post(main_window, WM_TIMER_START, 0, 0);
        usleep(module_int("Press", "WaitMs", 1000) * 1000);
        if (!module_int("Press", "Comes", 1)) {
            post(main_window, WM_TIMER_END, 0, 0);
            show_log(250, 0, 0, "%s: FAIL, wait for finger timeout", key);
            post(main_window, WM_SHOW_NGCODE, (intptr_t)text_slot("Timeout"), 0);
            usleep(200000);
            return 0;
        }
        post(main_window, WM_TIMER_END, 1, 0);
        post(main_window, WM_SHOW_TEST_IMAGE, (intptr_t)capture(), 0);
    }
    usleep(200000);
    module_string("Fail", key, code, sizeof code);
    if (code[0]) {
        show_log(250, 0, 0, "%s: FAIL", key);
        post(main_window, WM_SHOW_NGCODE, (intptr_t)text_slot(code), 0);
        return 0;
    }
    show_log(0, 150, 0, "%s: PASS", key);
    return 1;
}

/* Notices the module being plugged in or out while a window is registered with user32. */
static void *watch(void *arg)
{
    int last = module_int("Device", "Connected", 0), now;
    while (watching) {
        usleep(250000);
        now = module_int("Device", "Connected", 0);
        if (now != last) BroadcastDeviceChange(now ? DBT_DEVICEARRIVAL : DBT_DEVICEREMOVECOMPLETE);
        last = now;
    }
    return 0;
}

static void start_watch(void)
{
    pthread_t thread;
    pthread_mutex_lock(&lock);
    if (!watching) {
        watching = 1;
        pthread_create(&thread, 0, watch, 0);
        pthread_detach(thread);
    }
    pthread_mutex_unlock(&lock);
}

void FP_SetLogger(void *hwnd) { log_window = hwnd; closing = 0; start_watch(); }
void FP_SetWindowsHandle(void *hwnd) { main_window = hwnd; closing = 0; start_watch(); }
void FP_DeleteLogger(void) { log_window = 0; watching = 0; }
void FP_ForceToCloseForm(int close) { closing = close; }

void FP_GetLibVersion(char *version) { strcpy(version, "1.0.13-sim"); }

void FP_GetSensorSN(char *chipId) { module_string("Device", "ChipId", chipId, 50); }

void FP_GetQRCode(const char *code) { show_log(0, 0, 0, "QR code: %s", code); }

void FP_UpdateConfigFilePath(void)
{
    char config[1100], type[64];
    path_of("AppConfig.ini", config);
    GetPrivateProfileString("TestOption", "SensorType", "", type, sizeof type, config);
    tool_type = GetPrivateProfileInt("TestOption", "ToolType", 0, config);
    snprintf(settings_file, sizeof settings_file, "%s%s/TestSet%s.ini", folder, tool_type == 1 ? "MachineSetting" : "Setting", type);
    show_log(0, 0, 0, "Config file: %s", settings_file);
}

int FP_ConnectToUSBDevice(unsigned char index)
{
    usb_connected = module_int("Device", "Connected", 0);
    show_log(usb_connected ? 0 : 250, 0, 0, usb_connected ? "USB device connected" : "USB device not found");
    return usb_connected;
}

int FP_DisconnectToUSBDevice(unsigned char index)
{
    usb_connected = 0;
    post(main_window, WM_SHOW_CLEAR, 0, 0);
    show_log(0, 0, 0, "USB device disconnected");
    return 1;
}

int FP_SensorInitial(void)
{
    int ok = module_int("Device", "Connected", 0) && (tool_type == 1 || usb_connected);
    show_log(ok ? 0 : 250, ok ? 150 : 0, 0, ok ? "Sensor initial OK" : "Sensor initial failed: no module");
    return ok ? 0 : 1;
}

int FP_GetTestResultInfo(int localResult)
{
    if (localResult && module_int("Result", "FinalFail", 0)) {
        show_log(250, 0, 0, "Final verdict: FAIL");
        return 0;
    }
    return localResult;
}

/* Writes an image the library posted as an 8-bit grey BMP. */
void FP_SaveBmpPicfile(const Image *image, const char *path)
{
    unsigned char header[54] = { 'B', 'M' }, palette[1024], pad[3] = { 0 };
    int row = (image->width + 3) & ~3, size = 54 + 1024 + row * image->height, y;
    char *p = strdup(path), *c;
    FILE *f;
    for (c = p; *c; c++) if (*c == '\\') *c = '/';
    f = fopen(p, "wb");
    free(p);
    if (!f) return;
    for (y = 0; y < 256; y++) palette[y * 4] = palette[y * 4 + 1] = palette[y * 4 + 2] = y, palette[y * 4 + 3] = 0;
#define PUT32(at, v) (header[at] = (v) & 0xFF, header[at + 1] = ((v) >> 8) & 0xFF, header[at + 2] = ((v) >> 16) & 0xFF, header[at + 3] = ((v) >> 24) & 0xFF)
    PUT32(2, size);
    PUT32(10, 54 + 1024);
    PUT32(14, 40);
    PUT32(18, image->width);
    PUT32(22, image->height);
    header[26] = 1;
    header[28] = 8;
    PUT32(34, row * image->height);
    PUT32(46, 256);
    fwrite(header, 1, 54, f);
    fwrite(palette, 1, 1024, f);
    for (y = image->height - 1; y >= 0; y--) {
        fwrite(image->pixel + y * image->width, 1, image->width, f);
        fwrite(pad, 1, row - image->width, f);
    }
    fclose(f);
}

int FP_BurnFirmware(unsigned char index) { return run_item("BurnFirmware", index, 0); }
int FP_SignatureVerifyTest(unsigned char index) { return run_item(tool_type == 1 ? "SecurityVerify" : "SignVerifyTest", index, 0); }
int FP_IntResetTest(unsigned char index) { return run_item("IntResetPinTest", index, 0); }
int FP_GpioTest(unsigned char index) { return run_item("GpioTest", index, 0); }
int FP_SensorCurrentTest(unsigned char index) { return run_item("CurrentTest", index, 0); }
int FP_SensorBadTest(unsigned char index) { return run_item("SensorBadTest", index, 0); }
int FP_SensorFDTtest(unsigned char index) { return run_item("SensorFDTtest", index, 1); }
int FP_SensorComBTGTest(unsigned char index) { return run_item("FPBTGTest", index, 1); }
int FP_ImgQualityTest(void) { return run_item("ImgQualityTest", 0, 1); }
int FP_IntTest(void) { return run_item("IntTest", 0, 0); }
int FP_ResetTest(void) { return run_item("ResetTest", 0, 0); }
int FP_sensorbad_test(void) { return run_item("SensorbadTest", 0, 0); }
int FP_SNRTest(void) { return run_item("SNRTest", 0, 0); }
int FP_McuInfoTest(void) { return run_item("McuinfoTest", 0, 0); }

int FP_GetFirmwareInfo(unsigned char index)
{
    char version[64];
    module_string("Device", "FwVersion", version, sizeof version);
    post(main_window, WM_FW_VERSION, (intptr_t)text_slot(version), 0);
    return run_item("GetFirmwareInfo", index, 0);
}
