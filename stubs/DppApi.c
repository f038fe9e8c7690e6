/* Stand-in for DppApi.dll, the maker's native DPP API library for its digital pulse
 * processor (DP5) on USB, which can't be had here. Only the calls that Measurements in
 * src/TestCS/Form1.cs makes. One simulated device without a detector: its spectrum counts
 * come from the text file named by DPPAPI_SPECTRUM (one count per line); without it all 0.
 * Built by TestCS.csproj with gcc -shared -fPIC into libDppApi.so (found by Mono). */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define MAXCFG 2000
#define MAXCHANS 8192
#define DEFAULT_CFG "MCAC=1024;GAIN=10;PURE=ON;THSL=1.5;"

typedef struct
{
    int open;               /* the USB device is open */
    char config[MAXCFG];    /* configuration text the API holds */
    char device[MAXCFG];    /* configuration the device runs with */
    long total;             /* total counts of the last spectrum read */
} DppApi;

/* Channel count from a configuration's MCAC= value (the default's if absent), at most 8192. */
static int Channels(const char *cfg)
{
    const char *p = strstr(cfg, "MCAC=");
    int n = atoi(p ? p + 5 : strstr(DEFAULT_CFG, "MCAC=") + 5);
    return n < 0 ? 0 : n > MAXCHANS ? MAXCHANS : n;
}

DppApi *OpenDppApi(void)
{
    DppApi *api = malloc(sizeof(DppApi));
    api->open = 0;
    api->config[0] = '\0';
    strcpy(api->device, DEFAULT_CFG);
    api->total = 0;
    return api;
}

int OpenUSBDevice(DppApi *api)
{
    api->open = 1;
    return api->open;
}

void CloseUSBDevice(DppApi *api)
{
    api->open = 0;
}

void CloseDppApi(DppApi *api)
{
    free(api);
}

void GetStatusString(DppApi *api, int Style, char *Status, int MaxLen)
{
    (void)Style;
    if (api->open)
        snprintf(Status, MaxLen, "Device Type: DP5\r\nChannels: %d\r\nTotal Counts: %ld\r\n",
                 Channels(api->device), api->total);
    else
        snprintf(Status, MaxLen, "No DPP device open\r\n");
}

void GetConfigFromDpp(DppApi *api)
{
    strcpy(api->config, api->device);
}

void GetConfigString(DppApi *api, char *Config, int MaxLen)
{
    snprintf(Config, MaxLen, "%s", api->config);
}

void GetConfigFromFile(DppApi *api, char *szCfgFile, int len, unsigned char DeviceType)
{
    char path[4096];
    FILE *f;
    size_t n = 0;
    int i;

    (void)DeviceType;
    if (len > (int)sizeof(path) - 1)
        len = sizeof(path) - 1;
    for (i = 0; i < len; i++)
        path[i] = szCfgFile[i] == '\\' ? '/' : szCfgFile[i];
    path[len] = '\0';
    f = fopen(path, "rb");
    if (f)
    {
        n = fread(api->config, 1, MAXCFG - 1, f);
        fclose(f);
    }
    api->config[n] = '\0';
}

void SendConfigToDpp(DppApi *api)
{
    strcpy(api->device, api->config);
}

int GetDppData(DppApi *api, int *DataBuffer)
{
    const char *name = getenv("DPPAPI_SPECTRUM");
    FILE *f = name ? fopen(name, "r") : NULL;
    char line[64];
    int i, n = Channels(api->device);

    api->total = 0;
    for (i = 0; i < n; i++)
    {
        DataBuffer[i] = f && fgets(line, sizeof(line), f) ? atoi(line) : 0;
        api->total += DataBuffer[i];
    }
    if (f)
        fclose(f);
    return n;
}
