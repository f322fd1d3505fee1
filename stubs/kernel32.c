/*
 * Stand-in for Windows' kernel32.dll on machines that are not Windows.
 * It gives DriverFiscal the three calls it binds (LoadLibrary, GetProcAddress,
 * FreeLibrary) over dlopen, dlsym and dlclose. LoadLibrary takes '\' as a path
 * separator, as Windows does. Built as kernel32.dll.so beside the library, where
 * .NET's DllImport("kernel32.dll") finds it. On Windows the real kernel32 is used.
 */
#include <dlfcn.h>
#include <stdlib.h>
#include <string.h>

void *LoadLibrary(const char *file)
{
    char *path = strdup(file);
    char *p;
    void *module;

    if (path == NULL)
        return NULL;
    for (p = path; *p; p++)
        if (*p == '\\')
            *p = '/';
    module = dlopen(path, RTLD_NOW | RTLD_LOCAL);
    free(path);
    return module;
}

void *GetProcAddress(void *module, const char *name)
{
    return dlsym(module, name);
}

int FreeLibrary(void *module)
{
    return dlclose(module) == 0;
}
