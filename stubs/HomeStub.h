/*
 * Types and helpers shared by the two stand-ins in this folder, libHomeIPCam.so and
 * libHomePlay.so, which take the place of the camera and player libraries (HomeIPCam.dll,
 * HomePlay.dll) that the DVR program calls. The types follow the program's own declarations in
 * TestByCSharp/src/HomeIPCam.cs and HomePlay.cs.
 */
#ifndef HOME_STUB_H
#define HOME_STUB_H

#include <stdarg.h>
#include <stdio.h>

#define EXPORT __attribute__((visibility("default")))

/* iFrameType: 2, 3 and 4 are video (2 a key frame), 5 is audio, 7 is recorded video. */
#define FRAME_VIDEO 2
#define FRAME_AUDIO 5

typedef struct {
    unsigned int dwLowDateTime;
    unsigned int dwHighDateTime;
} FILETIME;

typedef struct {
    int iFrameType;
    int iDataLen;
    unsigned char *cFrameData;
    FILETIME ftFrameTime;
} HFrame;

typedef struct {
    int iWidth;
    int iHeight;
    int iFps;
    int iCodec; /* FOURCC */
    int iAudioType;
} HVideo_Info;

/* Prints one line on standard error, the call and its result, so that a run shows what each
 * button did; returns the result. */
static int done(int result, const char *fmt, ...)
{
    va_list ap;
    va_start(ap, fmt);
    vfprintf(stderr, fmt, ap);
    va_end(ap);
    fprintf(stderr, " = %d\n", result);
    return result;
}

#endif
