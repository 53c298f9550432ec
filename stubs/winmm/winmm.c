/* Stand-in for the Windows sound device library winmm.dll (Linux has none): the waveOut*
   functions that NAudio 1.10.0's WaveOut calls. A device takes the buffers written to it and
   "plays" them in real time (a buffer's length over the format's bytes per second), then marks
   each one done and returns it as a MM_WOM_DONE message posted to the window the caller gave
   at open (through Mono's System.Windows.Forms.XplatUI, which runs the windows of a WinForms
   program here; WaveOut in a form always asks for a window callback). Nothing is sounded: each time its queue
   runs dry, or a reset drops what is queued, the device reports on stderr the bytes it got. */
#include <dlfcn.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <time.h>

#define MMSYSERR_NOERROR 0
#define MMSYSERR_NOMEM 7
#define MM_WOM_DONE 0x3BD
#define WHDR_DONE 0x01
#define WHDR_PREPARED 0x02
#define WHDR_INQUEUE 0x10

typedef struct {
    uint16_t wFormatTag, nChannels;
    uint32_t nSamplesPerSec, nAvgBytesPerSec;
    uint16_t nBlockAlign, wBitsPerSample;
} __attribute__((packed)) WAVEFORMAT;

typedef struct WAVEHDR {
    char *lpData;
    uint32_t dwBufferLength, dwBytesRecorded;
    intptr_t dwUser;
    uint32_t dwFlags, dwLoops;
    struct WAVEHDR *lpNext;
    intptr_t reserved;
} WAVEHDR;

typedef struct Device {
    pthread_mutex_t lock;
    pthread_cond_t wake;
    WAVEFORMAT format;
    intptr_t callback;         /* the window to post to */
    void *domain;              /* the Mono application domain that opened it, for posting */
    WAVEHDR *head, *tail;      /* buffers written and not yet done, chained through lpNext */
    unsigned long long bytes;  /* bytes of all buffers played since open */
    unsigned generation;       /* counts resets, so the player drops a buffer a reset took */
    int playing;               /* a player thread runs: only while buffers are queued */
    int closing;
} Device;

typedef void *(*fn)();
static void *mono(const char *name) { return dlsym(RTLD_DEFAULT, name); }
static void *post_message;

/* Mono's System.Windows.Forms.XplatUI.PostMessage through the embedding API of the mono
   process this library is loaded into, entered and left the way Mono's own wrappers do for
   a call from native code. */
static void post_to_window(void *domain, intptr_t hwnd, uint32_t msg, void *wparam, void *lparam)
{
    void *dummy;
    void *cookie = ((fn)mono("mono_threads_attach_coop"))(domain, &dummy);
    if (!post_message) {
        void *image = ((fn)mono("mono_image_loaded"))("System.Windows.Forms");
        void *klass = image ? ((fn)mono("mono_class_from_name"))(image, "System.Windows.Forms", "XplatUI") : NULL;
        post_message = klass ? ((fn)mono("mono_class_get_method_from_name"))(klass, "PostMessage", 4) : NULL;
    }
    if (post_message) {
        void *exc = NULL;
        void *args[] = { &hwnd, &msg, &wparam, &lparam };
        ((fn)mono("mono_runtime_invoke"))(post_message, NULL, args, &exc);
    } else
        fprintf(stderr, "winmm stand-in: no System.Windows.Forms loaded to post MM_WOM_DONE to\n");
    ((fn)mono("mono_threads_detach_coop"))(cookie, &dummy);
}

static void give_back(Device *dev, WAVEHDR *hdr)
{
    post_to_window(dev->domain, dev->callback, MM_WOM_DONE, dev, hdr);
}

static void report(Device *dev, const char *what)
{
    unsigned long frames = dev->format.nBlockAlign ? dev->bytes / dev->format.nBlockAlign : 0;
    fprintf(stderr, "winmm stand-in: %s %llu bytes (%lu frames, %lu ms of %u-bit %u-channel %u Hz, format tag %u)\n",
            what, dev->bytes, frames,
            dev->format.nSamplesPerSec ? (unsigned long)(frames * 1000ULL / dev->format.nSamplesPerSec) : 0,
            dev->format.wBitsPerSample, dev->format.nChannels, dev->format.nSamplesPerSec, dev->format.wFormatTag);
}

/* The player thread ends when the queue is empty: an idle device holds no thread, so none
   keeps a program from exiting. */
static void *play(void *arg)
{
    Device *dev = arg;
    pthread_mutex_lock(&dev->lock);
    while (dev->head && !dev->closing) {
        WAVEHDR *hdr = dev->head;
        unsigned generation = dev->generation;
        unsigned long long ns = dev->format.nAvgBytesPerSec
            ? hdr->dwBufferLength * 1000000000ULL / dev->format.nAvgBytesPerSec : 0;
        struct timespec until;
        clock_gettime(CLOCK_REALTIME, &until);
        until.tv_sec += (time_t)((until.tv_nsec + ns) / 1000000000ULL);
        until.tv_nsec = (long)((until.tv_nsec + ns) % 1000000000ULL);
        while (!dev->closing && dev->generation == generation
               && pthread_cond_timedwait(&dev->wake, &dev->lock, &until) == 0)
            ;
        if (dev->closing || dev->generation != generation)
            continue;
        dev->head = hdr->lpNext;
        if (!dev->head)
            dev->tail = NULL;
        hdr->lpNext = NULL;
        hdr->dwFlags = (hdr->dwFlags & ~WHDR_INQUEUE) | WHDR_DONE;
        dev->bytes += hdr->dwBufferLength;
        if (!dev->head)
            report(dev, "played");
        pthread_mutex_unlock(&dev->lock);
        give_back(dev, hdr);  /* the caller may write the buffer again from here */
        pthread_mutex_lock(&dev->lock);
    }
    dev->playing = 0;
    pthread_cond_broadcast(&dev->wake);
    pthread_mutex_unlock(&dev->lock);
    return NULL;
}

unsigned waveOutOpen(Device **phwo, intptr_t device, const WAVEFORMAT *format,
                     intptr_t callback, intptr_t instance, uint32_t flags)
{
    Device *dev = calloc(1, sizeof *dev);
    if (!dev)
        return MMSYSERR_NOMEM;
    pthread_mutex_init(&dev->lock, NULL);
    pthread_cond_init(&dev->wake, NULL);
    dev->format = *format;
    dev->callback = callback;
    dev->domain = ((fn)mono("mono_domain_get"))();
    *phwo = dev;
    return MMSYSERR_NOERROR;
}

unsigned waveOutPrepareHeader(Device *dev, WAVEHDR *hdr, unsigned size)
{
    hdr->dwFlags |= WHDR_PREPARED;
    return MMSYSERR_NOERROR;
}

unsigned waveOutUnprepareHeader(Device *dev, WAVEHDR *hdr, unsigned size)
{
    hdr->dwFlags &= ~WHDR_PREPARED;
    return MMSYSERR_NOERROR;
}

unsigned waveOutWrite(Device *dev, WAVEHDR *hdr, unsigned size)
{
    pthread_mutex_lock(&dev->lock);
    hdr->dwFlags = (hdr->dwFlags & ~WHDR_DONE) | WHDR_INQUEUE;
    hdr->lpNext = NULL;
    if (dev->tail)
        dev->tail->lpNext = hdr;
    else
        dev->head = hdr;
    dev->tail = hdr;
    if (!dev->playing) {
        pthread_t player;
        dev->playing = 1;
        pthread_create(&player, NULL, play, dev);
        pthread_detach(player);
    }
    pthread_mutex_unlock(&dev->lock);
    return MMSYSERR_NOERROR;
}

/* Stops playback: every queued buffer is marked done and returned to the window. */
unsigned waveOutReset(Device *dev)
{
    pthread_mutex_lock(&dev->lock);
    WAVEHDR *hdr = dev->head;
    dev->head = dev->tail = NULL;
    dev->generation++;
    if (hdr)
        report(dev, "reset after");
    pthread_cond_broadcast(&dev->wake);
    pthread_mutex_unlock(&dev->lock);
    while (hdr) {
        WAVEHDR *next = hdr->lpNext;
        hdr->lpNext = NULL;
        hdr->dwFlags = (hdr->dwFlags & ~WHDR_INQUEUE) | WHDR_DONE;
        give_back(dev, hdr);
        hdr = next;
    }
    return MMSYSERR_NOERROR;
}

unsigned waveOutClose(Device *dev)
{
    pthread_mutex_lock(&dev->lock);
    dev->closing = 1;
    pthread_cond_broadcast(&dev->wake);
    while (dev->playing)
        pthread_cond_wait(&dev->wake, &dev->lock);
    pthread_mutex_unlock(&dev->lock);
    free(dev);
    return MMSYSERR_NOERROR;
}
