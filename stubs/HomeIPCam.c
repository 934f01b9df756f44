/*
 * Stand-in for the camera library HomeIPCam.dll, built as libHomeIPCam.so. It is a test camera
 * written from the DVR program's own calls: it opens no socket, and the address it is given is
 * only stored. Each started stream is a thread that makes its own frames: JPEG images of a moving
 * test pattern (color bars over a white square that moves along a black band) and silent audio.
 */
#include <pthread.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <unistd.h>
#include "HomeStub.h"
#include <jpeglib.h>

#define MAX_CAMS 16
#define CAMERA_TYPE 1
#define VIDEO_STREAMS 4
#define AUDIO_STREAMS 1
#define PTZ_TYPE 1
#define AUDIO_TYPE 1
#define AUDIO_FRAME_MS 100
#define AUDIO_FRAME_LEN 1600 /* 100 ms of 8 kHz 16-bit mono */
#define MJPG ('M' | 'J' << 8 | 'P' << 16 | 'G' << 24)

enum { VIDEO, AUDIO };

typedef struct {
    char *sIP;
    int iPort;
    char *sUser;
    char *sPass;
    int iCh;
} Connect_Info;

typedef struct {
    int iResolution;
    int iQuality;
    int iFps;
    int iMode;
    int iFormat;
} HVideo_Config;

typedef struct {
    int left, top, right, bottom;
} RECT;

typedef struct {
    int bEnabled[3];
    RECT rArea[3];
    int iSensitivity[3];
} HMotion_Info;

typedef struct {
    int iPTZType;
    char *sPointName[10];
} HPTZ_Info;

typedef int (*HEVENT_CALLBACK)(int iContext, int hCam, unsigned char ucChannel, int iEventNum);
typedef int (*HFRAME_CALLBACK)(int iContext, unsigned char ucChannel, HFrame *pFrame, HVideo_Info VInfo);

struct camera {
    int used;
    int handle;
    Connect_Info info;
    HEVENT_CALLBACK event_callback;
    int event_context;
    HFRAME_CALLBACK frame_callback[2];
    int frame_context[2];
    pthread_t thread[2];
    int receiving[2];
    volatile int stop;
    volatile int video_frames;
    HVideo_Config video;
    int video_stream, audio_stream;
    int rtsp_type, rtsp_port;
    char rtsp_path[64];
    int two_way_audio;
    int pan, tilt, scanning;
    char point_name[10][32];
    HMotion_Info motion;
};

static const int resolutions[][2] = { { 640, 480 }, { 320, 240 }, { 160, 120 } };
#define RESOLUTIONS ((int)(sizeof resolutions / sizeof resolutions[0]))

static struct camera cams[MAX_CAMS];
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

/* The camera of a handle, or NULL; called with the lock held. */
static struct camera *find(int hCam)
{
    if (hCam < 1 || hCam > MAX_CAMS || !cams[hCam - 1].used)
        return NULL;
    return &cams[hCam - 1];
}

static FILETIME now(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_REALTIME, &ts);
    unsigned long long t = (unsigned long long)ts.tv_sec * 10000000ULL + ts.tv_nsec / 100 + 116444736000000000ULL;
    FILETIME ft = { (unsigned int)t, (unsigned int)(t >> 32) };
    return ft;
}

/* Color bars in the top three quarters; below, a white square moves along a black band. */
static unsigned char *test_pattern(int width, int height, int frame)
{
    static const unsigned char bars[8][3] = {
        { 255, 255, 255 }, { 255, 255, 0 }, { 0, 255, 255 }, { 0, 255, 0 },
        { 255, 0, 255 }, { 255, 0, 0 }, { 0, 0, 255 }, { 0, 0, 0 } };
    unsigned char *rgb = calloc((size_t)width * height, 3);
    int band = height * 3 / 4, side = height - band, left = frame * 8 % width;
    for (int y = 0; y < height; y++)
        for (int x = 0; x < width; x++) {
            unsigned char *p = rgb + ((size_t)y * width + x) * 3;
            if (y < band)
                memcpy(p, bars[x * 8 / width], 3);
            else if (x >= left && x < left + side)
                memset(p, 255, 3);
        }
    return rgb;
}

static unsigned char *encode_jpeg(const unsigned char *rgb, int width, int height, unsigned long *len)
{
    struct jpeg_compress_struct c;
    struct jpeg_error_mgr err;
    unsigned char *jpeg = NULL;
    c.err = jpeg_std_error(&err);
    jpeg_create_compress(&c);
    jpeg_mem_dest(&c, &jpeg, len);
    c.image_width = width;
    c.image_height = height;
    c.input_components = 3;
    c.in_color_space = JCS_RGB;
    jpeg_set_defaults(&c);
    jpeg_set_quality(&c, 85, TRUE);
    jpeg_start_compress(&c, TRUE);
    while (c.next_scanline < c.image_height) {
        JSAMPROW row = (JSAMPROW)(rgb + (size_t)c.next_scanline * width * 3);
        jpeg_write_scanlines(&c, &row, 1);
    }
    jpeg_finish_compress(&c);
    jpeg_destroy_compress(&c);
    return jpeg;
}

struct stream_arg {
    struct camera *cam;
    int type;
};

/* One stream of one camera: reports the connection, then sends frames until Delete. */
static void *stream(void *p)
{
    struct stream_arg arg = *(struct stream_arg *)p;
    struct camera *cam = arg.cam;
    free(p);
    cam->event_callback(cam->event_context, cam->handle, (unsigned char)cam->info.iCh, 0);
    unsigned char silence[AUDIO_FRAME_LEN] = { 0 };
    /* Audio follows the first video frames, as a camera's stream does. */
    while (arg.type == AUDIO && !cam->stop && cam->receiving[VIDEO] && cam->video_frames < 3)
        usleep(10000);
    for (int n = 0; !cam->stop; n++) {
        pthread_mutex_lock(&lock);
        HVideo_Config video = cam->video;
        pthread_mutex_unlock(&lock);
        HVideo_Info info = { resolutions[video.iResolution][0], resolutions[video.iResolution][1], video.iFps, MJPG, AUDIO_TYPE };
        HFrame frame = { FRAME_AUDIO, AUDIO_FRAME_LEN, silence, { 0, 0 } };
        unsigned char *jpeg = NULL;
        if (arg.type == AUDIO) {
            usleep(AUDIO_FRAME_MS * 1000);
            if (cam->stop)
                break;
        } else {
            unsigned char *rgb = test_pattern(info.iWidth, info.iHeight, n);
            unsigned long len = 0;
            jpeg = encode_jpeg(rgb, info.iWidth, info.iHeight, &len);
            free(rgb);
            frame.iFrameType = FRAME_VIDEO;
            frame.iDataLen = (int)len;
            frame.cFrameData = jpeg;
        }
        frame.ftFrameTime = now();
        cam->frame_callback[arg.type](cam->frame_context[arg.type], (unsigned char)cam->info.iCh, &frame, info);
        free(jpeg);
        if (arg.type == VIDEO) {
            cam->video_frames++;
            usleep(1000000 / video.iFps);
        }
    }
    return NULL;
}

/* Stops the camera's streams, reports it gone and frees it. */
static void delete_camera(struct camera *cam)
{
    cam->stop = 1;
    for (int t = VIDEO; t <= AUDIO; t++)
        if (cam->receiving[t])
            pthread_join(cam->thread[t], NULL);
    cam->event_callback(cam->event_context, cam->handle, (unsigned char)cam->info.iCh, -1);
    free(cam->info.sIP);
    free(cam->info.sUser);
    free(cam->info.sPass);
    pthread_mutex_lock(&lock);
    memset(cam, 0, sizeof *cam);
    pthread_mutex_unlock(&lock);
}

EXPORT int HOEM_Cam_Init(void)
{
    return done(0, "HOEM_Cam_Init()");
}

EXPORT int HOEM_Cam_Deinit(void)
{
    for (int i = 0; i < MAX_CAMS; i++)
        if (cams[i].used)
            delete_camera(&cams[i]);
    return done(0, "HOEM_Cam_Deinit()");
}

EXPORT int HOEM_Cam_Create(int *hCam, Connect_Info info, HEVENT_CALLBACK callback, int context)
{
    int result = -1;
    pthread_mutex_lock(&lock);
    for (int i = 0; i < MAX_CAMS; i++)
        if (!cams[i].used && info.iPort >= 1 && info.iPort <= 65535) {
            struct camera *cam = &cams[i];
            cam->used = 1;
            cam->handle = *hCam = result = i + 1;
            cam->info = info;
            cam->info.sIP = strdup(info.sIP);
            cam->info.sUser = strdup(info.sUser);
            cam->info.sPass = strdup(info.sPass);
            cam->event_callback = callback;
            cam->event_context = context;
            cam->video = (HVideo_Config){ 0, 0, 25, 0, 0 };
            break;
        }
    pthread_mutex_unlock(&lock);
    return done(result, "HOEM_Cam_Create(%s:%d, user %s, channel %d)", info.sIP, info.iPort, info.sUser, info.iCh);
}

EXPORT int HOEM_Cam_Delete(int *hCam)
{
    pthread_mutex_lock(&lock);
    struct camera *cam = find(*hCam);
    pthread_mutex_unlock(&lock);
    if (!cam)
        return done(-1, "HOEM_Cam_Delete(%d)", *hCam);
    delete_camera(cam);
    done(0, "HOEM_Cam_Delete(%d)", *hCam);
    *hCam = 0;
    return 0;
}

EXPORT int HOEM_Cam_Connect(int hCam, HFRAME_CALLBACK callback, int context, int type)
{
    pthread_mutex_lock(&lock);
    struct camera *cam = find(hCam);
    int ok = cam && (type == VIDEO || type == AUDIO);
    if (ok) {
        cam->frame_callback[type] = callback;
        cam->frame_context[type] = context;
    }
    pthread_mutex_unlock(&lock);
    return done(ok ? 0 : -1, "HOEM_Cam_Connect(%d, %s)", hCam, type == VIDEO ? "video" : "audio");
}

EXPORT int HOEM_Cam_StartReceive(int hCam, int type)
{
    pthread_mutex_lock(&lock);
    struct camera *cam = find(hCam);
    int ok = cam && (type == VIDEO || type == AUDIO) && cam->frame_callback[type];
    if (ok && !cam->receiving[type]) {
        struct stream_arg *arg = malloc(sizeof *arg);
        *arg = (struct stream_arg){ cam, type };
        pthread_create(&cam->thread[type], NULL, stream, arg);
        cam->receiving[type] = 1;
    }
    pthread_mutex_unlock(&lock);
    return done(ok ? 0 : -1, "HOEM_Cam_StartReceive(%d, %s)", hCam, type == VIDEO ? "video" : "audio");
}

EXPORT int HOEM_Cam_GetCamera_TypeChannel(int hCam, int *type, int *video_channels, int *audio_channels)
{
    pthread_mutex_lock(&lock);
    struct camera *cam = find(hCam);
    pthread_mutex_unlock(&lock);
    if (cam) {
        *type = CAMERA_TYPE;
        *video_channels = VIDEO_STREAMS;
        *audio_channels = AUDIO_STREAMS;
    }
    return done(cam ? 0 : -1, "HOEM_Cam_GetCamera_TypeChannel(%d)", hCam);
}

EXPORT int HOEM_Cam_SetIPCamStreamNum(int hCam, int video_stream, int audio_stream)
{
    pthread_mutex_lock(&lock);
    struct camera *cam = find(hCam);
    if (cam) {
        cam->video_stream = video_stream;
        cam->audio_stream = audio_stream;
    }
    pthread_mutex_unlock(&lock);
    return done(cam ? 0 : -1, "HOEM_Cam_SetIPCamStreamNum(%d, video %d, audio %d)", hCam, video_stream, audio_stream);
}

EXPORT int HOEM_Cam_SetRtspParams(int hCam, int rtsp_type, const char *path, int port)
{
    pthread_mutex_lock(&lock);
    struct camera *cam = find(hCam);
    if (cam) {
        cam->rtsp_type = rtsp_type;
        snprintf(cam->rtsp_path, sizeof cam->rtsp_path, "%s", path);
        cam->rtsp_port = port;
    }
    pthread_mutex_unlock(&lock);
    return done(cam ? 0 : -1, "HOEM_Cam_SetRtspParams(%d, type %d, \"%s\", port %d)", hCam, rtsp_type, path, port);
}

/* The test camera's frames need no conversion. */
EXPORT int HOEM_Cam_GetMPEG4Frame(HFrame *frame)
{
    (void)frame;
    return 0;
}

EXPORT int HOEM_Cam_Set2WayAudio(int hCam, int enabled)
{
    pthread_mutex_lock(&lock);
    struct camera *cam = find(hCam);
    if (cam)
        cam->two_way_audio = enabled;
    pthread_mutex_unlock(&lock);
    return done(cam ? 0 : -1, "HOEM_Cam_Set2WayAudio(%d, %d)", hCam, enabled);
}

EXPORT int HOEM_Cam_GetVideo(int hCam, HVideo_Config *config)
{
    pthread_mutex_lock(&lock);
    struct camera *cam = find(hCam);
    if (cam)
        *config = cam->video;
    pthread_mutex_unlock(&lock);
    return done(cam != NULL, "HOEM_Cam_GetVideo(%d)", hCam);
}

/* The streams take the new size and rate from their next frame on. */
EXPORT int HOEM_Cam_SetVideo(int hCam, HVideo_Config config)
{
    pthread_mutex_lock(&lock);
    struct camera *cam = find(hCam);
    int ok = cam && config.iResolution >= 0 && config.iResolution < RESOLUTIONS && config.iFps > 0;
    if (ok)
        cam->video = config;
    pthread_mutex_unlock(&lock);
    return done(ok, "HOEM_Cam_SetVideo(%d, resolution %d, quality %d, fps %d)", hCam, config.iResolution, config.iQuality, config.iFps);
}

EXPORT int HOEM_Cam_GetResolutionSet(int hCam, int resolution, int *width, int *height)
{
    pthread_mutex_lock(&lock);
    int ok = find(hCam) && resolution >= 0 && resolution < RESOLUTIONS;
    pthread_mutex_unlock(&lock);
    if (ok) {
        *width = resolutions[resolution][0];
        *height = resolutions[resolution][1];
    }
    return done(ok ? 0 : -1, "HOEM_Cam_GetResolutionSet(%d, %d)", hCam, resolution);
}

/* Answers GetCameraType.cgi and GetVideo.cgi from the camera's state, cut to *len bytes. */
EXPORT int HOEM_Cam_Execute_CGI(int hCam, const char *command, char *buffer, unsigned int *len)
{
    char answer[256];
    int n = -1;
    pthread_mutex_lock(&lock);
    struct camera *cam = find(hCam);
    if (cam && strcmp(command, "GetCameraType.cgi") == 0)
        n = snprintf(answer, sizeof answer, "type=%d\r\nvideo_channels=%d\r\naudio_channels=%d\r\n", CAMERA_TYPE, VIDEO_STREAMS, AUDIO_STREAMS);
    else if (cam && strcmp(command, "GetVideo.cgi") == 0)
        n = snprintf(answer, sizeof answer, "resolution=%d\r\nwidth=%d\r\nheight=%d\r\nquality=%d\r\nfps=%d\r\n", cam->video.iResolution,
            resolutions[cam->video.iResolution][0], resolutions[cam->video.iResolution][1], cam->video.iQuality, cam->video.iFps);
    pthread_mutex_unlock(&lock);
    if (n >= 0) {
        if ((unsigned int)n > *len)
            n = (int)*len;
        memcpy(buffer, answer, n);
        *len = n;
    }
    return done(n >= 0, "HOEM_Cam_Execute_CGI(%d, \"%s\")", hCam, command);
}

EXPORT int HOEM_Cam_GetPTZ(int hCam, HPTZ_Info *ptz)
{
    pthread_mutex_lock(&lock);
    struct camera *cam = find(hCam);
    if (cam) {
        ptz->iPTZType = PTZ_TYPE;
        for (int i = 0; i < 10; i++)
            ptz->sPointName[i] = cam->point_name[i];
    }
    pthread_mutex_unlock(&lock);
    return done(cam != NULL, "HOEM_Cam_GetPTZ(%d)", hCam);
}

/* point is "number:name", for one of the ten points. */
EXPORT int HOEM_Cam_SetPTZ_Preset(int hCam, const char *point, int len)
{
    char text[64], *colon, *end;
    snprintf(text, sizeof text, "%.*s", len, point);
    colon = strchr(text, ':');
    long number = colon ? strtol(text, &end, 10) : -1;
    int ok = colon && end == colon && end != text && number >= 0 && number < 10 && colon[1] && strlen(colon + 1) < 32;
    pthread_mutex_lock(&lock);
    struct camera *cam = find(hCam);
    ok = ok && cam;
    if (ok)
        strcpy(cam->point_name[number], colon + 1);
    pthread_mutex_unlock(&lock);
    return done(ok ? 0 : -1, "HOEM_Cam_SetPTZ_Preset(%d, \"%s\")", hCam, text);
}

/* The moves change the position by one step: pan left and right, tilt up and down. */
static int ptz(const char *name, int hCam, int pan, int tilt, int home, int scanning)
{
    pthread_mutex_lock(&lock);
    struct camera *cam = find(hCam);
    if (cam) {
        cam->pan = home ? 0 : cam->pan + pan;
        cam->tilt = home ? 0 : cam->tilt + tilt;
        if (scanning >= 0)
            cam->scanning = scanning;
    }
    pthread_mutex_unlock(&lock);
    if (!cam)
        return done(-1, "HOEM_Cam_SetPTZ_%s(%d)", name, hCam);
    return done(0, "HOEM_Cam_SetPTZ_%s(%d) pan %d, tilt %d, scanning %d", name, hCam, cam->pan, cam->tilt, cam->scanning);
}

EXPORT int HOEM_Cam_SetPTZ_Up(int hCam) { return ptz("Up", hCam, 0, 1, 0, -1); }
EXPORT int HOEM_Cam_SetPTZ_Down(int hCam) { return ptz("Down", hCam, 0, -1, 0, -1); }
EXPORT int HOEM_Cam_SetPTZ_Left(int hCam) { return ptz("Left", hCam, -1, 0, 0, -1); }
EXPORT int HOEM_Cam_SetPTZ_Right(int hCam) { return ptz("Right", hCam, 1, 0, 0, -1); }
EXPORT int HOEM_Cam_SetPTZ_Home(int hCam) { return ptz("Home", hCam, 0, 0, 1, -1); }
EXPORT int HOEM_Cam_SetPTZ_AutoScan(int hCam) { return ptz("AutoScan", hCam, 0, 0, 0, 1); }
EXPORT int HOEM_Cam_SetPTZ_StopScan(int hCam) { return ptz("StopScan", hCam, 0, 0, 0, 0); }

EXPORT int HOEM_Cam_GetMotion(int hCam, HMotion_Info *motion)
{
    pthread_mutex_lock(&lock);
    struct camera *cam = find(hCam);
    if (cam)
        *motion = cam->motion;
    pthread_mutex_unlock(&lock);
    return done(cam ? 0 : -1, "HOEM_Cam_GetMotion(%d)", hCam);
}

EXPORT int HOEM_Cam_SetMotion(int hCam, HMotion_Info motion)
{
    pthread_mutex_lock(&lock);
    struct camera *cam = find(hCam);
    if (cam)
        cam->motion = motion;
    pthread_mutex_unlock(&lock);
    return done(cam ? 0 : -1, "HOEM_Cam_SetMotion(%d, area 0 %s (%d,%d)-(%d,%d) sensitivity %d)", hCam, motion.bEnabled[0] ? "on" : "off",
        motion.rArea[0].left, motion.rArea[0].top, motion.rArea[0].right, motion.rArea[0].bottom, motion.iSensitivity[0]);
}
