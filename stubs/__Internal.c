/* Stand-in for the iOS native plug-in that IOSCallNative reaches through [DllImport("__Internal")]:
   the device's code is not rebuilt here, so Function only prints the command it got. */
#include <stdio.h>

void Function(const char *str)
{
    printf("iOS Function: %s\n", str);
    fflush(stdout);
}
