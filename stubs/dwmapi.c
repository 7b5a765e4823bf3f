/* Stand-in for Windows' dwmapi.dll (the Desktop Window Manager API), built into libdwmapi.so
 * beside the assemblies so that Mono finds it for [DllImport("dwmapi.dll")]. It holds only the
 * function that Toolbox calls. Mono 6.8 ignores PreserveSig = false and reads the return value
 * as the Boolean, so it takes no argument and returns the composition state: on, unless the
 * environment variable DWM_COMPOSITION is "0", as a Windows user can switch it off. */
#include <stdlib.h>
#include <string.h>

int DwmIsCompositionEnabled(void)
{
    const char *composition = getenv("DWM_COMPOSITION");
    return composition == NULL || strcmp(composition, "0") != 0;
}
