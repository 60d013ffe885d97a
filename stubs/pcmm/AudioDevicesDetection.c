/*
 * Stand-in for AudioDevicesDetection.dll, the native library that follows the Windows audio
 * devices for 006_VVXServer. It has no devices to follow (stubs/naudio stands for them): each
 * call only records itself, one line in the file named by PCMM_TRACE when set.
 * Built by gcc from 006's project into squalelibs/libAudioDevicesDetection.so.
 */
#include <stdio.h>
#include <stdlib.h>

static void trace(const char *call)
{
    const char *path = getenv("PCMM_TRACE");
    FILE *f = path ? fopen(path, "a") : NULL;
    if (f) {
        fprintf(f, "%s\n", call);
        fclose(f);
    }
}

void initAudioDevicesManager(void *hwnd, const void *ini_path) { trace("initAudioDevicesManager"); }

void updateAudioDevice(void) { trace("updateAudioDevice"); }

void readyToExit(void) { trace("readyToExit"); }

void openedClientConnection(void) { trace("openedClientConnection"); }

void closedClientConnection(void) { trace("closedClientConnection"); }
