/* Stand-in for Link.jslib and the browser when the game runs here: prints the page it would open. */
#include <stdio.h>

void openWindow(const char *url)
{
    printf("openWindow %s\n", url);
    fflush(stdout);
}
