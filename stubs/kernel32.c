/* Stand-in for the two Windows kernel32.dll console calls that ConsoleColorSystem makes, for
   systems without Windows. A handle is a file descriptor; colours are written as ANSI SGR codes. */
#include <stdint.h>
#include <stdio.h>
#include <unistd.h>

intptr_t GetStdHandle(int nStdHandle)
{
    return nStdHandle <= -10 && nStdHandle >= -12 ? -10 - nStdHandle : -1;
}

/* Maps the Windows bits blue 1, green 2, red 4 to ANSI's red 1, green 2, blue 4; bright 8 adds 60. */
static int ansi(int bits, int base)
{
    return base + (bits & 8 ? 60 : 0) + (bits & 4 ? 1 : 0) + (bits & 2) + (bits & 1 ? 4 : 0);
}

int SetConsoleTextAttribute(intptr_t handle, uint16_t attributes)
{
    if (!isatty((int)handle))
    {
        return 0;
    }
    dprintf((int)handle, "\033[%d;%dm", ansi(attributes, 30), ansi(attributes >> 4, 40));
    return 1;
}
