/* Stand-in for the Windows API calls that the project P/Invokes (User32, Kernel32, winmm).
 * Mono's dllmap in each program's .config points "User32.dll", "user32", "Kernel32.dll" and
 * "winmm.dll" at this library. There are no other programs' windows here, the clock is never
 * changed and no sound is played. */
#include <stdint.h>
#include <time.h>
#include <sys/time.h>

typedef int32_t (*WNDENUMPROC)(void *hWnd, int32_t lParam);

/* The eight 16-bit fields of SYSTEMTIME, in order. */
typedef struct
{
    uint16_t year, month, dayOfWeek, day, hour, minute, second, milliseconds;
} SYSTEMTIME;

void SetProcessDPIAware(void) { }

/* Enumerates no windows: none belong to other programs here. */
int32_t EnumWindows(WNDENUMPROC proc, int32_t lParam) { (void)proc; (void)lParam; return 1; }

int32_t GetWindowTextW(void *hWnd, uint16_t *text, int32_t max)
{
    (void)hWnd;
    if (text && max > 0) text[0] = 0;
    return 0;
}

int32_t GetClassNameW(void *hWnd, uint16_t *text, int32_t max) { return GetWindowTextW(hWnd, text, max); }

int32_t SetForegroundWindow(void *hWnd) { (void)hWnd; return 0; }

void SwitchToThisWindow(void *hWnd, int32_t altTab) { (void)hWnd; (void)altTab; }

void GetLocalTime(SYSTEMTIME *st)
{
    struct timeval tv;
    struct tm tm;
    gettimeofday(&tv, 0);
    localtime_r(&tv.tv_sec, &tm);
    st->year = (uint16_t)(tm.tm_year + 1900);
    st->month = (uint16_t)(tm.tm_mon + 1);
    st->dayOfWeek = (uint16_t)tm.tm_wday;
    st->day = (uint16_t)tm.tm_mday;
    st->hour = (uint16_t)tm.tm_hour;
    st->minute = (uint16_t)tm.tm_min;
    st->second = (uint16_t)tm.tm_sec;
    st->milliseconds = (uint16_t)(tv.tv_usec / 1000);
}

/* This machine's clock is not changed: the call reports that it was refused. */
int32_t SetLocalTime(const SYSTEMTIME *st) { (void)st; return 0; }

/* Plays nothing. */
int32_t PlaySound(const uint16_t *sound, void *hmod, uint32_t flags) { (void)sound; (void)hmod; (void)flags; return 1; }
