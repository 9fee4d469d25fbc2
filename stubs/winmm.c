/* Stand-in for the Windows sound device (winmm.dll) and kernel32's Sleep, for Mono on Linux.
 * One wave-in device reads the 48 kHz stereo 16-bit WAV named by WAVE_IN_FILE at the real-time pace
 * (silence after its end, or when unset); one wave-out device appends what it plays to WAVE_OUT_FILE.
 * Handles are small numbers, known by their low 32 bits. */
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define WHDR_DONE 1u
#define WHDR_PREPARED 2u
#define WHDR_INQUEUE 0x10u
#define MMSYSERR_ERROR 1u
#define MMSYSERR_BADDEVICEID 2u
#define MMSYSERR_ALLOCATED 4u
#define MMSYSERR_INVALHANDLE 5u
#define WAVERR_BADFORMAT 32u
#define WAVERR_UNPREPARED 34u
#define WAVE_FORMAT_48S16 0x8000u
#define IN_HANDLE 1u
#define OUT_HANDLE 2u
#define RATE 48000u
#define QUEUE 1024

typedef struct {
    void *lpData;
    uint32_t dwBufferLength, dwBytesRecorded, dwUser, dwFlags, dwLoops, reserved;
} WAVEHDR;

#pragma pack(push, 2)
typedef struct {
    uint16_t wFormatTag, nChannels;
    uint32_t nSamplesPerSec, nAvgBytesPerSec;
    uint16_t nBlockAlign, wBitsPerSample, cbSize;
} WAVEFORMATEX;
#pragma pack(pop)

typedef struct {
    uint16_t wMid, wPid;
    uint32_t vDriverVersion;
    uint16_t szPname[32];
    uint32_t dwFormats;
    uint16_t wChannels, wReserved1;
    uint32_t dwSupport; /* wave-out only */
} WAVECAPS;

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

/* wave-in */
static int in_open, in_running;
static unsigned char *in_data;
static size_t in_size, in_pos;
static WAVEHDR *in_queue[QUEUE];
static int in_count;
static pthread_t in_thread;
static int in_thread_started;
static uint64_t in_frames;
static struct timespec in_start;

/* wave-out */
static int out_open;
static FILE *out_file;
static uint32_t out_bytes;

static int is_handle(void *h, uint32_t id) { return (uint32_t)(uintptr_t)h == id; }

static void put_name(WAVECAPS *caps, const char *name)
{
    memset(caps, 0, sizeof(*caps));
    for (int i = 0; name[i] && i < 31; i++) caps->szPname[i] = (uint16_t)name[i];
    caps->dwFormats = WAVE_FORMAT_48S16;
    caps->wChannels = 2;
}

static int good_format(const WAVEFORMATEX *f)
{
    return f && f->wFormatTag == 1 && f->nChannels == 2 && f->nSamplesPerSec == RATE && f->wBitsPerSample == 16;
}

static uint32_t le32(const unsigned char *p) { return p[0] | p[1] << 8 | p[2] << 16 | (uint32_t)p[3] << 24; }
static uint16_t le16(const unsigned char *p) { return (uint16_t)(p[0] | p[1] << 8); }

/* Reads the PCM data of a 48 kHz stereo 16-bit WAV; 0 on success. */
static unsigned load_wav(const char *path)
{
    FILE *f = fopen(path, "rb");
    if (!f) return MMSYSERR_ERROR;
    fseek(f, 0, SEEK_END);
    long size = ftell(f);
    fseek(f, 0, SEEK_SET);
    unsigned char *buf = size > 12 ? malloc((size_t)size) : NULL;
    if (!buf || fread(buf, 1, (size_t)size, f) != (size_t)size || memcmp(buf, "RIFF", 4) || memcmp(buf + 8, "WAVE", 4)) {
        free(buf);
        fclose(f);
        return MMSYSERR_ERROR;
    }
    fclose(f);
    int format_ok = 0;
    for (long at = 12; at + 8 <= size;) {
        uint32_t len = le32(buf + at + 4);
        const unsigned char *body = buf + at + 8;
        if (!memcmp(buf + at, "fmt ", 4) && len >= 16)
            format_ok = le16(body) == 1 && le16(body + 2) == 2 && le32(body + 4) == RATE && le16(body + 14) == 16;
        else if (!memcmp(buf + at, "data", 4) && format_ok) {
            in_size = len <= (uint32_t)(size - at - 8) ? len : (size_t)(size - at - 8);
            in_data = malloc(in_size + 1);
            memcpy(in_data, body, in_size);
            free(buf);
            return 0;
        }
        at += 8 + len + (len & 1);
    }
    free(buf);
    return WAVERR_BADFORMAT;
}

/* Fills the oldest queued header once the real-time clock has reached its place in the stream. */
static void *capture(void *arg)
{
    (void)arg;
    for (;;) {
        pthread_mutex_lock(&lock);
        if (!in_running) {
            pthread_mutex_unlock(&lock);
            return NULL;
        }
        struct timespec now;
        clock_gettime(CLOCK_MONOTONIC, &now);
        double elapsed = (double)(now.tv_sec - in_start.tv_sec) + (now.tv_nsec - in_start.tv_nsec) / 1e9;
        if (in_count > 0 && elapsed * RATE >= (double)(in_frames + in_queue[0]->dwBufferLength / 4)) {
            WAVEHDR *h = in_queue[0];
            memmove(in_queue, in_queue + 1, sizeof(in_queue[0]) * (size_t)--in_count);
            size_t n = h->dwBufferLength & ~3u, have = in_pos < in_size ? in_size - in_pos : 0;
            size_t take = have < n ? have : n;
            memcpy(h->lpData, in_data + in_pos, take);
            memset((unsigned char *)h->lpData + take, 0, n - take);
            in_pos += take;
            in_frames += n / 4;
            h->dwBytesRecorded = (uint32_t)n;
            __atomic_store_n(&h->dwFlags, (h->dwFlags & ~WHDR_INQUEUE) | WHDR_DONE, __ATOMIC_RELEASE);
            pthread_mutex_unlock(&lock);
            continue;
        }
        pthread_mutex_unlock(&lock);
        struct timespec pause = {0, 1000000};
        nanosleep(&pause, NULL);
    }
}

static void stop_capture(void)
{
    pthread_mutex_lock(&lock);
    in_running = 0;
    pthread_mutex_unlock(&lock);
    if (in_thread_started) pthread_join(in_thread, NULL);
    in_thread_started = 0;
}

unsigned waveInGetNumDevs(void) { return 1; }
unsigned waveOutGetNumDevs(void) { return 1; }

unsigned waveInGetDevCapsW(unsigned id, WAVECAPS *caps, unsigned size)
{
    if (id != 0) return MMSYSERR_BADDEVICEID;
    WAVECAPS c;
    put_name(&c, "MME stand-in input");
    memcpy(caps, &c, size < 80 ? size : 80);
    return 0;
}

unsigned waveOutGetDevCapsW(unsigned id, WAVECAPS *caps, unsigned size)
{
    if (id != 0) return MMSYSERR_BADDEVICEID;
    WAVECAPS c;
    put_name(&c, "MME stand-in output");
    memcpy(caps, &c, size < sizeof(c) ? size : sizeof(c));
    return 0;
}

unsigned waveInOpen(void **phwi, unsigned id, const WAVEFORMATEX *format, uintptr_t callback, uintptr_t instance, unsigned flags)
{
    (void)callback; (void)instance; (void)flags;
    if (id != 0) return MMSYSERR_BADDEVICEID;
    if (in_open) return MMSYSERR_ALLOCATED;
    if (!good_format(format)) return WAVERR_BADFORMAT;
    const char *path = getenv("WAVE_IN_FILE");
    in_data = NULL;
    in_size = in_pos = 0;
    if (path && *path) {
        unsigned r = load_wav(path);
        if (r) return r;
    }
    in_open = 1;
    in_count = 0;
    *phwi = (void *)(uintptr_t)IN_HANDLE;
    return 0;
}

unsigned waveInPrepareHeader(void *h, WAVEHDR *hdr, unsigned size)
{
    (void)size;
    if (!is_handle(h, IN_HANDLE)) return MMSYSERR_INVALHANDLE;
    hdr->dwFlags = WHDR_PREPARED;
    return 0;
}

unsigned waveInUnprepareHeader(void *h, WAVEHDR *hdr, unsigned size)
{
    (void)size;
    if (!is_handle(h, IN_HANDLE)) return MMSYSERR_INVALHANDLE;
    hdr->dwFlags &= ~WHDR_PREPARED;
    return 0;
}

unsigned waveInAddBuffer(void *h, WAVEHDR *hdr, unsigned size)
{
    (void)size;
    if (!is_handle(h, IN_HANDLE)) return MMSYSERR_INVALHANDLE;
    if (!(hdr->dwFlags & WHDR_PREPARED)) return WAVERR_UNPREPARED;
    pthread_mutex_lock(&lock);
    unsigned r = MMSYSERR_ERROR;
    if (in_count < QUEUE) {
        hdr->dwBytesRecorded = 0;
        hdr->dwFlags = (hdr->dwFlags & ~WHDR_DONE) | WHDR_INQUEUE;
        in_queue[in_count++] = hdr;
        r = 0;
    }
    pthread_mutex_unlock(&lock);
    return r;
}

unsigned waveInStart(void *h)
{
    if (!is_handle(h, IN_HANDLE)) return MMSYSERR_INVALHANDLE;
    pthread_mutex_lock(&lock);
    int start = !in_running;
    if (start) {
        in_running = 1;
        in_frames = 0;
        clock_gettime(CLOCK_MONOTONIC, &in_start);
    }
    pthread_mutex_unlock(&lock);
    if (start) in_thread_started = pthread_create(&in_thread, NULL, capture, NULL) == 0;
    return 0;
}

unsigned waveInStop(void *h)
{
    if (!is_handle(h, IN_HANDLE)) return MMSYSERR_INVALHANDLE;
    stop_capture();
    return 0;
}

unsigned waveInReset(void *h)
{
    if (!is_handle(h, IN_HANDLE)) return MMSYSERR_INVALHANDLE;
    stop_capture();
    pthread_mutex_lock(&lock);
    for (int i = 0; i < in_count; i++)
        in_queue[i]->dwFlags = (in_queue[i]->dwFlags & ~WHDR_INQUEUE) | WHDR_DONE;
    in_count = 0;
    pthread_mutex_unlock(&lock);
    return 0;
}

unsigned waveInClose(void *h)
{
    if (!is_handle(h, IN_HANDLE) || !in_open) return MMSYSERR_INVALHANDLE;
    stop_capture();
    pthread_mutex_lock(&lock);
    in_count = 0;
    free(in_data);
    in_data = NULL;
    in_open = 0;
    pthread_mutex_unlock(&lock);
    return 0;
}

static void write_header(void)
{
    unsigned char h[44] = "RIFF\0\0\0\0WAVEfmt \x10\0\0\0\x01\0\x02\0\0\0\0\0\0\0\0\0\x04\0\x10\0data";
    uint32_t v[4] = {36 + out_bytes, RATE, RATE * 4, out_bytes};
    int at[4] = {4, 24, 28, 40};
    for (int i = 0; i < 4; i++)
        for (int b = 0; b < 4; b++) h[at[i] + b] = (unsigned char)(v[i] >> (8 * b));
    fseek(out_file, 0, SEEK_SET);
    fwrite(h, 1, 44, out_file);
    fseek(out_file, 0, SEEK_END);
    fflush(out_file);
}

unsigned waveOutOpen(void **phwo, unsigned id, const WAVEFORMATEX *format, uintptr_t callback, uintptr_t instance, unsigned flags)
{
    (void)callback; (void)instance; (void)flags;
    if (id != 0) return MMSYSERR_BADDEVICEID;
    if (out_open) return MMSYSERR_ALLOCATED;
    if (!good_format(format)) return WAVERR_BADFORMAT;
    const char *path = getenv("WAVE_OUT_FILE");
    out_file = NULL;
    out_bytes = 0;
    if (path && *path) {
        out_file = fopen(path, "w+b");
        if (!out_file) return MMSYSERR_ERROR;
        write_header();
    }
    out_open = 1;
    *phwo = (void *)(uintptr_t)OUT_HANDLE;
    return 0;
}

unsigned waveOutPrepareHeader(void *h, WAVEHDR *hdr, unsigned size)
{
    (void)size;
    if (!is_handle(h, OUT_HANDLE)) return MMSYSERR_INVALHANDLE;
    hdr->dwFlags = WHDR_PREPARED | WHDR_DONE;
    return 0;
}

unsigned waveOutUnprepareHeader(void *h, WAVEHDR *hdr, unsigned size)
{
    (void)size;
    if (!is_handle(h, OUT_HANDLE)) return MMSYSERR_INVALHANDLE;
    hdr->dwFlags &= ~WHDR_PREPARED;
    return 0;
}

unsigned waveOutWrite(void *h, WAVEHDR *hdr, unsigned size)
{
    (void)size;
    if (!is_handle(h, OUT_HANDLE) || !out_open) return MMSYSERR_INVALHANDLE;
    if (!(hdr->dwFlags & WHDR_PREPARED)) return WAVERR_UNPREPARED;
    pthread_mutex_lock(&lock);
    if (out_file) {
        out_bytes += (uint32_t)fwrite(hdr->lpData, 1, hdr->dwBufferLength, out_file);
    }
    hdr->dwFlags |= WHDR_DONE;
    pthread_mutex_unlock(&lock);
    return 0;
}

unsigned waveOutReset(void *h)
{
    if (!is_handle(h, OUT_HANDLE) || !out_open) return MMSYSERR_INVALHANDLE;
    pthread_mutex_lock(&lock);
    if (out_file) write_header();
    pthread_mutex_unlock(&lock);
    return 0;
}

unsigned waveOutClose(void *h)
{
    if (!is_handle(h, OUT_HANDLE) || !out_open) return MMSYSERR_INVALHANDLE;
    pthread_mutex_lock(&lock);
    if (out_file) {
        write_header();
        fclose(out_file);
        out_file = NULL;
    }
    out_open = 0;
    pthread_mutex_unlock(&lock);
    return 0;
}

void Sleep(unsigned ms)
{
    struct timespec t = {ms / 1000, (long)(ms % 1000) * 1000000L};
    nanosleep(&t, NULL);
}
