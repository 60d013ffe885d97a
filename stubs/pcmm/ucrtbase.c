/*
 * Stand-in for _putenv_s of the Windows C runtime (ucrtbase.dll), which 006_VVXServer calls to
 * hand settings to pcmm through the environment. An empty value removes the variable.
 * Built by gcc from 006's project into squalelibs/libucrtbase.so.
 */
#include <stdlib.h>

int _putenv_s(const char *name, const char *value)
{
    return (value && *value) ? setenv(name, value, 1) : unsetenv(name);
}
