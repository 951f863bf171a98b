/* Stand-in for the native HDGUARDWrapX.dll: gives the values of the STUB_* environment variables. */
#include <stdlib.h>
#include <string.h>

/* Mono hands a copy of the current value and frees the string stored in its place. */
static void give(const char *name, char **out)
{
    const char *value = getenv(name);
    if (value) {
        free(*out);
        *out = strdup(value);
    }
}

void GetSignature(char **outSignature) { give("STUB_SIGNATURE", outSignature); }

void GetClientCount(char **outClientCount) { give("STUB_CLIENT_COUNT", outClientCount); }

void GetVersion(char **outVersion) { give("STUB_VERSION", outVersion); }

int GetUsage(void)
{
    const char *usage = getenv("STUB_USAGE");
    return usage ? atoi(usage) : 0;
}
