/*
 * Stand-in for the player library HomePlay.dll, built as libHomePlay.so: a player that draws
 * nothing. It keeps each channel's window, play state, audio, OSD and encryption settings, a copy
 * of the channel's last video frame and a count of its frames, and makes snapshots and decoded
 * frames from that JPEG frame with libjpeg. Every call but the per-frame ones prints one line on
 * standard error.
 */
#include <pthread.h>
#include <setjmp.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include "HomeStub.h"
#include <jpeglib.h>

#define CHANNELS 5
#define HDTYPE_YUV422 0

enum { STOPPED, PLAYING, PAUSED };
static const char *states[] = { "stopped", "playing", "paused" };

typedef struct {
    unsigned short wYear, wMonth, wDayOfWeek, wDay, wHour, wMinute, wSecond, wMilliseconds;
} SYSTEMTIME;

struct channel {
    void *window;
    int width, height;
    int state, steps;
    int audio;
    char osd_text[128];
    int osd_shown;
    int encrypt;
    char key[64];
    unsigned char *last; /* the last video frame */
    int last_len;
    long frames;
};

static struct channel chans[CHANNELS];
static int use_overlay;
static unsigned int transparent_color;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

static struct channel *find(int ch)
{
    return ch >= 0 && ch < CHANNELS ? &chans[ch] : NULL;
}

struct decode_error {
    struct jpeg_error_mgr mgr;
    jmp_buf jump;
};

static void decode_failed(j_common_ptr d)
{
    longjmp(((struct decode_error *)d->err)->jump, 1);
}

/* Decodes a JPEG frame to 3 bytes a pixel in the color space asked for; NULL if it isn't one. */
static unsigned char *decode(const unsigned char *jpeg, int len, J_COLOR_SPACE space, int *width, int *height)
{
    struct jpeg_decompress_struct d;
    struct decode_error err;
    unsigned char *volatile pixels = NULL;
    d.err = jpeg_std_error(&err.mgr);
    err.mgr.error_exit = decode_failed;
    if (setjmp(err.jump)) {
        jpeg_destroy_decompress(&d);
        free(pixels);
        return NULL;
    }
    jpeg_create_decompress(&d);
    jpeg_mem_src(&d, jpeg, len);
    jpeg_read_header(&d, TRUE);
    d.out_color_space = space;
    jpeg_start_decompress(&d);
    *width = d.output_width;
    *height = d.output_height;
    pixels = malloc((size_t)d.output_width * d.output_height * 3);
    while (d.output_scanline < d.output_height) {
        JSAMPROW row = pixels + (size_t)d.output_scanline * d.output_width * 3;
        jpeg_read_scanlines(&d, &row, 1);
    }
    jpeg_finish_decompress(&d);
    jpeg_destroy_decompress(&d);
    return pixels;
}

static void put32(unsigned char *p, unsigned int v)
{
    p[0] = v, p[1] = v >> 8, p[2] = v >> 16, p[3] = v >> 24;
}

/* The channel's last frame as a 24-bit BMP file image, rows bottom up; NULL without a frame. */
static unsigned char *snapshot_bmp(struct channel *c, unsigned int *size)
{
    int width, height;
    unsigned char *rgb = c->last ? decode(c->last, c->last_len, JCS_RGB, &width, &height) : NULL;
    if (!rgb)
        return NULL;
    unsigned int stride = (width * 3 + 3) & ~3u;
    *size = 54 + stride * height;
    unsigned char *bmp = calloc(1, *size);
    bmp[0] = 'B', bmp[1] = 'M';
    put32(bmp + 2, *size);
    put32(bmp + 10, 54);
    put32(bmp + 14, 40);
    put32(bmp + 18, width);
    put32(bmp + 22, height);
    bmp[26] = 1, bmp[28] = 24;
    put32(bmp + 34, stride * height);
    for (int y = 0; y < height; y++)
        for (int x = 0; x < width; x++) {
            const unsigned char *s = rgb + ((size_t)y * width + x) * 3;
            unsigned char *d = bmp + 54 + (size_t)(height - 1 - y) * stride + x * 3;
            d[0] = s[2], d[1] = s[1], d[2] = s[0];
        }
    free(rgb);
    return bmp;
}

static int write_file(const char *name, const unsigned char *data, unsigned int len)
{
    FILE *f = fopen(name, "wb");
    if (!f)
        return -1;
    int ok = fwrite(data, 1, len, f) == len;
    return fclose(f) == 0 && ok ? 0 : -1;
}

EXPORT int HOEM_Play_Init(void)
{
    return done(0, "HOEM_Play_Init()");
}

EXPORT int HOEM_Play_Deinit(void)
{
    return done(0, "HOEM_Play_Deinit()");
}

EXPORT int HOEM_Play_SetUseOverlay(int use, unsigned int color)
{
    use_overlay = use;
    transparent_color = color;
    return done(0, "HOEM_Play_SetUseOverlay(%d, 0x%08X)", use_overlay, transparent_color);
}

EXPORT int HOEM_Play_CreatePlayer(void)
{
    return done(0, "HOEM_Play_CreatePlayer()");
}

EXPORT int HOEM_Play_DestoryPlayer(void)
{
    pthread_mutex_lock(&lock);
    fprintf(stderr, "HOEM_Play_DestoryPlayer() frames received:");
    for (int ch = 0; ch < CHANNELS; ch++) {
        fprintf(stderr, " %d: %ld", ch, chans[ch].frames);
        free(chans[ch].last);
    }
    memset(chans, 0, sizeof chans);
    pthread_mutex_unlock(&lock);
    return done(0, "");
}

EXPORT int HOEM_Play_SetPlayWindow(void *window, int ch, int width, int height)
{
    pthread_mutex_lock(&lock);
    struct channel *c = find(ch);
    if (c) {
        c->window = window;
        c->width = width;
        c->height = height;
    }
    pthread_mutex_unlock(&lock);
    return done(c ? 0 : -1, "HOEM_Play_SetPlayWindow(%p, %d, %d x %d)", window, ch, width, height);
}

EXPORT int HOEM_Play_ReleasePlayWindow(int ch)
{
    pthread_mutex_lock(&lock);
    struct channel *c = find(ch);
    if (c)
        c->window = NULL;
    pthread_mutex_unlock(&lock);
    return done(c ? 0 : -1, "HOEM_Play_ReleasePlayWindow(%d)", ch);
}

/* Per frame: keeps a copy of the last video frame and counts every frame. */
EXPORT int HOEM_Play_PushPlayFrame(int hCam, int ch, const HFrame *frame)
{
    (void)hCam;
    pthread_mutex_lock(&lock);
    struct channel *c = find(ch);
    int ok = c && frame->cFrameData && frame->iDataLen > 0;
    if (ok) {
        c->frames++;
        if (frame->iFrameType != FRAME_AUDIO) {
            c->last = realloc(c->last, frame->iDataLen);
            memcpy(c->last, frame->cFrameData, frame->iDataLen);
            c->last_len = frame->iDataLen;
        }
    }
    pthread_mutex_unlock(&lock);
    return ok ? 0 : -1;
}

static int set_state(const char *name, int ch, int state)
{
    pthread_mutex_lock(&lock);
    struct channel *c = find(ch);
    if (c) {
        c->state = state;
        c->steps += strcmp(name, "Step") == 0;
    }
    pthread_mutex_unlock(&lock);
    return done(c ? 0 : -1, "HOEM_Play_%s(%d) %s", name, ch, states[state]);
}

EXPORT int HOEM_Play_Play(int ch) { return set_state("Play", ch, PLAYING); }
EXPORT int HOEM_Play_Stop(int ch) { return set_state("Stop", ch, STOPPED); }
EXPORT int HOEM_Play_Pause(int ch) { return set_state("Pause", ch, PAUSED); }
EXPORT int HOEM_Play_Step(int ch) { return set_state("Step", ch, PAUSED); }

EXPORT int HOEM_Play_GetPlayAudio(int ch)
{
    pthread_mutex_lock(&lock);
    struct channel *c = find(ch);
    int audio = c && c->audio;
    pthread_mutex_unlock(&lock);
    return done(audio, "HOEM_Play_GetPlayAudio(%d)", ch);
}

EXPORT int HOEM_Play_SetPlayAudio(int ch, int audio)
{
    pthread_mutex_lock(&lock);
    struct channel *c = find(ch);
    if (c)
        c->audio = audio;
    pthread_mutex_unlock(&lock);
    return done(c ? 0 : -1, "HOEM_Play_SetPlayAudio(%d, %d)", ch, audio);
}

EXPORT int HOEM_Play_SetWindowSize(int ch, int width, int height)
{
    pthread_mutex_lock(&lock);
    struct channel *c = find(ch);
    if (c) {
        c->width = width;
        c->height = height;
    }
    pthread_mutex_unlock(&lock);
    return done(c ? 0 : -1, "HOEM_Play_SetWindowSize(%d, %d x %d)", ch, width, height);
}

EXPORT int HOEM_Play_SnapShot_BMP(int ch, const char *name, int len)
{
    unsigned int size = 0;
    unsigned char *bmp = NULL;
    pthread_mutex_lock(&lock);
    struct channel *c = find(ch);
    if (c && len > 0 && *name)
        bmp = snapshot_bmp(c, &size);
    pthread_mutex_unlock(&lock);
    int result = bmp ? write_file(name, bmp, size) : -1;
    free(bmp);
    return done(result, "HOEM_Play_SnapShot_BMP(%d, \"%s\")", ch, name);
}

/* The frames are JPEG images already. */
EXPORT int HOEM_Play_SnapShot_JPG(int ch, const char *name, int len)
{
    unsigned char *jpeg = NULL;
    int jpeg_len = 0;
    pthread_mutex_lock(&lock);
    struct channel *c = find(ch);
    if (c && c->last && len > 0 && *name) {
        jpeg_len = c->last_len;
        jpeg = malloc(jpeg_len);
        memcpy(jpeg, c->last, jpeg_len);
    }
    pthread_mutex_unlock(&lock);
    int result = jpeg ? write_file(name, jpeg, jpeg_len) : -1;
    free(jpeg);
    return done(result, "HOEM_Play_SnapShot_JPG(%d, \"%s\")", ch, name);
}

/* Returns the BMP's length, which also goes back through *size. */
EXPORT int HOEM_Play_SnapShotToMemory_BMP(int ch, unsigned char *buffer, unsigned int *size)
{
    unsigned int len = 0;
    unsigned char *bmp = NULL;
    pthread_mutex_lock(&lock);
    struct channel *c = find(ch);
    if (c)
        bmp = snapshot_bmp(c, &len);
    pthread_mutex_unlock(&lock);
    int result = -1;
    if (bmp && len <= *size) {
        memcpy(buffer, bmp, len);
        *size = len;
        result = (int)len;
    }
    free(bmp);
    return done(result, "HOEM_Play_SnapShotToMemory_BMP(%d, %u bytes)", ch, *size);
}

/* Decodes the last frame of the list to packed YUV 4:2:2 (Y0 U Y1 V for each pair of pixels). */
EXPORT int HOEM_Play_GetDecodeFrame(int type, int ch, HFrame **frames, int count, unsigned char **data, unsigned int *width,
    unsigned int *height, SYSTEMTIME *time)
{
    int w = 0, h = 0;
    unsigned char *yuv = count > 0 && type == HDTYPE_YUV422 ? decode(frames[count - 1]->cFrameData, frames[count - 1]->iDataLen, JCS_YCbCr, &w, &h) : NULL;
    if (yuv) {
        unsigned char *packed = malloc((size_t)w * h * 2);
        for (int i = 0; i < w * h; i += 2) {
            const unsigned char *p = yuv + (size_t)i * 3, *q = i + 1 < w * h ? p + 3 : p;
            unsigned char *d = packed + (size_t)i * 2;
            d[0] = p[0], d[1] = p[1], d[2] = q[0], d[3] = p[2];
        }
        free(yuv);
        FILETIME ft = frames[count - 1]->ftFrameTime;
        unsigned long long t = (unsigned long long)ft.dwHighDateTime << 32 | ft.dwLowDateTime;
        time_t seconds = (time_t)(t / 10000000ULL - 11644473600ULL);
        struct tm tm;
        gmtime_r(&seconds, &tm);
        *time = (SYSTEMTIME){ tm.tm_year + 1900, tm.tm_mon + 1, tm.tm_wday, tm.tm_mday, tm.tm_hour, tm.tm_min, tm.tm_sec, t / 10000 % 1000 };
        *data = packed;
        *width = w;
        *height = h;
    }
    return done(yuv ? 0 : -1, "HOEM_Play_GetDecodeFrame(%d, %d, %d frames) %d x %d", type, ch, count, w, h);
}

EXPORT int HOEM_Play_DeleteDecodeFrameData(unsigned char **data)
{
    free(*data);
    *data = NULL;
    return done(0, "HOEM_Play_DeleteDecodeFrameData()");
}

EXPORT int HOEM_Play_GetMPEG4Frame(int ch, HFrame *frame)
{
    (void)frame;
    pthread_mutex_lock(&lock);
    struct channel *c = find(ch);
    int ok = c && c->last;
    pthread_mutex_unlock(&lock);
    return done(ok ? 0 : -1, "HOEM_Play_GetMPEG4Frame(%d)", ch);
}

EXPORT int HOEM_Play_SetOSD(int ch, const char *text, int x, int y, int height, int bold, int italic, int r, int g, int b)
{
    pthread_mutex_lock(&lock);
    struct channel *c = find(ch);
    if (c) {
        snprintf(c->osd_text, sizeof c->osd_text, "%s", text);
        c->osd_shown = 1;
    }
    pthread_mutex_unlock(&lock);
    return done(c ? 0 : -1, "HOEM_Play_SetOSD(%d, \"%s\", at %d,%d, height %d, bold %d, italic %d, rgb %d,%d,%d)", ch, text, x, y, height, bold,
        italic, r, g, b);
}

EXPORT int HOEM_Play_CloseOSD(int ch)
{
    pthread_mutex_lock(&lock);
    struct channel *c = find(ch);
    if (c)
        c->osd_shown = 0;
    pthread_mutex_unlock(&lock);
    return done(c ? 0 : -1, "HOEM_Play_CloseOSD(%d)", ch);
}

EXPORT int HOEM_Play_Set_EncryptKey(int ch, int enabled, const char *key)
{
    pthread_mutex_lock(&lock);
    struct channel *c = find(ch);
    if (c) {
        c->encrypt = enabled;
        snprintf(c->key, sizeof c->key, "%s", key);
    }
    pthread_mutex_unlock(&lock);
    return done(c ? 0 : -1, "HOEM_Play_Set_EncryptKey(%d, %d, \"%s\")", ch, enabled, key);
}
