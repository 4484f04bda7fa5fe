/* Stand-in for the native MP3 player (mp3player.dll). There is no sound device here, so nothing is
 * heard: PlayMP3 reckons the file's playing time from its size at 128 kbit/s, and IsPlaying answers
 * 1 until that time has passed or StopMP3 is called, then 0. */
#include <stdio.h>
#include <string.h>
#include <time.h>

static double konec = 0;

static double ted(void)
{
    struct timespec t;
    clock_gettime(CLOCK_MONOTONIC, &t);
    return t.tv_sec + t.tv_nsec / 1e9;
}

int PlayMP3(const char *soubor)
{
    char cesta[4096];
    FILE *f;
    long velikost;
    char *c;

    /* The program's paths use backslashes; MONO_IOMAP does not reach native code. */
    strncpy(cesta, soubor, sizeof cesta - 1);
    cesta[sizeof cesta - 1] = 0;
    for (c = cesta; *c; c++)
        if (*c == '\\')
            *c = '/';
    f = fopen(cesta, "rb");
    if (f == NULL)
        return 0;
    fseek(f, 0, SEEK_END);
    velikost = ftell(f);
    fclose(f);
    konec = ted() + velikost * 8.0 / 128000.0;
    return 1;
}

int StopMP3(void)
{
    konec = 0;
    return 1;
}

int IsPlaying(void)
{
    return ted() < konec ? 1 : 0;
}
