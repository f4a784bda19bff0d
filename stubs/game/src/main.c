/* Stand-in for the game's source: the exe prints the options it was built with and the patches
   applied to it, then runs until it is closed (two minutes at most). */
#include <stdio.h>
#include <unistd.h>

#ifndef BUILD_OPTIONS
#define BUILD_OPTIONS ""
#endif

static const char *patches[] = {
#include "patches.inc"
    0
};

int main(void) {
    printf("Super Mario 64 (stand-in) built with: %s\n", BUILD_OPTIONS);
    for (int i = 0; patches[i]; i++)
        printf("patch: %s\n", patches[i]);
    fflush(stdout);
    sleep(120);
    return 0;
}
