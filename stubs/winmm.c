/*
 * Plain stand-in for Windows' winmm.dll, which Linux lacks: only the waveOut* functions that
 * NAudio's WaveOut calls. Each accepts its call and returns success (MMSYSERR_NOERROR); it plays
 * nothing and never calls back. Built as libwinmm.so beside the exe, where Mono finds it for
 * "winmm.dll".
 */
typedef unsigned int MMRESULT;
#define MMSYSERR_NOERROR 0

MMRESULT waveOutOpen(void **hWaveOut, void *deviceId, void *format, void *callback, void *instance, unsigned int flags)
{
    *hWaveOut = (void *)1;
    return MMSYSERR_NOERROR;
}

MMRESULT waveOutPrepareHeader(void *hWaveOut, void *header, unsigned int size) { return MMSYSERR_NOERROR; }
MMRESULT waveOutUnprepareHeader(void *hWaveOut, void *header, unsigned int size) { return MMSYSERR_NOERROR; }
MMRESULT waveOutWrite(void *hWaveOut, void *header, unsigned int size) { return MMSYSERR_NOERROR; }
MMRESULT waveOutPause(void *hWaveOut) { return MMSYSERR_NOERROR; }
MMRESULT waveOutRestart(void *hWaveOut) { return MMSYSERR_NOERROR; }
MMRESULT waveOutReset(void *hWaveOut) { return MMSYSERR_NOERROR; }
MMRESULT waveOutClose(void *hWaveOut) { return MMSYSERR_NOERROR; }
