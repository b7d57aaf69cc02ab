/* Stand-in for the parts of the Windows window manager (user32) that the test station uses, built
 * as libuser32.so. Messages go into the window's queue through Mono's WinForms: the internal
 * static System.Windows.Forms.XplatUI.PostMessage(IntPtr, Msg, IntPtr, IntPtr), called through
 * Mono's embedding API, from any thread. */
#include <pthread.h>
#include <stdint.h>

#define WM_DEVICECHANGE 0x0219

/* Mono's embedding API, exported by the running mono. */
extern void *mono_get_root_domain(void);
extern void *mono_domain_get(void);
extern void *mono_thread_attach(void *domain);
extern void *mono_image_loaded(const char *name);
extern void *mono_class_from_name(void *image, const char *name_space, const char *name);
extern void *mono_class_get_method_from_name(void *klass, const char *name, int param_count);
extern void *mono_runtime_invoke(void *method, void *obj, void **params, void **exc);

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static void *post_method, *window_domain;
static intptr_t notify_window;

/* Threads of the program post in their own application domain, which is remembered for the
 * threads of the device side. */
static void enter_domain(void)
{
    void *domain = mono_domain_get();
    if (domain) window_domain = domain;
    else mono_thread_attach(window_domain ? window_domain : mono_get_root_domain());
}

/* PostMessage with pointer-sized parameters, as the sensor library posts pointers. */
int PostMessageW(void *hwnd, unsigned msg, intptr_t wparam, intptr_t lparam)
{
    intptr_t h = (intptr_t)hwnd, w = wparam, l = lparam;
    int m = (int)msg;
    void *args[4] = { &h, &m, &w, &l };
    void *exc = 0;
    if (!hwnd) return 0;
    enter_domain();
    pthread_mutex_lock(&lock);
    if (!post_method) {
        void *image = mono_image_loaded("System.Windows.Forms");
        void *klass = image ? mono_class_from_name(image, "System.Windows.Forms", "XplatUI") : 0;
        post_method = klass ? mono_class_get_method_from_name(klass, "PostMessage", 4) : 0;
    }
    pthread_mutex_unlock(&lock);
    if (!post_method) return 0;
    mono_runtime_invoke(post_method, 0, args, &exc);
    return exc == 0;
}

/* PostMessage as the program declares it: int parameters. */
int PostMessage(void *hwnd, int msg, int wparam, int lparam)
{
    return PostMessageW(hwnd, (unsigned)msg, wparam, lparam);
}

/* One window at a time is told of device changes. */
void *RegisterDeviceNotification(void *hwnd, void *filter, int flags)
{
    notify_window = (intptr_t)hwnd;
    enter_domain();
    return &notify_window;
}

int UnregisterDeviceNotification(void *handle)
{
    if (handle != &notify_window) return 0;
    notify_window = 0;
    return 1;
}

/* Called by the device side (the sensor library stand-in) when its module arrives
 * (DBT_DEVICEARRIVAL) or is removed (DBT_DEVICEREMOVECOMPLETE). */
void BroadcastDeviceChange(int event)
{
    if (notify_window) PostMessageW((void *)notify_window, WM_DEVICECHANGE, event, 0);
}
